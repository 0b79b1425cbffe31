using System.Windows.Markup;
using System.Windows;
namespace DevExpress.Wpf.Bars {
}
