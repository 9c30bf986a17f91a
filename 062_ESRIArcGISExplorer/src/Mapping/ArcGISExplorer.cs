#pragma warning disable 1591

namespace ESRI.ArcGISExplorer.Mapping
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Collections;
	using System.Xml.Serialization;
	using System.Collections.ObjectModel;
	using System.Runtime.InteropServices;
	using ESRI.ArcGISExplorer.Internal;
	using ESRI.ArcGISExplorer.Geometry;
	
	
	/// <summary>The Map class is the main class for creating and managing an GIS map.</summary>
	/// <seealso cref="ESRI.ArcGISExplorer.Mapping.Viewpoint"/>
	/// <seealso cref="ESRI.ArcGISExplorer.Mapping.MapDisplay"/>
	public sealed partial class Map : IMapItemParent
	{
		private protected uint _threadId;
		
		/// <summary>The <see cref="Basemap"/> of the Map.</summary>
		private Basemap _basemap;
		
		/// <summary>The user-defined text of the Map description.</summary>
		private string _description;
		
		/// <summary>The user-defined text of the Map Attribution.</summary>
		private string _attribution;
		
		private MapDisplay _mapDisplay;
		
		private GraphicCollectionInternal _graphicsInternal;
		
		private CoordinateSystem _coordinateSystem2D;
		
		private GeographicTransformationCollection _geoTransformations2D;
		
		private GeographicTransformationCollection _geoTransformations3D;
		
		private LayerOrderCollection _layerOrder;
		
		private ImageOverlayOrderCollection _imageOverlayOrder;
		
		private MapItemCollection _childItems;		
		
		private EventHandler<MapItemEventArgs> MapItemChangedEvent;
		
		private bool _suppressViewChangesForMoving;
		
		private bool _switchingDisplayMode;
		
		private string _name;
		
		private Viewpoint _viewpoint;
		
		[DllImport("kernel32.dll")]
		private static extern uint GetCurrentThreadId();
		
		private protected void OnConstruction()
		{
			// The id is captured before anything else so that EntryPoint has a thread to compare
			// against; it is a native thread id, not a managed thread id.
			_threadId = GetCurrentThreadId();
			ESRI.ArcGISExplorer.Internal.Environment.Init();		
			// Construction fails unless the creating thread is an STA thread, so a Map cannot be
			// built on a default worker thread.
			ComHelpers.CheckSTAThread();
		}
		
		private protected void EntryPoint()
		{
			
			// Every public member calls this first; it throws unless the caller is the thread that
			// built the Map, so a Map must only be used from its creating thread.
			if(GetCurrentThreadId() != _threadId)
			{
				// A zero id means OnConstruction never ran for this instance, so this is reported
				// as a construction error rather than a cross-thread access.
				if(_threadId == 0)
				{
					throw new InternalException("ThreadId is uninititialized, Check if the class been created with XO_CTOR");
				}
				
				ComHelpers.ThrowThreadingExceptionForIllegalObjectAccess();
			}
		}
		
		private protected void BaseClassOnly() {}
		
		private void Init()
		{
			
			// Init sets every collection and string to a non-null value, so a new Map never
			// exposes a null child list, order collection, description or attribution.
			_childItems = new MapItemCollection(this);
			// GCS_WGS_1984:
			_coordinateSystem2D = CoordinateSystem.GeographicCoordinateSystems.World.WGS1984;
			_geoTransformations2D = new GeographicTransformationCollection();
			_geoTransformations3D = new GeographicTransformationCollection();
			_layerOrder = new LayerOrderCollection();
			// The order collections are linked back to this Map so that RaiseMapItemChanged can
			// keep them in step with the child items.
			_layerOrder.SetMap(this);
			_imageOverlayOrder = new ImageOverlayOrderCollection(ImageOverlayType.Map);
			_imageOverlayOrder.SetMap(this);
			
			_description = string.Empty;
			_attribution = string.Empty;
			
		}

		
		/// <summary>
		/// Callers receive null when no display is attached, so a using block on the result does
		/// nothing in that case.
		/// </summary>
		private IDisposable MapDisplaySuspend()
		{
			if(_mapDisplay != null)
			{
				return _mapDisplay.SuspendDisplay();
			}
			else
			{
				return null;
			}
		}
				
/// <summary>Event occurs when any item changes in Map.</summary>
/// <remarks>
/// MapItemEventArgs reports the item that contributed to the event, as well as the change status.
/// </remarks>
/// <seealso cref="ESRI.ArcGISExplorer.Mapping.MapItemChangeStatus"/>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[InternalUseOnly]
		public event EventHandler<MapItemEventArgs> MapItemChanged
		{
			// The add and remove accessors lock on the instance, so concurrent subscriptions
			// cannot lose a handler when the delegate is recombined.
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add 
			{
				MapItemChangedEvent = (EventHandler<MapItemEventArgs>) Delegate.Combine(MapItemChangedEvent, value);
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove 
			{
				MapItemChangedEvent = (EventHandler<MapItemEventArgs>) Delegate.Remove(MapItemChangedEvent, value);
			}
		}
						
		protected void raise_MapItemChanged(Object value0, MapItemEventArgs value1)
		{
			EventHandler<MapItemEventArgs> MapItemChangedEvent;
			// The handler is copied into a local so that a handler removed on another thread
			// between the null check and the call cannot cause a null reference.
			MapItemChangedEvent = this.MapItemChangedEvent;
			if (MapItemChangedEvent != null)
				MapItemChangedEvent(value0, value1);
			
		}

		internal void RaiseMapItemChanged(MapItemChangeStatus status, MapItem item)
		{
			
			ImageOverlay io = null;
			
			// The drawing order collections are updated before subscribers are told, so any
			// handler that reads LayerDrawingOrder or ImageOverlayDrawingOrder sees the change
			// already applied.
			Layer lr = item as Layer;
			if(lr != null)
			{
				_layerOrder.LayerChanged(status, lr);
			}
			
			io = item as ImageOverlay;
			if(io != null)
			{
				_imageOverlayOrder.ImageOverlayChanged(status, io);
			}
			
			raise_MapItemChanged(this, new MapItemEventArgs(status, item));
		}

		/// <summary>
		/// Internal statuses only update the layer order and never raise MapItemChanged to
		/// subscribers.
		/// </summary>
		internal void RaiseMapItemChangedInternal(MapItemChangeStatusInternal status, MapItem item)
		{
			Layer lr = item as Layer;
			if(lr != null)
			{
				_layerOrder.LayerChangedInternal(status, lr);
			}
		}
		
		#region Internal Members

		internal MapDisplay GetMapDisplay()
		{
			return _mapDisplay;
		}
		
				
		/// <summary>
		/// Graphics are not written to XML, so a Map loaded from XML or a clone starts with an
		/// unset graphics collection.
		/// </summary>
		[XmlIgnore]
		internal GraphicCollectionInternal GraphicsInternal
		{
			get
			{
				
				return _graphicsInternal;
			}
		}		
		
		internal void OnTransformationsChanged(object sender, GeographicTransformationCollectionEventArgs e)
		{
			GeographicTransformation gt = null;
			
			// A null event argument is passed on as a null transformation, and every layer is
			// still updated.
			if(e != null)
			{
				gt = e.geographicTransformation;
			}
			
			UpdateLayersForTransformationChange(gt);
		}
		
		internal void UpdateLayersForTransformationChange(GeographicTransformation gt)
		{
			IEnumerator<Layer> e;
			// Layers of the basemap's own map are updated too, after the map's layers, so that
			// both use the same transformations.
			foreach(Layer lr in LayerDrawingOrder)
			{
				UpdateLayerForTransformationChange(gt, lr);
			}
			
			// A map without a basemap, or a basemap without a map, only updates its own layers.
			if(Basemap != null && Basemap.Map != null)
			{
				using(e = Basemap.Map.LayerDrawingOrder.GetEnumerator())
				{
					while(e.MoveNext())
					{
						UpdateLayerForTransformationChange(gt, e.Current);
					}
				}
			}
		}

		#region Suppress View Changes For Moving
		internal bool SuppressViewChangesForMoving
		{
			
			[return:MarshalAs(UnmanagedType.U1)]
			get
			{
				return _suppressViewChangesForMoving;
			}
			
			[param:MarshalAs(UnmanagedType.U1)]
			set
			{
				_suppressViewChangesForMoving = value;
			}
		}
		
		internal bool SwitchingDisplayMode
		{
			
			[return:MarshalAs(UnmanagedType.U1)]
			get
			{
				return _switchingDisplayMode;
			}
			
			[param:MarshalAs(UnmanagedType.U1)]
			set
			{
				_switchingDisplayMode = value;
			}
		}
		
		
		
		#endregion		
		
		#endregion		
		
		
		
		/// <summary>Tries to connect every layer of the map that is not connected.</summary>
		/// <remarks>Returns false if any of the layers failed to connect.</remarks>		
		[EditorBrowsable(EditorBrowsableState.Never)]
		[InternalUseOnly]
		[return:MarshalAs(UnmanagedType.U1)]
		public bool ConnectLayers()
		{
			int cnt;
			Layer mi = null;
			ReadOnlyCollection<Layer> layers = null;
			
			if(Logger.IsEnabled(LogSource.Default))
			{
				Logger.Log("Map::ConnectLayers()", LogSource.Default);
			}
			
			EntryPoint();
						
			bool ret = true;
			
			// The list is read once before any Connect call, so layers added while connecting are
			// not visited in this pass.
			layers = GetMapItems<Layer>();
			cnt = layers.Count;
			
			// The list is walked from last to first, and it keeps going after a failure so every
			// disconnected layer gets one attempt; the result is false if any attempt fails.
			while (cnt-- > 0)
			{
				mi = layers[cnt];
				
				if(!mi.IsConnected)
				{
					bool retVal = mi.Connect();
					if(!retVal)
					{
						ret = false;
					}
				}
			}
			
			return ret;
		}
		
		/// <summary>Gets the list of the layers disconnected from their original locations </summary>
		/// <remarks> This method returns list of disconnected layers </remarks>		
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		[InternalUseOnly]
		public ReadOnlyCollection<Layer> GetDisconnectedLayers()
		{
			List<Layer> disconnectedLayers = null;
			IEnumerator<Layer> enumerator = null;
			
			Layer layer = null;
			
			EntryPoint();
			
			disconnectedLayers = new List<Layer>();
			
			using(enumerator = GetMapItems<Layer>().GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					layer = enumerator.Current;
					if(!layer.IsConnected)
					{
						disconnectedLayers.Add(layer);
					}
				}
			}
                        
			ReadOnlyCollection<Layer> returnedDisconnectedLayers = new ReadOnlyCollection<Layer>(disconnectedLayers);			
			return returnedDisconnectedLayers;
		}
		
		
/// <summary>Initializes a new instance of Map class with given name.</summary>
/// <param name="name">Name of the map to initiate.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[InternalUseOnly]		
		public Map(string name) 
		{
			// OnConstruction has to run before Init and before the Name setter, so that the thread
			// id is recorded and the environment is ready before any collections are built.
			OnConstruction();
			Init();
			Name = name;			
		}
		
/// <summary>Initializes a new instance of Map class.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[InternalUseOnly]
		public Map() 
		{
			OnConstruction();
			Init();
		}
		
		[DefaultValue("")]
		[XmlAttribute]
		public string Name
		{
			
			
			get
			{
				return _name;
			}
			
			set
			{
				  _name = value;
			}
		}

		
/// <summary>The <see cref="ESRI.ArcGISExplorer.Geometry.CoordinateSystem">CoordinateSystem</see> of the 2D display.</summary>
/// <remarks>
/// <para> The default value is WGS 1984. </para>
/// </remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[InternalUseOnly]
		public CoordinateSystem CoordinateSystem2D
		{
			get 
			{
				EntryPoint();
				return _coordinateSystem2D;
			}
			
			set 
			{
				EntryPoint();
				_coordinateSystem2D = value;
			}
		}
		
/// <summary>The list of additional <see cref="ESRI.ArcGISExplorer.Geometry.GeographicTransformation">GeographicTransformations</see> to be used when the map is displayed in 2D mode.</summary>
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		[InternalUseOnly]
		[XmlArrayItem(Type = typeof(GeographicTransformation))]
		public GeographicTransformationCollection GeographicTransformations2D
		{
			get 
			{
				EntryPoint();
				return _geoTransformations2D;
			}
		}

		/// <summary>The list of additional <see cref="ESRI.ArcGISExplorer.Geometry.GeographicTransformation">GeographicTransformations</see> to be used when the map is displayed in 3D mode.</summary>
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		[InternalUseOnly]
		[XmlArrayItem(Type = typeof(GeographicTransformation))]
		public GeographicTransformationCollection GeographicTransformations3D
		{
			get 
			{
				EntryPoint();				
				return _geoTransformations3D;
			}

		}

/// <summary>Searches the descendants of the Map and returns the first <see cref="MapItem"/> with corresponding name.</summary>
/// <param name="name">Item name.</param>
		public MapItem FindByName(string name)
		{
			EntryPoint();
			return MapItemHelper.FindByName(name, Descendants);
		}

/// <summary>Searches the descendants of the Map and returns the first <see cref="MapItem"/> with corresponding identifier.</summary>
/// <param name="id">Unique item identifier.</param>
		public MapItem FindById(Guid id)
		{
			EntryPoint();
			return MapItemHelper.FindById(id, Descendants);
		}

/// <summary>Returns true if the <see cref="MapItem"/> is one of the descedants of the Map.</summary>
/// <param name="item">The item to check.</param>
		[return:MarshalAs(UnmanagedType.U1)]
		public bool Contains(MapItem item)
		{
			EntryPoint();
			return MapItemHelper.Contains(item, this);
		}

/// <summary>Retrieves all map items of the given type.</summary>
/// <typeparam name="T"><see cref="MapItem"/> based type.</typeparam>
/// <returns>A read only collection of map items of the given type.</returns>
		public ReadOnlyCollection<T> GetMapItems<T>() where T : MapItem
		{
			EntryPoint();
			return MapItemHelper.GetMapItems<T>(Descendants);
		}
		
		/// <summary>Gets drawing order of <see cref="Layer">layers</see> in the map.</summary>
		[XmlIgnore]
		public LayerOrderCollection LayerDrawingOrder
		{
			get
			{
				EntryPoint();
				return _layerOrder;
			}
		}

		/// <summary>Gets drawing order of the <see cref="ImageOverlay">ImageOverlays</see> in the map.</summary>
		[XmlIgnore]
		public ImageOverlayOrderCollection ImageOverlayDrawingOrder
		{
			get
			{
				EntryPoint();
				return _imageOverlayOrder;
			}
		}

		/// <summary>Gets the <see cref="Basemap"/> of the Map.</summary>
		public Basemap Basemap
		{
			get 
			{				
				EntryPoint();				
				return _basemap;
			}
			set
			{
				EntryPoint();
				_basemap = value;
			}
		}

		/// <summary>Gets an enumerable object to enumerate the descendants of the Map.</summary>
		
		public IEnumerable<MapItem> Descendants
		{
			
			get
			{
				EntryPoint();
				return new MapItemDescendantsEnumerable(this);
			}
		}

/// <summary>Gets an enumerable object to enumerate the descendants of the Map from bottom to top.</summary>

		public IEnumerable<MapItem> DescendantsBottomUp
		{
			
			get
			{
				EntryPoint();
				return new MapItemReverseDescendantsEnumerable(this);
			}
		}
		
		/// <summary>Gets or sets the viewpoint of the <see cref="Map"/>.</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
		[InternalUseOnly]
		public Viewpoint Viewpoint
		{
			// Viewpoint and Name skip the thread check and can be read or set from any thread.
			get
			{
				return _viewpoint;
			}
			
			set
			{
				_viewpoint = value;
			}
		}


		/// <summary>Gets collection of child objects of the Map.</summary>
		[XmlArrayItem(Type = typeof(FeatureLayer))]
		[XmlArrayItem(Type = typeof(Link))]
		[XmlArrayItem(Type = typeof(Note))]
		[XmlArrayItem(Type = typeof(PackageLayer))]
		[XmlArrayItem(Type = typeof(ImageOverlay))]
		[XmlArrayItem(Type = typeof(GeoRssLayer))]
		[XmlArrayItem(Type = typeof(Folder))]
		[XmlArrayItem(Type = typeof(TextNote))]
		[XmlArrayItem(Type = typeof(View))]
		[XmlArrayItem(Type = typeof(ServiceLayer))]
		[XmlArrayItem(Type = typeof(KmlLayer))]
		[XmlArrayItem(Type = typeof(RasterLayer))]
		
		
		public MapItemCollection ChildItems
		{
			
			get 
			{
				EntryPoint();				
				return _childItems;
			}
		}

		/// <summary>Gets or sets the description of the Map.</summary>
		/// <value>A string.</value>
		public string Description
		{
			get 
			{
				EntryPoint();				
				return _description;
			}
			
			set 
			{
				EntryPoint();
				_description = value;
			}
		}

		/// <summary>Gets or sets the attribution of the Map.</summary>
		/// <value>A string.</value>
		public string Attribution
		{
			get 
			{
				EntryPoint();				
				return _attribution;
			}
			
			set 
			{
				EntryPoint();
				_attribution = value;
				// Attribution text is shown by the display, so an attached display is refreshed
				// right away; with no display only the field changes.
				if(_mapDisplay != null)
				{
					_mapDisplay.UpdateDataAttribution();
				}
			}
		}
		
		
		/// <summary>Serializes the map into an Xml string.</summary>
		/// <returns>Xml string.</returns>
		public string ToXmlString()
		{
			EntryPoint();
			return ESRI.ArcGISExplorer.Internal.XmlHelper.ToXml(this);
		}
		
		/// <summary>Creates the map from the Xml map definition. </summary>
		public static Map CreateFromXmlString(string xml)
		{
			// This is a static method with no instance to check, so it runs the environment setup
			// and the STA check itself, the same way the constructor does.
			ESRI.ArcGISExplorer.Internal.Environment.Init();		
			ComHelpers.CheckSTAThread();
			
			return ESRI.ArcGISExplorer.Internal.XmlHelper.FromXml<Map>(xml);
		}
			
		public Map Clone()
		{
			EntryPoint();		
			// A clone is a full XML round trip, so anything marked XmlIgnore, such as the drawing
			// order collections, is rebuilt on load rather than copied, and the clone belongs to
			// the calling thread.
			return CreateFromXmlString(ToXmlString());
		}
		
	}
}
namespace ESRI.ArcGISExplorer.Internal
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Xml;
	using System.Xml.Serialization;
	using System.Security.Permissions;
	using System.Runtime.InteropServices;
    using System.Collections.ObjectModel;

	internal partial class ScreenOverlayHandle : IDisposableWrapper
	{
		private unsafe esriE3.IE3ScreenOverlay* _ptr;
		
		private bool _disposed;
		
		/// <summary>
		/// Once released, the handle keeps a null pointer and is marked disposed, so op_LogicalNot
		/// then returns true.
		/// </summary>
		unsafe void IDisposableWrapper.OnReleased()
		{
			_ptr = null;
			_disposed = true;
		}
		
		string IDisposableWrapper.GetDescriptor()
		{
			return typeof(esriE3.IE3ScreenOverlay).Name;
		}
		
		public unsafe ScreenOverlayHandle()
		{
			_ptr = null;
		}
		
		public unsafe string op_Implicit()
		{
			return ((_ptr != null) ? msclr._detail_class._safe_true : msclr._detail_class._safe_false);
		}
		
		[return:MarshalAs(UnmanagedType.U1)]
		public unsafe bool op_LogicalNot()
		{
			return _ptr == null;
		}
		
		public unsafe ScreenOverlayHandle op_Assign(esriE3.IE3ScreenOverlay* _right)
		{
			Assign(_right);
			return this;
		}


	}
}
#pragma warning restore 1591
