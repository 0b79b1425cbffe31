/*
 * Seven keys for drag elements, drag type icons and a list item template, numbered 0 to 6 in
 * order.
 */
namespace DevExpress.Wpf.Bars.Themes {
	public enum CustomizationThemeKeys {
		BarItemDragElementTemplate,
		DragElementPopupStyle,
		DragTypeIconContentStyle,
		DragTypeInvalidIconTemplate,
		DragTypeMoveIconTemplate,
		DragTypeCopyIconTemplate,
		BarListItemTemplate
	}
}
