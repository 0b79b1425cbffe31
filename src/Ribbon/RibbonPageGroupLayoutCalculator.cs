/*
 * Reports a fixed size of 100 by 68 whatever space is offered, and measures no children.
 */
using System.Windows;
namespace DevExpress.Wpf.Ribbon {
	public class RibbonPageGroupLayoutCalculator : RibbonLayoutCalculatorBase {
		public RibbonPageGroupLayoutCalculator(RibbonPageGroupItemsPanel panel) : base(panel) { }
		public override Size MeasurePanel(Size availableSize) {
			return new Size(100, 68);
		}
	}
}
