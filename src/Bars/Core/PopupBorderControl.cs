/*
 * A content control that reports its theme resources through ISupportDXThemes. The base list is
 * empty and new on each call; subclasses supply entries by overriding GetThemeResourcesCore.
 */
using System.Collections.Generic;
using System.Windows.Controls;
using DevExpress.Wpf.Utils.Themes;
namespace DevExpress.Wpf.Core {
	public class PopupBorderControl : ContentControl, ISupportDXThemes {
		ICollection<ResourceContainer> ISupportDXThemes.GetThemeResources() {
			return GetThemeResourcesCore();
		}
		protected virtual List<ResourceContainer> GetThemeResourcesCore() {
			return new List<ResourceContainer>();
		}
	}
}
