/*
 * A submenu control for popup menus whose arrow-key navigation wraps around and which can be
 * created already bound to a BarPopupBase.
 */
using System.Windows;
using DevExpress.Wpf.Utils;
using DevExpress.Wpf.Bars.Internal;
using System.Windows.Input;
using DevExpress.Wpf.Bars.Helpers;
using DevExpress.Wpf.Core;
namespace DevExpress.Wpf.Bars {
	public class PopupMenuBarControl : SubMenuBarControl {
		#region static
		static PopupMenuBarControl() {
			// Cycle mode makes directional keys move from the last item back to the first and the
			// reverse.
			KeyboardNavigation.DirectionalNavigationProperty.OverrideMetadata(typeof(PopupMenuBarControl), new FrameworkPropertyMetadata(KeyboardNavigationMode.Cycle));
		}
		#endregion
		public PopupMenuBarControl() {
		}
		internal PopupMenuBarControl(BarPopupBase popup) {
			Popup = popup;
		}
	}
}
