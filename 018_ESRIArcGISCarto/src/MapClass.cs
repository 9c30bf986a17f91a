/*
 * Exposes a native map object to .NET. Every member is declared extern, and every method and
 * accessor is marked InternalCall, so no logic runs in managed code and each call goes to the
 * native object that the runtime creates from this class's Guid. Members reached only through one
 * interface are written as explicit implementations. That lets one name, such as LayerCount,
 * AddLayer or ClearSelection, map to a separate slot on each of IMap, IBasicMap, IBasicMap2,
 * IMapLayers and IMapLayers2. Public virtual members serve callers holding a MapClass directly and
 * also satisfy same-named interface members implicitly. Events reach .NET handlers through the
 * connection-point container that the class implements.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Carto
{
	/// <summary>
	/// Because of ComImport, constructing a MapClass makes the runtime create the registered COM
	/// class with the Guid below instead of running a managed constructor, and FCanCreate marks
	/// that class as creatable. ClassInterfaceType.None means no class interface is generated, so
	/// COM callers see the object only through the listed interfaces. ComSourceInterfaces names the
	/// outgoing event interfaces as a null-separated list ending in a double null. The runtime uses
	/// that list to back the .NET events declared at the end of the class.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("E6BDAA76-4D35-11D0-98BE-00805F7CED21")]
	[ComSourceInterfaces("ESRI.ArcGIS.Carto.IActiveViewEvents\0ESRI.ArcGIS.Carto.IMapEvents\0ESRI.ArcGIS.Display.IDynamicMapEvents, ESRI.ArcGIS.Display, Version=10.3.0.0, Culture=neutral, PublicKeyToken=8fc3cc631e44ad86\0\0")]
	public class MapClass : Map, IMap, IActiveViewEvents_Event, IBasicMap, IBasicMap2, IMapBarriers, IMapBarriers2, IActiveView, IViewManager, IViewRefresh, IGraphicsContainer, IGraphicsContainerSelect, ESRI.ArcGIS.Display.IConnectionPointContainer, IPersistStream, IPersist, IMapBookmarks, IMapBookmarks2, ISelectionEvents, IDisplayEvents, ITransformEvents, ITableCollection, IStandaloneTableCollection, IDisplayAdmin, IMapAdmin, IMapAdmin2, IMapAdmin3, IMapAdmin4, IRelationshipClassCollection, IMapGeographicTransformations, IMapCache, ILayerMasking, ILevelMasking, IMxdContents, IMapOverposter, IMapLayers, IDynamicMap, IMapLayers2, IMapClipOptions, IMapAutoExtentOptions, IMapTimeDisplay, IMapTimeDisplay2, IServiceLayerCredits, IMapEvents_Event, IDynamicMapEvents_Event
	{
        /// <summary>
        /// Read-only and explicit, so it is reachable only after casting to
        /// IRelationshipClassCollection. It returns an enumerator rather than a list, so callers
        /// walk it with the enumerator's own methods.
        /// </summary>
        extern ESRI.ArcGIS.Geodatabase.IEnumRelationshipClass ESRI.ArcGIS.Carto.IRelationshipClassCollection.RelationshipClasses { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Explicit ITableCollection accessor. MarshalAs(Interface) on the return brings the table
        /// back as a COM interface pointer, which the runtime wraps in a runtime-callable wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] extern ESRI.ArcGIS.Geodatabase.ITable ESRI.ArcGIS.Carto.ITableCollection.get_Table([System.Runtime.InteropServices.In] int Index);

        /// <summary>
        /// Explicit IStandaloneTableCollection accessor. Take the loop bound from
        /// StandaloneTableCount on the same interface, not from ITableCollection.TableCount, which
        /// belongs to a different interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] extern IStandaloneTable IStandaloneTableCollection.get_StandaloneTable([System.Runtime.InteropServices.In] int Index);

        /// <summary>
        /// Bound for get_StandaloneTable; because it is explicit, read it through an
        /// IStandaloneTableCollection reference.
        /// </summary>
        extern int ESRI.ArcGIS.Carto.IStandaloneTableCollection.StandaloneTableCount { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Bound for ITableCollection.get_Table, and visible only through that interface.
        /// </summary>
        extern int ESRI.ArcGIS.Carto.ITableCollection.TableCount { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Enumerator form of the selected graphics elements. SelectedElement(int) gives indexed
        /// access, and ElementSelectionCount is read beside it.
        /// </summary>
        public virtual extern ESRI.ArcGIS.Carto.IEnumElement SelectedElements { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Getter only, returning an int, which is the natural bound for SelectedElement and
        /// SelectionTracker.
        /// </summary>
        public virtual extern int ElementSelectionCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Getter only; the class has no setter for it, so the display object cannot be replaced
        /// through this member.
        /// </summary>
        public virtual extern ESRI.ArcGIS.Display.IScreenDisplay ScreenDisplay { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Getter only; the class also implements IGraphicsContainer itself, and this returns that
        /// interface as a separate reference.
        /// </summary>
        public virtual extern ESRI.ArcGIS.Carto.IGraphicsContainer GraphicsContainer { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Both the getter and the setter forward to the native object. The envelope crosses as an
        /// interface pointer in both directions. FullExtent at the end of the class is a separate
        /// read-write envelope.
        /// </summary>
        public virtual extern ESRI.ArcGIS.Geometry.IEnvelope Extent { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

		/// <summary>
		/// IMap's own layer count, declared explicitly, so it is read through an IMap reference.
		/// IBasicMap, IBasicMap2, IMapLayers and IMapLayers2 each declare their own LayerCount
		/// below.
		/// </summary>
		extern int IMap.LayerCount
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// Indexed layer access for IMap, bounded by IMap.LayerCount. The layer returns as an
		/// interface pointer through MarshalAs(Interface).
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern ILayer IMap.get_Layer([In] int Index);


		/// <summary>
		/// SpecialName marks this as the accessor of an indexed Layers property. C# cannot declare
		/// properties with parameters, so callers use it as a method. Both parameters are optional:
		/// calling get_Layers() passes a null UID and recursive = true to the native side.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IEnumLayer get_Layers([MarshalAs(UnmanagedType.Interface), In] UID uid = null, [In] bool recursive = true);

		/// <summary>
		/// Accessor of an indexed MapSurround property, called as a method from C# because it takes
		/// an index.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IMapSurround get_MapSurround([In] int Index);

		/// <summary>
		/// Public AddLayer. Callers holding an IBasicMap, IBasicMap2, IMapLayers or IMapLayers2
		/// reference reach that interface's explicit AddLayer instead, because the reference type
		/// decides which declaration is bound.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddLayer([MarshalAs(UnmanagedType.Interface), In] ILayer Layer);

		/// <summary>
		/// The layers arrive as one enumerator rather than an array, and autoArrange passes through
		/// as a plain bool.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddLayers([MarshalAs(UnmanagedType.Interface), In] IEnumLayer Layers, [In] bool autoArrange);

		/// <summary>
		/// Identifies the layer by object, not by index, so the caller passes an ILayer reference.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DeleteLayer([MarshalAs(UnmanagedType.Interface), In] ILayer Layer);

		/// <summary>
		/// Takes the layer by object and a target index as an int. MoveLayerEx also names the
		/// source and target group layers.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void MoveLayer([MarshalAs(UnmanagedType.Interface), In] ILayer Layer, [In] int toIndex);

		/// <summary>
		/// Takes no arguments. Calls through IBasicMap, IBasicMap2, IMapLayers or IMapLayers2 reach
		/// that interface's explicit ClearLayers instead.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ClearLayers();

		/// <summary>
		/// The UID selects the class to create. The second argument is an interface pointer that
		/// the signature lets callers pass as null. Creation is separate from AddMapSurround, which
		/// takes the finished object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IMapSurround CreateMapSurround([MarshalAs(UnmanagedType.Interface), In] UID CLSID, [MarshalAs(UnmanagedType.Interface), In] IMapSurround optionalStyle);

		/// <summary>
		/// Takes a surround object already built, for example one returned by CreateMapSurround.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddMapSurround([MarshalAs(UnmanagedType.Interface), In] IMapSurround MapSurround);

		/// <summary>
		/// Identifies the surround by object; ClearMapSurrounds is the no-argument form.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DeleteMapSurround([MarshalAs(UnmanagedType.Interface), In] IMapSurround MapSurround);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ClearMapSurrounds();

		/// <summary>
		/// Takes two points and returns a double. No conversion happens in managed code, so the
		/// result keeps whatever unit the native side produces.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern double ComputeDistance([MarshalAs(UnmanagedType.Interface), In] IPoint p1, [MarshalAs(UnmanagedType.Interface), In] IPoint p2);

		/// <summary>
		/// Takes both a layer and a feature, so the call ties the feature to a specific layer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SelectFeature([MarshalAs(UnmanagedType.Interface), In] ILayer Layer, [MarshalAs(UnmanagedType.Interface), In] IFeature Feature);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ClearSelection();

		/// <summary>
		/// env carries the selection settings as an interface, and justOne passes through as a
		/// bool. IBasicMap.SelectByShape and IBasicMap2.SelectByShape have the same parameter list,
		/// so the same arguments work through either reference.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SelectByShape([MarshalAs(UnmanagedType.Interface), In] IGeometry Shape, [MarshalAs(UnmanagedType.Interface), In] ISelectionEnvironment env, [In] bool justOne);

		/// <summary>
		/// A single bool toggle. Nothing in managed code resets it, so a caller that passes true is
		/// the one that must later pass false.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DelayEvents([In] bool delay);

		/// <summary>
		/// Width and height are doubles in inches, as the parameter names state. GetPageSize reads
		/// them back.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetPageSize([In] double widthInches, [In] double heightInches);

		/// <summary>
		/// Both values come back through out parameters, so C# callers need not initialise them
		/// before the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetPageSize(out double widthInches, out double heightInches);

		/// <summary>
		/// Indexed accessor for a Barriers property, keyed by an envelope passed as an interface
		/// pointer and called as a method from C#.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IBarrierCollection get_Barriers([MarshalAs(UnmanagedType.Interface)] IEnvelope pExtent);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RecalcFullExtent();

		/// <summary>
		/// A bool toggle like DelayEvents; a caller that turns it on switches it off again with a
		/// second call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DelayDrawing([In] bool delay);

		/// <summary>
		/// IBasicMap's Name, marshalled as a BSTR in both directions. IMap.Name and IBasicMap2.Name
		/// are separate explicit members, so each interface reference reads its own slot.
		/// </summary>
		extern string IBasicMap.Name
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: MarshalAs(UnmanagedType.BStr), In]
			set;
		}

		extern string IBasicMap.Description
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: MarshalAs(UnmanagedType.BStr), In]
			set;
		}

		/// <summary>
		/// Write-only: there is no getter, so a value set through IBasicMap cannot be read back
		/// through IBasicMap.
		/// </summary>
		extern IEnvelope IBasicMap.AreaOfInterest
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.Interface)]
			set;
		}

		extern int IBasicMap.LayerCount
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// C# indexer on IBasicMap, so callers write basicMap[i], with IBasicMap.LayerCount as the
		/// bound.
		/// </summary>
		extern ILayer IBasicMap.this[[In] int Index]
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// Explicit, and used through IBasicMap. The public SpatialReference near the end serves
		/// callers holding MapClass.
		/// </summary>
		extern ISpatialReference IBasicMap.SpatialReference
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.Interface)]
			set;
		}

		/// <summary>
		/// IBasicMap's layer operations. The parameter names differ from the public ones, but only
		/// the reference type decides which declaration a call reaches.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IBasicMap.AddLayer([MarshalAs(UnmanagedType.Interface), In] ILayer pLayer);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IBasicMap.AddLayers([MarshalAs(UnmanagedType.Interface), In] IEnumLayer pLayers, [In] bool autoArrange);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IBasicMap.DeleteLayer([MarshalAs(UnmanagedType.Interface), In] ILayer pLayer);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IBasicMap.ClearLayers();

		/// <summary>
		/// Getter only. IMap.BasicGraphicsLayer near the end is a separate explicit member with the
		/// same type.
		/// </summary>
		extern IGraphicsLayer IBasicMap.BasicGraphicsLayer
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// Typed as ILayer, not IGraphicsLayer like BasicGraphicsLayer, so reading graphics-layer
		/// members from the result needs a cast.
		/// </summary>
		extern ILayer IBasicMap.ActiveGraphicsLayer
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.Interface)]
			set;
		}

		extern int IBasicMap.SelectionCount
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IBasicMap.ClearSelection();

		/// <summary>
		/// Read-write selection object marshalled as an interface pointer. IMap.FeatureSelection
		/// near the end is its IMap counterpart.
		/// </summary>
		extern ISelection IBasicMap.FeatureSelection
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.Interface)]
			set;
		}

		/// <summary>
		/// Same parameters as the public SelectByShape; reached only through an IBasicMap
		/// reference.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IBasicMap.SelectByShape([MarshalAs(UnmanagedType.Interface), In] IGeometry Shape, [MarshalAs(UnmanagedType.Interface), In] ISelectionEnvironment env, [In] bool justOne);

		/// <summary>
		/// IBasicMap2 repeats IBasicMap member for member. Each member is declared again so that a
		/// reference typed as IBasicMap2 binds to its own explicit slot.
		/// </summary>
		extern string IBasicMap2.Name
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: MarshalAs(UnmanagedType.BStr), In]
			set;
		}

		extern string IBasicMap2.Description
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: MarshalAs(UnmanagedType.BStr), In]
			set;
		}

		/// <summary>
		/// Write-only here as well; IBasicMap2 has no getter for it.
		/// </summary>
		extern IEnvelope IBasicMap2.AreaOfInterest
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.Interface)]
			set;
		}

		extern int IBasicMap2.LayerCount
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// Indexer on IBasicMap2, bounded by IBasicMap2.LayerCount.
		/// </summary>
		extern ILayer IBasicMap2.this[[In] int Index]
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		extern ISpatialReference IBasicMap2.SpatialReference
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.Interface)]
			set;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IBasicMap2.AddLayer([MarshalAs(UnmanagedType.Interface), In] ILayer pLayer);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IBasicMap2.AddLayers([MarshalAs(UnmanagedType.Interface), In] IEnumLayer pLayers, [In] bool autoArrange);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IBasicMap2.DeleteLayer([MarshalAs(UnmanagedType.Interface), In] ILayer pLayer);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IBasicMap2.ClearLayers();

		extern IGraphicsLayer IBasicMap2.BasicGraphicsLayer
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// Typed as ILayer like its IBasicMap counterpart, so a cast is needed for graphics-layer
		/// members.
		/// </summary>
		extern ILayer IBasicMap2.ActiveGraphicsLayer
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.Interface)]
			set;
		}

		extern int IBasicMap2.SelectionCount
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IBasicMap2.ClearSelection();

		extern ISelection IBasicMap2.FeatureSelection
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.Interface)]
			set;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IBasicMap2.SelectByShape([MarshalAs(UnmanagedType.Interface), In] IGeometry Shape, [MarshalAs(UnmanagedType.Interface), In] ISelectionEnvironment env, [In] bool justOne);

		/// <summary>
		/// Accessor of an indexed ScreenCacheID property. It is keyed by a draw phase and an object
		/// passed as IUnknown, and returns a short.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		public virtual extern short get_ScreenCacheID([In] esriViewDrawPhase phase, [MarshalAs(UnmanagedType.IUnknown), In] object Data);

		/// <summary>
		/// Takes a point and returns an IMap interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IMap HitTestMap([MarshalAs(UnmanagedType.Interface), In] IPoint Location);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsActive();

		/// <summary>
		/// hWnd is a window handle carried as a 32-bit int, as the OLE_HANDLE alias shows.
		/// Deactivate takes no handle.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Activate([ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")] int hWnd);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Deactivate();

		/// <summary>
		/// hDC is a device-context handle carried as an OLE_HANDLE int. The cancel tracker crosses
		/// as an interface pointer alongside it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Draw([In, ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")] int hDC, [MarshalAs(UnmanagedType.Interface), In] ITrackCancel TrackCancel);

		/// <summary>
		/// pixelBounds is a tagRECT passed with ref, because the native signature takes its
		/// address. The Dpi, the visible envelope and the cancel tracker travel with it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Output([In, ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")] int hDC, [In] int Dpi, [In] ref tagRECT pixelBounds, [MarshalAs(UnmanagedType.Interface), In] IEnvelope VisibleBounds, [MarshalAs(UnmanagedType.Interface), In] ITrackCancel TrackCancel);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Refresh();

		/// <summary>
		/// phase chooses the draw phase, Data crosses as IUnknown, and envelope gives the area.
		/// IViewRefresh declares its own explicit PartialRefresh below.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void PartialRefresh([In] esriViewDrawPhase phase, [MarshalAs(UnmanagedType.IUnknown), In] object Data, [MarshalAs(UnmanagedType.Interface), In] IEnvelope envelope);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Clear();

		/// <summary>
		/// The only member here that takes a type from the Output library, passed as an interface
		/// pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void PrinterChanged([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.Output.IPrinter Printer);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ContentsChanged();

		/// <summary>
		/// msg, wParam and lParam are 32-bit here. The explicit IActiveView.OnMessage near the end
		/// takes ulong and long, and calls through an IActiveView reference bind to that one.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnMessage([In] uint msg, [ComAliasName("ESRI.ArcGIS.Carto.UINT_PTR"), In] uint wParam, [ComAliasName("ESRI.ArcGIS.Geometry.LONG_PTR"), In] int lParam);

		/// <summary>
		/// x and y are doubles. The menu's class id comes back through an out UID, so callers need
		/// not initialise it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetContextMenu([In] double x, [In] double y, [MarshalAs(UnmanagedType.Interface)] out UID clsidMenu);

		/// <summary>
		/// IViewRefresh's Refresh, reached only through that interface; the public Refresh serves
		/// direct calls on MapClass.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IViewRefresh.Refresh();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IViewRefresh.PartialRefresh([In] esriViewDrawPhase phase, [MarshalAs(UnmanagedType.IUnknown), In] object Data, [MarshalAs(UnmanagedType.Interface), In] IEnvelope envelope);

		/// <summary>
		/// Takes a geometry and a symbol size in points in place of PartialRefresh's envelope;
		/// phase and Data cross as in PartialRefresh.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void PartialRefreshShape([In] esriViewDrawPhase phase, [MarshalAs(UnmanagedType.IUnknown), In] object Data, [MarshalAs(UnmanagedType.Interface), In] IGeometry Geometry, [In] double symbolSizePoints);

		/// <summary>
		/// Same parameter list as PartialRefresh; AnimationRefreshShape mirrors PartialRefreshShape
		/// in the same way.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AnimationRefresh([In] esriViewDrawPhase phase, [MarshalAs(UnmanagedType.IUnknown), In] object Data, [MarshalAs(UnmanagedType.Interface), In] IEnvelope envelope);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AnimationRefreshShape([In] esriViewDrawPhase phase, [MarshalAs(UnmanagedType.IUnknown), In] object Data, [MarshalAs(UnmanagedType.Interface), In] IGeometry Geometry, [In] double symbolSizePoints);

		/// <summary>
		/// Takes only the object, as IUnknown, with no phase, envelope or geometry.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RefreshItem([MarshalAs(UnmanagedType.IUnknown), In] object Data);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RefreshCaches();

		/// <summary>
		/// Returns one IElement per call. Reset takes no arguments, and the two are used together
		/// when walking the container's elements.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IElement Next();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Reset();

		/// <summary>
		/// zorder crosses as an int beside the element.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddElement([MarshalAs(UnmanagedType.Interface), In] IElement Element, [In] int zorder);

		/// <summary>
		/// One zorder argument covers the whole collection.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddElements([MarshalAs(UnmanagedType.Interface), In] IElementCollection Elements, [In] int zorder);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DeleteElement([MarshalAs(UnmanagedType.Interface), In] IElement Element);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DeleteAllElements();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void MoveElementToGroup([MarshalAs(UnmanagedType.Interface), In] IElement Element, [MarshalAs(UnmanagedType.Interface), In] IGroupElement group);

		/// <summary>
		/// Takes the group before the element, the reverse of MoveElementToGroup's order, and adds
		/// a zorder.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void MoveElementFromGroup([MarshalAs(UnmanagedType.Interface), In] IGroupElement group, [MarshalAs(UnmanagedType.Interface), In] IElement Element, [In] int zorder);

		/// <summary>
		/// Point plus a double Tolerance. LocateElementsByEnvelope below takes an envelope instead,
		/// and both return an IEnumElement.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IEnumElement LocateElements([MarshalAs(UnmanagedType.Interface), In] IPoint point, [In] double Tolerance);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IEnumElement LocateElementsByEnvelope([MarshalAs(UnmanagedType.Interface), In] IEnvelope envelope);

		/// <summary>
		/// frameObject is marshalled as a VARIANT (UnmanagedType.Struct), so any .NET value the
		/// marshaler can convert to a VARIANT may be passed.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IFrameElement FindFrame([MarshalAs(UnmanagedType.Struct), In] object frameObject);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void UpdateElement([MarshalAs(UnmanagedType.Interface), In] IElement Element);

		/// <summary>
		/// Returns the order as a VARIANT-backed object. PutElementOrder takes the same kind of
		/// object, so a value from here can be passed back to it later.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetElementOrder([MarshalAs(UnmanagedType.Interface), In] IEnumElement Elements);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void PutElementOrder([MarshalAs(UnmanagedType.Struct), In] object order);

		/// <summary>
		/// BringToFront, SendToBack, SendBackward and BringForward each take an IEnumElement, so
		/// several elements move in one call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void BringToFront([MarshalAs(UnmanagedType.Interface), In] IEnumElement Elements);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SendToBack([MarshalAs(UnmanagedType.Interface), In] IEnumElement Elements);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SendBackward([MarshalAs(UnmanagedType.Interface), In] IEnumElement Elements);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void BringForward([MarshalAs(UnmanagedType.Interface), In] IEnumElement Elements);

		/// <summary>
		/// Element selection comes in single, enumerated and all forms, and the Unselect methods
		/// below mirror them.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SelectElement([MarshalAs(UnmanagedType.Interface), In] IElement Element);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SelectElements([MarshalAs(UnmanagedType.Interface), In] IEnumElement Elements);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SelectAllElements();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void UnselectElement([MarshalAs(UnmanagedType.Interface), In] IElement Element);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void UnselectElements([MarshalAs(UnmanagedType.Interface), In] IEnumElement Elements);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void UnselectAllElements();

		/// <summary>
		/// Indexed by int, with ElementSelectionCount as the bound.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IElement SelectedElement([In] int Index);

		/// <summary>
		/// Indexed the same way as SelectedElement.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ISelectionTracker SelectionTracker([In] int Index);

		/// <summary>
		/// Returns a bool for one element.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool ElementSelected([MarshalAs(UnmanagedType.Interface), In] IElement Element);

		/// <summary>
		/// Connection-point container members, using the Display library's interface types. The
		/// results come back through out parameters.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void EnumConnectionPoints([MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Display.IEnumConnectionPoints ppEnum);

		/// <summary>
		/// riid is the Guid of the wanted outgoing interface, passed with ref; the connection point
		/// returns through out.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void FindConnectionPoint([In] ref Guid riid, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Display.IConnectionPoint ppCP);

		/// <summary>
		/// Returns the class Guid through out. IPersist.GetClassID below is the explicit form used
		/// by callers holding an IPersist reference.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();

		/// <summary>
		/// Load and Save both take an IStream. Save's fClearDirty is an int used as a flag, passed
		/// as a plain value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([MarshalAs(UnmanagedType.Interface), In] IStream pstm);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([MarshalAs(UnmanagedType.Interface), In] IStream pstm, [In] int fClearDirty);

		/// <summary>
		/// The maximum size comes back as a _ULARGE_INTEGER through out.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPersist.GetClassID(out Guid pClassID);

		/// <summary>
		/// Bookmarks are added and removed by object; RemoveAllBookmarks takes no arguments.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddBookmark([MarshalAs(UnmanagedType.Interface), In] ISpatialBookmark bookmark);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveBookmark([MarshalAs(UnmanagedType.Interface), In] ISpatialBookmark bookmark);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveAllBookmarks();

		/// <summary>
		/// Moves a bookmark, given by object, to an int index.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void MoveBookmarkTo([MarshalAs(UnmanagedType.Interface), In] ISpatialBookmark bookmark, [In] int Index);

		/// <summary>
		/// Ascending chooses the sort direction.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SortBookmarks([In] bool Ascending);

		/// <summary>
		/// SelectionChanged through UnitsUpdated are members of ISelectionEvents, IDisplayEvents
		/// and ITransformEvents, which the class implements. Objects holding those interfaces can
		/// therefore call into the map.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SelectionChanged();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DisplayStarted([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.Display.IDisplay Display);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DisplayFinished([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.Display.IDisplay Display);

		/// <summary>
		/// Receives the display, the invalidated envelope, an erase flag and a short cacheID.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DisplayInvalidated([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.Display.IDisplay Display, [MarshalAs(UnmanagedType.Interface), In] IEnvelope rect, bool erase, short cacheID);

		/// <summary>
		/// Scroll offsets arrive as two ints.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DisplayScrolled([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.Display.IDisplay Display, [In] int deltaX, [In] int deltaY);

		/// <summary>
		/// Every transformation callback passes the sender transformation. VisibleBoundsUpdated and
		/// DeviceFrameUpdated also pass sizeChanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void BoundsUpdated([MarshalAs(UnmanagedType.Interface)] IDisplayTransformation sender);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void VisibleBoundsUpdated([MarshalAs(UnmanagedType.Interface)] IDisplayTransformation sender, bool sizeChanged);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DeviceFrameUpdated([MarshalAs(UnmanagedType.Interface)] IDisplayTransformation sender, bool sizeChanged);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ResolutionUpdated([MarshalAs(UnmanagedType.Interface)] IDisplayTransformation sender);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RotationUpdated([MarshalAs(UnmanagedType.Interface)] IDisplayTransformation sender);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void UnitsUpdated([MarshalAs(UnmanagedType.Interface)] IDisplayTransformation sender);

		/// <summary>
		/// Table members take an ITable by object; RemoveAllTables takes no arguments.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddTable([MarshalAs(UnmanagedType.Interface), In] ITable Table);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveTable([MarshalAs(UnmanagedType.Interface), In] ITable Table);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveAllTables();

		/// <summary>
		/// Standalone-table members take the Carto IStandaloneTable type, not ITable.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddStandaloneTable([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.Carto.IStandaloneTable Table);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveStandaloneTable([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.Carto.IStandaloneTable Table);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveAllStandaloneTables();

		/// <summary>
		/// Accessor of a UsesFilter property, written as a method through SpecialName, and
		/// returning bool.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		public virtual extern bool get_UsesFilter();

		/// <summary>
		/// These Fire methods are public for direct callers. The same names declared for IMapAdmin2
		/// and IMapAdmin3 below are separate explicit members.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void FireAfterDraw([In, ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")] int hDC);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void FireChangeVersion([MarshalAs(UnmanagedType.Interface), In] IVersion oldVersion, [MarshalAs(UnmanagedType.Interface), In] IVersion newVersion);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void FireChangeFeatureClass([MarshalAs(UnmanagedType.Interface), In] IFeatureClass oldClass, [MarshalAs(UnmanagedType.Interface), In] IFeatureClass newClass);

		/// <summary>
		/// Write-only on IMapAdmin2, and also on IMapAdmin3 below, so the clip bounds cannot be
		/// read back through either interface.
		/// </summary>
		extern IGeometry IMapAdmin2.ClipBounds
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.Interface)]
			set;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMapAdmin2.FireAfterDraw([In, ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")] int hDC);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMapAdmin2.FireChangeVersion([MarshalAs(UnmanagedType.Interface), In] IVersion oldVersion, [MarshalAs(UnmanagedType.Interface), In] IVersion newVersion);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMapAdmin2.FireChangeFeatureClass([MarshalAs(UnmanagedType.Interface), In] IFeatureClass oldClass, [MarshalAs(UnmanagedType.Interface), In] IFeatureClass newClass);

		/// <summary>
		/// Old and new tables both cross as interface pointers, like the version and feature-class
		/// forms.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void FireChangeTable([MarshalAs(UnmanagedType.Interface), In] ITable oldTable, [MarshalAs(UnmanagedType.Interface), In] ITable newTable);

		/// <summary>
		/// Returns a bool; its IMapAdmin3 counterpart is declared explicitly below.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CompleteRedrawNeeded();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ForceGraphicSelectionDraw();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SuppressForegroundDraw();

		/// <summary>
		/// Read-write background object marshalled as an interface pointer, available only through
		/// IMapAdmin3.
		/// </summary>
		extern IBackground IMapAdmin3.NonFrameBackground
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.Interface)]
			set;
		}

		extern IGeometry IMapAdmin3.ClipBounds
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.Interface)]
			set;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMapAdmin3.FireAfterDraw([In, ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")] int hDC);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMapAdmin3.FireChangeVersion([MarshalAs(UnmanagedType.Interface), In] IVersion oldVersion, [MarshalAs(UnmanagedType.Interface), In] IVersion newVersion);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMapAdmin3.FireChangeFeatureClass([MarshalAs(UnmanagedType.Interface), In] IFeatureClass oldClass, [MarshalAs(UnmanagedType.Interface), In] IFeatureClass newClass);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMapAdmin3.FireChangeTable([MarshalAs(UnmanagedType.Interface), In] ITable oldTable, [MarshalAs(UnmanagedType.Interface), In] ITable newTable);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool IMapAdmin3.CompleteRedrawNeeded();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMapAdmin3.ForceGraphicSelectionDraw();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMapAdmin3.SuppressForegroundDraw();

		/// <summary>
		/// Layer notifications take the layer by object. FireLayerReordered also carries the target
		/// index, like MoveLayer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void FireLayerDeleted([MarshalAs(UnmanagedType.Interface), In] ILayer Layer);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void FireLayerAdded([MarshalAs(UnmanagedType.Interface), In] ILayer Layer);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void FireLayerReordered([MarshalAs(UnmanagedType.Interface), In] ILayer Layer, [In] int toIndex);

		/// <summary>
		/// Takes an object class and an esriRelRole, and returns an enumerator of relationship
		/// classes.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IEnumRelationshipClass FindRelationshipClasses([MarshalAs(UnmanagedType.Interface), In] IObjectClass objectClass, [In] esriRelRole Role);

		/// <summary>
		/// BuildCache, EmptyCache and RefreshAutoCache take no arguments and return nothing.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void BuildCache();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void EmptyCache();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RefreshAutoCache();

		/// <summary>
		/// Takes one layer by object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ClearMasking([MarshalAs(UnmanagedType.Interface), In] ILayer Layer);

		/// <summary>
		/// IMapLayers' own count and indexer, both explicit, so mapLayers[i] is bounded by
		/// mapLayers.LayerCount.
		/// </summary>
		extern int IMapLayers.LayerCount
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern ILayer IMapLayers.this[[In] int Index]
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMapLayers.AddLayer([MarshalAs(UnmanagedType.Interface), In] ILayer Layer);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMapLayers.AddLayers([MarshalAs(UnmanagedType.Interface), In] IEnumLayer Layers, [In] bool autoArrange);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMapLayers.DeleteLayer([MarshalAs(UnmanagedType.Interface), In] ILayer Layer);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMapLayers.MoveLayer([MarshalAs(UnmanagedType.Interface), In] ILayer Layer, [In] int toIndex);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMapLayers.ClearLayers();

		/// <summary>
		/// Returns a bool for one layer. IsLayerVisibleEx splits the answer into two out values.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsLayerVisible([MarshalAs(UnmanagedType.Interface), In] ILayer Layer);

		/// <summary>
		/// position is an int passed with autoArrange; InsertLayers takes an enumerator with the
		/// same two arguments.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InsertLayer([MarshalAs(UnmanagedType.Interface), In] ILayer pLayer, [In] bool autoArrange, [In] int position);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InsertLayers([MarshalAs(UnmanagedType.Interface), In] IEnumLayer pLayers, [In] bool autoArrange, [In] int position);

		/// <summary>
		/// Group variants add the target group layer as the first argument.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InsertLayerInGroup([MarshalAs(UnmanagedType.Interface), In] IGroupLayer pGroup, [MarshalAs(UnmanagedType.Interface), In] ILayer pLayer, [In] bool autoArrange, [In] int position);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InsertLayersInGroup([MarshalAs(UnmanagedType.Interface), In] IGroupLayer pGroup, [MarshalAs(UnmanagedType.Interface), In] IEnumLayer pLayer, [In] bool autoArrange, [In] int position);

		/// <summary>
		/// Names both the source and the target group and the new position, so a layer can move
		/// between groups in one call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void MoveLayerEx([MarshalAs(UnmanagedType.Interface), In] IGroupLayer pFromGroup, [MarshalAs(UnmanagedType.Interface), In] IGroupLayer pToGroup, [MarshalAs(UnmanagedType.Interface), In] ILayer pLayer, [In] int newPosition);

		/// <summary>
		/// IMapLayers2 repeats the IMapLayers members as explicit declarations, so an IMapLayers2
		/// reference binds to its own slots.
		/// </summary>
		extern int IMapLayers2.LayerCount
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern ILayer IMapLayers2.this[[In] int Index]
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMapLayers2.AddLayer([MarshalAs(UnmanagedType.Interface), In] ILayer Layer);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMapLayers2.AddLayers([MarshalAs(UnmanagedType.Interface), In] IEnumLayer Layers, [In] bool autoArrange);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMapLayers2.DeleteLayer([MarshalAs(UnmanagedType.Interface), In] ILayer Layer);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMapLayers2.MoveLayer([MarshalAs(UnmanagedType.Interface), In] ILayer Layer, [In] int toIndex);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMapLayers2.ClearLayers();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool IMapLayers2.IsLayerVisible([MarshalAs(UnmanagedType.Interface), In] ILayer Layer);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMapLayers2.InsertLayer([MarshalAs(UnmanagedType.Interface), In] ILayer pLayer, [In] bool autoArrange, [In] int position);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMapLayers2.InsertLayers([MarshalAs(UnmanagedType.Interface), In] IEnumLayer pLayers, [In] bool autoArrange, [In] int position);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMapLayers2.InsertLayerInGroup([MarshalAs(UnmanagedType.Interface), In] IGroupLayer pGroup, [MarshalAs(UnmanagedType.Interface), In] ILayer pLayer, [In] bool autoArrange, [In] int position);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMapLayers2.InsertLayersInGroup([MarshalAs(UnmanagedType.Interface), In] IGroupLayer pGroup, [MarshalAs(UnmanagedType.Interface), In] IEnumLayer pLayer, [In] bool autoArrange, [In] int position);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMapLayers2.MoveLayerEx([MarshalAs(UnmanagedType.Interface), In] IGroupLayer pFromGroup, [MarshalAs(UnmanagedType.Interface), In] IGroupLayer pToGroup, [MarshalAs(UnmanagedType.Interface), In] ILayer pLayer, [In] int newPosition);

		/// <summary>
		/// Two out bools, named for the layer and for its parent layer, come back from a single
		/// call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsLayerVisibleEx([MarshalAs(UnmanagedType.Interface), In] ILayer Layer, out bool IsLayerVisible, out bool isParentLayerVisible);

		/// <summary>
		/// Read-write clip geometry and border, reached only through IMapClipOptions.
		/// </summary>
		extern IGeometry IMapClipOptions.ClipGeometry
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.Interface)]
			set;
		}

		extern IBorder IMapClipOptions.ClipBorder
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.Interface)]
			set;
		}

		/// <summary>
		/// flag is passed by ref, so the native side can read the caller's value and write a new
		/// one back. LockedPan works the same way.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void LockedZoom(ref bool flag);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void LockedPan(ref bool flag);

		/// <summary>
		/// Returns a bool; IMapTimeDisplay2.HasTimeData below is the explicit form.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool HasTimeData();

		/// <summary>
		/// Method form; IMapTimeDisplay2 also has a FullTimeExtent property, which is separate from
		/// this computation.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ITimeExtent ComputeFullTimeExtent();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool IMapTimeDisplay2.HasTimeData();

		/// <summary>
		/// The interval is a double, and DefaultTimeIntervalUnits holds its unit as an enum. A
		/// value of 5 with a day unit means five days, so set both properties together.
		/// </summary>
		extern double IMapTimeDisplay2.DefaultTimeInterval
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		extern esriTimeUnits IMapTimeDisplay2.DefaultTimeIntervalUnits
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		extern double IMapTimeDisplay2.DefaultTimeWindow
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		/// <summary>
		/// Read-write property, distinct from the ComputeFullTimeExtent methods.
		/// </summary>
		extern ITimeExtent IMapTimeDisplay2.FullTimeExtent
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.Interface)]
			set;
		}

		extern ITimeExtent IMapTimeDisplay2.CurrentTimeExtent
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.Interface)]
			set;
		}

		extern ITimeValue IMapTimeDisplay2.TimeValue
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.Interface)]
			set;
		}

		extern ITimeReference IMapTimeDisplay2.TimeReference
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.Interface)]
			set;
		}

		/// <summary>
		/// Date and time format strings cross as BSTRs in both directions.
		/// </summary>
		extern string IMapTimeDisplay2.DisplayDateFormat
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: MarshalAs(UnmanagedType.BStr), In]
			set;
		}

		extern string IMapTimeDisplay2.DisplayTimeFormat
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: MarshalAs(UnmanagedType.BStr), In]
			set;
		}

		extern bool IMapTimeDisplay2.DisplayEachTimestamp
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		/// <summary>
		/// Playback speed as an int.
		/// </summary>
		extern int IMapTimeDisplay2.DisplaySpeed
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		/// <summary>
		/// PlayOption and TimeExtentOption are enums passed by value.
		/// </summary>
		extern esriMapTimePlayOption IMapTimeDisplay2.PlayOption
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		extern esriMapTimeExtentOption IMapTimeDisplay2.TimeExtentOption
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		/// <summary>
		/// Read-write layer reference, available only through IMapTimeDisplay2.
		/// </summary>
		extern ILayer IMapTimeDisplay2.TimeExtentDefinitionLayer
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.Interface)]
			set;
		}

		extern bool IMapTimeDisplay2.DynamicTimeRefresh
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		extern bool IMapTimeDisplay2.ShowTime
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		/// <summary>
		/// Explicit form, used by callers holding an IMapTimeDisplay2 reference.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern ITimeExtent IMapTimeDisplay2.ComputeFullTimeExtent();

		// IActiveView members, as the interface declares them.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void IActiveView.OnMessage([System.Runtime.InteropServices.In] uint msg, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.ComAliasName("ESRI.ArcGIS.Carto.UINT_PTR")] ulong wParam, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.ComAliasName("esriGeometry.LONG_PTR")] long lParam);
		// IMxdContents members, as the interface declares them.
		extern ESRI.ArcGIS.Carto.IMap IMxdContents.Map { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
		/// <summary>
		/// Read-only; returned as an interface pointer.
		/// </summary>
		extern ESRI.ArcGIS.Carto.IActiveView IMxdContents.ActiveView { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
	    /// <summary>
	    /// FocusMap is read-write, reachable only through an IActiveView reference.
	    /// </summary>
	    extern IMap IActiveView.FocusMap { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
	    /// <summary>
	    /// No MarshalAs here. For COM interop the default string form is a BSTR, which matches the
	    /// explicit BStr on the IBasicMap declarations.
	    /// </summary>
	    extern string IMap.Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        extern IGraphicsLayer ESRI.ArcGIS.Carto.IMap.BasicGraphicsLayer { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern ISelection ESRI.ArcGIS.Carto.IMap.FeatureSelection { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        extern int ESRI.ArcGIS.Carto.IMap.SelectionCount { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Extern events. The runtime connects them to the outgoing interfaces listed in
        /// ComSourceInterfaces, so adding a handler subscribes through a connection point and
        /// removing it unsubscribes.
        /// </summary>
        public virtual extern event ESRI.ArcGIS.Carto.IActiveViewEvents_FocusMapChangedEventHandler FocusMapChanged;
        public virtual extern event ESRI.ArcGIS.Carto.IActiveViewEvents_ItemAddedEventHandler ItemAdded;
        public virtual extern event ESRI.ArcGIS.Carto.IActiveViewEvents_ItemDeletedEventHandler ItemDeleted;
		/// <summary>
		/// Public read-write spatial reference, marshalled as an interface pointer. IBasicMap and
		/// IBasicMap2 declare their own explicit versions.
		/// </summary>
		public virtual extern ESRI.ArcGIS.Geometry.ISpatialReference SpatialReference { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
	    /// <summary>
	    /// Public read-write scale as a double.
	    /// </summary>
	    public virtual extern double MapScale { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
	    /// <summary>
	    /// Setter of an indexed ExternalDrawing property, keyed by draw phase and taking a bool,
	    /// and written as a method because C# has no properties with parameters.
	    /// </summary>
	    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] public virtual extern void set_ExternalDrawing(esriViewDrawPhase drawPhase, bool isExternal);
	    /// <summary>
	    /// Public read-write envelope, separate from Extent above.
	    /// </summary>
	    public virtual extern ESRI.ArcGIS.Geometry.IEnvelope FullExtent { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
	}
}
