/*
 * Shows a vertical submenu whose links come from a BarItemLinkCollection set as DataContext,
 * wrapped in a BarControlItemLinkCollection that becomes ItemsSource. A DataContext change clears
 * the previous wrapper, builds a new one and recalculates glyph sizes. Coercing the open state to
 * true forces a glyph size recalculation, and an open-state change caches the Popup's manager for
 * later mouse-capture checks. Mouse presses outside the captured element release that capture and
 * close the Popup.
 */
using System.Windows;
using System.Windows.Input;
using DevExpress.Wpf.Utils;
using DevExpress.Wpf.Utils.Themes;
using DevExpress.Wpf.Bars.Internal;
using DevExpress.Wpf.Core;
using DevExpress.Wpf.Bars.Helpers;
namespace DevExpress.Wpf.Bars {
	[SupportDXTheme]
	public class SubMenuBarControl : LinksControl, ISupportDXThemes {
		#region static
		static SubMenuBarControl() {
			DefaultStyleKeyProperty.OverrideMetadata(typeof(SubMenuBarControl), new FrameworkPropertyMetadata(typeof(SubMenuBarControl)));
			// These class handlers see presses and releases outside the element holding mouse
			// capture, which is how a click elsewhere dismisses the menu.
			EventManager.RegisterClassHandler(typeof(SubMenuBarControl), Mouse.PreviewMouseDownOutsideCapturedElementEvent, new MouseButtonEventHandler(OnClickThroughThunk));
			EventManager.RegisterClassHandler(typeof(SubMenuBarControl), Mouse.PreviewMouseUpOutsideCapturedElementEvent, new MouseButtonEventHandler(OnClickThroughThunk));
			// Being its own focus scope keeps logical focus inside the menu separate from the
			// window's.
			FocusManager.IsFocusScopeProperty.OverrideMetadata(typeof(SubMenuBarControl), new FrameworkPropertyMetadata(true));
			InputMethod.IsInputMethodSuspendedProperty.OverrideMetadata(typeof(SubMenuBarControl), new FrameworkPropertyMetadata(true, FrameworkPropertyMetadataOptions.Inherits));
		}
		/// <summary>
		/// RegisterClassHandler needs a static handler, so this forwards to the virtual instance
		/// method that subclasses can override.
		/// </summary>
		protected static void OnClickThroughThunk(object sender, MouseButtonEventArgs e) {
			((SubMenuBarControl)sender).OnClickThrough(e);
		}
		#endregion
		#region ItemLinks
		/// <summary>
		/// Null whenever DataContext is not a BarItemLinkCollection.
		/// </summary>
		public override BarItemLinkCollection ItemLinks { get { return (DataContext as BarItemLinkCollection); } }
		#endregion
		public SubMenuBarControl() {
		}
		protected override void OnDataContextChanged(object sender, DependencyPropertyChangedEventArgs e) {
			base.OnDataContextChanged(sender, e);
			// The old wrapper is cleared even when the new DataContext holds no links, and in that
			// case the cleared ItemsSource stays assigned.
			if(ItemsSource != null) ClearControlItemLinkCollection(ItemsSource as BarControlItemLinkCollection);
			BarItemLinkCollection links = e.NewValue as BarItemLinkCollection;
			if(links != null) UpdateItemsSource(links);
		}
		protected virtual void UpdateItemsSource(BarItemLinkCollection itemLinks) {
			ItemsSource = new BarControlItemLinkCollection(null, itemLinks);
			// Runs after the new source is assigned so the size reflects the new links.
			CalculateMaxGlyphSize();
		}
		protected SubMenuClientPanel SubMenuPanel { get { return Panel as SubMenuClientPanel; } }
		protected internal virtual void OnIsOpenCoerce(object baseValue) {
			// baseValue is unboxed to bool, so it must be a non-null bool.
			if((bool)baseValue) ForceCalcMaxGlyphSize();
		}
		private BarManager ManagerCore { get; set; }
		protected internal virtual void OnIsOpenChanged(DependencyPropertyChangedEventArgs e) {
			// Popup must be set before this runs, or the dereference throws.
			ManagerCore = Popup.Manager;
		}
		#region Navigation
		protected override NavigationManager CreateNavigationManager() {
			return new VerticalNavigationManager(this);
		}
		#endregion
		#region DXThemes
		System.Collections.Generic.ICollection<ResourceContainer> ISupportDXThemes.GetThemeResources() {
			// Each entry targets the runtime type, so a subclass gets itself as the target while
			// sharing these paths.
			return new System.Collections.Generic.List<ResourceContainer> ( ) {
				new ResourceContainer { Name = "Azure", TargetType =  GetType(), RelativePath = "Azure\\SubMenuBarControl" },
				new ResourceContainer { Name = "Office2007Blue", TargetType = GetType(), RelativePath = "Office2007Blue\\SubMenuBarControl" },
				new ResourceContainer { Name = "Office2007Black", TargetType = GetType(), RelativePath = "Office2007Black\\SubMenuBarControl" },
				new ResourceContainer { Name = "Office2007Silver", TargetType = GetType(), RelativePath = "Office2007Silver\\SubMenuBarControl" },
			};
		}
		#endregion
		internal BarPopupBase Popup { get; set; }
		protected virtual void OnClickThrough(MouseButtonEventArgs e) {
			// Outside the control the event is left unhandled so it keeps routing to other
			// elements.
			if(!IsMouseOver) e.Handled = false;
			if(e.ButtonState == MouseButtonState.Pressed) {
				// Capture is released only outside customization mode and only if the manager
				// cached on the open-state change still holds it.
				if(!Manager.CustomizationHelper.IsCustomizationMode && Mouse.Captured == ManagerCore) Mouse.Capture(null);
				if(Popup != null) Popup.ClosePopup();
			}
		}
		protected internal override void OnManagerChanged(DependencyPropertyChangedEventArgs e) {
			base.OnManagerChanged(e);
			// Only submenus that BlendHelper reports a name for are initialized when the manager
			// changes.
			string name = BlendHelper.GetBarItemName(this);
			if(string.IsNullOrEmpty(name)) return;
			BlendHelper.InitializeSubMenu(this, name);
		}
	}
}
