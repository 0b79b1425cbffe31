/*
 * A ribbon items panel laid out by a RibbonPageCategoryLayoutCalculator. It exposes two totals
 * over its children: the sum of their text indents and the count of visible ones.
 */
using System.Windows;
using System.Windows.Controls;
namespace DevExpress.Wpf.Ribbon {
	/// <summary>
	/// Lays out a category's page headers and registers itself as the category's Panel.
	/// </summary>
	public class RibbonPageCategoryItemsPanel : RibbonItemsPanel {
		protected override RibbonLayoutCalculatorBase CreateLayoutCalculator() {
			return new RibbonPageCategoryLayoutCalculator(this);
		}
		public double GetTotalPageTextIndent() {
			double result = 0.0;
			// Each child is cast to RibbonPageHeaderControl, so every child must be one. For
			// example, indents of 6 and 6 give a total of 12.
			foreach(RibbonPageHeaderControl page in Children)
				result += page.TextIndent;
			return result;
		}
		public int GetVisiblePagesCount() {
			int result = 0;
			// Only Visibility.Visible counts, so Hidden and Collapsed children are both left out.
			foreach(UIElement page in Children)
				if(page.Visibility == Visibility.Visible)
					result++;
			return result;
		}
		protected override void OnIsItemsHostChanged(bool oldIsItemsHost, bool newIsItemsHost) {
			// The base call also runs, but it only acts when the owner is a RibbonControl, which a
			// category is not.
			base.OnIsItemsHostChanged(oldIsItemsHost, newIsItemsHost);
			RibbonPageCategoryControl category = ItemsControl.GetItemsOwner(this) as RibbonPageCategoryControl;
			if(category != null)
				category.Panel = newIsItemsHost ? this : null;
		}
	}
}
