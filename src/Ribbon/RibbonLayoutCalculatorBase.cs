using System.Windows;
using System.Windows.Media;
namespace DevExpress.Wpf.Ribbon {
	/// <summary>
	/// Measures and arranges the children of a ribbon items panel for it.
	/// </summary>
	public abstract class RibbonLayoutCalculatorBase {
		protected RibbonLayoutCalculatorBase(RibbonItemsPanel panel) {
			Panel = panel;
		}
		public RibbonItemsPanel Panel { get; private set; }
		public abstract Size MeasurePanel(Size availableSize);
		public virtual Size ArrangePanel(Size finalSize) {
			return finalSize;
		}
		/// <summary>
		/// Invalidates the measure of element and of each visual ancestor up to owner, owner included.
		/// </summary>
		protected void InvalidateMeasureItems(UIElement element, UIElement owner) {
			for(DependencyObject current = element; current != null; current = VisualTreeHelper.GetParent(current)) {
				UIElement item = current as UIElement;
				if(item != null)
					item.InvalidateMeasure();
				if(current == owner)
					break;
			}
		}
	}
}
