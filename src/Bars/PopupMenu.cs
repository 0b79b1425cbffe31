/*
 * A popup menu that acts as its own ILinksHolder. It hands out ItemLinks both as its links and as
 * its logical children, reports the default glyph size and ignores link adds and removes.
 */
using System.Collections;
namespace DevExpress.Wpf.Bars {
	/// <summary>
	/// A popup listing ItemLinks in a PopupMenuBarControl inside a BarPopupBorderControl.
	/// </summary>
	public class PopupMenu : BarPopupBase, ILinksHolder {
		public PopupMenu() {
			ItemLinks = new BarItemLinkCollection(this);
			// The menu control is set here because the base popup captures the mouse and takes
			// focus on open only when MenuControl is non-null.
			MenuControl = new PopupMenuBarControl(this) { DataContext = ItemLinks };
			Child = new BarPopupBorderControl() { Content = MenuControl };
		}
		public BarItemLinkCollection ItemLinks { get; private set; }
		BarItemLinkCollection ILinksHolder.Links { get { return ItemLinks; } }
		GlyphSize ILinksHolder.ItemsGlyphSize { get { return GlyphSize.Default; } }
		GlyphSize ILinksHolder.GetDefaultItemsGlyphSize(LinkContainerType linkContainerType) {
			return GlyphSize.Default;
		}
		IEnumerator ILinksHolder.GetLogicalChildrenEnumerator() {
			return ItemLinks.GetEnumerator();
		}
		void ILinksHolder.OnLinkAdded(BarItemLinkBase link) {
		}
		void ILinksHolder.OnLinkRemoved(BarItemLinkBase link) {
		}
	}
}
