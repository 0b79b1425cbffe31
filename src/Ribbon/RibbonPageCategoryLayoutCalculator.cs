/*
 * Lays a category's page headers in a row. Each header is sized from the ReduceWidth set by
 * RibbonLayoutCalculator, and collapsed headers are left out of the measure.
 */
using System;
using System.Linq;
using System.Windows;
namespace DevExpress.Wpf.Ribbon {
	public class RibbonPageCategoryLayoutCalculator : RibbonLayoutCalculatorBase {
		public RibbonPageCategoryLayoutCalculator(RibbonPageCategoryItemsPanel panel) : base(panel) { }
		public override Size MeasurePanel(Size availableSize) {
			Size desired = new Size(0, 0);
			foreach(RibbonPageHeaderControl page in Panel.Children) {
				if(page.Visibility == Visibility.Collapsed)
					continue;
				Size available = availableSize;
				// A reduced header is measured with its previous desired width minus ReduceWidth
				// as the limit. Example: 90 with a ReduceWidth of 20 is measured at 70.
				if(page.ReduceWidth != 0)
					available.Width = page.DesiredSize.Width - page.ReduceWidth;
				page.Measure(available);
				desired.Width += page.DesiredSize.Width;
				desired.Height = Math.Max(desired.Height, page.DesiredSize.Height);
			}
			return desired;
		}
		public override Size ArrangePanel(Size finalSize) {
			Rect rect = new Rect(0, 0, 0, 0);
			foreach(RibbonPageHeaderControl page in Panel.Children) {
				rect.Width = page.DesiredSize.Width;
				rect.Height = page.DesiredSize.Height;
				page.Arrange(rect);
				rect.X += rect.Width;
			}
			return finalSize;
		}
	}
}
