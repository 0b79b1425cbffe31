/*
 * Quick access toolbar placements. Default and ShowAbove are both 0, so they compare equal and
 * ToString on 0 may give either name.
 */
namespace DevExpress.Wpf.Ribbon
{
    using System.Windows.Markup;

    #region RibbonQuickAccessToolbarMode
    public enum RibbonQuickAccessToolbarMode
    {
        Default = 0,
        ShowAbove = 0,
        ShowBelow = 1,
        Hide = 2
    }
    #endregion
}
