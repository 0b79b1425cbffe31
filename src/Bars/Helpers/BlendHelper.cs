/*
 * Lets a submenu take its links from a named item of its BarManager. InitializeSubMenu walks the
 * manager's Items in order. It sets the submenu's DataContext to the links of the first
 * ILinksHolder whose Name equals the given name. When there is no manager or no match, the
 * DataContext is left as it was.
 */
using System.Windows;
namespace DevExpress.Wpf.Bars.Helpers {
	/// <summary>
	/// BarItemName names an item of the BarManager whose links a submenu shows.
	/// </summary>
	public static class BlendHelper {
		public static readonly DependencyProperty BarItemNameProperty = DependencyProperty.RegisterAttached("BarItemName", typeof(string), typeof(BlendHelper), new PropertyMetadata(null));
		public static string GetBarItemName(DependencyObject obj) {
			return (string)obj.GetValue(BarItemNameProperty);
		}
		public static void SetBarItemName(DependencyObject obj, string value) {
			obj.SetValue(BarItemNameProperty, value);
		}
		public static void InitializeSubMenu(SubMenuBarControl subMenu, string name) {
			if(subMenu.Manager == null) return;
			foreach(BarItem item in subMenu.Manager.Items) {
				ILinksHolder holder = item as ILinksHolder;
				if(holder != null && item.Name == name) {
					subMenu.DataContext = holder.Links;
					return;
				}
			}
		}
	}
}
