/*
 * A control that shows a BarItemLink and exposes its display state as dependency properties that
 * its style can bind to. That state covers whether content and glyph show, the glyph itself, large
 * glyph, selection and the customization border. Its tooltip is a BarItemLinkToolTipControl that
 * points back at it. A left mouse press is passed on, as the button state alone, to a virtual hook
 * that subclasses override. Manager resolves through the inherited BarManager property. It stays
 * null until the control is inside a manager's tree or inside a popup that was given one.
 */
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
namespace DevExpress.Wpf.Bars {
	public class BarItemLinkControl : BarItemLinkControlBase {
		static BarItemLinkControl() {
			// Without this override, the control would be styled by the default style of its base
			// type rather than by a style keyed to BarItemLinkControl.
			DefaultStyleKeyProperty.OverrideMetadata(typeof(BarItemLinkControl), new FrameworkPropertyMetadata(typeof(BarItemLinkControl)));
		}
		public static readonly DependencyProperty ActualShowContentProperty = DependencyProperty.Register("ActualShowContent", typeof(bool), typeof(BarItemLinkControl), new FrameworkPropertyMetadata(false));
		public static readonly DependencyProperty ActualShowGlyphProperty = DependencyProperty.Register("ActualShowGlyph", typeof(bool), typeof(BarItemLinkControl), new FrameworkPropertyMetadata(false));
		public static readonly DependencyProperty ActualGlyphProperty = DependencyProperty.Register("ActualGlyph", typeof(ImageSource), typeof(BarItemLinkControl), new FrameworkPropertyMetadata(null));
		public static readonly DependencyProperty ShowCustomizationBorderProperty = DependencyProperty.Register("ShowCustomizationBorder", typeof(bool), typeof(BarItemLinkControl), new FrameworkPropertyMetadata(false));
		public static readonly DependencyProperty IsLargeGlyphProperty = DependencyProperty.Register("IsLargeGlyph", typeof(bool), typeof(BarItemLinkControl), new FrameworkPropertyMetadata(false));
		public static readonly DependencyProperty IsSelectedProperty = DependencyProperty.Register("IsSelected", typeof(bool), typeof(BarItemLinkControl), new FrameworkPropertyMetadata(false));
		public BarItemLinkControl(BarItemLink link)
			: base(link) {
			ToolTip = new BarItemLinkToolTipControl() { LinkControl = this };
		}
		/// <summary>
		/// The constructor only accepts a BarItemLink, so this cast returns the link the control
		/// was made for.
		/// </summary>
		public BarItemLink Link { get { return LinkCore as BarItemLink; } }
		public BarManager Manager { get { return BarManager.GetBarManager(this); } }
		public bool ActualShowContent {
			get { return (bool)GetValue(ActualShowContentProperty); }
			set { SetValue(ActualShowContentProperty, value); }
		}
		public bool ActualShowGlyph {
			get { return (bool)GetValue(ActualShowGlyphProperty); }
			set { SetValue(ActualShowGlyphProperty, value); }
		}
		public ImageSource ActualGlyph {
			get { return (ImageSource)GetValue(ActualGlyphProperty); }
			set { SetValue(ActualGlyphProperty, value); }
		}
		public bool ShowCustomizationBorder {
			get { return (bool)GetValue(ShowCustomizationBorderProperty); }
			set { SetValue(ShowCustomizationBorderProperty, value); }
		}
		public bool IsLargeGlyph {
			get { return (bool)GetValue(IsLargeGlyphProperty); }
			set { SetValue(IsLargeGlyphProperty, value); }
		}
		public bool IsSelected {
			get { return (bool)GetValue(IsSelectedProperty); }
			set { SetValue(IsSelectedProperty, value); }
		}
		protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e) {
			base.OnMouseLeftButtonDown(e);
			// The base handler runs first; the hook then gets only the button state, not the event
			// args.
			OnMouseLeftButtonDownCore(e.ButtonState);
		}
		/// <summary>
		/// Empty here, so a plain link control does nothing on a left press unless a subclass
		/// overrides this.
		/// </summary>
		protected internal virtual void OnMouseLeftButtonDownCore(MouseButtonState state) {
		}
	}
}
