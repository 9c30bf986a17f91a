using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using ESRI.ArcGISExplorer.Internal;

using System.Xml.Serialization;
using System.Runtime.InteropServices;
using System.ComponentModel;
namespace ESRI.ArcGISExplorer.Mapping
{
    /// <summary>
    /// Represents a child layer in a <see cref="PackageLayer"/>.
    /// </summary>
    public sealed partial class PackageChildLayer : MapItem, IMapItemParent
    {
        private PackageLayer _lpkLayer;
        private MapItemCollection _childItems;
        private bool _visible;

        /// <summary>
        /// Gets the underlying layer interface.
        /// </summary>
        /// <param name="ppLayer">Receives the layer interface.</param>
        [EditorBrowsable(EditorBrowsableState.Never), InternalUseOnly]
        public unsafe void GetILayer(esriCarto.ILayer** ppLayer)
        {            
            EntryPoint();
            _iLayer.GetInterface(ppLayer);
        }

        [EditorBrowsable(EditorBrowsableState.Never), InternalUseOnly]
        public int GetQueryID()
        {
            // Without a parent package layer there is no query index, and -1 is returned.
            if (_lpkLayer != null)
            {
                return _lpkLayer.IdentifyQueryIndex(this);
            }
            else
            {
                return -1;
            }

        }
        private readonly NativeLayerHandle _iLayer = new NativeLayerHandle();

        internal unsafe PackageChildLayer(esriCarto.ILayer* pLayer, PackageLayer lpkLayer)
        {   
            OnConstruction();
            // Both constructors route through Init, so the setup lives in one place; the
            // parameterless one passes a null layer pointer and no parent.
            Init(pLayer, lpkLayer);
        }

        internal unsafe PackageChildLayer()
        {
            // This replaces the handle created by the field initializer.
            _iLayer = new NativeLayerHandle();           
           
            OnConstruction();
            Init(default(esriCarto.ILayer*), null);
        }

        /// <inheritdoc cref="IMapItem.Visible"/>
        [XmlAttribute, DefaultValue(true)]
        public bool Visible
        {
            get
            {
                EntryPoint();
                // The property has only a getter and returns the stored flag.
                return _visible;
            }
            set { EntryPoint(); _visible = value; }
        }

        /// <summary>
        /// An enumerable object containing all of an <see cref="MapItem"/>'s child items.
        /// </summary>
        /// <value>An enumerable object containing all of an <b>MapItem</b>'s children.</value>
        [XmlArrayItem(Type = typeof(PackageChildLayer))]
        public MapItemCollection ChildItems
        {
            get
            {
                EntryPoint();
                return _childItems;
            }
        }
        /// <summary>
        /// Creates an enumerable object containing all of an <see cref="MapItem"/>'s top-down descendant items.
        /// </summary>
        /// <value>An enumerable object containing all of an <b>MapItem</b>'s descendants.</value>
        /// <remarks>
        /// An MapItem's descendant items include all of its child items, all the child items of its children,
        /// and so on.
        /// </remarks>
        public IEnumerable<MapItem> Descendants
        {
            get
            {
                // Each call builds a new enumerable, so every enumeration walks the current tree
                // again.
                return new MapItemDescendantsEnumerable(this);
            }
        }
        /// <summary>
        /// Creates an enumerable object containing all of an <see cref="MapItem"/>'s descendant items,
        /// with child collections iterated before parent collections.
        /// </summary>
        /// <value>An enumerable object containing all of an <b>MapItem</b>'s descendant items.</value>
        /// <remarks>
        /// An MapItem's descendant items include all of its child items, all the child items of its children,
        /// and so on down the tree.
        /// The items are enumerated in bottom-up order, so that the items in lower-level child collections
        /// are enumerated prior to the items in higher-level collections in the hierarchy.
        /// </remarks>
        public IEnumerable<MapItem> DescendantsBottomUp
        {
            get
            {
                return new MapItemReverseDescendantsEnumerable(this);
            }
        }

        /// <summary>
        /// Finds the first item with the specified name in this item's descendants.
        /// </summary>
        /// <param name="name">Name of an map item to find.</param>
        /// <returns>
        /// The first occurrence of an item with the specified name in this item's descendants or <b>null</b>
        /// if there is no item with the specified name.
        /// </returns>
        /// <remarks>
        /// <see cref="FindByName"/> will traverse the tree of items, from the top down. It returns the first instance
        /// of an MapItem whose Name property matches the <b>name</b> parameter.
        /// </remarks>
        public MapItem FindByName(string name)
        {
            EntryPoint();
            // Search is top-down over all descendants, not only direct children; the first name
            // match wins.
            return MapItemHelper.FindByName(name, this.Descendants);
        }
        /// <summary>
        /// Finds the first item with the specified Id in this item's descendants.
        /// </summary>
        /// <param name="id">Id of an map item to find.</param>
        /// <returns>
        /// The first occurrence of an item with the specified id in this item's descendants or <b>null</b>
        /// if there is no item with the specified id.
        /// </returns>
        public MapItem FindById(Guid id)
        {
            EntryPoint();
            return MapItemHelper.FindById(id, this.Descendants);
        }
        /// <summary>
        /// Indicates whether or not a a given has <paramref name="item"/> is one of this item's descendants.
        /// </summary>
        /// <param name="item">An MapItem.</param>
        /// <returns>
        /// <b>true</b> if the specified item is one of this item's descendants;
        /// <b>false</b> if the specified item is not one of this item's descendants.
        /// </returns>
        [return: MarshalAs(UnmanagedType.I1)]
        public bool Contains(MapItem item)
        {
            EntryPoint();
            // Checks all descendants, not just the direct children.
            return MapItemHelper.Contains(item, this);
        }
        /// <summary>
        /// Gets a read-only collection containing all of this item's descendant items of the specified type.
        /// </summary>
        /// <typeparam name="T">An <b>MapItem</b> type.</typeparam>
        /// <returns>An read-only collection of an <typeparamref name="T"/>, including all descendants of that
        /// type in this item's descendants.</returns>
        /// <remarks>
        /// Note that if the specified type <b>T</b> is <see cref="MapItem"/>, then the
        /// list returned is all the descendants of this item.
        /// </remarks>
        public ReadOnlyCollection<T> GetMapItems<T>() where T : MapItem
        {
            EntryPoint();
            return MapItemHelper.GetMapItems<T>(this.Descendants);
        }
        /// <summary>
        /// Gets a reference to the package layer that this child layer composes
        /// </summary>
        /// <value>PackageLayer</value>
        public PackageLayer PackageLayer
        {
            get
            {
                EntryPoint();
                return _lpkLayer != null ? _lpkLayer : null;
            }
        }
    }
}
