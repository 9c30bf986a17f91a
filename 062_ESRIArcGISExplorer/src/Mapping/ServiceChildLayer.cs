#pragma warning disable 1591
namespace ESRI.ArcGISExplorer.Mapping
{
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Collections.ObjectModel;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using System;
    using ESRI.ArcGISExplorer.Internal;
    using ESRI.ArcGISExplorer.Data;

    #region ServiceChildLayer
    /// <summary>
    /// A child layer of a Service Layer (such as a sublayer of a Map Service Layer or a class of a Feature Service Layer).
    /// </summary>
    public sealed partial class ServiceChildLayer : MapItem, IMapItemParent
    {
        private ServiceLayer _serviceLayer;

        private MapItemCollection _childItems;

        private bool _visible;

        private bool _canQuery;

        private int _queryID;

        private ColumnCollection _columnCollection;

        private bool _hide;

        private readonly NativeLayerHandle _iLayer = new NativeLayerHandle();

        /// <summary>
        /// OnConstruction must run before Init so the thread id is set before any guarded member is
        /// used.
        /// </summary>
        internal unsafe ServiceChildLayer(esriCarto.ILayer* pLayer, ServiceLayer serviceLayer)
        {
            OnConstruction();
            Init(pLayer, serviceLayer);
        }

        /// <summary>
        /// This constructor builds a detached instance with no native layer and no service layer,
        /// for example during XML deserialisation.
        /// </summary>
        internal unsafe ServiceChildLayer()
        {
            OnConstruction();
            Init(null, null);
        }

        #region Internal Properties/Functions

        /// <summary>
        /// The nearest ancestor of this layer that is a service layer.
        /// </summary>
        private ServiceLayer ParentServiceLayer
        {
            // Walks up the parents until it finds a ServiceLayer, because sublayers can be nested
            // below other child layers. It returns null when no ancestor is a service layer.
            get
            {
                EntryPoint();
                IMapItemParent parent = Parent;
                ServiceLayer serviceLayer = parent as ServiceLayer;
                while (serviceLayer == null && parent != null)
                {
                    // The cast assumes every parent that is not a service layer is also a MapItem.
                    parent = ((MapItem)parent).Parent;
                    serviceLayer = parent as ServiceLayer;
                }
                return serviceLayer;
            }
        }

        /// <summary>
        /// Internal property to store the queryable mapserver layer ID
        /// </summary>
        internal int QueryLayerID
        {
            get
            {
                EntryPoint();
                return _queryID;
            }
            set
            {
                EntryPoint();
                _queryID = value;
            }
        }

        #endregion
        #region External Properties

        /// <summary>
        /// If true, service layer can be queried.
        /// </summary>
        public bool CanQuery
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                EntryPoint(); 
                // As with Query, a layer with no service-layer ancestor cannot be queried.
                var serviceLayer = ParentServiceLayer;
                if (serviceLayer == null)
                {
                    return false;
                }
                var capabilities = serviceLayer.Capabilities;
                bool hasQueryCapability;
                // A sublayer can be queried only if the service reports both "Query" and "Data"
                // capabilities and it has a query id. A query id of -1 means it has no queryable
                // layer.
                if (!capabilities.Contains("Query") || !capabilities.Contains("Data"))
                {
                    hasQueryCapability = false;
                }
                else
                {
                    hasQueryCapability = !_queryID.Equals(-1);
                }
                return hasQueryCapability;
            }
        }

        /// <summary>
        /// A collection of column objects associated with a Service Layer.
        /// </summary>
        [XmlIgnore]
        public ColumnCollection Columns
        {
            get
            {
                EntryPoint();
                return _columnCollection;
            }
            set
            {
                EntryPoint();
                _columnCollection = value;
            }
        }

        /// <summary>
        /// Will query against a service's layer ID that is linked to the service layer.
        /// </summary>
        /// <returns>A layer in the MapView containing a collection of features returned from a query.</returns>
        /// <param name="whereClause">The where clause that is used to query. An example of where clause: "STATE_NAME = 'California' ". Where clauses must be valid SQL expressions</param>
        public FeatureLayer Query(string whereClause)
        {
            EntryPoint();
            var serviceLayer = ParentServiceLayer;
            // With no service ancestor, Query returns null and QueryFeatureCount returns 0 instead
            // of throwing.
            return serviceLayer != null
                       ? serviceLayer.Query(this, whereClause)
                       : null;
        }

        /// <summary>
        /// Will query against a service's layer that is linked to the service layer.
        /// </summary>
        /// <returns>The number of features returned from the query.</returns>
        /// <param name="whereClause">The where clause that is used to query. An example of where clause: "STATE_NAME = 'California' ". Where clauses must be valid SQL expressions</param>
        public int QueryFeatureCount(string whereClause)
        {
            EntryPoint();
            var serviceLayer = ParentServiceLayer;
            return serviceLayer != null
                       ? serviceLayer.QueryFeatureCount(this, whereClause)
                       : 0;
        }

        /// <summary>
        /// Returns the limit for the maximum number of features returned from a query.
        /// </summary>
        public int QueryFeatureLimit
        {
            get
            {
                EntryPoint();
                var serviceLayer = ParentServiceLayer;
                // -1 means there is no service ancestor and so no limit is known.
                return serviceLayer != null
                           ? serviceLayer.QueryFeatureLimit
                           : -1;
            }
        }
        /// <summary>
        /// An ordered collection of layers (IE. sublayers of a MapServiceLayer or classes of a FeatureServiceLayer).
        /// </summary>
        [XmlArrayItem(Type = typeof(ServiceChildLayer))]
        public MapItemCollection ChildItems
        {
            get
            {
                EntryPoint();
                return _childItems;
            }
        }

        /// <summary>
        /// The IMapItemContainers that have this item as a parent (not counting recursion).
        /// </summary>
        public IEnumerable<MapItem> Descendants
        {
            get
            {
                // A fresh enumerable is built on each access, so it reflects the current children.
                return new MapItemDescendantsEnumerable(this);
            }
        }

        /// <summary>
        /// The IMapItemContainers that have this item as a parent (not counting recursion) in the reverse order. Use this to draw the Map using this' most ancestral layer's name and hyperlink attributes.
        /// </summary>
        public IEnumerable<MapItem> DescendantsBottomUp
        {
            get
            {
                return new MapItemReverseDescendantsEnumerable(this);
            }
        }

        /// <summary>
        /// Finds a Map Item based on a map item name, including nested child items.
        /// </summary>
        /// <param name="name">The name of the map item.</param>
        ///<returns>Returns null if no such name is found</returns>
        public MapItem FindByName(string name)
        {
            EntryPoint();
            return MapItemHelper.FindByName(name, Descendants);
        }

        /// <summary>
        /// Find a Map Item based on the map item's Id including nested child items.
        /// </summary>
        /// <param name="id"></param>
        /// <returns>Returns null if no such id is found</returns>
        public MapItem FindById(Guid id)
        {
            EntryPoint();
            return MapItemHelper.FindById(id, Descendants);
        }
        /// <summary>
        /// Checks whether the collection includes the given item, including nested child items.
        /// </summary>
        /// <param name="item"></param>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool Contains(MapItem item)
        {
            EntryPoint();
            // This passes the layer itself, not Descendants, so the helper decides how deep the
            // search goes.
            return MapItemHelper.Contains(item, this);
        }

        /// <summary>
        /// Gets the matching map items, including nested child items.
        /// </summary>
        /// <typeparam name="T">The type of map items to search for.</typeparam>
        /// <returns></returns>
        public ReadOnlyCollection<T> GetMapItems<T>() where T : MapItem
        {
            EntryPoint();
            return MapItemHelper.GetMapItems<T>(Descendants);
        }

        /// <summary>
        /// Gets a value indicating whether the layer is visible.
        /// </summary>
        /// <value><c>true</c> if visible; otherwise, <c>false</c>.</value>
        [XmlAttribute]
        [DefaultValue(true)]
        public bool Visible
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                EntryPoint();
                return _visible;
            }
            set { EntryPoint(); _visible = value; }
        }

        /// <summary>
        /// Sets whether the layer's symbology should hide the existing graphics in the Graphics Overlay, if any exist
        /// </summary>
        [DefaultValue(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlAttribute]
        [InternalUseOnly]
        public bool Hide
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                EntryPoint();
                return _hide;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                EntryPoint();

                // Returns early when the value has not changed; no change event is raised either
                // way.
                if (_hide == value)
                {
                    return;
                }
                    _hide = value;
            }
        }

        #endregion
    }
    #endregion
}
#pragma warning restore 1591
