using System.Collections.Generic;
using System.Windows.Input;
namespace DevExpress.Wpf.Bars.Internal {
	/// <summary>
	/// Moves keyboard focus between the link controls of its owner, in the owner's item order.
	/// </summary>
	public class NavigationManager {
		public NavigationManager(LinksControl owner) {
			Owner = owner;
		}
		public LinksControl Owner { get; private set; }
		/// <summary>
		/// Up and Left go to the previous control, Down and Right to the next. Past either end, focus
		/// wraps when the owner's directional navigation is Cycle and stays at the end otherwise.
		/// </summary>
		public virtual bool Navigate(BarLinkNavigation navigation) {
			List<BarItemLinkControlBase> controls = new List<BarItemLinkControlBase>();
			foreach(object item in Owner.Items) {
				BarItemLinkInfo info = item as BarItemLinkInfo;
				if(info != null && info.LinkControl != null && info.LinkControl.Focusable && info.LinkControl.IsVisible && info.LinkControl.IsEnabled)
					controls.Add(info.LinkControl);
			}
			if(controls.Count == 0) return false;
			int index = controls.IndexOf(Keyboard.FocusedElement as BarItemLinkControlBase);
			if(navigation == BarLinkNavigation.First) index = 0;
			else if(navigation == BarLinkNavigation.Last) index = controls.Count - 1;
			else if(navigation == BarLinkNavigation.Up || navigation == BarLinkNavigation.Left) index = index < 0 ? controls.Count - 1 : index - 1;
			else index++;
			if(KeyboardNavigation.GetDirectionalNavigation(Owner) == KeyboardNavigationMode.Cycle)
				index = (index + controls.Count) % controls.Count;
			else if(index < 0) index = 0;
			else if(index >= controls.Count) index = controls.Count - 1;
			return controls[index].Focus();
		}
	}
}
