/*
 * Themed control for a link's tooltip; the static constructor points its default style key at its
 * own type so the theme's style for it is picked up.
 */
using System.Windows.Controls;
using System.Windows;
namespace DevExpress.Wpf.Bars {
	public class BarItemLinkToolTipControl : Control {
		static BarItemLinkToolTipControl() {
			DefaultStyleKeyProperty.OverrideMetadata(typeof(BarItemLinkToolTipControl), new FrameworkPropertyMetadata(typeof(BarItemLinkToolTipControl)));
		}
		/// <summary>
		/// Defaults to null; a change invalidates measure, so the tooltip sizes itself again for
		/// the new link control.
		/// </summary>
		public static readonly DependencyProperty LinkControlProperty = DependencyProperty.Register("LinkControl", typeof(BarItemLinkControl), typeof(BarItemLinkToolTipControl),
			new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.AffectsMeasure));
		public BarItemLinkControl LinkControl {
			get { return (BarItemLinkControl)GetValue(LinkControlProperty); }
			set { SetValue(LinkControlProperty, value); }
		}
	}
}
