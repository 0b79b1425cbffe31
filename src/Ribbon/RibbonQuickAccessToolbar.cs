using System.Windows.Controls;
namespace DevExpress.Wpf.Ribbon {
	/// <summary>
	/// Control is the tool bar that the application fills; the ribbon's layout puts it in a toolbar
	/// container.
	/// </summary>
	public class RibbonQuickAccessToolbar {
		public RibbonQuickAccessToolbar() {
			Control = new ToolBar();
		}
		public ToolBar Control { get; private set; }
	}
}
