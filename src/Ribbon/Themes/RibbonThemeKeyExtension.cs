/*
 * Markup extension whose keys are RibbonThemeKeys values, via ThemeKeyExtensionBase.
 */
using DevExpress.Wpf.Utils;
using DevExpress.Wpf.Utils.Themes;
namespace DevExpress.Wpf.Ribbon.Themes {
	public class RibbonThemeKeyExtension : ThemeKeyExtensionBase<RibbonThemeKeys> {
	}
}
