/*
 * Ties a BarItem to its on-screen control. CreateLinkControl makes a BarItemLinkControl for this
 * link, and each property update runs the base update before handing the item to that control.
 */
using System.Windows;
using System.Windows.Markup;
using System.Windows.Controls;
using System.Windows.Automation.Peers;
namespace DevExpress.Wpf.Bars {
	public class BarItemLink : BarItemLinkBase {
		public BarItem Item { get; set; }
		protected internal override BarItemLinkControlBase CreateLinkControl() {
			return new BarItemLinkControl(this);
		}
		/// <summary>
		/// The control shows its item through its DataContext.
		/// </summary>
		protected internal override void UpdateLinkControlProperties(BarItemLinkInfo info) {
			base.UpdateLinkControlProperties(info);
			info.LinkControl.DataContext = Item;
		}
	}
}
