/*
 * Measures and arranges the ribbon's row of page categories, shrinking page headers when they do
 * not fit. MeasurePanel first moves the quick access toolbar into the container that ToolbarMode
 * asks for. It then measures every category with reductions cleared and keeps the total as
 * ContentBestWidth. If that exceeds the available width, the excess is spread over the page
 * headers: first by trimming text indents, then by shrinking header content in proportion to each
 * header's spare width. A second measure pass picks up the reduced sizes, and ArrangePanel places
 * categories left to right at their desired sizes.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
namespace DevExpress.Wpf.Ribbon {
	public class RibbonLayoutCalculator : RibbonLayoutCalculatorBase {
		public RibbonLayoutCalculator(RibbonItemsPanel panel)
			: base(panel) {
		}
		/// <summary>
		/// Runs before every measure pass in MeasurePanelCore and covers each category panel and
		/// each header's content presenter; categories without a panel are skipped.
		/// </summary>
		protected virtual void InvalidateMeasurePageCategoryTree() {
			foreach(RibbonPageCategoryControl cat in Panel.Children) {
				if(cat.Panel != null) {
					InvalidateMeasureItems(cat.Panel, cat);
					foreach(RibbonPageHeaderControl header in cat.Panel.Children)
						if(header.ContentPresenter != null)
							InvalidateMeasureItems(header.ContentPresenter, header);
				}
			}
		}
		public double ContentBestWidth { get; set; }
		public RibbonControl Ribbon { get { return Panel.Ribbon; } }
		public RibbonQuickAccessToolbar Toolbar { get { return Panel.Ribbon.Toolbar; } }
		/// <summary>
		/// Clearing the old parent's Content first lets the control enter another container, since
		/// a WPF element can have only one logical parent.
		/// </summary>
		protected virtual void DetachToolbar() {
			ContentControl parent = LogicalTreeHelper.GetParent(Toolbar.Control) as ContentControl;
			if(parent != null)
				parent.Content = null;
		}
		/// <summary>
		/// Moves the toolbar only when its current parent differs from the container for the mode,
		/// so repeated measures leave it in place. Hide always detaches it, and Default matches no
		/// branch and leaves it where it is.
		/// </summary>
		protected virtual void CheckToolbar() {
			ContentControl parent = LogicalTreeHelper.GetParent(Toolbar.Control) as ContentControl;
			if(Ribbon.ToolbarMode == RibbonQuickAccessToolbarMode.ShowAbove && parent != Ribbon.UpperToolbarContainer) {
				DetachToolbar();
				Ribbon.UpperToolbarContainer.Content = Toolbar.Control;
				return;
			}
			if(Ribbon.ToolbarMode == RibbonQuickAccessToolbarMode.ShowBelow && parent != Ribbon.LowerToolbarContainer) {
				DetachToolbar();
				Ribbon.LowerToolbarContainer.Content = Toolbar.Control;
				return;
			}
			if(Ribbon.ToolbarMode == RibbonQuickAccessToolbarMode.Hide)
				DetachToolbar();
		}
		/// <summary>
		/// Measures each category with infinite space, so DesiredSize is its natural width; widths
		/// add up along the row and the height is the tallest category. When clearReduce is true,
		/// header reductions are reset first. Example: widths 120 and 80 with heights 24 and 26
		/// give 200 by 26.
		/// </summary>
		protected virtual Size MeasurePanelCore(bool clearReduce) {
			Size result = new Size(0, 0);
			Size available = new Size(double.PositiveInfinity, double.PositiveInfinity);
			InvalidateMeasurePageCategoryTree();
			RibbonPageCategoryControl lastCat = GetLastVisibleCategory();
			foreach(RibbonPageCategoryControl cat in Panel.Children) {
				if(clearReduce)
					ClearPageReduceWidth(cat);
				// At most one category, the last visible one, gets IsLastVisible; every other
				// category is reset to false on each pass.
				cat.IsLastVisible = (cat == lastCat);
				cat.Measure(available);
				result.Width += cat.DesiredSize.Width;
				result.Height = Math.Max(result.Height, cat.DesiredSize.Height);
			}
			return result;
		}
		protected virtual bool ShouldReducePages(Size availableSize) {
			return ContentBestWidth > availableSize.Width;
		}
		/// <summary>
		/// First pass with reductions cleared gives the full width; after reducing, the second pass
		/// gets reduced sizes. Reports the available width when it is finite.
		/// </summary>
		public override Size MeasurePanel(Size availableSize) {
			CheckToolbar();
			Size desired = MeasurePanelCore(true);
			// Keeps the unreduced width from the first pass; ShouldReducePages and GetDeltaWidth
			// compare against it.
			ContentBestWidth = desired.Width;
			if(ShouldReducePages(availableSize)) {
				ReducePageCategories(availableSize);
			}
			desired = MeasurePanelCore(false);
			if(!double.IsNaN(availableSize.Width) && !double.IsInfinity(availableSize.Width))
				desired.Width = availableSize.Width;
			return desired;
		}
		protected virtual void ReducePageCategories(Size availableSize) {
			double reduceWidth = GetDeltaWidth(availableSize);
			// A shortfall of 0.3 or less is ignored. Example: a best width of 500 with 480
			// available gives 20 to reduce.
			if(reduceWidth > 0.3)
				ReducePagesWidth(reduceWidth);
		}
		/// <summary>
		/// Restores each header to its full text indent and zero reduction, so the next measure
		/// gives unreduced widths.
		/// </summary>
		protected virtual void ClearPageReduceWidth(RibbonPageCategoryControl cat) {
			if(cat.Panel == null)
				return;
			foreach(RibbonPageHeaderControl page in cat.Panel.Children) {
				page.ReduceWidth = 0.0;
				page.ActualTextIndent = page.TextIndent;
				if(page.ContentPresenter != null)
					page.ContentPresenter.ReduceWidth = 0.0;
			}
		}
		/// <summary>
		/// Scans from the end and passes over Hidden or Collapsed children; returns null when none
		/// is visible or the last visible child is not a RibbonPageCategoryControl.
		/// </summary>
		protected virtual RibbonPageCategoryControl GetLastVisibleCategory() {
			for(int i = Panel.Children.Count - 1; i>=0; i--) {
				if(Panel.Children[i].Visibility == Visibility.Visible)
					return Panel.Children[i] as RibbonPageCategoryControl;
			}
			return null;
		}
		protected virtual double GetDeltaWidth(Size finalSize) {
			return ContentBestWidth - finalSize.Width;
		}
		/// <summary>
		/// Sums the text indent reported by each category panel; categories without a panel add
		/// nothing.
		/// </summary>
		protected virtual double GetTotalPageTextIndent() {
			double result = 0.0;
			foreach(RibbonPageCategoryControl cat in Panel.Children)
				if(cat.Panel != null) result += cat.Panel.GetTotalPageTextIndent();
			return result;
		}
		/// <summary>
		/// Places categories left to right from x=0, all top-aligned at their desired sizes; the
		/// final size does not affect positions.
		/// </summary>
		protected virtual void ArrangePanelCore() {
			Rect rect = new Rect(0, 0, 0, 0);
			foreach(RibbonPageCategoryControl cat in Panel.Children) {
				rect.Width = cat.DesiredSize.Width;
				rect.Height = cat.DesiredSize.Height;
				cat.Arrange(rect);
				rect.X += rect.Width;
			}
		}
		public override Size ArrangePanel(Size finalSize) {
			ArrangePanelCore();
			return finalSize;
		}
		/// <summary>
		/// Visible pages, as counted by each category panel, form the divisor in
		/// ReducePagesTextIndent.
		/// </summary>
		protected virtual int GetTotalPagesCount() {
			int result = 0;
			foreach(RibbonPageCategoryControl cat in Panel.Children)
			{
				if(cat.Panel != null) result += cat.Panel.GetVisiblePagesCount();
			}
			return result;
		}
		protected virtual double GetAvailableTotalReduceWidth() {
			double result = 0.0;
			foreach(RibbonPageCategoryControl cat in Panel.Children)
				if(cat.Panel != null) foreach(RibbonPageHeaderControl page in cat.Panel.Children)
					result += GetPageAvailableReduceWidth(page);
			return result;
		}
		/// <summary>
		/// Width a header can still give up: its desired width over MinWidth, less what it has
		/// already given, never negative. Example: desired 90, MinWidth 40 and ReduceWidth 30 leave
		/// 20.
		/// </summary>
		protected virtual double GetPageAvailableReduceWidth(RibbonPageHeaderControl page) {
			return Math.Max(0.0, page.DesiredSize.Width - page.MinWidth - page.ReduceWidth);
		}
		/// <summary>
		/// Gives each header an equal share of the excess, capped by its spare width and by twice
		/// its TextIndent. The indent then shrinks by half of what was taken, and the total taken
		/// is returned. Example: 30 over 3 pages is 10 each; a header with TextIndent 4 gives 8 and
		/// keeps an indent of 0.
		/// </summary>
		protected virtual double ReducePagesTextIndent(double reduceWidth) {
			double result = 0.0;
			int totalPages = GetTotalPagesCount();
			// With no visible pages, the whole excess becomes the share.
			double widthPerPage = totalPages > 0 ? reduceWidth / totalPages : reduceWidth;
			foreach(RibbonPageCategoryControl cat in Panel.Children)
				if(cat.Panel != null) foreach(RibbonPageHeaderControl page in cat.Panel.Children) {
					double reduceWidthForPage = GetPageAvailableReduceWidth(page);
					if(widthPerPage < reduceWidthForPage)
						reduceWidthForPage = widthPerPage;
					page.ReduceWidth = reduceWidthForPage > page.TextIndent * 2.0 ? page.TextIndent * 2.0 : reduceWidthForPage;
					page.ActualTextIndent = page.TextIndent - page.ReduceWidth / 2.0;
					result += page.ReduceWidth;
				}
			return result;
		}
		/// <summary>
		/// Takes the same fraction of every header's spare width so that the total equals the
		/// remaining excess. If all spare width together falls short, the factor is 1 and each
		/// header gives all of it. Spare width is read after the text-indent cuts are in
		/// ReduceWidth. Example: an excess of 20 with spare widths 30 and 50 gives a factor of
		/// 0.25, taking 7.5 and 12.5.
		/// </summary>
		protected virtual double ReducePagesContentWidth(double reduceWidth) {
			double result = 0.0;
			double totalReduceWidth = GetAvailableTotalReduceWidth();
			double reduceFactor = totalReduceWidth < reduceWidth ? 1.0 : reduceWidth / totalReduceWidth;
			foreach(RibbonPageCategoryControl cat in Panel.Children)
				if(cat.Panel != null) foreach(RibbonPageHeaderControl page in cat.Panel.Children) {
					if(page.ContentPresenter == null) continue;
					double availableReduceWidth = GetPageAvailableReduceWidth(page);
					result += availableReduceWidth * reduceFactor;
					page.ContentPresenter.ReduceWidth = availableReduceWidth * reduceFactor;
					// The content cut adds to the text-indent cut already held in the header's
					// ReduceWidth.
					page.ReduceWidth += page.ContentPresenter.ReduceWidth;
				}
			return result;
		}
		/// <summary>
		/// Text indents go first; content is shrunk only if at least 0.5 of the excess remains
		/// after them.
		/// </summary>
		protected virtual void ReducePagesWidth(double reduceWidth) {
			reduceWidth -= ReducePagesTextIndent(reduceWidth);
			if(reduceWidth < 0.5)
				return;
			ReducePagesContentWidth(reduceWidth);
		}
	}
}
