using System.Windows;
using System.Windows.Controls;
namespace DevExpress.Wpf.Bars {
}
