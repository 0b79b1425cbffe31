/*
 * Keys for ribbon control, page category, page and page group templates and styles, plus a header
 * text indent. They are numbered 0 to 25 in declaration order with no explicit values.
 */
namespace DevExpress.Wpf.Ribbon.Themes {
	public enum RibbonThemeKeys {
		ControlTemplate,
		ItemsPanelTemplate,
		RibbonPanelTemplate,
		RibbonPanelBorderTemplate,
		PageCategoryTextStyle,
		PageCategoryTemplate,
		PageCategoryPanelTemplate,
		PageCategoryUpperPartBackgroundStyle,
		PageCategoryUpperPartBackgroundTemplate,
		PageCategoryLowerPartBackgroundStyle,
		PageCategoryLowerPartBackgroundTemplate,
		/// <summary>
		/// Page keys start at 11 and page group keys start at 16, so inserting a member above
		/// either group shifts its values.
		/// </summary>
		RibbonPageTemplate,
		RibbonPageContentTemplate,
		RibbonPageContentPanelTemplate,
		RibbonPageBorderTemplate,
		RibbonPageSeparatorTemplate,
		RibbonPageGroupTemplate,
		RibbonPageGroupPanelTemplate,
		RibbonPageGroupBorderTemplate,
		RibbonPageGroupContentStyle,
		RibbonPageGroupTextAreaTemplate,
		RibbonPageGroupTextAreaBackgroundTemplate,
		RibbonPageGroupTextStyle,
		RibbonPageGroupCaptionButtonStyle,
		RibbonPageGroupCaptionButtonTemplate,
		RibbonPageHeaderTextIndent
	}
}
