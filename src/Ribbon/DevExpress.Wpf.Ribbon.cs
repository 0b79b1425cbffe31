using System.Windows;
using System.Windows.Controls;
using DevExpress.Wpf.Bars;
using System.Windows.Markup;
using DevExpress.Utils;
using System.Windows.Controls.Primitives;
using System.Windows.Threading;
using System.Windows.Markup.Primitives;
namespace DevExpress.Wpf.Ribbon {
}
