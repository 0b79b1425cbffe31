/*
 * Declares enumerations naming bar container sides, drag kinds, item auto-size and display modes,
 * link navigation directions, border states, glyph sizes, hidden border sides, link container
 * kinds and toolbar list item kinds.
 */
namespace DevExpress.Wpf.Bars {
	public enum BarContainerType { None, Left, Top, Right, Bottom, Floating };
	public enum BarDragType { Invalid, Move, Copy };
	public enum BarItemAutoSizeMode { None, Content, Fill }
	public enum BarItemDisplayMode { Default, Content, ContentAndGlyph }
	public enum BarLinkNavigation { First, Up, Down, Last, Left, Right }
	public enum BorderState { Normal, Hover, Pressed, Customization }
	public enum GlyphSize { Default, Small, Large }
	public enum HideBorderSide { None, Left, Right, Bottom, Top }
	public enum LinkContainerType { None, Bar, MainMenu, StatusBar, Menu }
	public enum ToolbarListItemType { ShowBars, ShowBarsAndItems }
}
