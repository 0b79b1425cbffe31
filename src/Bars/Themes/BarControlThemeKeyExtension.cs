/*
 * Markup extension whose keys are BarControlThemeKeys values, via ThemeKeyExtensionBase.
 */
using DevExpress.Wpf.Utils;
using DevExpress.Wpf.Utils.Themes;
namespace DevExpress.Wpf.Bars.Themes {
	public class BarControlThemeKeyExtension : ThemeKeyExtensionBase<BarControlThemeKeys> {
	}
}
