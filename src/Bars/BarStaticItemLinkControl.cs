/*
 * Control for a static bar item link that uses its own default style, sets its selection on left
 * click from whether the manager is in customization mode, and feeds auto-size mode, width and
 * minimum width to layout.
 */
using System.Windows;
namespace DevExpress.Wpf.Bars {
	public class BarStaticItemLinkControl : BarItemLinkControl, ISupportAutoSize {
		static BarStaticItemLinkControl() {
			DefaultStyleKeyProperty.OverrideMetadata(typeof(BarStaticItemLinkControl), new FrameworkPropertyMetadata(typeof(BarStaticItemLinkControl)));
		}
		public BarStaticItemLinkControl(BarStaticItemLink link)
			: base(link) {
		}
		public BarStaticItemLink StaticItemLink {
			get { return Link as BarStaticItemLink; }
		}
		protected internal override void OnMouseLeftButtonDownCore(System.Windows.Input.MouseButtonState state) {
			base.OnMouseLeftButtonDownCore(state);
			// Outside customization mode a click clears selection rather than leaving it
			// unchanged.
			IsSelected = Manager.CustomizationHelper.IsCustomizationMode;
		}
		BarItemAutoSizeMode ISupportAutoSize.GetAutoSize() {
			return StaticItemLink.StaticItem.AutoSizeMode;
		}
		double ISupportAutoSize.GetWidth() {
			return StaticItemLink.StaticItem.Width;
		}
		double ISupportAutoSize.GetMinWidth() {
			// The minimum width comes from the link's computed value, while the width comes from
			// the item.
			return StaticItemLink.ActualMinWidth;
		}
	}
}
