using System.Windows.Controls;
namespace DevExpress.Wpf.Bars {
	/// <summary>
	/// Stacks a submenu's items vertically and registers itself as its owner's Panel.
	/// </summary>
	public class SubMenuClientPanel : StackPanel {
		protected override void OnIsItemsHostChanged(bool oldIsItemsHost, bool newIsItemsHost) {
			base.OnIsItemsHostChanged(oldIsItemsHost, newIsItemsHost);
			LinksControl owner = ItemsControl.GetItemsOwner(this) as LinksControl;
			if(owner != null)
				owner.Panel = newIsItemsHost ? this : null;
		}
	}
}
