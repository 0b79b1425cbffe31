using System.Windows.Controls;
namespace DevExpress.Wpf.Bars {
	/// <summary>
	/// The control that shows one link; LinkInfo is the info that the control is attached to.
	/// </summary>
	public class BarItemLinkControlBase : Control {
		public BarItemLinkControlBase(BarItemLinkBase link) {
			LinkCore = link;
		}
		public BarItemLinkBase LinkCore { get; private set; }
		public BarItemLinkInfo LinkInfo { get; internal set; }
	}
}
