/*
 * Points generic theme resources at this assembly with no theme-specific dictionaries. Declares
 * the shared delegates and contracts of the bars: item click handlers, an object factory,
 * auto-size queries, link holders and popup controls.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Automation.Peers;

[assembly: ThemeInfo(ResourceDictionaryLocation.None, ResourceDictionaryLocation.SourceAssembly)]
namespace DevExpress.Wpf.Bars {
	#region Delegates
	/// <summary>
	/// Factory delegate that builds a T from one untyped argument.
	/// </summary>
	public delegate T CreateObjectMethod<T>(object arg);
	public delegate void InListItemClickEventHandler(object sender, InListItemClickEventArgs e);
	public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);
	#endregion
	#region Enums
	public enum ItemLinksHolderType { MainMenu, StatusBar, Other }
	public interface ISupportAutoSize {
		BarItemAutoSizeMode GetAutoSize();
		double GetWidth();
		double GetMinWidth();
	}
	public interface IInplaceLinksHolder : ILinksHolder {
		void Update();
	}
	/// <summary>
	/// Implementers are told of each added or removed link through OnLinkAdded and OnLinkRemoved;
	/// IInplaceLinksHolder adds only Update on top.
	/// </summary>
	public interface ILinksHolder {
		BarItemLinkCollection Links { get; }
		GlyphSize ItemsGlyphSize { get; }
		GlyphSize GetDefaultItemsGlyphSize(LinkContainerType linkContainerType);
		IEnumerator GetLogicalChildrenEnumerator();
		void OnLinkAdded(BarItemLinkBase link);
		void OnLinkRemoved(BarItemLinkBase link);
	}
	public interface IPopupControl {
		void ShowPopup(UIElement control);
		void ClosePopup();
		bool IsPopupOpen { get; }
		event EventHandler Closed;
		event EventHandler Opened;
	}
	#endregion
}
