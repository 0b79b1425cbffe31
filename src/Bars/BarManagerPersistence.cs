using System.Windows;
namespace DevExpress.Wpf.Bars {
}
