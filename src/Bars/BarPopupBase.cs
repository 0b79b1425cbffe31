using System;
using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
namespace DevExpress.Wpf.Bars {
	/// <summary>
	/// A popup that shows a menu control. While open, the menu control holds mouse capture for its
	/// subtree and has keyboard focus, so a click outside reaches it and arrow keys navigate.
	/// </summary>
	public class BarPopupBase : Popup, IPopupControl {
		static BarPopupBase() {
			IsOpenProperty.OverrideMetadata(typeof(BarPopupBase), new FrameworkPropertyMetadata(false, OnIsOpenChanged, OnIsOpenCoerce));
		}
		static object OnIsOpenCoerce(DependencyObject d, object baseValue) {
			BarPopupBase popup = (BarPopupBase)d;
			if(popup.MenuControl != null) popup.MenuControl.OnIsOpenCoerce(baseValue);
			return baseValue;
		}
		static void OnIsOpenChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			BarPopupBase popup = (BarPopupBase)d;
			if(popup.MenuControl != null) popup.MenuControl.OnIsOpenChanged(e);
		}
		protected SubMenuBarControl MenuControl { get; set; }
		public BarManager Manager { get { return BarManager.GetBarManager(this); } }
		public bool IsPopupOpen { get { return IsOpen; } }
		/// <summary>
		/// A popup outside any BarManager takes the manager of the element that it is shown at.
		/// </summary>
		public void ShowPopup(UIElement control) {
			if(Manager == null) BarManager.SetBarManager(this, BarManager.GetBarManager(control));
			PlacementTarget = control;
			IsOpen = true;
		}
		public void ClosePopup() {
			IsOpen = false;
		}
		protected override void OnOpened(EventArgs e) {
			base.OnOpened(e);
			if(MenuControl == null) return;
			Mouse.Capture(MenuControl, CaptureMode.SubTree);
			Keyboard.Focus(MenuControl);
		}
		protected override void OnClosed(EventArgs e) {
			if(MenuControl != null && Mouse.Captured == MenuControl) Mouse.Capture(null);
			base.OnClosed(e);
		}
	}
}
