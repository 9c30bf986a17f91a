using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Forms;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using System.Collections;
using ESRI.ArcGISExplorer.Internal;
using ESRI.ArcGISExplorer.Geometry;

#pragma warning disable 1591 // warning: missing XML comment
#pragma warning disable 1573 // warning: parameter has no matching param tag
#pragma warning disable 1572 // warning: unknown param tag 
#pragma warning disable 0436 // warning: type conflicts with imported type

namespace ESRI.ArcGISExplorer.Internal
{
    internal partial class KmlNodeHandle : ESRI.ArcGISExplorer.Internal.IDisposableWrapper //IKmlNode
    {
        unsafe void IDisposableWrapper.OnReleased()
        {
            _ptr = null;
            _disposed = true;
        }

        string IDisposableWrapper.GetDescriptor()
        {
            return typeof(esriGlobeCore.IKmlNode).Name;
        }

        private unsafe esriGlobeCore.IKmlNode* _ptr;

        private bool _disposed = false;

        public unsafe KmlNodeHandle()
        {
            this._ptr = null;
        }

        /// <summary>
        /// True when the handle holds no native pointer. KmlNode uses this to tell whether it is
        /// still connected.
        /// </summary>
        public static unsafe bool operator !(KmlNodeHandle handle)
        {
            return handle._ptr == null;
        }

        /// <summary>
        /// Stores the pointer through Assign. Passing null disconnects the handle.
        /// </summary>
        public unsafe KmlNodeHandle op_Assign(esriGlobeCore.IKmlNode* right)
        {
            Assign(right);
            return this;
        }
    }
}

namespace ESRI.ArcGISExplorer.Mapping
{
    /// <summary>
    /// Represents a node in a KML file. Similar, but not equivalent, to a layer in a GIS.
    /// Not thread safe.
    /// </summary>
    public sealed partial class KmlNode : MapItem, IMapItemParent
    {
        #region Internal
        
        /// <summary>
        /// Child items are owned by this node through a MapItemCollection parented to it.
        /// </summary>
        private KmlNode() // Constructor for internal use only
        {
            OnConstruction();

            _childItems = new MapItemCollection(this);
        }

        internal unsafe void GetIKmlNode(esriGlobeCore.IKmlNode** ppKmlNode)
        {
            _iKmlNode.GetInterface(ppKmlNode);
        }

        /// <summary>
        /// Throws once Disconnect has cleared the native node.
        /// </summary>
        internal void CheckConnected()
        {
            if (!_iKmlNode)
                throw new ExplorerException("Kml node has been disconnected from its layer");
        }

        /// <summary>
        /// Disconnects the whole subtree depth-first, then drops the children and the native
        /// pointer and clears the layer link. It assumes every child is a KmlNode, because the cast
        /// throws otherwise.
        /// </summary>
        internal unsafe void Disconnect()
        {
            foreach (KmlNode childItem in _childItems)
                childItem.Disconnect();
 
            _childItems.Clear();

            _iKmlNode.op_Assign(null);
            _kmlLayer = null;
        }

        private readonly ESRI.ArcGISExplorer.Internal.KmlNodeHandle _iKmlNode = new ESRI.ArcGISExplorer.Internal.KmlNodeHandle();
        private KmlLayer _kmlLayer = null;
        private bool _hideChildren = false;
        private bool _radioFolder = false;
        private Popup _popup;
        #endregion Internal

        #region Collections

        MapItemCollection _childItems;

        #endregion

        #region Hierarchy

        /// <summary>
        /// Indicates whether to hide children of this KML node. Internal propery.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never), InternalUseOnly]
        public bool HideChildren
        {
            get
            {
                EntryPoint();

                return _hideChildren;
            }
        }

        /// <summary>
        /// Returns true if this node is a mutually exclusive folder of KML Layers
        /// </summary>
        public bool IsRadioFolder
        {
            get
            {
                EntryPoint();

                return _radioFolder;
            }
        }

        /// <summary>
        /// Returns the parent KmlLayer
        /// </summary>
        public KmlLayer KmlLayer
        {
            get
            {
                EntryPoint();

                return _kmlLayer;
            }
        }

        /// <summary>
        /// Collection of map items contained by this KML node (if anything).
        /// </summary>
        [XmlIgnore]
        public MapItemCollection ChildItems
        {
            get
            {
                EntryPoint();
            
                return _childItems;
            }
        }

        /// <summary>
        /// Enumerable collection of descendant map items of this map items (children, descendant, and so forth).
        /// </summary>
        public IEnumerable<MapItem> Descendants
        {
            // Creates a new enumerable on each call and does not check the thread.
            get
            {
                return new MapItemDescendantsEnumerable(this);
            }
        }

        /// <summary>
        /// Enumerable collection of descendant map items of this map items (children, descendant, and so forth). The order is in bottom first.
        /// </summary>
        public IEnumerable<MapItem> DescendantsBottomUp
        {
            get
            {
                return new MapItemReverseDescendantsEnumerable(this);
            }
        }

        /// <summary>
        /// Finds a map item contained by this KML node (or any descendants thereof) with the specified name, or null if not found.
        /// </summary>
        /// <param name="name">
        /// Name of the map item to find.
        /// </param>
        /// <returns>
        /// The map item contained by this KML node with the specified name, or null if not found.
        /// </returns>
        /// <remarks>
        /// The specified name is case-sensitive.
        /// </remarks>
        public MapItem FindByName(string name)
        {
            EntryPoint();

            return MapItemHelper.FindByName(name, Descendants);
        }

        /// <summary>
        /// Finds a map item contained by this KML node (or any descendants thereof) with the specified unique identifier, or null if not found.
        /// </summary>
        /// <param name="id">
        /// Unique identifier of the map item to find.
        /// </param>
        /// <returns>
        /// The map item contained by this KML node with the specified id, or null if not found.
        /// </returns>
        public MapItem FindById(Guid id)
        {
            EntryPoint();

            return MapItemHelper.FindById(id, Descendants);
        }

        /// <summary>
        /// Indicates whether a map item is contained by this KML node (or any descendents thereof).
        /// </summary>
        /// <param name="item">
        /// Target map item.
        /// </param>
        /// <returns>
        /// <c>true</c> if the specified map item is contained by this map item (or any of its descendants); <c>false</c> otherwise.
        /// </returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool Contains(MapItem item)
        {
            EntryPoint();

            return MapItemHelper.Contains(item, this);
        }

        /// <summary>
        /// Returns a strongly typed collection of map items of the specified type.
        /// </summary>
        /// <typeparam name="T">
        /// The generic type of map items in the returned collection.
        /// </typeparam>
        /// <returns>
        /// The resulting collection of map items.
        /// </returns>
        /// <remarks>
        /// The resulting collection contains all map items of the specified type contained anywhere within
        /// this KML node or the descendants thereof. Generic type T must derive from MapItem.
        /// Internal collections of this KML node are not modifiable.
        /// </remarks>
        public ReadOnlyCollection<T> GetMapItems<T>() where T : MapItem
        {
            EntryPoint();

            return MapItemHelper.GetMapItems<T>(Descendants);
        }

        #endregion
    }
}
