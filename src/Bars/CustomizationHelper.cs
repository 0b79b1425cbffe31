namespace DevExpress.Wpf.Bars {
	/// <summary>
	/// The application sets IsCustomizationMode while the user customizes the bars.
	/// </summary>
	public class CustomizationHelper {
		public bool IsCustomizationMode { get; set; }
	}
}
