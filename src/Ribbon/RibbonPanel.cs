/*
 * A templated control that a ribbon takes as its Panel once the inherited Ribbon value reaches it.
 * After the template is applied, ContentWidth follows the ActualWidth of the PART_Content border
 * through a binding.
 */
using System.Windows.Controls;
using System.Windows;
using System.Windows.Data;
namespace DevExpress.Wpf.Ribbon {
	public class RibbonPanel : Control {
		static RibbonPanel() {
			DefaultStyleKeyProperty.OverrideMetadata(typeof(RibbonPanel), new FrameworkPropertyMetadata(typeof(RibbonPanel)));
		}
		public static readonly DependencyProperty ContentWidthProperty = DependencyProperty.Register("ContentWidth", typeof(double), typeof(RibbonPanel),
			new FrameworkPropertyMetadata(0.0));
		public double ContentWidth {
			get {
				return (double)GetValue(ContentWidthProperty);
			}
			set {
				SetValue(ContentWidthProperty, value);
			}
		}
		public static readonly DependencyProperty ContentHeightProperty = DependencyProperty.Register("ContentHeight", typeof(double), typeof(RibbonPanel),
			new FrameworkPropertyMetadata(0.0));
		public double ContentHeight {
			get {
				return (double)GetValue(ContentHeightProperty);
			}
			set {
				SetValue(ContentHeightProperty, value);
			}
		}
		public RibbonControl Ribbon { get { return RibbonControl.GetRibbon(this); } }
		public override void OnApplyTemplate() {
			base.OnApplyTemplate();
			// PART_Content is cast directly to Border, so a template must supply it as one.
			Border content = (Border)GetTemplateChild("PART_Content");
			CreateBindings(content);
		}
		/// <summary>
		/// ContentWidth tracks the border's ActualWidth after each layout of the border;
		/// ContentHeight is not bound here and keeps its value.
		/// </summary>
		protected virtual void CreateBindings(Border b) {
			Binding contentWidthBinding = new Binding("ActualWidth");
			contentWidthBinding.Source = b;
			BindingOperations.SetBinding(this, RibbonPanel.ContentWidthProperty, contentWidthBinding);
		}
		protected internal virtual void OnRibbonChanged(DependencyPropertyChangedEventArgs e) {
			// RibbonControl calls this only with a non-null new value, so Ribbon is already set
			// when it runs.
			Ribbon.Panel = this;
		}
	}
}
