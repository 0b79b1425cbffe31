/*
 * Internal enumeration of five stages, Begin through Customization.
 */
using System.Windows;
namespace DevExpress.Wpf.Bars {
	enum BarManagerChildrenState { Begin, Child, Items, Controllers, Customization }
}
