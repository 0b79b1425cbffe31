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
		public GlyphSize ItemsGlyphSize { get { return GlyphSize.Default; } }
		public GlyphSize GetDefaultItemsGlyphSize(LinkContainerType linkContainerType) {
			return GlyphSize.Default;
		}
		public IEnumerator GetLogicalChildrenEnumerator() {
			return Links.GetEnumerator();
		}
		public void OnLinkAdded(BarItemLinkBase link) {
		}
		public void OnLinkRemoved(BarItemLinkBase link) {
		}
		/// <summary>
		/// The links are this item's own, so there is nothing to fill them from.
		/// </summary>
		public void Update() {
		}
	}
}
