using System;
namespace DevExpress.Wpf.Utils.Themes {
	/// <summary>
	/// Names a theme's resource file for a control type, by its path under the theme's folder.
	/// </summary>
	public class ResourceContainer {
		public string Name { get; set; }
		public Type TargetType { get; set; }
		public string RelativePath { get; set; }
	}
}
