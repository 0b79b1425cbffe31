/*
 * Lays a page's groups side by side. Collapsed groups are left out of the measure, widths add up,
 * and the height is that of the tallest group. Arrange places every group from x=0 at its desired
 * size.
 */
using System;
using System.Linq;
using System.Windows;
namespace DevExpress.Wpf.Ribbon {
	public class RibbonPageLayoutCalculator : RibbonLayoutCalculatorBase {
		public RibbonPageLayoutCalculator(RibbonPageItemsPanel panel) : base(panel) { }
		public override Size MeasurePanel(Size availableSize) {
			Size desired = new Size(0, 0);
			foreach(RibbonPageGroupControl group in Panel.Children) {
				if(group.Visibility == Visibility.Collapsed)
					continue;
				// Each group is offered the whole available size, not what earlier groups leave.
				group.Measure(availableSize);
				desired.Width += group.DesiredSize.Width;
				desired.Height = Math.Max(desired.Height, group.DesiredSize.Height);
			}
			return desired;
		}
		public override Size ArrangePanel(Size finalSize) {
			Rect rect = new Rect(0, 0, 0, 0);
			foreach(RibbonPageGroupControl group in Panel.Children) {
				rect.Size = group.DesiredSize;
				group.Arrange(rect);
				rect.X += rect.Width;
			}
			return finalSize;
		}
	}
}
