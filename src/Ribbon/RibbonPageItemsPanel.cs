/*
 * A ribbon items panel laid out by a RibbonPageLayoutCalculator.
 */
namespace DevExpress.Wpf.Ribbon {
	public class RibbonPageItemsPanel : RibbonItemsPanel {
		protected override RibbonLayoutCalculatorBase CreateLayoutCalculator() {
			return new RibbonPageLayoutCalculator(this);
		}
	}
}
