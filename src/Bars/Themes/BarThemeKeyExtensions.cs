/*
 * Declares the theme key enumerations for bar containers and bar controls; each value names a
 * template, a style or a layout resource.
 */
using DevExpress.Wpf.Utils;
using DevExpress.Wpf.Utils.Themes;
namespace DevExpress.Wpf.Bars.Themes {
	public enum BarContainerControlThemeKeys { ControlTemplate, ItemsPanelTemplate, EmptyBorderTemplate, BorderTemplate, BackgroundTemplate } 
	/// <summary>
	/// Besides templates and styles, the bar control keys include two layout values,
	/// ClientPanelMinHeight and ClientPanelPadding.
	/// </summary>
	public enum BarControlThemeKeys { ControlTemplate, BarContentTemplate, BarContentStyle, MainMenuContentTemplate, MainMenuContentStyle,
		StatusBarContentTemplate, StatusBarContentStyle, MenuContentStyle, ItemsPanelTemplate, DragWidgetStyle, DragWidgetTemplate,
		QuickCustomizationButtonStyle, QuickCustomizationButtonTemplate, QuickCustomizationButtonInMainMenuStyle, QuickCustomizationButtonInMainMenuTemplate,
		ContentExpanderStyle, DropIndicatorStyle, DropIndicatorTemplate, ClientPanelMinHeight, ClientPanelPadding }
}
