/*
 * A bar item that adds sizing settings: an auto-size mode, a width and a minimum width.
 */
namespace DevExpress.Wpf.Bars {
	public class BarStaticItem : BarItem {
		public BarItemAutoSizeMode AutoSizeMode { get; set; }
		public double Width { get; set; }
		public double MinWidth { get; set; }
	}
}
