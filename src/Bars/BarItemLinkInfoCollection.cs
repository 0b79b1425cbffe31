/*
 * Sets an inserted item's Links to this collection and clears Links when an item is removed by
 * index, so an item can reach its containing collection and that collection's owner.
 */
using System.Collections.ObjectModel;
namespace DevExpress.Wpf.Bars {
	public class BarItemLinkInfoCollection : ObservableCollection<BarItemLinkInfo> {
		BarItemLinkInfo owner;
		public BarItemLinkInfoCollection(BarItemLinkInfo owner) {
			this.owner = owner;
		}
		public BarItemLinkInfo Owner { get { return owner; } }
		protected override void InsertItem(int index, BarItemLinkInfo item) {
			base.InsertItem(index, item);
			item.Links = this;
		}
		protected override void RemoveItem(int index) {
			BarItemLinkInfo item = this[index];
			// The item is read before the base removal because afterwards the index no longer
			// refers to it.
			base.RemoveItem(index);
			if(item != null)
				item.Links = null;
		}
	}
}
