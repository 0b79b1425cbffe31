namespace DevExpress.Wpf.Bars {
	/// <summary>
	/// A link with no item, shown as a line between links.
	/// </summary>
	public class BarItemLinkSeparator : BarItemLinkBase {
		protected internal override BarItemLinkControlBase CreateLinkControl() {
			return new BarItemLinkSeparatorControl(this);
		}
	}
}
