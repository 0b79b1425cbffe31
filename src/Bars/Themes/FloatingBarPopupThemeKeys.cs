/*
 * Keys for a floating bar popup's content, drag widget, size grip, close button, caption and
 * border, with values 0 to 11 in order.
 */
namespace DevExpress.Wpf.Bars.Themes {
	public enum FloatingBarPopupThemeKeys {
		ContentTemplate,
		DragWidgetStyle,
		DragWidgetTemplate,
		SizeGripStyle,
		SizeGripTemplate,
		CloseButtonStyle,
		CloseButtonTemplate,
		CaptionStyle,
		QuickCustomizationButtonStyle,
		QuickCustomizationButtonTemplate,
		BorderTemplate,
		CaptionBackgroundTemplate
	}
}
