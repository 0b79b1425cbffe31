/*
 * Mirrors a holder's observable list of bar item links as a composite collection of per-display
 * info objects. For each source link, BarControlItemLinkCollection creates a BarItemLinkInfo and
 * registers it both in the link's LinkInfos and in the owner info's ChildLinks. A link whose item
 * is an IInplaceLinksHolder becomes a CollectionContainer wrapping a nested collection over that
 * item's links, so nested links appear inline in one flattened sequence. Setting Source unhooks
 * the old list, hooks the new one and appends entries for it; CollectionChanged events then keep
 * the entries in step. BarItemLinkInfo caches display state and, once a link control is attached,
 * pushes that state to the control and reads it back.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Windows;
using System.Windows.Data;
using System.Windows.Media;
namespace DevExpress.Wpf.Bars {
	/// <summary>
	/// The links of one holder, given when the collection is made.
	/// </summary>
	public class BarItemLinkCollection : ObservableCollection<BarItemLinkBase> {
		public BarItemLinkCollection(ILinksHolder holder) {
			Holder = holder;
		}
		public ILinksHolder Holder { get; private set; }
	}
	/// <summary>
	/// Each source link yields exactly one entry, either an info or a container, so positions from
	/// source change events can be used directly as indexes here.
	/// </summary>
	public class BarControlItemLinkCollection : CompositeCollection {
		BarItemLinkCollection source;
		BarItemLinkInfo ownerLinkInfo;
	
		/// <summary>
		/// ownerLinkInfo must be stored before Source is assigned, because the Source setter fills
		/// the collection and registers each new info under OwnerLinkInfo.
		/// </summary>
		public BarControlItemLinkCollection(BarItemLinkInfo ownerLinkInfo, BarItemLinkCollection source) {
			this.ownerLinkInfo = ownerLinkInfo;
			Source = source;
		}
		protected virtual void SubscribeEvents() {
			if(Source == null) return;
			Source.CollectionChanged += OnSourceCollectionChanged;
		}
		/// <summary>
		/// An in-place holder with no links gets Update called first, so the nested collection
		/// starts filled. The info made for such a holder is never an entry itself; it becomes the
		/// nested collection's OwnerLinkInfo.
		/// </summary>
		protected virtual object GetCollObject(BarItemLinkBase linkBase) {
			BarItemLink link = linkBase as BarItemLink;
			IInplaceLinksHolder item = link != null ? link.Item as IInplaceLinksHolder : null;
			BarItemLinkInfo linkInfo = new BarItemLinkInfo(linkBase);
			if(OwnerLinkInfo != null) OwnerLinkInfo.ChildLinks.Add(linkInfo);
			if(item != null) {
				if(item.Links.Count == 0)
					item.Update();
				BarControlItemLinkCollection subItems = new BarControlItemLinkCollection(linkInfo, item.Links);
				return new CollectionContainer() { Collection = subItems };
			}
			return linkInfo;
		}
		/// <summary>
		/// Compares links by reference and looks only at direct info entries, skipping containers,
		/// so a holder link's entry is not found here.
		/// </summary>
		protected virtual BarItemLinkInfo FindInfo(BarItemLinkBase link) {
			for(int i = 0; i < Count; i++) {
				BarItemLinkInfo info = base[i] as BarItemLinkInfo;
				if(info != null && info.LinkBase == link) return info;
			}
			return null;
		}
		protected virtual bool ContainsLink(BarItemLinkBase link) {
			return FindInfo(link) != null;
		}
		/// <summary>
		/// Undoes all three registrations of the info: in the link's LinkInfos, in the owner's
		/// ChildLinks and as an entry of this collection.
		/// </summary>
		protected virtual void RemoveLinkInfo(BarItemLinkInfo linkInfo) {
			linkInfo.LinkBase.LinkInfos.Remove(linkInfo);
			if(OwnerLinkInfo != null) OwnerLinkInfo.ChildLinks.Remove(linkInfo);
			Remove(linkInfo);
		}
		/// <summary>
		/// Clearing Source first detaches the nested collection from its source list, so it stops
		/// reacting to changes before its entries are cleared recursively.
		/// </summary>
		protected virtual void RemoveContainer(CollectionContainer cont) {
			BarControlItemLinkCollection coll = cont.Collection as BarControlItemLinkCollection;
			if(coll == null) return;
			coll.Source = null;
			coll.ClearLinkInfos();
			// The container's own info is no entry here, so this only undoes its registrations.
			RemoveLinkInfo(coll.OwnerLinkInfo);
			Remove(cont);
		}
		/// <summary>
		/// Removes entries from the front until none remain, recursing into nested containers.
		/// </summary>
		protected internal virtual void ClearLinkInfos() {
			while(Count > 0) {
				BarItemLinkInfo info = base[0] as BarItemLinkInfo;
				if(info != null) RemoveLinkInfo(info); else {
					CollectionContainer cont = base[0] as CollectionContainer;
					if(cont != null) RemoveContainer(cont);
				}
			}
		}
		/// <summary>
		/// When no direct info matches, looks for the container whose nested source holds the same
		/// Links list as the removed item, compared by reference, and removes the first such
		/// container.
		/// </summary>
		protected virtual void RemoveCollObject(BarItemLinkBase linkBase) {
			BarItemLinkInfo info = FindInfo(linkBase);
			if(info != null) {
				RemoveLinkInfo(info);
				return;
			}
			BarItemLink link = linkBase as BarItemLink;
			IInplaceLinksHolder item = link != null ? link.Item as IInplaceLinksHolder : null;
			if(item == null) return;
			foreach(object linkInfo in this) {
				CollectionContainer cont = linkInfo as CollectionContainer;
				if(cont != null) {
					BarControlItemLinkCollection subItems = cont.Collection as BarControlItemLinkCollection;
					if(subItems != null && subItems.Source.Holder.Links == item.Links) {
						RemoveContainer(cont);
						break;
					}
				}
			}
		}
		/// <summary>
		/// Each branch turns source changes into entry changes using the same indexes, relying on
		/// the one-entry-per-link mapping.
		/// </summary>
		protected virtual void OnSourceCollectionChanged(object sender, NotifyCollectionChangedEventArgs e) {
			if(e.Action == NotifyCollectionChangedAction.Remove) {
				foreach(BarItemLinkBase oldItem in e.OldItems)
					RemoveCollObject(oldItem);
			} else if(e.Action == NotifyCollectionChangedAction.Add) {
				foreach(BarItemLinkBase newItem in e.NewItems) {
					object linkInfo = GetCollObject(newItem);
					Insert(e.NewStartingIndex, linkInfo);
				}
			} else if(e.Action == NotifyCollectionChangedAction.Reset) {
				ClearLinkInfos();
			} else if(e.Action == NotifyCollectionChangedAction.Move) {
				for(int i = 0; i < e.NewItems.Count; i++) {
					RemoveCollObject(e.OldItems[i] as BarItemLinkBase);
					Insert(e.NewStartingIndex + i, GetCollObject(e.NewItems[i] as BarItemLinkBase));
				}
			} else if(e.Action == NotifyCollectionChangedAction.Replace) {
				for(int i = 0; i < e.NewItems.Count; i++) {
					object item = GetCollObject(e.NewItems[i] as BarItemLinkBase);
					RemoveCollObject(e.OldItems[i] as BarItemLinkBase);
					Insert(i + e.NewStartingIndex, item);
				}
			}
		}
		public BarItemLinkCollection Source {
			get { return source; }
			// The equality check keeps the handler from being attached twice. Unsubscribing before
			// the field changes detaches it from the old list.
			internal set {
				if(Source == value) return;
				UnsubscribeEvents();
				source = value;
				SubscribeEvents();
				UpdateFromSource();
			}
		}
		public BarItemLinkInfo OwnerLinkInfo { get { return ownerLinkInfo; } }
		protected virtual void UnsubscribeEvents() {
			if(Source == null) return;
			Source.CollectionChanged -= OnSourceCollectionChanged;
		}
		/// <summary>
		/// Builds entries the same way GetCollObject does, but appends them in source order instead
		/// of inserting. Existing entries are not cleared first.
		/// </summary>
		protected virtual void UpdateFromSource() {
			if(Source == null) return;
			foreach(BarItemLinkBase linkBase in Source) {
				BarItemLink link = linkBase as BarItemLink;
				IInplaceLinksHolder item = link != null ? link.Item as IInplaceLinksHolder : null;
				BarItemLinkInfo linkInfo = new BarItemLinkInfo(linkBase);
				if(OwnerLinkInfo != null) OwnerLinkInfo.ChildLinks.Add(linkInfo);
				if(item != null) {
					if(item.Links.Count == 0)
						item.Update();
					BarControlItemLinkCollection subItems = new BarControlItemLinkCollection(linkInfo, item.Links);
					Add(new CollectionContainer() { Collection = subItems });
				}
				else Add(linkInfo);
			}
		}
	}
	/// <summary>
	/// Holds one displayed occurrence of a link and its display state, whether or not a link
	/// control is attached.
	/// </summary>
	public class BarItemLinkInfo {
		BarItemLinkControlBase linkControlBase;
		BarItemLinkInfoCollection childLinks;
		ImageSource glyph;
		bool isEnabled;
		bool isLargeGlyph;
		bool showCustomizationBorder;
		bool showGlyph;
		bool showContent;
		Visibility visibility;
		/// <summary>
		/// Registers itself in the link's LinkInfos at once, so every info stays reachable from its
		/// link until RemoveLinkInfo runs.
		/// </summary>
		public BarItemLinkInfo(BarItemLinkBase linkBase) {
			LinkBase = linkBase;
			linkBase.LinkInfos.Add(this);
			LinkContainerType = DevExpress.Wpf.Bars.LinkContainerType.None;
		}
		public BarItemLinkBase LinkBase { get; private set; }
		/// <summary>
		/// Null while the info belongs to no BarItemLinkInfoCollection; otherwise the owner of that
		/// collection.
		/// </summary>
		public BarItemLinkInfo ParentLinkInfo {
			get {
				return Links == null ? null : Links.Owner;
			}
		}
		public BarItemLinkControlBase LinkControl {
			get { return linkControlBase; }
			// Sets the control's back-reference to this info and then pushes the cached state onto
			// it.
			set {
				if(LinkControl == value) return;
				linkControlBase = value;
				if(linkControlBase != null)
					linkControlBase.LinkInfo = this;
				UpdateLinkControl();
			}
		}
		/// <summary>
		/// LinkBase.UpdateLinkControlProperties runs first, then the cached fields overwrite it.
		/// Fields never set keep their defaults, so a fresh info gives Visible and disabled.
		/// Controls that are not BarItemLinkControl get only visibility and enabled state.
		/// </summary>
		protected virtual void UpdateLinkControl() {
			if(LinkControl == null) return;
			LinkBase.UpdateLinkControlProperties(this);
			LinkControl.Visibility = visibility;
			LinkControl.IsEnabled = isEnabled;
			BarItemLinkControl itemLinkControl = LinkControl as BarItemLinkControl;
			if(itemLinkControl == null) return;
			itemLinkControl.ActualShowContent = showContent;
			itemLinkControl.ActualShowGlyph = showGlyph;
			itemLinkControl.ActualGlyph = glyph;
			itemLinkControl.ShowCustomizationBorder = showCustomizationBorder;
			itemLinkControl.IsLargeGlyph = isLargeGlyph;
		}
		public BarItemLinkInfoCollection Links { get; internal set; }
		public BarItemLinkInfoCollection ChildLinks {
			get {
				// Created on first access, with this info as its owner.
				if(childLinks == null) childLinks = new BarItemLinkInfoCollection(this);
				return childLinks;
			}
		}
		public LinkContainerType LinkContainerType { get; set; }
		/// <summary>
		/// This and the properties below share one pattern: the getter prefers the attached
		/// control's value, while the setter stores the field and forwards it, so the value
		/// survives until a control is attached.
		/// </summary>
		public ImageSource Glyph {
			get {
				BarItemLinkControl itemLinkControl = LinkControl as BarItemLinkControl;
				if(itemLinkControl != null) return itemLinkControl.ActualGlyph;
				return glyph;
			}
			set {
				glyph = value;
				BarItemLinkControl itemLinkControl = LinkControl as BarItemLinkControl;
				if(itemLinkControl != null)
					itemLinkControl.ActualGlyph = value;
			}
		}
		/// <summary>
		/// Visibility and IsEnabled apply to any link control, not only BarItemLinkControl.
		/// </summary>
		public Visibility Visibility {
			get {
				if(LinkControl != null) return LinkControl.Visibility;
				return visibility;
			}
			set {
				visibility = value;
				if(LinkControl != null) LinkControl.Visibility = value;
			}
		}
		public bool IsEnabled {
			get {
				if(LinkControl != null) return LinkControl.IsEnabled;
				return isEnabled;
			}
			set {
				isEnabled = value;
				if(LinkControl != null) LinkControl.IsEnabled = value;
			}
		}
		public bool IsLargeGlyph {
			get {
				BarItemLinkControl itemLinkControl = LinkControl as BarItemLinkControl;
				if(itemLinkControl != null) return itemLinkControl.IsLargeGlyph;
				return isLargeGlyph;
			}
			set {
				isLargeGlyph = value;
				BarItemLinkControl itemLinkControl = LinkControl as BarItemLinkControl;
				if(itemLinkControl != null)
					itemLinkControl.IsLargeGlyph = value;
			}
		}
		public bool ShowCustomizationBorder {
			get {
				BarItemLinkControl itemLinkControl = LinkControl as BarItemLinkControl;
				if(itemLinkControl != null) return itemLinkControl.ShowCustomizationBorder;
				return showCustomizationBorder;
			}
			set {
				showCustomizationBorder = value;
				BarItemLinkControl itemLinkControl = LinkControl as BarItemLinkControl;
				if(itemLinkControl != null)
					itemLinkControl.ShowCustomizationBorder = value;
			}
		}
		/// <summary>
		/// Maps to the control's ActualShowGlyph, not a ShowGlyph property.
		/// </summary>
		public bool ShowGlyph {
			get {
				BarItemLinkControl itemLinkControl = LinkControl as BarItemLinkControl;
				if(itemLinkControl != null) return itemLinkControl.ActualShowGlyph;
				return showGlyph;
			}
			set {
				showGlyph = value;
				BarItemLinkControl itemLinkControl = LinkControl as BarItemLinkControl;
				if(itemLinkControl != null)
					itemLinkControl.ActualShowGlyph = value;
			}
		}
		/// <summary>
		/// Maps to the control's ActualShowContent, the same way ShowGlyph does.
		/// </summary>
		public bool ShowContent {
			get {
				BarItemLinkControl itemLinkControl = LinkControl as BarItemLinkControl;
				if(itemLinkControl != null) return itemLinkControl.ActualShowContent;
				return showContent;
			}
			set {
				showContent = value;
				BarItemLinkControl itemLinkControl = LinkControl as BarItemLinkControl;
				if(itemLinkControl != null)
					itemLinkControl.ActualShowContent = value;
			}
		}
	}
}
