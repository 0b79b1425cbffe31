/*
 * Names keys for bar item templates, content and layout panel styles, arrow templates and spacing
 * values, and most of them repeat for each context: plain bar, menu, main menu or status bar. No
 * member has an explicit value, so values run from 0 in declaration order, and adding or moving a
 * member renumbers every member after it.
 */
namespace DevExpress.Wpf.Bars.Themes {
	public enum BarItemThemeKeys {
		/// <summary>
		/// Value 0. Each item kind pairs a bar key with an in-menu key at the next value, so
		/// BarButtonItemInMenuTemplate is 1.
		/// </summary>
		BarButtonItemTemplate,
		BarButtonItemInMenuTemplate,
		BarSubItemTemplate,
		BarSubItemInMenuTemplate,
		BarCheckItemTemplate,
		BarCheckItemInMenuTemplate,
		BarSplitButtonItemTemplate,
		BarSplitButtonItemInMenuTemplate,
		BarEditItemTemplate,
		BarEditItemInMenuTemplate,
		BarStaticItemTemplate,
		BarStaticItemInMenuTemplate,
		BarItemSeparatorTemplate,
		BarItemSeparatorInMenuTemplate,
		BarItemBorderTemplate,
		BarItemBorderTemplateInMenu,
		BarItemBorderTemplateInMainMenu,
		BarItemBorderTemplateInStatusBar,
		/// <summary>
		/// Content styles come in runs of four states (Normal, Hot, Pressed, Disabled), with one
		/// run per context. This run starts at 18 and the menu run starts at 22.
		/// </summary>
		BarItemNormalContentStyle,
		BarItemHotContentStyle,
		BarItemPressedContentStyle,
		BarItemDisabledContentStyle,
		BarItemNormalContentStyleInMenu,
		BarItemHotContentStyleInMenu,
		BarItemPressedContentStyleInMenu,
		BarItemDisabledContentStyleInMenu,
		BarItemNormalContentStyleInMainMenu,
		BarItemHotContentStyleInMainMenu,
		BarItemPressedContentStyleInMainMenu,
		BarItemDisabledContentStyleInMainMenu,
		BarItemNormalContentStyleInStatusBar,
		BarItemHotContentStyleInStatusBar,
		BarItemPressedContentStyleInStatusBar,
		BarItemDisabledContentStyleInStatusBar,
		BarItemLayoutPanelStyle,
		BarItemLayoutPanelStyleInMainMenu,
		BarItemLayoutPanelStyleInStatusBar,
		BarSplitButtonItemArrowLayoutPanelStyle,
		BarSplitButtonItemArrowLayoutPanelStyleInMainMenu,
		BarSplitButtonItemArrowLayoutPanelStyleInStatusBar,
		BarEditItemLayoutPanelStyle,
		BarEditItemLayoutPanelStyleInMenu,
		BarEditItemLayoutPanelStyleInMainMenu,
		BarEditItemLayoutPanelStyleInStatusBar,
		BarSplitButtonItemArrowStyle,
		BarSplitButtonItemArrowTemplate,
		BarSplitButtonItemArrowTemplateInMenu,
		BarSplitButtonItemArrowTemplateInMainMenu,
		BarSplitButtonItemArrowTemplateInStatusBar,
		BarSubItemArrowStyle,
		BarSubItemArrowTemplate,
		/// <summary>
		/// These arrow templates run in the order status bar, main menu, menu, which differs from
		/// the context order of the groups above.
		/// </summary>
		BarSubItemArrowTemplateInStatusBar,
		BarSubItemArrowTemplateInMainMenu,
		BarSubItemArrowTemplateInMenu,
		BarSubItemContentToArrowIndent,
		BarStaticItemBorderTemplate,
		ToolTipTemplate,
		BarCheckItemBorderMarginInMenu,
		BarCheckItemTriStateBorderInMenu,
		BarCheckItemGlyphCheckBorderInMenu,
		BarCheckItemGlyphTriStateBorderInMenu,
		BarCheckItemCheckInMenu,
		BarItemInMenuClientPadding,
		BarEditItemInMenuClientPadding,
		BarItemInMenuContentMargin,
		BarItemInMenuKeyGestureMargin,
		BarItemDisableStateOpacityValue,
		BarItemSnappedContentTemplate,
		/// <summary>
		/// Last member, value 68.
		/// </summary>
		BarItemMargin
	}
}
