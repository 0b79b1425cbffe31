using System.Windows;
using System.Windows.Controls;
namespace DevExpress.Wpf.Ribbon {
	/// <summary>
	/// A page's header: its content with ActualTextIndent on each side. The ribbon's layout narrows
	/// it by ReduceWidth, first from the indent and then from the content.
	/// </summary>
	public class RibbonPageHeaderControl : ContentControl {
		public static readonly DependencyProperty TextIndentProperty = DependencyProperty.Register("TextIndent", typeof(double), typeof(RibbonPageHeaderControl), new FrameworkPropertyMetadata(0.0));
		public static readonly DependencyProperty ActualTextIndentProperty = DependencyProperty.Register("ActualTextIndent", typeof(double), typeof(RibbonPageHeaderControl), new FrameworkPropertyMetadata(0.0));
		static RibbonPageHeaderControl() {
			DefaultStyleKeyProperty.OverrideMetadata(typeof(RibbonPageHeaderControl), new FrameworkPropertyMetadata(typeof(RibbonPageHeaderControl)));
		}
		/// <summary>
		/// The theme's style sets it from the RibbonPageHeaderTextIndent resource.
		/// </summary>
		public double TextIndent {
			get { return (double)GetValue(TextIndentProperty); }
			set { SetValue(TextIndentProperty, value); }
		}
		public double ActualTextIndent {
			get { return (double)GetValue(ActualTextIndentProperty); }
			set { SetValue(ActualTextIndentProperty, value); }
		}
		public double ReduceWidth { get; set; }
		public RibbonPageHeaderContentPresenter ContentPresenter { get; private set; }
		public override void OnApplyTemplate() {
			base.OnApplyTemplate();
			ContentPresenter = GetTemplateChild("PART_ContentPresenter") as RibbonPageHeaderContentPresenter;
		}
	}
}
