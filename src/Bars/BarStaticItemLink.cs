/*
 * A link to a BarStaticItem, shown by a BarStaticItemLinkControl. ActualMinWidth reads the item's
 * MinWidth, so Item must be a BarStaticItem.
 */
namespace DevExpress.Wpf.Bars {
	public class BarStaticItemLink : BarItemLink {
		public BarStaticItem StaticItem { get { return Item as BarStaticItem; } }
		public double ActualMinWidth { get { return StaticItem.MinWidth; } }
		protected internal override BarItemLinkControlBase CreateLinkControl() {
			return new BarStaticItemLinkControl(this);
		}
	}
}
