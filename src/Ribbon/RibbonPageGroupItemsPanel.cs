/*
 * A ribbon items panel laid out by a RibbonPageGroupLayoutCalculator.
 */
namespace DevExpress.Wpf.Ribbon {
	public class RibbonPageGroupItemsPanel : RibbonItemsPanel {
		protected override RibbonLayoutCalculatorBase CreateLayoutCalculator() {
			return new RibbonPageGroupLayoutCalculator(this);
		}
	}
}
