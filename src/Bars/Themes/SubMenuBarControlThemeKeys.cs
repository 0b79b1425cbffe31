/*
 * Keys for submenu templates, drop indicator, scroll buttons, scroll viewer and side borders,
 * numbered 0 to 11, with each style next to its template.
 */
namespace DevExpress.Wpf.Bars.Themes {
	public enum SubMenuBarControlThemeKeys {
		ControlTemplate,
		ItemsPanelTemplate,
		DropIndicatorStyle,
		DropIndicatorTemplate,
		ScrollUpButtonStyle,
		ScrollUpButtonTemplate,
		ScrollDownButtonStyle,
		ScrollDownButtonTemplate,
		ScrollViewerStyle,
		ScrollViewerTemplate,
		GlyphSideBorderTemplate,
		ContentSideBorderTemplate
	}
}
