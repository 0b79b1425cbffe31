namespace DevExpress.Wpf.Bars.Internal {
	/// <summary>
	/// Navigation in a vertical list: Left and Right are left to whoever else handles them.
	/// </summary>
	public class VerticalNavigationManager : NavigationManager {
		public VerticalNavigationManager(LinksControl owner)
			: base(owner) {
		}
		public override bool Navigate(BarLinkNavigation navigation) {
			if(navigation == BarLinkNavigation.Left || navigation == BarLinkNavigation.Right) return false;
			return base.Navigate(navigation);
		}
	}
}
