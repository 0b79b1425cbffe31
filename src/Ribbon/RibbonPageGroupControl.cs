/*
 * An items control whose default style is looked up by its own type.
 */
using System.Windows;
using System.Windows.Controls;
namespace DevExpress.Wpf.Ribbon {
	public class RibbonPageGroupControl : ItemsControl {
		static RibbonPageGroupControl() {
			DefaultStyleKeyProperty.OverrideMetadata(typeof(RibbonPageGroupControl), new FrameworkPropertyMetadata(typeof(RibbonPageGroupControl)));
		}
	}
}
