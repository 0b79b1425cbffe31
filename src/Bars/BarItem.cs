namespace DevExpress.Wpf.Bars {
	/// <summary>
	/// A command that links show; Content is what each of its link controls displays.
	/// </summary>
	public class BarItem {
		public string Name { get; set; }
		public object Content { get; set; }
	}
}
