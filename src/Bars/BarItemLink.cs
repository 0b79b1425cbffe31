using System.Windows;
using System.Windows.Markup;
using System.Windows.Controls;
using System.Windows.Automation.Peers;
namespace DevExpress.Wpf.Bars {
}
