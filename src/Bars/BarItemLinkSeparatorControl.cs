/*
 * A WPF control that shows a separator link, with its own default style and typed access to that
 * link.
 */
using System.Windows;
using System.Windows.Markup;
using System.Windows.Controls;
namespace DevExpress.Wpf.Bars {
	public class BarItemLinkSeparatorControl : BarItemLinkControlBase {
		static BarItemLinkSeparatorControl() {
			// Makes WPF look up a theme style keyed by this type rather than by the base control.
			FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(BarItemLinkSeparatorControl), new FrameworkPropertyMetadata(typeof(BarItemLinkSeparatorControl)));
		}
		public BarItemLinkSeparatorControl(BarItemLinkSeparator separator)
			: base(separator) {
		}
		public BarItemLinkSeparator LinkSeparator {
			// The as cast yields null when LinkCore is not a BarItemLinkSeparator.
			get { return LinkCore as BarItemLinkSeparator; }
		}
	}
}
