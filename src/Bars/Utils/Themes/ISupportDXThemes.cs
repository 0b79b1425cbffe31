/*
 * Implemented by controls that list the theme resource containers they use.
 */
using System.Collections.Generic;
namespace DevExpress.Wpf.Utils.Themes {
	public interface ISupportDXThemes {
		ICollection<ResourceContainer> GetThemeResources();
	}
}
