using System.Windows;
using System.Windows.Controls;
namespace DevExpress.Wpf.Ribbon {
	/// <summary>
	/// Lists its page headers in a RibbonPageCategoryItemsPanel, which registers itself as Panel.
	/// </summary>
	public class RibbonPageCategoryControl : ItemsControl {
		static RibbonPageCategoryControl() {
			DefaultStyleKeyProperty.OverrideMetadata(typeof(RibbonPageCategoryControl), new FrameworkPropertyMetadata(typeof(RibbonPageCategoryControl)));
		}
		public RibbonPageCategoryItemsPanel Panel { get; internal set; }
		/// <summary>
		/// Set by the ribbon's layout on the last category that is visible.
		/// </summary>
		public bool IsLastVisible { get; set; }
	}
}
