/*
 * Markup extension whose keys are FloatingBarPopupThemeKeys values, via ThemeKeyExtensionBase.
 */
using DevExpress.Wpf.Utils;
using DevExpress.Wpf.Utils.Themes;
namespace DevExpress.Wpf.Bars.Themes {
	public class FloatingBarPopupThemeKeyExtension : ThemeKeyExtensionBase<FloatingBarPopupThemeKeys> {
	}
}
