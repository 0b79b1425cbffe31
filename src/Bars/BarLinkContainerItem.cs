using System.Collections;
namespace DevExpress.Wpf.Bars {
	/// <summary>
	/// Holds links of its own, which a links control shows in place of this item's link.
	/// </summary>
	public class BarLinkContainerItem : BarItem, IInplaceLinksHolder {
		public BarLinkContainerItem() {
			Links = new BarItemLinkCollection(this);
		}
		public BarItemLinkCollection Links { get; private set; }
		GlyphSize ILinksHolder.ItemsGlyphSize { get { return GlyphSize.Default; } }
		GlyphSize ILinksHolder.GetDefaultItemsGlyphSize(LinkContainerType linkContainerType) {
			return GlyphSize.Default;
		}
		IEnumerator ILinksHolder.GetLogicalChildrenEnumerator() {
			return Links.GetEnumerator();
		}
		void ILinksHolder.OnLinkAdded(BarItemLinkBase link) {
		}
		void ILinksHolder.OnLinkRemoved(BarItemLinkBase link) {
		}
		/// <summary>
		/// The links are this item's own, so there is nothing to fill them from.
		/// </summary>
		void IInplaceLinksHolder.Update() {
		}
	}
}
