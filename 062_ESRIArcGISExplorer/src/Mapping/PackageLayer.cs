using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using ESRI.ArcGISExplorer.Geometry;
using ESRI.ArcGISExplorer.Internal;
using Environment = ESRI.ArcGISExplorer.Internal.Environment;

namespace ESRI.ArcGISExplorer.Mapping
{
	/// <summary>
	/// A layer that can be loaded from an existing layer package.
	/// </summary>
	public sealed partial class PackageLayer : Layer, IMapItemParent
	{
		//
		// Private fields
		//

		private string _path;
		private string _packageLayerName;
		private string _packageLayerID;
		private MapItemCollection _childItems;
		private bool _initializedFromSerialization;

		//Cached values
		private Envelope _extent;

		// Query definition parameters for parent package layer
		private string _queryDefinition;
		private bool _hasQuery;
		private int _queryID;

		// Total number of layers within the package
		private int _totalLayers;
		/// <summary>
		/// Starts empty on every construction, is not serialised, and is exposed through BadLayers.
		/// </summary>
		private List<MapItem> _badLayers;		

		// Child layers of the package, in query index order
		private List<PackageChildLayer> _listChildLayers;

		#region Private Methods

		/// <summary>
		/// These defaults must match the DefaultValue attributes on the serialised properties
		/// (empty strings, QueryID -1). XmlSerializer omits attributes equal to their default, so
		/// on reading back those values come from here.
		/// </summary>
		private void Init(string path, string layerName)
		{
			_path = path;
			_packageLayerName = layerName;
			_packageLayerID = string.Empty;
			_childItems = new MapItemCollection(this);
			_transparency = -1;

			//By default, the PackageLayer does not contain invalid layers.
			_badLayers = new List<MapItem>();
			_totalLayers = 0;
			_queryDefinition = string.Empty;
			_queryID = -1; // Invalid by Default
			// The order of this list defines the indices returned by IdentifyQueryIndex.
			_listChildLayers = new List<PackageChildLayer>();
		}

		#endregion _Private Methods_

		#region Private Properties

		/// <summary>
		/// This property is rebuilt on load
		/// Do NOT serialize this property
		/// </summary>
		[XmlIgnore()]
		[InternalUseOnly()]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public List<MapItem> BadLayers
		{
			get
			{
				return _badLayers;
			}

		}

		#endregion

		#region Constructors

		/// <summary>
		/// Constructor for a package layer. Passing the path can be useful for packages containing multiple layers.
		/// </summary>
		[InternalUseOnly()]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public PackageLayer(Uri url, string layerName)
		{
			OnConstruction();
			string pathname;
			// A null Uri gives an empty path rather than an exception.
			if(url !=null)
				pathname = url.ToString();
			else
				pathname = string.Empty;
            
			Init(pathname, layerName);
		}

		/// <summary>
		/// Constructor for a package layer.
		/// </summary>
		public PackageLayer(Uri url)
		{
			OnConstruction();
			string pathname;
			if(url !=null)
				pathname = url.ToString();
			else
				pathname = string.Empty;
            
			Init(pathname, string.Empty);
		}

		/// <summary>
		/// Constructor for a package layer.
		/// </summary>
		[InternalUseOnly()]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public PackageLayer(string path, string layerName)
		{
			OnConstruction();
			Init(path, layerName);
		}

		/// <summary>
		/// Constructor for a package layer.
		/// </summary>
		public PackageLayer(string path)
		{
			OnConstruction();
			Init(path, string.Empty);
		}

		/// <summary>
		/// Constructor for a package layer.
		/// </summary>
		public PackageLayer()
		{
			OnConstruction();
			Init(string.Empty, string.Empty);
		}

		#endregion _Constructors_

		#region Public Properties

		/// <summary>
		/// Path to the package.
		/// </summary>
		[XmlAttribute]
		[DefaultValue("")]
		public string Path
		{
			get
			{
				EntryPoint();
				return _path;
			}

			set
			{
				EntryPoint();
				CheckDisconnected();
				_path = value;
			}
		}

		/// <summary>
		///  Layer name used internally for keeping track of the exact layer name.
		/// </summary>
		[XmlAttribute]
		[DefaultValue("")]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[InternalUseOnly()]
		public string PackageLayerName
		{
			get
			{
				EntryPoint();
				return _packageLayerName;
			}

			set
			{
				EntryPoint();
				CheckDisconnected();
				_packageLayerName = value;
			}
		}

		/// <summary>
		/// PackageID used internally for keeping track of the exact layer in a layer package.
		///  </summary>
		[XmlAttribute]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[InternalUseOnly()]
		[DefaultValue("")]
		public string PackageLayerID
		{
			get
			{
				EntryPoint();
				return _packageLayerID;
			}
			set
			{
				EntryPoint();
				CheckDisconnected();
				_packageLayerID = value;
			}
		}

		#endregion _Public Properties_

		#region Internal/Private Methods

		[return: MarshalAs(UnmanagedType.U1)]
		private bool IsIdenticalPackage(MapItemCollection items1, MapItemCollection items2)
		{
			//It is assumed that the two sets are ordered by sub-layer id.
			if(items1.Count != items2.Count) return false;
			// Items are compared by position, so the same names in a different order count as
			// different. The comparison recurses through nested PackageChildLayer collections.
			for(int i= 0; i< items1.Count; i++)
			{
				//Compare name
				if(items1[i].Name != items2[i].Name) return false;
				PackageChildLayer child1 = items1[i] as PackageChildLayer;
				PackageChildLayer child2 = items2[i] as PackageChildLayer;

				//Check recursively that side layer are identical
				if(child1 != null && child2 != null && !IsIdenticalPackage(child1.ChildItems, child2.ChildItems))
				{
					return false;
				}
			}

			return true;//There were no difference
		}

		#endregion _Internal/Private Methods_

		#region Public Methods

		/// <summary>
		/// Called when Disconnect() is invoked.
		/// </summary>
		public override void Disconnect()
		{
			EntryPoint();
			// Acts only while a layer is held, so calling again after disconnecting does nothing.
			if(_iLayer != null)
			{
				// Listeners are notified before _iLayer is released.
				RaiseMapItemChange(MapItemChangeStatus.LayerDisconnected);
				_iLayer.Release();

				//Reset the properties for further connection attempts on a different package layer
                Path = "";
				// Path and name are reset through their setters, so EntryPoint and
				// CheckDisconnected run. PackageLayerID and the query settings are kept.
				PackageLayerName = null;

				//Clear child items
				_childItems.Clear();

				//Clear extent cache
				_extent = null;

				//Clear List to store layers
				_listChildLayers = new List<PackageChildLayer>();
			}
		}

        /// <summary>
        /// Attribution is fixed for package layers: this always reports false, and the setter below
        /// discards any value.
        /// </summary>
        public override bool CanChangeAttribution
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Excluded from XML, so no attribution is written or read back.
        /// </summary>
        [XmlIgnore()]
        public override string Attribution
        {
            set {}
        }

		#endregion _Public Methods_

		#region Statics

		/// <summary>
		/// Open and connect a layer package specifying the package and optionally a layer name when the package contains multiple layers.
		/// Throws an exception if the connection is unsuccessful.
		/// </summary>
		/// <param name="filename">the path to the layer package.</param>
		/// <param name="packageLayerName">the name of the layer if the package contains multiple layers. This is used internally by ArcGIS Explorer and should not be specified for normal usage - see PackageLayerId</param>
		/// <returns>The layer or null if there was an error</returns>
		[InternalUseOnly()]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static PackageLayer Open(string filename, string packageLayerName)
		{
			PackageLayer layer = null;
            Environment.Init();
			ComHelpers.CheckSTAThread();

			layer = new PackageLayer(filename, packageLayerName);
			// Never returns null: a failed Connect throws the exception recorded in
			// ConnectionStatus.
			if(layer.Connect())
				return layer;

			throw layer.ConnectionStatus.ErrorException;
		}

		/// <summary>
		/// Open and connect a layer package.
		/// Throws an exception if the connection is unsuccessful.
		/// </summary>
		/// <param name="filename">the path to the layer package.</param>
		/// <returns>The ArcGIS Explorer PackageLayer object</returns>
		public static PackageLayer Open(string filename)
		{
			PackageLayer layer = null;
            Environment.Init();
			ComHelpers.CheckSTAThread();

			layer = new PackageLayer(filename);
			if (layer.Connect())
				return layer;

			throw layer.ConnectionStatus.ErrorException;
		}

		/// <summary>
		/// Open and connect a package layer from a Uri, optionally specifying the name of the layer in the package.
		/// Throws an exception if the connection is unsuccessful.
		/// </summary>
		/// <param name="url">the path to the layer package</param>
		/// <param name="packageLayerName">the name of the layer if the package contains multiple layers. This is used internally by ArcGIS Explorer and should not be specified for normal usage - see PackageLayerId</param>
		/// <returns>The layer or null if there was an error.</returns>
		[InternalUseOnly()]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static PackageLayer Open(Uri url, string packageLayerName)
		{
			PackageLayer layer = null;
            Environment.Init();
			ComHelpers.CheckSTAThread();

			layer = new PackageLayer(url, packageLayerName);
			if (layer.Connect())
				return layer;

			throw layer.ConnectionStatus.ErrorException;
		}

		/// <summary>
		/// Open and connect a package layer from a Uri.
		/// Throws an exception if the connection is unsuccessful.
		/// </summary>
		/// <param name="url">the path to the layer package.</param>
		/// <returns>The layer or null if there was an error</returns>
		public static PackageLayer Open(Uri url)
		{
			PackageLayer layer = null;
            Environment.Init();
			ComHelpers.CheckSTAThread();

			layer = new PackageLayer(url);
			if(layer.Connect())
				return layer;

			throw layer.ConnectionStatus.ErrorException;
		}
		
		/// <summary>
		/// Open and connect a layer package specifying the package.
		/// Throws an exception if the connection is unsuccessful.
		/// </summary>
		/// <param name="filename">the path to the layer package.</param>
		/// <returns>The Arc GIS Explorer PackageLayer object</returns>
        public static PackageLayer OpenLayerFile(string filename)
		{
			PackageLayer layer = null;
            Environment.Init();
			ComHelpers.CheckSTAThread();

			// Same steps as Open(string); only the name differs.
			layer = new PackageLayer(filename);
			if(layer.Connect())
				return layer;

			throw layer.ConnectionStatus.ErrorException;
		}

		/// <summary>
		/// Create a new Layer from a xml fragment representing the layer.
		/// </summary>
		/// <param name="xml">the xml fragment.</param>
		/// <returns>The new layer object defined by the xml fragment or null if the xml is not valid.</returns>
		public new static PackageLayer CreateFromXmlString(string xml)
		{
            Environment.Init();
			ComHelpers.CheckSTAThread();
			// XmlSerializer builds the layer through the parameterless constructor, so fields
			// start from Init's defaults before XML attributes are applied.
			PackageLayer f = XmlHelper.FromXml<PackageLayer>(xml);
			return f;
		}
		#endregion

		#region Public Clone Method

		/// <summary>
		/// Create a new copy from an existing PackageLayer (copy constructor) maintaining its bindings to ArcGIS objects.
		/// </summary>
		/// <returns>The cloned PackageLayer</returns>
        public new PackageLayer Clone()
		{
			EntryPoint();
            return base.Clone() as PackageLayer;
		}

		#endregion

		#region IMapItemParent Implementation
		/// <summary>
		/// Gets the collection of child items.
		/// For a PackageLayer, this contains a collection of child group layers and child layers.
		/// </summary>
		/// <value>The collection of child items</value>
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
        /// Enumerate the descendants contained by this group.
        /// </summary>
        /// <returns>Descendants of this collection.</returns>
        public System.Collections.Generic.IEnumerable<MapItem> Descendants
        {
            // Builds a new enumerable on each access and does not call EntryPoint itself.
            get { return new MapItemDescendantsEnumerable(this); }
        }


        /// <summary>
        /// Enumerate the descendants contained by this group from the inner most sublayers to the current layer.
        /// </summary>
        /// <returns>Descendants of this collection.</returns>
        public System.Collections.Generic.IEnumerable<MapItem> DescendantsBottomUp
        {
            get { return new MapItemReverseDescendantsEnumerable(this); }
        }

        /// <summary>
        /// Find a child item by name (it uses a depth-first search).
        /// </summary>
        /// <param name="name">Name of the child item.</param>
        /// <returns>The child item if found, otherwise null.</returns>
		public MapItem FindByName(string name)
		{
			EntryPoint();
			return MapItemHelper.FindByName(name, this.Descendants);
		}

        /// <summary>
        /// Find a child item by ID (uses a depth-first search)
        /// </summary>
        /// <param name="id">Id of the desired child</param>
        /// <returns>The child item if found, otherwise null</returns>
        public MapItem FindById(Guid id)
        {
            EntryPoint();
            return MapItemHelper.FindById(id, this.Descendants);
        }

		/// <summary>
		/// Determines if the specified map item exists as a descendent within this group.
		/// </summary>
		/// <param name="item">The map item to check for.</param>
		/// <returns>True if the map item exists within this group otherwise false.</returns>
		[return: MarshalAs(UnmanagedType.U1)]
		public bool Contains(MapItem item)
		{
			EntryPoint();
			return MapItemHelper.Contains(item, this);
		}

		/// <summary>
		/// Enumerate child items of the specified type.
		/// </summary>
		/// <typeparam name="T">The type of items to enumerate.</typeparam>
		/// <returns>A collection of items of the specified type.</returns>
		public System.Collections.ObjectModel.ReadOnlyCollection<T> GetMapItems<T>() where T : MapItem
		{
			EntryPoint();
			return MapItemHelper.GetMapItems<T>(Descendants);
		}

		#endregion

		//
		// Query definition for layers in a package.
		//

		/// <summary>
		/// The Query definition parameter. This is only valid for a single sublayer of this layer package.
		/// </summary>
		[InternalUseOnly()]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[XmlAttribute]
		[DefaultValue("")]
		public string QueryDefinition
		{
			get
			{
				EntryPoint();
				return _queryDefinition;
			}

			set
			{
				EntryPoint();
				_queryDefinition = value;
				// Every assignment triggers a full cache refresh, even when the value is
				// unchanged. This also runs when the attribute is read from XML.
				RefreshLayer(RefreshLayerOptions.FullCacheRefresh);
			}
		}

		/// <summary>
		/// The Query index. It is the same throughout the life of this component.
		/// </summary>
		[InternalUseOnly()]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[XmlAttribute]
		[DefaultValue(-1)]
		public int QueryID
		{
			get
			{
				EntryPoint();
				return _queryID;
			}

			set
			{
				EntryPoint();
				// Unlike QueryDefinition, changing the ID does not refresh the layer.
				_queryID = value;
			}
		}

		/// <summary>
		/// This method is to find the child index of the package child layer given the actual object.
		/// It is used for legend display.
		/// </summary>
		[InternalUseOnly]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public int IdentifyQueryIndex(PackageChildLayer childLayer)
		{
			// Returns a 1-based position: the first list entry gives 1 and the third gives 3. It
			// returns -1 when the layer is absent or the list is empty.
			int querydIndex =0;

			foreach(PackageChildLayer curLayer in _listChildLayers)
			{
				querydIndex++;

				// Casting to object forces reference comparison, so only the same instance
				// matches, regardless of any == overload.
				if((object)curLayer== (object)childLayer)
					return querydIndex;
			}

			return -1;
		}
	}
}
