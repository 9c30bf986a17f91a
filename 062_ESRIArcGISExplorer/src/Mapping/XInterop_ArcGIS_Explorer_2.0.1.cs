/*
 * Keeps map items in a parent-and-child tree and sends each change to that tree through an owned
 * MapItemCollection, which validates the item, renews clashing IDs, sets its parent, tells the
 * root Map and updates the display. A move starts in MapItem.MoveTo, goes to the old collection's
 * MoveChild, and then runs through RemoveItem and DoRemovingItem, followed by InsertItem and
 * DoAddItem on the new collection. Map.SuppressViewChangesForMoving is shared state: MoveChild
 * sets it, and DoAddItem and DoRemovingItem read it to skip view teardown during a move within one
 * map. Every class except ImageSource stores its creating thread in OnConstruction and checks it
 * in EntryPoint. Item icons are kept in SymbolCache and described by ImageSource.
 */
using InternalUseOnlyAttribute = ESRI.ArcGISExplorer.Internal.InternalUseOnlyAttribute;
namespace ESRI.ArcGISExplorer.Mapping {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System.Security.Permissions;
    
    
    /// <summary>Indicates the connection status of a connection object.</summary>
    public sealed class ConnectionStatus {
        
        /// <summary>
        /// Thread ID captured by OnConstruction. A value of zero means OnConstruction never ran,
        /// and EntryPoint reports that as an internal error rather than as a threading error.
        /// </summary>
        private protected System.UInt32 _threadId;
        
        /// <summary>
        /// The only error state. Null means no error, and HasError, ErrorString and ErrorException
        /// are all derived from this one field.
        /// </summary>
        private System.Exception _exception;
        
        /// <summary>
        /// Has to run in each constructor before any guarded member is used, because EntryPoint
        /// compares the current thread against the ID stored here. It also initialises the
        /// environment and checks that the thread is STA.
        /// </summary>
        private protected void OnConstruction() {
            this._threadId = Module1.GetCurrentThreadId();
            ESRI.ArcGISExplorer.Internal.Environment.Init();
            ESRI.ArcGISExplorer.Internal.ComHelpers.CheckSTAThread();
        }
        
        /// <summary>
        /// Runs at the top of guarded members and passes silently only on the creating thread. A
        /// call from another thread goes to the threading-exception helper. A stored ID of zero
        /// means the object was built without OnConstruction, and that case gets its own internal
        /// exception.
        /// </summary>
        private protected void EntryPoint() {
            if ((Module1.GetCurrentThreadId() != this._threadId)) {
                if ((0 == this._threadId)) {
                    throw new InternalException("ThreadId is uninititialized, Check if the class been created with XO_CTOR");
                }
                ESRI.ArcGISExplorer.Internal.ComHelpers.ThrowThreadingExceptionForIllegalObjectAccess();
            }
        }
        
        private protected void BaseClassOnly() {
        }
        
        /// <summary>
        /// OnConstruction has to come first, because ClearError goes through EntryPoint. With a
        /// stored ID still at zero, EntryPoint would throw InternalException on any real thread.
        /// </summary>
        internal ConnectionStatus() {
            this.OnConstruction();
            this.ClearError();
        }
        
        internal void ClearError() {
            this.EntryPoint();
            this._exception = null;
        }
        
        /// <summary>
        /// Storing null here leaves the status reporting no error. The log message is only built
        /// when the default log source is enabled, and a null exception adds nothing after the
        /// fixed prefix.
        /// </summary>
        internal void SetError(System.Exception ex) {
            this.EntryPoint();
            this._exception = ex;
            if (ESRI.ArcGISExplorer.Internal.Logger.IsEnabled(ESRI.ArcGISExplorer.Internal.LogSource.Default)) {
                ESRI.ArcGISExplorer.Internal.Logger.Log(("Connection error occured " 
                                + ((ex != null) ? ex.Message : "")), ESRI.ArcGISExplorer.Internal.LogSource.Default);
            }
        }
        
        /// <summary>The error string for the error that occurred. Empty if <see cref="ESRI.ArcGISExplorer.Mapping.ConnectionStatus.HasError" /> is false.</summary>
        public string ErrorString {
            // Returns string.Empty rather than null when no error is stored, which matches what
            // the summary promises.
            get {
                this.EntryPoint();
                if ((this._exception != null)) {
                    return this._exception.Message;
                }
                else {
                    return string.Empty;
                }
            }
        }
        
        /// <summary>The exception for the error that occurred.</summary>
        public System.Exception ErrorException {
            // May return null. It is the same object whose Message ErrorString reports.
            get {
                this.EntryPoint();
                return this._exception;
            }
        }
        
        /// <summary>The error status of the connection.</summary>
        public System.Boolean HasError {
            // True exactly when SetError last stored a non-null exception and ClearError has not
            // run since.
            get {
                this.EntryPoint();
                return (this._exception != null);
            }
        }
    }
    
    /// <summary>Represents an item on the map.</summary>
    public abstract partial class MapItem {
        /// <summary>
        /// Same thread-affinity scheme as the other guarded classes. Every public member except
        /// Tag, Icon, IconSource and XmlId's own body checks it through EntryPoint.
        /// </summary>
        private protected System.UInt32 _threadId;
        
        /// <summary>
        /// A random GUID from AssignNewId at construction. The Id setter can overwrite it, and
        /// FixIDsBeforeAdding can replace it when it clashes with an ID already in the target map.
        /// </summary>
        private System.Guid _id;
        
        private string _name;
        
        /// <summary>
        /// Written only through the internal Parent setter, which the owning collection calls:
        /// DoAddItem sets it and DoRemovingItem clears it. GetTop and RootMap walk these links
        /// upward.
        /// </summary>
        private ESRI.ArcGISExplorer.Mapping.IMapItemParent _parent;
        
        /// <summary>
        /// True when the ID came from AssignNewId and false once the Id setter has supplied one.
        /// FixIDsBeforeAdding compares only items with false here against the map.
        /// </summary>
        private bool _idIsNew;
        
        private protected void OnConstruction() {
            this._threadId = Module1.GetCurrentThreadId();
            ESRI.ArcGISExplorer.Internal.Environment.Init();
            ESRI.ArcGISExplorer.Internal.ComHelpers.CheckSTAThread();
        }
        
        private protected void EntryPoint() {
            if ((Module1.GetCurrentThreadId() != this._threadId)) {
                if ((0 == this._threadId)) {
                    throw new InternalException("ThreadId is uninititialized, Check if the class been created with XO_CTOR");
                }
                ESRI.ArcGISExplorer.Internal.ComHelpers.ThrowThreadingExceptionForIllegalObjectAccess();
            }
        }
        
        private protected void BaseClassOnly() {
        }
        
        /// <summary>
        /// Walks Parent links upward until an item has no parent or its parent is not a MapItem.
        /// Example: item C under layer L under map M, where M has no parent, gives parent L then M,
        /// and the loop stops at M, which is returned. A leaf with no parent returns itself cast to
        /// IMapItemParent, which is null if it is not a parent type.
        /// </summary>
        private ESRI.ArcGISExplorer.Mapping.IMapItemParent GetTop() {
            ESRI.ArcGISExplorer.Mapping.MapItem item = null;
            IMapItemParent parent = null;
            item = this;
            parent = (item as ESRI.ArcGISExplorer.Mapping.IMapItemParent);
            while (((item != null) 
                        && (item.Parent != null))) {
                parent = item.Parent;
                item = (item.Parent as ESRI.ArcGISExplorer.Mapping.MapItem);
            }
            return parent;
        }
        
        /// <summary>
        /// The empty name equals the DefaultValue declared on Name. The fresh ID is flagged as new,
        /// so it is not checked for clashes on its first insert.
        /// </summary>
        internal MapItem() {
            this.OnConstruction();
            this._name = string.Empty;
            this.AssignNewId();
        }
        
        /// <summary>
        /// Marks the ID as new so FixIDsBeforeAdding skips it. Clone and the clash-renewal paths in
        /// FixIDsBeforeAdding call this too.
        /// </summary>
        internal void AssignNewId() {
            this.EntryPoint();
            System.Guid id = System.Guid.NewGuid();
            this._id = id;
            this.IdIsNew = true;
        }
        
        /// <summary>
        /// Excluded from XML, so the flag is never written out with the item.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        internal bool IdIsNew {
            get {
                return this._idIsNew;
            }
            set {
                this._idIsNew = value;
            }
        }
        
        /// <summary>
        /// Empty hook that the Name setter calls after storing the new value and before the change
        /// event is raised.
        /// </summary>
        internal virtual void OnNameChanged() {
        }
        
        /// <summary>
        /// Empty hook that DoAddItem calls on the item and then on each descendant when it joins a
        /// displayed map. Moves within one map skip it.
        /// </summary>
        internal virtual void OnAddToView() {
        }
        
        /// <summary>
        /// Empty hook that DoRemovingItem calls when the item leaves a displayed map. It is skipped
        /// under the same move suppression as OnAddToView.
        /// </summary>
        internal virtual void OnRemoveFromView() {
        }
        
        /// <summary>
        /// Reaches the display through RootMap. It is null when the item is not under a Map or the
        /// map returns no display.
        /// </summary>
        internal virtual MapDisplay GetMapDisplay() {
            ESRI.ArcGISExplorer.Mapping.Map map = null;
            map = this.RootMap;
            if ((map != null)) {
                return map.GetMapDisplay();
            }
            else {
                return null;
            }
        }

        /// <summary>
        /// Fills a COM interface pointer through the caller's out pointer. With no display, this
        /// branch writes null, so the caller is left with a defined value.
        /// </summary>
        unsafe internal void GetIBasicMap(esriCarto.IBasicMap** ppBasicMap) {
            MapDisplay map = null;
            map = this.GetMapDisplay();
            if ((map != null)) {
                map.GetIBasicMap(ppBasicMap);
            }
            else {
                *ppBasicMap = null;
            }
        }

        /// <summary>
        /// Same pattern as GetIBasicMap, but for the globe interface. A detached item gets null
        /// written through ppGlobe.
        /// </summary>
        unsafe internal void GetIGlobe(esriGlobeCore.IGlobe** ppGlobe) {
            MapDisplay map = null;
            map = this.GetMapDisplay();
            if ((map != null)) {
                map.GetIGlobe(ppGlobe);
            }
            else {
                *ppGlobe = null;
            }
        }
        
        /// <summary>
        /// Every item under a map shares that map's graphics collection. A detached item gets null.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        internal virtual ESRI.ArcGISExplorer.Mapping.GraphicCollectionInternal Graphics {
            get {
                ESRI.ArcGISExplorer.Mapping.Map map = null;
                map = this.RootMap;
                if ((map != null)) {
                    return map.GraphicsInternal;
                }
                else {
                    return null;
                }
            }
        }
        
        /// <summary>
        /// Returns the map display's suspension handle, which the caller disposes to end the
        /// suspension, or null when there is no display. Callers have to null-check before
        /// disposing, as the collection code does.
        /// </summary>
        internal System.IDisposable MapDisplaySuspend() {
            MapDisplay map = null;
            map = this.GetMapDisplay();
            if ((map != null)) {
                return map.SuspendDisplay();
            }
            else {
                return null;
            }
        }
        
        /// <summary>
        /// Silent no-op when the item is not under a Map. Otherwise the root map raises
        /// MapItemChanged with this item as the source.
        /// </summary>
        internal void RaiseMapItemChange(ESRI.ArcGISExplorer.Mapping.MapItemChangeStatus status) {
            ESRI.ArcGISExplorer.Mapping.Map map = null;
            map = this.RootMap;
            if ((map != null)) {
                map.RaiseMapItemChanged(status, this);
            }
        }
        
        /// <summary>
        /// Internal-status counterpart of RaiseMapItemChange, and it is also a no-op without a root
        /// map.
        /// </summary>
        internal void RaiseMapItemChangeInternal(MapItemChangeStatusInternal status) {
            ESRI.ArcGISExplorer.Mapping.Map map = null;
            map = this.RootMap;
            if ((map != null)) {
                map.RaiseMapItemChangedInternal(status, this);
            }
        }
        
        /// <summary>Gets the extent of the item.</summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [InternalUseOnly()]
        public virtual ESRI.ArcGISExplorer.Geometry.Envelope GetExtent() {
            // Prefers the viewpoint's own Envelope and otherwise takes the envelope of its Target.
            // Without a viewpoint the result is null.
            this.EntryPoint();
            if ((this._viewpoint == null)) {
                return null;
            }
            else if ((this._viewpoint.Envelope != null)) {
                return this._viewpoint.Envelope;
            }
            else {
                return this._viewpoint.Target.GetEnvelope();
            }
        }
        
        /// <summary>
        /// Backing field for both Icon and IconSource. An item's icon is described only by this
        /// ImageSource.
        /// </summary>
        ESRI.ArcGISExplorer.Mapping.ImageSource _imageSource;
        
        /// <summary>
        /// Holds arbitrary caller data. No thread check touches it, and XML serialization leaves it
        /// out.
        /// </summary>
        object _tag;
        
        /// <summary>The name of the item.</summary>
        [System.ComponentModel.DefaultValueAttribute("")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Name {
            get {
                this.EntryPoint();
                return this._name;
            }
            // Setting the current value returns early, with no hook and no event. Otherwise the
            // order is store, then OnNameChanged, then the change event, so handlers already see
            // the new name.
            set {
                this.EntryPoint();
                if ((this._name == value)) {
                    return;
                }
                this._name = value;
                this.OnNameChanged();
                this.RaiseMapItemChange(ESRI.ArcGISExplorer.Mapping.MapItemChangeStatus.Name);
            }
        }
        
        /// <summary>The identifier of the item.</summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Guid Id {
            get {
                this.EntryPoint();
                return this._id;
            }
            // Marks the ID as not new, so the next insert into a map checks it. Example: setting
            // an ID that already exists in the target map leads FixIDsBeforeAdding to replace it
            // on insert.
            set {
                this.EntryPoint();
                this._id = value;
                this.IdIsNew = false;
            }
        }
        
        /// <summary>Gets the item GUID in string representation.</summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [InternalUseOnly()]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Id")]
        public string XmlId {
            // Serialised under the attribute name "Id" as the Guid's default hyphenated string.
            // Reading it also passes through the Id getter's thread check.
            get {
                return this.Id.ToString();
            }
        }
        
        /// <summary>
        /// Backing field for Viewpoint. GetExtent derives the item's extent from it.
        /// </summary>
        ESRI.ArcGISExplorer.Mapping.Viewpoint _viewpoint;
        
        /// <summary>The parent of the item.</summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ESRI.ArcGISExplorer.Mapping.IMapItemParent Parent {
            get {
                this.EntryPoint();
                return this._parent;
            }
            // No thread check and no change event. The collection's DoAddItem and DoRemovingItem
            // keep this in step with actual membership.
            internal set {
                this._parent = value;
            }
        }
        
        /// <summary>Moves a MapItem to another MapItemParent at the specified index.</summary>
        /// <param name="newParent">The IMapItemParent to which to move the item.</param>
        /// <param name="index">The index at which to place the item in the new parent.</param>
        public void MoveTo(ESRI.ArcGISExplorer.Mapping.IMapItemParent newParent, System.Int32 index) {
            // CanAdd validates the move, and a failed check stops it. An index of -1 means
            // append. The range check rejects index > Count and any other negative value; within
            // the same parent the item leaves first, so Count is one less.
            this.EntryPoint();
            if ((newParent == null)) {
                throw new System.ArgumentNullException("newParent");
            }
            if ((!newParent.ChildItems.CanAdd(this))) {
                throw new System.ArgumentException("The MapItem cannot be added to newParent.");
            }
            int count = newParent.ChildItems.Count;
            // Worked example: the parent holds 3 children including this item, so count becomes 2.
            // Valid indexes are then 0 to 2, and -1 resolves to 2, the end of the list once the
            // item has left.
            if ((newParent == this._parent)) {
                count = (count - 1);
            }
            if (((index > count) || (index < -1))) {
                throw new System.IndexOutOfRangeException();
            }
            if ((index == -1)) {
                index = count;
            }
            // A detached item is inserted directly. An attached one goes through its old
            // collection's MoveChild, which removes and reinserts it and suppresses view changes
            // for a move within the same map.
            if ((this._parent == null)) {
                newParent.ChildItems.Insert(index, this);
            }
            else {
                this._parent.ChildItems.MoveChild(this, newParent, index);
            }
        }
        
        /// <summary>Moves a MapItem to another MapItemParent.</summary>
        /// <param name="newParent">The IMapItemParent to which to move the item.</param>
        public void MoveTo(ESRI.ArcGISExplorer.Mapping.IMapItemParent newParent) {
            this.EntryPoint();
            // Already under newParent means no change, so the item is not pushed to the end. A
            // detached item given null also returns here quietly. For an attached item, null goes
            // on to the two-argument overload, which throws ArgumentNullException.
            if ((newParent == this.Parent)) {
                return;
            }
            this.MoveTo(newParent, -1);
        }
        
        /// <summary>The root map item of this map item</summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ESRI.ArcGISExplorer.Mapping.Map RootMap {
            // Null when the topmost ancestor is not a Map, for example for an item in a group that
            // has not yet been added to a map.
            get {
                this.EntryPoint();
                return (this.GetTop() as ESRI.ArcGISExplorer.Mapping.Map);
            }
        }
        
        /// <summary>Removes the item from its <see cref="ESRI.ArcGISExplorer.Mapping.MapItem.Parent" /></summary>
        public void RemoveFromParent() {
            // No-op for a detached item. Removal goes through the collection, so DoRemovingItem
            // raises the events and clears Parent.
            IMapItemParent myparent = null;
            this.EntryPoint();
            myparent = this._parent;
            if ((this._parent != null)) {
                this._parent.ChildItems.Remove(this);
            }
        }
        
        /// <summary>
        /// Returns Name, which is empty for a new unnamed item.
        /// </summary>
        public override string ToString() {
            this.EntryPoint();
            return this.Name;
        }
        
        /// <summary>The viewpoint of the map item.</summary>
        public virtual ESRI.ArcGISExplorer.Mapping.Viewpoint Viewpoint {
            get {
                this.EntryPoint();
                return this._viewpoint;
            }
            // An assignment equal to the current value raises no Viewpoint change event.
            set {
                this.EntryPoint();
                if ((this._viewpoint == value)) {
                    return;
                }
                this._viewpoint = value;
                this.RaiseMapItemChange(ESRI.ArcGISExplorer.Mapping.MapItemChangeStatus.Viewpoint);
            }
        }
        
        /// <summary>Returns an XML string representation of this MapItem.</summary>
        public string ToXmlString() {
            // XmlHelper serialises the item, and XmlIgnore members such as Tag, Parent and Id's
            // Guid form are left out.
            this.EntryPoint();
            return ESRI.ArcGISExplorer.Internal.XmlHelper.ToXml(this);
        }
        
        /// <summary>Creates a new MapItem from its XML string representation.</summary>
        /// <param name="xml">The string to be deserialized.</param>
        public static MapItem CreateFromXmlString(string xml) {
            // Static, so there is no instance thread check; environment setup and the STA check
            // run directly instead. The result is cast to MapItem, and a non-MapItem result throws
            // InvalidCastException.
            ESRI.ArcGISExplorer.Internal.Environment.Init();
            ESRI.ArcGISExplorer.Internal.ComHelpers.CheckSTAThread();
            return ((MapItem)(ESRI.ArcGISExplorer.Internal.XmlHelper.CreateFromXmlStringWithReflection(xml, "ESRI.ArcGISExplorer.Mapping")));
        }
        
        /// <summary>User-defined data associated with the item. This data cannot be serialized into XML.</summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public object Tag {
            // No thread check. Because of XmlIgnore, Clone and ToXmlString drop this value.
            get {
                return this._tag;
            }
            set {
                this._tag = value;
            }
        }
        
        /// <summary>Returns a clone of this map item.</summary>
        public ESRI.ArcGISExplorer.Mapping.MapItem Clone() {
            // Clones by a round trip through XML, so only serialised state is copied. AssignNewId
            // then gives the copy a new ID marked as new, distinct from the original's.
            ESRI.ArcGISExplorer.Mapping.MapItem newItem = null;
            this.EntryPoint();
            newItem = ESRI.ArcGISExplorer.Mapping.MapItem.CreateFromXmlString(this.ToXmlString());
            newItem.AssignNewId();
            return newItem;
        }
        
        /// <summary>Gets or sets the icon of the item.</summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Drawing.Bitmap Icon {
            // Only inline image sources resolve to a bitmap, through their ImageId in SymbolCache.
            // Install-location or None sources, or a missing cache entry, give null.
            get {
                SymbolCacheEntry entry = null;
                if ((this._imageSource == null)) {
                    return null;
                }
                if ((this._imageSource.Location != ESRI.ArcGISExplorer.Mapping.ImageSourceLocation.Inline)) {
                    return null;
                }
                entry = SymbolCache.GetEntryFromImageId(this._imageSource.ImageId);
                if ((entry == null)) {
                    return null;
                }
                return entry.Bitmap;
            }
            set {
                SymbolCacheEntry entry = null;
                // Cleared first, so a null value or a failed cache add leaves the item with no
                // icon. The Icon change event is raised in every case.
                this._imageSource = null;
                if ((value != null)) {
                    // 16 is passed to AddImage unchanged. The returned entry's ID and data become
                    // a new inline ImageSource.
                    entry = SymbolCache.AddImage(value, 16);
                    if ((entry != null)) {
                        this._imageSource = new ESRI.ArcGISExplorer.Mapping.ImageSource(entry.ImageId, entry.ImageData);
                    }
                }
                this.RaiseMapItemChange(ESRI.ArcGISExplorer.Mapping.MapItemChangeStatus.Icon);
            }
        }
        
        
        /// <summary>The icon of the item.  This member is for definition file serialization only.</summary>
        [InternalUseOnly()]
        [System.Xml.Serialization.XmlElementAttribute(ElementName="Icon")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public ESRI.ArcGISExplorer.Mapping.ImageSource IconSource {
            get {
                // Serialisation reads the icon through this property, under the element name
                // "Icon".
                return this._imageSource;
            }
            set {
                // Expects a non-null value, since Location is read first. Inline data is
                // registered in SymbolCache under its stored ID, so the Icon getter can find the
                // bitmap again. No change event is raised.
                if ((value.Location == ESRI.ArcGISExplorer.Mapping.ImageSourceLocation.Inline)) {
                    SymbolCache.AddImage(value.ImageData, value.ImageId);
                }
                this._imageSource = value;
            }
        }
    }
    
    /// <summary>Class containing event data for events of the <see cref="ESRI.ArcGISExplorer.Mapping.Map.MapItemChanged" /> event.</summary>
    public sealed class MapItemEventArgs : System.EventArgs {
        
        /// <summary>
        /// Thread guard as in MapItem. The args are bound to the thread that raised the event.
        /// </summary>
        private protected System.UInt32 _threadId;
        
        private protected void OnConstruction() {
            this._threadId = Module1.GetCurrentThreadId();
            ESRI.ArcGISExplorer.Internal.Environment.Init();
            ESRI.ArcGISExplorer.Internal.ComHelpers.CheckSTAThread();
        }
        
        private protected void EntryPoint() {
            if ((Module1.GetCurrentThreadId() != this._threadId)) {
                if ((0 == this._threadId)) {
                    throw new InternalException("ThreadId is uninititialized, Check if the class been created with XO_CTOR");
                }
                ESRI.ArcGISExplorer.Internal.ComHelpers.ThrowThreadingExceptionForIllegalObjectAccess();
            }
        }
        
        private protected void BaseClassOnly() {
        }
        
        private ESRI.ArcGISExplorer.Mapping.MapItem _item;
        
        private ESRI.ArcGISExplorer.Mapping.MapItemChangeStatus _status;
        
        /// <summary>
        /// Built on the thread raising the event. A handler reading MapItem or Status from another
        /// thread fails in EntryPoint.
        /// </summary>
        internal MapItemEventArgs(ESRI.ArcGISExplorer.Mapping.MapItemChangeStatus status, ESRI.ArcGISExplorer.Mapping.MapItem item) {
            this.OnConstruction();
            this._status = status;
            this._item = item;
        }
        
        /// <summary>The map item that changed.</summary>
        public ESRI.ArcGISExplorer.Mapping.MapItem MapItem {
            get {
                this.EntryPoint();
                return this._item;
            }
        }
        
        /// <summary>The change status of the map item.</summary>
        public ESRI.ArcGISExplorer.Mapping.MapItemChangeStatus Status {
            get {
                this.EntryPoint();
                return this._status;
            }
        }
    }
    
    /// <summary>A collection of map items.</summary>
    [System.Reflection.DefaultMemberAttribute("Item")]
    public sealed class MapItemCollection : System.Collections.ObjectModel.Collection<MapItem> {
        /// <summary>
        /// Thread guard. Only the public members that call EntryPoint are checked, while the
        /// overridden insert and remove paths are not.
        /// </summary>
        private protected uint _threadId;
        
        /// <summary>
        /// Null for collections made with the public constructors. Then CanAdd accepts any non-null
        /// item, and Insert, Remove, Set and Clear skip ID fixing, events, parent updates and view
        /// work.
        /// </summary>
        private IMapItemParent _owner;
        
        private protected void OnConstruction() {
            this._threadId = Module1.GetCurrentThreadId();
            ESRI.ArcGISExplorer.Internal.Environment.Init();
            ESRI.ArcGISExplorer.Internal.ComHelpers.CheckSTAThread();
        }
        
        private protected void EntryPoint() {
            if ((Module1.GetCurrentThreadId() != this._threadId)) {
                if ((0 == this._threadId)) {
                    throw new InternalException("ThreadId is uninititialized, Check if the class been created with XO_CTOR");
                }
                ESRI.ArcGISExplorer.Internal.ComHelpers.ThrowThreadingExceptionForIllegalObjectAccess();
            }
        }
        
        private protected void BaseClassOnly() {
        }
        
        /// <summary>
        /// The sequence is copied into a new list that Collection wraps directly. These items
        /// bypass InsertItem, so they get no CanAdd check, and the collection has no owner.
        /// </summary>
        public MapItemCollection(System.Collections.Generic.IEnumerable<MapItem> mapItems) : 
                base(new System.Collections.Generic.List<MapItem>(mapItems)) {
            this.OnConstruction();
        }
        
        public MapItemCollection() {
            this.OnConstruction();
        }
        
        /// <summary>
        /// Collection bound to a parent. Its inserts and removals drive the item's Parent link and
        /// the map events.
        /// </summary>
        internal MapItemCollection(IMapItemParent owner) {
            this.OnConstruction();
            this._owner = owner;
        }
        
        /// <summary>Determines whether a MapItem may be added to this collection.</summary>
        /// <param name="item">The MapItem to check.</param>
        public System.Boolean CanAdd(MapItem item) {
            // Non-throwing form, which MapItem.MoveTo uses to validate before it touches any
            // collection.
            this.EntryPoint();
            return this.CanAdd(item, false);
        }
        
        /// <summary>Determines whether a MapItem may be added to this collection.  Optionally throws an exception in case of failure.</summary>
        /// <param name="item">MapItem to check.</param>
        /// <param name="throwExceptionOnFailure">True to throw an exception in case of failure, false to just return false.</param>
        private System.Boolean CanAdd(MapItem item, System.Boolean throwExceptionOnFailure) {
            // Checks run in order: null, no owner, cycle, Basemap, then KML rules. With
            // throwExceptionOnFailure the first failing rule throws, and otherwise it returns
            // false.
            if ((item == null)) {
                if (throwExceptionOnFailure) {
                    throw new System.ArgumentNullException("Cannot add null MapItem to a MapItemCollection.");
                }
                else {
                    return false;
                }
            }
            if ((this._owner == null)) {
                return true;
            }
            MapItem ownerAsMapItem = (this._owner as ESRI.ArcGISExplorer.Mapping.MapItem);
            ESRI.ArcGISExplorer.Mapping.IMapItemParent parent = null;
            // Cycle check walks the owner and its MapItem ancestors. Example: map M holds group A,
            // which holds group B. Adding A into B's collection walks B, then A, matches A, and is
            // rejected. The walk stops at the first parent that is not a MapItem.
            parent = this._owner;
            while ((parent != null)) {
                if ((parent == (item as ESRI.ArcGISExplorer.Mapping.IMapItemParent))) {
                    if (throwExceptionOnFailure) {
                        throw new System.ArgumentException("Attempt to add a MapItem to one of its own children.");
                    }
                    else {
                        return false;
                    }
                }
                if ((parent is MapItem)) {
                    parent = ((MapItem)(parent)).Parent;
                }
                else {
                    parent = null;
                }
            }
            // Basemaps are refused in any owned collection, including the map's own.
            if ((item is Basemap)) {
                if (throwExceptionOnFailure) {
                    throw new System.ArgumentException("Cannot add a Basemap to MapItem, it must be set as a property of the Map.");
                }
                else {
                    return false;
                }
            }
            // A KmlNode may go only under a KmlNode or KmlLayer, so an owner that is not a
            // MapItem, such as one where ownerAsMapItem is null, rejects it.
            if ((item is KmlNode)) {
                if (((ownerAsMapItem == null) 
                            || ((!(ownerAsMapItem is KmlNode)) 
                            && (!(ownerAsMapItem is KmlLayer))))) {
                    if (throwExceptionOnFailure) {
                        throw new System.ArgumentException("KmlNode must be a child of another KmlNode or KmlLayer.");
                    }
                    else {
                        return false;
                    }
                }
            }
            // The reverse rule: KmlNode and KmlLayer owners accept only KmlNodes, so KML subtrees
            // take in nothing else.
            if (((ownerAsMapItem is KmlNode) 
                        || (ownerAsMapItem is KmlLayer))) {
                if ((!(item is KmlNode))) {
                    if (throwExceptionOnFailure) {
                        throw new System.ArgumentException("Can only add KmlNodes to KmlLayers and parent KmlNodes.");
                    }
                    else {
                        return false;
                    }
                }
            }
            return true;
        }
        
        /// <summary>
        /// Runs before the item leaves the underlying list. The map is captured first because
        /// Parent is cleared midway, after which the item's RootMap could no longer reach it. The
        /// events go Removing, then RemovingChild for descendants in reverse order, then view
        /// teardown, then RemovedChild in reverse, then Removed.
        /// </summary>
        internal void DoRemovingItem(MapItem item) {
            Map map = null;
            System.Collections.Generic.IEnumerator<Mapping.MapItem> enumerator1 = null;
            System.Collections.Generic.IEnumerator<Mapping.MapItem> enumerator2 = null;
            System.Collections.Generic.IEnumerator<Mapping.MapItem> enumerator3 = null;
            Mapping.IMapItemParent parent = null;
            System.IDisposable disposable1 = null;
            System.IDisposable disposable2 = null;
            System.IDisposable disposable3 = null;
            System.IDisposable disposable4 = null;
            Mapping.MapItem child1 = null;
            Mapping.MapItem child2 = null;
            Mapping.MapItem child3 = null;
            map = this.Map;
            if ((map != null)) {
                map.RaiseMapItemChanged(MapItemChangeStatus.Removing, item);
                parent = (item as IMapItemParent);
                if ((parent != null)) {
                    enumerator1 = new MapItemReverseDescendantsEnumerable(parent).GetEnumerator();
                    try {
                        while (enumerator1.MoveNext()) {
                            child1 = enumerator1.Current;
                            map.RaiseMapItemChanged(MapItemChangeStatus.RemovingChild, child1);
                        }
                    }
                    finally {
                        disposable1 = enumerator1;
                        if ((disposable1 != null)) {
                            disposable1.Dispose();
                        }
                    }
                }
            }
            // IsInView already requires a non-null map. During a move within one map,
            // SuppressViewChangesForMoving skips OnRemoveFromView, so the item keeps its display
            // state.
            if ((this.IsInView && (!(map.SuppressViewChangesForMoving) == true))) {
                item.OnRemoveFromView();
                // The item's own hook runs outside the suspension. Its descendants' hooks run
                // inside one display suspension, which is ended in the finally block even if a
                // hook throws.
                if ((item is IMapItemParent)) {
                    // The Globe has got many view change notifications. This
                    // will suspend the views changes for this map until we want to
                    // display the globe again
                    disposable2 = this.MapDisplaySuspend();
                    try {
                        enumerator2 = new MapItemDescendantsEnumerable((item as IMapItemParent)).GetEnumerator();
                        try {
                            while (enumerator2.MoveNext()) {
                                child2 = enumerator2.Current;
                                child2.OnRemoveFromView();
                            }
                        }
                        finally {
                            disposable3 = enumerator2;
                            if ((disposable3 != null)) {
                                disposable3.Dispose();
                            }
                        }
                    }
                    finally {
                        if ((disposable2 != null)) {
                            disposable4 = disposable2;
                            if ((disposable4 != null)) {
                                disposable4.Dispose();
                            }
                        }
                    }
                }
            }
            // From here the item has no parent, so the remaining events come from the captured map
            // rather than being looked up through the item.
            item.Parent = null;
            if ((map != null)) {
                parent = (item as IMapItemParent);
                if ((parent != null)) {
                    enumerator3 = new MapItemReverseDescendantsEnumerable(parent).GetEnumerator();
                    try {
                        while (enumerator3.MoveNext()) {
                            child3 = enumerator3.Current;
                            map.RaiseMapItemChanged(MapItemChangeStatus.RemovedChild, child3);
                        }
                    }
                    finally {
                        disposable4 = enumerator3;
                        if ((disposable4 != null)) {
                            disposable4.Dispose();
                        }
                    }
                }
                map.RaiseMapItemChanged(MapItemChangeStatus.Removed, item);
            }
        }
        
        /// <summary>The map this collection belongs to.</summary>
        private Map Map {
            // The owner itself when it is a Map, and otherwise the owner's root map. Null when the
            // owner is detached or missing.
            get {
                Map map = null;
                MapItem ownerAsMapItem = null;
                map = (this._owner as Map);
                if ((map == null)) {
                    ownerAsMapItem = (this._owner as MapItem);
                    if ((ownerAsMapItem != null)) {
                        map = ownerAsMapItem.RootMap;
                    }
                }
                return map;
            }
        }

        /// <summary>
        /// Null whenever Map is null or the map has no display. MapDisplaySuspend and IsInView both
        /// depend on it.
        /// </summary>
        unsafe private MapDisplay GetMapDisplay() {
            Map map = null;
            map = this.Map;
            if ((map != null)) {
                return map.GetMapDisplay();
            }
            else {
                return null;
            }
        }

        /// <summary>
        /// Same null-or-handle contract as MapItem.MapDisplaySuspend, but resolved through the
        /// owner's map.
        /// </summary>
        unsafe private System.IDisposable MapDisplaySuspend() {
            MapDisplay map = null;
            map = this.GetMapDisplay();
            if ((map != null)) {
                return map.SuspendDisplay();
            }
            else {
                return null;
            }
        }
        
        private System.Boolean IsInView {
            // True only when the owner reaches a map that currently has a display, so items under
            // detached parents get no view hooks.
            get {
                Map map = null;
                map = this.Map;
                return ((map != null) 
                            && (map.GetMapDisplay() != null));
            }
        }
        
        /// <summary>
        /// Runs after the item has been stored in the list. Adding and AddingChild fire while
        /// Parent is still unset. Parent is then set before the view hooks, so OnAddToView can
        /// reach RootMap and the display. AddedChild and Added come last. Descendants are visited
        /// in forward order here and in reverse order during removal.
        /// </summary>
        internal void DoAddItem(MapItem item) {
            Map map = null;
            System.Collections.Generic.IEnumerator<Mapping.MapItem> enumerator1 = null;
            System.Collections.Generic.IEnumerator<Mapping.MapItem> enumerator2 = null;
            System.Collections.Generic.IEnumerator<Mapping.MapItem> enumerator3 = null;
            System.IDisposable disposable1 = null;
            System.IDisposable disposable2 = null;
            System.IDisposable disposable3 = null;
            System.IDisposable disposable4 = null;
            System.IDisposable disposable5 = null;
            Mapping.MapItem child1 = null;
            Mapping.MapItem child2 = null;
            Mapping.MapItem child3 = null;
            map = this.Map;
            if ((map != null)) {
                map.RaiseMapItemChanged(MapItemChangeStatus.Adding, item);
                if ((item is IMapItemParent)) {
                    enumerator1 = new MapItemDescendantsEnumerable((item as IMapItemParent)).GetEnumerator();
                    try {
                        while (enumerator1.MoveNext()) {
                            child1 = enumerator1.Current;
                            map.RaiseMapItemChanged(MapItemChangeStatus.AddingChild, child1);
                        }
                    }
                    finally {
                        disposable1 = enumerator1;
                        if ((disposable1 != null)) {
                            disposable1.Dispose();
                        }
                    }
                }
            }
            item.Parent = this._owner;
            // Same guard as in removal. During a move within one map the add hooks are skipped,
            // mirroring the skipped remove hooks, so the display is neither rebuilt nor torn down.
            if ((this.IsInView && (!(map.SuppressViewChangesForMoving) == true))) {
                item.OnAddToView();
                if ((item is IMapItemParent)) {
                    // The Globe has got many view change notifications. This
                    // will suspend the views changes for this map until we want to
                    // display the globe again
                    disposable2 = this.MapDisplaySuspend();
                    try {
                        enumerator2 = new MapItemDescendantsEnumerable((item as IMapItemParent)).GetEnumerator();
                        try {
                            while (enumerator2.MoveNext()) {
                                child2 = enumerator2.Current;
                                child2.OnAddToView();
                            }
                        }
                        finally {
                            disposable3 = enumerator2;
                            if ((disposable3 != null)) {
                                disposable3.Dispose();
                            }
                        }
                    }
                    finally {
                        if ((disposable2 != null)) {
                            disposable4 = disposable2;
                            if ((disposable4 != null)) {
                                disposable4.Dispose();
                            }
                        }
                    }
                }
            }
            if ((map != null)) {
                if ((item is IMapItemParent)) {
                    enumerator3 = new MapItemDescendantsEnumerable((item as IMapItemParent)).GetEnumerator();
                    try {
                        while (enumerator3.MoveNext()) {
                            child3 = enumerator3.Current;
                            map.RaiseMapItemChanged(MapItemChangeStatus.AddedChild, child3);
                        }
                    }
                    finally {
                        disposable5 = enumerator3;
                        if ((disposable5 != null)) {
                            disposable5.Dispose();
                        }
                    }
                }
                map.RaiseMapItemChanged(MapItemChangeStatus.Added, item);
            }
        }
        
        /// <summary>
        /// When the item stays inside the same viewed map, view changes are suppressed, so the
        /// remove and insert pair does not tear down the item's display state and rebuild it. The
        /// flag is reset only on the old map, and it is reset even if Insert throws.
        /// </summary>
        internal void MoveChild(MapItem item, IMapItemParent newParent, System.Int32 index) {
            Map map = null;
            Map newMap = null;
            map = this.Map;
            // Resolves the destination map from a Map or from a MapItem's root. Any other kind of
            // parent leaves newMap null, which disables suppression.
            newMap = (newParent as Map);
            if (((newMap == null) 
                        && (newParent is MapItem))) {
                newMap = ((newParent as MapItem)).RootMap;
            }
            if ((((newMap != null) 
                        && ((map != null) 
                        && this.IsInView)) 
                        && (map == newMap))) {
                map.SuppressViewChangesForMoving = true;
            }
            try {
                // Remove runs RemoveItem and DoRemovingItem. Insert then runs InsertItem, which
                // validates again and fixes IDs against a map that no longer holds the item.
                this.Remove(item);
                newParent.ChildItems.Insert(index, item);
            }
            finally {
                if ((map != null)) {
                    map.SuppressViewChangesForMoving = false;
                }
            }
        }
        
        /// <summary>
        /// Validates each item in throwing mode before any insertion, so one bad item stops the
        /// whole batch with the collection unchanged. The sequence is enumerated here and again by
        /// the caller, so it has to be re-enumerable.
        /// </summary>
        private void CheckMapItems<T>(System.Collections.Generic.IEnumerable<T> items) where T : MapItem {
            System.Collections.Generic.IEnumerator<T> enumerator1 = null;
            System.IDisposable disposable1 = null;
            enumerator1 = items.GetEnumerator();
            try {
                while (enumerator1.MoveNext()) {
                    T item;
                    System.Boolean flag1 = default(System.Boolean);
                    item = enumerator1.Current;
                    flag1 = this.CanAdd((item as MapItem), true);
                }
            }
            finally {
                disposable1 = enumerator1;
                if ((disposable1 != null)) {
                    disposable1.Dispose();
                }
            }
        }
        
        /// <summary>
        /// All removal events run under one display suspension before the underlying list is
        /// emptied. An owner-less collection just clears.
        /// </summary>
        protected sealed override void ClearItems() {
            System.Collections.Generic.IEnumerator<MapItem> enumerator1 = null;
            System.IDisposable disposable1 = null;
            System.IDisposable disposable2 = null;
            System.IDisposable disposable3 = null;
            MapItem child1 = null;
            if ((this._owner != null)) {
                disposable1 = this.MapDisplaySuspend();
                try {
                    enumerator1 = this.GetEnumerator();
                    try {
                        while (enumerator1.MoveNext()) {
                            child1 = enumerator1.Current;
                            this.DoRemovingItem(child1);
                        }
                    }
                    finally {
                        disposable2 = enumerator1;
                        if ((disposable2 != null)) {
                            disposable2.Dispose();
                        }
                    }
                }
                finally {
                    if ((disposable1 != null)) {
                        disposable3 = disposable1;
                        if ((disposable3 != null)) {
                            disposable3.Dispose();
                        }
                    }
                }
            }
            base.ClearItems();
        }
        
        protected sealed override void RemoveItem(int index) {
            MapItem item = null;
            // An index out of range skips the events, and base.RemoveItem still throws
            // ArgumentOutOfRangeException for it.
            if ((this._owner != null)) {
                item = null;
                if (((index >= 0) 
                            && (index < this.Count))) {
                    item = this[index];
                    this.DoRemovingItem(item);
                }
            }
            base.RemoveItem(index);
        }
        
        // ID CHECK.
        //
        // Check if the added mapitem is an ItemID in the current Map TOC.  If so, 
        //  assign it a new ID.
        // 
        //  ItemIds may not be duplicates.
        private void FixIDsBeforeAdding(MapItem item) {
            System.Collections.Generic.List<MapItem> newItems = null;
            System.Collections.Generic.IEnumerator<MapItem> enumerator1 = null;
            System.Collections.Generic.IEnumerator<MapItem> enumerator2 = null;
            System.Collections.Generic.Dictionary<System.Guid, object> existingIDs = null;
            Map map = null;
            MapItem newItem = null;
            MapItem existingItem = null;
            System.IDisposable disposable2 = null;
            System.IDisposable disposable3 = null;
            MapItem single = null;
            // Returns without any change while an NMF load is in progress, and also when the owner
            // has no map.
            if (ESRI.ArcGISExplorer.Internal.Environment.IsLoadingNmf) {
                return;
            }
            map = this.Map;
            if ((map == null)) {
                return;
            }
            newItems = new System.Collections.Generic.List<MapItem>();
            // Only IDs not produced by AssignNewId are checked, for the item itself and for each
            // descendant, since a fresh GUID is treated as unique.
            if ((item.IdIsNew == false)) {
                newItems.Add(item);
            }
            if ((item is IMapItemParent)) {
                enumerator1 = new MapItemDescendantsEnumerable((item as IMapItemParent)).GetEnumerator();
                try {
                    while (enumerator1.MoveNext()) {
                        single = enumerator1.Current;
                        if ((single.IdIsNew == false)) {
                            newItems.Add(single);
                        }
                    }
                }
                finally {
                    disposable3 = enumerator1;
                    if ((disposable3 != null)) {
                        disposable3.Dispose();
                    }
                }
            }
            if ((newItems.Count == 0)) {
                return;
            }
            // With one candidate, a single FindById lookup is enough. A match gets a new ID.
            if ((newItems.Count == 1)) {
                newItem = newItems[0];
                if ((map.FindById(newItem.Id) != null)) {
                    newItem.AssignNewId();
                }
            }
            else {
                // Get All Map IDs
                existingIDs = new System.Collections.Generic.Dictionary<System.Guid, object>(new System.Collections.Generic.Dictionary<System.Guid, object>());
                // With several candidates, each map descendant's ID is collected once, so every
                // candidate costs one dictionary lookup. Example: a group and 2 children with IDs
                // set through Id give 3 lookups after one tree walk. The ContainsKey guard
                // tolerates IDs that already repeat in the map.
                enumerator2 = map.Descendants.GetEnumerator();
                try {
                    while (enumerator2.MoveNext()) {
                        existingItem = enumerator2.Current;
                        if ((existingIDs.ContainsKey(existingItem.Id) == false)) {
                            existingIDs.Add(existingItem.Id, null);
                        }
                    }
                }
                finally {
                    disposable2 = enumerator2;
                    if ((disposable2 != null)) {
                        disposable2.Dispose();
                    }
                }
                foreach (MapItem tempItem in newItems) {
                    if ((existingIDs.ContainsKey(tempItem.Id) == true)) {
                        tempItem.AssignNewId();
                    }
                }
            }
        }
        
        /// <summary>
        /// CanAdd throws before anything changes. IDs are fixed before the item becomes visible in
        /// the list, and DoAddItem runs only after base.InsertItem has stored it.
        /// </summary>
        protected sealed override void InsertItem(int index, MapItem item) {
            this.CanAdd(item, true);
            if ((this._owner != null)) {
                this.FixIDsBeforeAdding(item);
            }
            base.InsertItem(index, item);
            if ((this._owner != null)) {
                this.DoAddItem(item);
            }
        }
        
        protected sealed override void SetItem(int index, MapItem item) {
            MapItem oItem = null;
            // The new item is validated before the old one gets its removal events. The old item
            // is then dropped, and the new one gets the full add sequence.
            this.CanAdd(item, true);
            if ((this._owner != null)) {
                oItem = null;
                if (((index >= 0) 
                            && (index < this.Count))) {
                    oItem = this[index];
                    this.DoRemovingItem(oItem);
                }
            }
            base.SetItem(index, item);
            if ((this._owner != null)) {
                this.DoAddItem(item);
            }
        }
        
        /// <summary>The owner of the collection.</summary>
        public IMapItemParent Owner {
            // Null for collections created with the public constructors.
            get {
                this.EntryPoint();
                return this._owner;
            }
            internal set {
                this._owner = value;
            }
        }
        
        /// <summary>Adds an collection of MapItems to the collection at the beginning.</summary>
        /// <param name="items">The MapItems to add</param>
        public void AddFirst<T>(System.Collections.Generic.IEnumerable<T> items) where T : MapItem {
            // Validates everything first, then inserts at positions 0, 1, 2 and so on. Example:
            // [a,b,c] added to [x] gives [a,b,c,x], keeping the input order at the front. The
            // display stays suspended for the whole batch.
            System.Collections.Generic.IEnumerator<T> enumerator1 = null;
            int currentInsertPosition = default(int);
            System.IDisposable disposable1 = null;
            System.IDisposable disposable2 = null;
            System.IDisposable disposable3 = null;
            this.EntryPoint();
            this.CheckMapItems(items);
            // loop so everything added in correct order
            currentInsertPosition = 0;
            // Suspend display
            disposable1 = this.MapDisplaySuspend();
            try {
                // add everything
                enumerator1 = items.GetEnumerator();
                try {
                    while (enumerator1.MoveNext()) {
                        T item;
                        item = enumerator1.Current;
                        this.Insert(currentInsertPosition, item);
                        currentInsertPosition = (currentInsertPosition + 1);
                    }
                }
                finally {
                    disposable2 = enumerator1;
                    if ((disposable2 != null)) {
                        disposable2.Dispose();
                    }
                }
            }
            finally {
                if ((disposable1 != null)) {
                    disposable3 = disposable1;
                    if ((disposable3 != null)) {
                        disposable3.Dispose();
                    }
                }
            }
        }
        
        /// <summary>Adds a MapItem to the collection at the beginning.</summary>
        /// <param name="item">The MapItem to add</param>
        public void AddFirst(MapItem item) {
            // Single-item form with no extra suspension. InsertItem handles validation and events.
            this.EntryPoint();
            this.Insert(0, item);
        }
        
        /// <summary>Adds an collection of MapItems to the collection.</summary>
        /// <param name="items">The MapItems to add</param>
        public void Add<T>(System.Collections.Generic.IEnumerable<T> items) where T : MapItem {
            // Validates the whole batch first and then appends in input order, with one display
            // suspension around all the inserts.
            System.Collections.Generic.IEnumerator<T> enumerator1 = null;
            System.IDisposable disposable1 = null;
            System.IDisposable disposable2 = null;
            System.IDisposable disposable3 = null;
            this.EntryPoint();
            this.CheckMapItems(items);
            // Suspend display
            disposable1 = this.MapDisplaySuspend();
            try {
                enumerator1 = items.GetEnumerator();
                try {
                    while (enumerator1.MoveNext()) {
                        T item;
                        item = enumerator1.Current;
                        this.Add(item);
                    }
                }
                finally {
                    disposable2 = enumerator1;
                    if ((disposable2 != null)) {
                        disposable2.Dispose();
                    }
                }
            }
            finally {
                if ((disposable1 != null)) {
                    disposable3 = disposable1;
                    if ((disposable3 != null)) {
                        disposable3.Dispose();
                    }
                }
            }
        }
        
        /// <summary>Gets the first item.</summary>
        public MapItem GetFirst() {
            this.EntryPoint();
            // Returns null on an empty collection instead of throwing.
            if ((this.Count > 0)) {
                return this[0];
            }
            else {
                return null;
            }
        }
    }
    
    /// <summary>Describes where the image of an item comes from.</summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    [InternalUseOnly()]
    public sealed class ImageSource {
        
        /// <summary>
        /// Raw image bytes. Only inline sources carry them, and the other constructors leave this
        /// null.
        /// </summary>
        private byte[] _imageData;
        
        /// <summary>Initializes a new instance of the <see cref="ImageSource" /> class with inline image data.</summary>
        /// <param name="imageId">The globe-unique ID of the image.</param>
        /// <param name="imageData">The image data.</param>
        public ImageSource(string imageId, byte[] imageData) {
            // Inline source. IconSource registers this ID and data in SymbolCache when it is
            // deserialised.
            this.ImageId = imageId;
            this._imageData = imageData;
            this.Location = ImageSourceLocation.Inline;
        }
        
        /// <summary>Initializes a new instance of an <see cref="ImageSource"/> pointing to an image in the application install folder.</summary>
        /// <param name="imageId">The file name of the image.</param>
        public ImageSource(string imageId) {
            // Install-folder source. The ID is a file name, and there is no data, so the Icon
            // getter returns null for it.
            this.ImageId = imageId;
            this._imageData = null;
            this.Location = ImageSourceLocation.Install;
        }
        
        /// <summary>Default constructor.</summary>
        public ImageSource() {
            // Empty source: ID empty, no data, Location None. Both of those values equal their
            // declared DefaultValue.
            this.ImageId = string.Empty;
            this._imageData = null;
            this.Location = ImageSourceLocation.None;
        }
        
        private ImageSourceLocation _location;
        
        private string _imageId;
        
        /// <summary>The location of the image.  This member is for definition file serialization only.</summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(ImageSourceLocation.None)]
        public ImageSourceLocation Location {
            // With DefaultValue None, XML serialisation leaves the attribute out when Location is
            // None.
            get {
                return this._location;
            }
            set {
                this._location = value;
            }
        }
        
        /// <summary>The image data.</summary>
        public byte[] ImageData {
            // No copy is made. Callers share the same byte array with SymbolCache registrations.
            get {
                return this._imageData;
            }
            set {
                this._imageData = value;
            }
        }
        
        /// <summary>The globe-unique ID of the image.  This member is for definition file serialization only.</summary>
        [System.ComponentModel.DefaultValueAttribute("")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ImageId {
            // Meaning depends on Location: a cache key for Inline, or a file name for Install.
            get {
                return this._imageId;
            }
            set {
                this._imageId = value;
            }
        }
    }
}
