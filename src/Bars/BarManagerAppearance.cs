using System.Windows;
using DevExpress.Utils;
namespace DevExpress.Wpf.Bars {
}
