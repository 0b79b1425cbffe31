/*
 * Points generic theme resources at this assembly. RibbonControl sets itself as the inherited
 * Ribbon attached value, so descendants can find it. A RibbonPanel that receives a non-null value
 * registers itself as that ribbon's Panel. The template supplies two toolbar containers, which
 * RibbonLayoutCalculator fills according to ToolbarMode on each measure.
 */
using System.Windows;
using System.Windows.Controls;
using DevExpress.Wpf.Bars;
using System.Windows.Markup;
using System.Windows.Controls.Primitives;
using System.Windows.Threading;
using System.Windows.Markup.Primitives;
[assembly: ThemeInfo(ResourceDictionaryLocation.None, ResourceDictionaryLocation.SourceAssembly)]
namespace DevExpress.Wpf.Ribbon {
	/// <summary>
	/// Lays its page categories in a row. The quick access toolbar stands above or below them, as
	/// ToolbarMode says, or is hidden.
	/// </summary>
	public class RibbonControl : ItemsControl {
		/// <summary>
		/// With Inherits, descendants read the nearest ancestor's ribbon without setting it
		/// themselves; the change callback runs on each element whose value changes.
		/// </summary>
		public static readonly DependencyProperty RibbonProperty = DependencyProperty.RegisterAttached("Ribbon", typeof(RibbonControl), typeof(RibbonControl),
			new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.Inherits, OnRibbonChanged));
		public static readonly DependencyProperty ToolbarModeProperty = DependencyProperty.Register("ToolbarMode", typeof(RibbonQuickAccessToolbarMode), typeof(RibbonControl),
			new FrameworkPropertyMetadata(RibbonQuickAccessToolbarMode.Default, OnToolbarModeChanged));
		static RibbonControl() {
			DefaultStyleKeyProperty.OverrideMetadata(typeof(RibbonControl), new FrameworkPropertyMetadata(typeof(RibbonControl)));
		}
		public static RibbonControl GetRibbon(DependencyObject obj) {
			return (RibbonControl)obj.GetValue(RibbonProperty);
		}
		public static void SetRibbon(DependencyObject obj, RibbonControl value) {
			obj.SetValue(RibbonProperty, value);
		}
		static void OnRibbonChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			RibbonPanel panel = d as RibbonPanel;
			// A null new value is skipped, since the panel then has no ribbon to register with.
			if(panel != null && e.NewValue != null)
				panel.OnRibbonChanged(e);
		}
		/// <summary>
		/// The items panel's layout places the toolbar, so it measures again to move it at once.
		/// </summary>
		static void OnToolbarModeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			// ItemsHost is null until assigned; until then the new mode takes effect only at the
			// next ordinary layout pass.
			RibbonItemsPanel itemsHost = ((RibbonControl)d).ItemsHost;
			if(itemsHost != null)
				itemsHost.InvalidateMeasure();
		}
		public RibbonControl() {
			// The toolbar exists from construction, before any template; setting Ribbon on itself
			// starts the inheritance from this control.
			Toolbar = new RibbonQuickAccessToolbar();
			SetRibbon(this, this);
		}
		public RibbonPanel Panel { get; internal set; }
		internal RibbonItemsPanel ItemsHost { get; set; }
		public RibbonQuickAccessToolbar Toolbar { get; private set; }
		public RibbonQuickAccessToolbarMode ToolbarMode {
			get { return (RibbonQuickAccessToolbarMode)GetValue(ToolbarModeProperty); }
			set { SetValue(ToolbarModeProperty, value); }
		}
		public ContentControl UpperToolbarContainer { get; private set; }
		public ContentControl LowerToolbarContainer { get; private set; }
		public override void OnApplyTemplate() {
			base.OnApplyTemplate();
			// The as casts leave a container null when a template lacks that part or supplies
			// another type.
			UpperToolbarContainer = GetTemplateChild("PART_UpperToolbarContainer") as ContentControl;
			LowerToolbarContainer = GetTemplateChild("PART_LowerToolbarContainer") as ContentControl;
		}
	}
}
