using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
namespace DevExpress.Wpf.Bars {
	/// <summary>
	/// Wraps the application's content. The inherited BarManager property, set on the manager itself,
	/// lets every element inside find it; a popup gets it from the element that it is shown at.
	/// </summary>
	public class BarManager : ContentControl {
		public static readonly DependencyProperty BarManagerProperty = DependencyProperty.RegisterAttached("BarManager", typeof(BarManager), typeof(BarManager),
			new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.Inherits, OnBarManagerChanged));
		public static BarManager GetBarManager(DependencyObject obj) {
			return (BarManager)obj.GetValue(BarManagerProperty);
		}
		public static void SetBarManager(DependencyObject obj, BarManager value) {
			obj.SetValue(BarManagerProperty, value);
		}
		static void OnBarManagerChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			LinksControl linksControl = d as LinksControl;
			if(linksControl != null)
				linksControl.OnManagerChanged(e);
		}
		public BarManager() {
			CustomizationHelper = new CustomizationHelper();
			Items = new List<BarItem>();
			SetBarManager(this, this);
		}
		public CustomizationHelper CustomizationHelper { get; private set; }
		public List<BarItem> Items { get; private set; }
	}
}
