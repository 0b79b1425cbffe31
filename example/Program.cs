/*
 * Builds a demo window. It holds a popup menu with a static item, a separator and a link to a
 * container of two static items. It also holds a ribbon with one category of two page headers and
 * a Save button on its quick access toolbar, plus a button that opens the menu. Everything sits
 * inside a BarManager.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Wpf.Bars;
using DevExpress.Wpf.Ribbon;
static class Program {
	[STAThread]
	static void Main() {
		BarLinkContainerItem recent = new BarLinkContainerItem() { Name = "Recent" };
		recent.Links.Add(new BarStaticItemLink() { Item = new BarStaticItem() { Content = "First file" } });
		recent.Links.Add(new BarStaticItemLink() { Item = new BarStaticItem() { Content = "Second file" } });
		PopupMenu menu = new PopupMenu();
		menu.ItemLinks.Add(new BarStaticItemLink() { Item = new BarStaticItem() { Content = "Ready" } });
		menu.ItemLinks.Add(new BarItemLinkSeparator());
		menu.ItemLinks.Add(new BarItemLink() { Item = recent });

		RibbonPageCategoryControl category = new RibbonPageCategoryControl();
		category.Items.Add(new RibbonPageHeaderControl() { Content = "Home" });
		category.Items.Add(new RibbonPageHeaderControl() { Content = "View" });
		RibbonControl ribbon = new RibbonControl() { ToolbarMode = RibbonQuickAccessToolbarMode.ShowBelow };
		ribbon.Items.Add(category);
		ribbon.Toolbar.Control.Items.Add(new Button() { Content = "Save" });

		Button menuButton = new Button() { Content = "Menu" };
		// The popup is not in the manager's tree, so ShowPopup gives it the manager inherited by
		// the button it is shown at.
		menuButton.Click += delegate { menu.ShowPopup(menuButton); };
		// With LastChildFill off, the menu button keeps its own height instead of filling the
		// space left below the ribbon.
		DockPanel panel = new DockPanel() { LastChildFill = false };
		DockPanel.SetDock(ribbon, Dock.Top);
		DockPanel.SetDock(menuButton, Dock.Top);
		panel.Children.Add(ribbon);
		panel.Children.Add(menuButton);
		BarManager manager = new BarManager() { Content = panel };
		// Listing the container in the manager's Items lets BlendHelper.InitializeSubMenu find its
		// links by the Name "Recent".
		manager.Items.Add(recent);
		new Application().Run(new Window() { Title = "Example", Content = manager });
	}
}
