using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using DevExpress.Wpf.Bars.Internal;
namespace DevExpress.Wpf.Bars {
	/// <summary>
	/// Lists BarItemLinkInfo items: each one is shown by a control that its link makes.
	/// </summary>
	public abstract class LinksControl : ItemsControl {
		public static readonly DependencyProperty MaxGlyphSizeProperty = DependencyProperty.Register("MaxGlyphSize", typeof(double), typeof(LinksControl), new FrameworkPropertyMetadata(0.0));
		NavigationManager navigationManager;
		protected LinksControl() {
			DataContextChanged += OnDataContextChanged;
		}
		public abstract BarItemLinkCollection ItemLinks { get; }
		public double MaxGlyphSize {
			get { return (double)GetValue(MaxGlyphSizeProperty); }
			set { SetValue(MaxGlyphSizeProperty, value); }
		}
		/// <summary>
		/// The panel that hosts the items; it registers itself.
		/// </summary>
		public Panel Panel { get; internal set; }
		public BarManager Manager { get { return BarManager.GetBarManager(this); } }
		protected virtual void OnDataContextChanged(object sender, DependencyPropertyChangedEventArgs e) {
		}
		protected internal virtual void OnManagerChanged(DependencyPropertyChangedEventArgs e) {
		}
		protected virtual NavigationManager CreateNavigationManager() {
			return new NavigationManager(this);
		}
		/// <summary>
		/// Detaches the collection from its source and removes its entries, so their infos leave their
		/// links' LinkInfos.
		/// </summary>
		protected void ClearControlItemLinkCollection(BarControlItemLinkCollection collection) {
			if(collection == null) return;
			collection.Source = null;
			collection.ClearLinkInfos();
		}
		/// <summary>
		/// Items lists the infos of in-place links too, so nested glyphs count.
		/// </summary>
		public void ForceCalcMaxGlyphSize() {
			double size = 0.0;
			foreach(object item in Items) {
				BarItemLinkInfo info = item as BarItemLinkInfo;
				if(info != null && info.Glyph != null)
					size = Math.Max(size, info.Glyph.Width);
			}
			MaxGlyphSize = size;
		}
		/// <summary>
		/// A control that isn't shown waits until it is, e.g. a closed submenu until it opens.
		/// </summary>
		public void CalculateMaxGlyphSize() {
			if(IsVisible) ForceCalcMaxGlyphSize();
		}
		protected override void PrepareContainerForItemOverride(DependencyObject element, object item) {
			base.PrepareContainerForItemOverride(element, item);
			BarItemLinkInfo info = item as BarItemLinkInfo;
			ContentPresenter presenter = element as ContentPresenter;
			if(info == null || presenter == null) return;
			BarItemLinkControlBase linkControl = info.LinkBase.CreateLinkControl();
			info.IsEnabled = true;
			info.ShowContent = true;
			info.ShowGlyph = true;
			info.LinkControl = linkControl;
			presenter.Content = linkControl;
		}
		protected override void OnKeyDown(KeyEventArgs e) {
			base.OnKeyDown(e);
			if(e.Handled) return;
			BarLinkNavigation navigation;
			switch(e.Key) {
				case Key.Up: navigation = BarLinkNavigation.Up; break;
				case Key.Down: navigation = BarLinkNavigation.Down; break;
				case Key.Left: navigation = BarLinkNavigation.Left; break;
				case Key.Right: navigation = BarLinkNavigation.Right; break;
				case Key.Home: navigation = BarLinkNavigation.First; break;
				case Key.End: navigation = BarLinkNavigation.Last; break;
				default: return;
			}
			if(navigationManager == null) navigationManager = CreateNavigationManager();
			e.Handled = navigationManager.Navigate(navigation);
		}
	}
}
