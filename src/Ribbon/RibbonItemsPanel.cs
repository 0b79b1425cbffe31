/*
 * A panel that hands measure and arrange to a layout calculator, created on first use by the
 * virtual CreateLayoutCalculator. Subclasses change the layout by returning another calculator.
 * When the panel becomes or stops being the items host of a RibbonControl, it sets or clears that
 * ribbon's ItemsHost. Under any other kind of owner it leaves ItemsHost alone.
 */
using System.Windows;
using System.Windows.Controls;
namespace DevExpress.Wpf.Ribbon {
	/// <summary>
	/// Hands its measure and arrange to the layout calculator that it makes.
	/// </summary>
	public class RibbonItemsPanel : Panel {
		RibbonLayoutCalculatorBase layoutCalculator;
		/// <summary>
		/// This reads the RibbonControl.GetRibbon value on the panel, not the items owner.
		/// </summary>
		public RibbonControl Ribbon { get { return RibbonControl.GetRibbon(this); } }
		RibbonLayoutCalculatorBase LayoutCalculator {
			get {
				if(layoutCalculator == null) layoutCalculator = CreateLayoutCalculator();
				return layoutCalculator;
			}
		}
		protected virtual RibbonLayoutCalculatorBase CreateLayoutCalculator() {
			return new RibbonLayoutCalculator(this);
		}
		protected override Size MeasureOverride(Size availableSize) {
			return LayoutCalculator.MeasurePanel(availableSize);
		}
		protected override Size ArrangeOverride(Size finalSize) {
			return LayoutCalculator.ArrangePanel(finalSize);
		}
		protected override void OnIsItemsHostChanged(bool oldIsItemsHost, bool newIsItemsHost) {
			base.OnIsItemsHostChanged(oldIsItemsHost, newIsItemsHost);
			RibbonControl ribbon = ItemsControl.GetItemsOwner(this) as RibbonControl;
			if(ribbon != null)
				ribbon.ItemsHost = newIsItemsHost ? this : null;
		}
	}
}
