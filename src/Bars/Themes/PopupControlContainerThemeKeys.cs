/*
 * Two keys, with ControlTemplate as 0 and BorderTemplate as 1.
 */
namespace DevExpress.Wpf.Bars.Themes {
	public enum PopupControlContainerThemeKeys { ControlTemplate, BorderTemplate }
}
