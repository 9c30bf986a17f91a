/*
 * Maps the native WMS group layer coclass into .NET. Every member is an extern stub that COM
 * interop forwards to the native object, so the class holds no managed state, and all child
 * layers, drawing, persistence and identify results live on the native side. It serves many
 * interfaces at once. Public members satisfy interfaces whose signatures match them, while
 * explicit members give ILayer, ILayer2, ICompositeLayer, ICompositeLayer2, IGeoDataset and
 * IPersist separate entry points that are reached only through a cast. The Create methods return
 * IWMSLayer or IWMSGroupLayer objects built natively from a description or a name.
 */
namespace ESRI.ArcGIS.Carto
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	
	/// <summary>
	/// The ComSourceInterfaces string lists event interfaces separated by null characters and ended
	/// by a double null; here it names only ILayerEvents. Managed handlers attach through
	/// ILayerEvents_Event.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces("ESRI.ArcGIS.Carto.ILayerEvents\0\0")]
	[ComImport]
	[Guid("F677BA62-7CA7-400A-9C59-62930A282CEB")]
	public class WMSGroupLayerClass : WMSGroupLayer, IWMSGroupLayer, ILayerEvents_Event, ICompositeLayer, ICompositeLayer2, ILayer, ILayer2, ILayerPosition, ESRI.ArcGIS.Geodatabase.IGeoDataset, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IPersist, IIdentify, IIdentify2, ESRI.ArcGIS.Display.IConnectionPointContainer, IPublishLayer, ILayerDrawingProperties, ILayerGeneralProperties, IIdentifyGroup
	{
        /// <summary>
        /// ILayer.Valid is read-only and explicit, so it is seen only through an ILayer reference.
        /// ILayer2 declares its own Valid further down.
        /// </summary>
        extern bool ESRI.ArcGIS.Carto.ILayer.Valid { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

		/// <summary>
		/// Name is declared separately for ILayer here and for ILayer2 below. Both are explicit, so
		/// which accessor runs depends on the interface the caller holds.
		/// </summary>
		extern string ESRI.ArcGIS.Carto.ILayer.Name
		{
			// The getter's result and the setter's value are both marshaled as COM BSTRs.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			set;
		}

		//Methods
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IWMSLayer CreateWMSLayer([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.GISClient.IWMSLayerDescription pWMSLayerDescription);
        
		/// <summary>
		/// CreateWMSGroupLayer takes only a name as a BSTR, while CreateWMSGroupLayers takes an
		/// IWMSLayerDescription. Both return IWMSGroupLayer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IWMSGroupLayer CreateWMSGroupLayer([In, MarshalAs(UnmanagedType.BStr)] string groupName);
        
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IWMSGroupLayer CreateWMSGroupLayers([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.GISClient.IWMSLayerDescription WMSGroupLayerDescription);
        
		/// <summary>
		/// insertPosition is an int passed by value and is not checked on the managed side. Any
		/// range validation happens in the native call, and a failing HRESULT surfaces as an
		/// exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void InsertLayers([In, MarshalAs(UnmanagedType.Interface)] IEnumLayer WMSLayers, [In] int insertPosition);
        
        /// <summary>
        /// InsertLayer takes a single ILayer, where InsertLayers takes a whole IEnumLayer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void InsertLayer([In, MarshalAs(UnmanagedType.Interface)] ILayer WMSLayer, [In] int insertPosition);
        
		/// <summary>
		/// toPosition is, like insertPosition, a plain int with no managed check.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void MoveLayer([In, MarshalAs(UnmanagedType.Interface)] ILayer WMSLayer, [In] int toPosition);
        
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Add([In, MarshalAs(UnmanagedType.Interface)] ILayer WMSLayer);
        
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Delete([In, MarshalAs(UnmanagedType.Interface)] ILayer pWMSLayer);
        
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Clear();
        
		/// <summary>
		/// This public Draw has the same signature as the explicit ILayer2.Draw below. Calls
		/// through an ILayer2 reference reach that stub, and other callers reach this one.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Draw([In] ESRI.ArcGIS.esriSystem.esriDrawPhase DrawPhase, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel TrackCancel);
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void ILayer2.Draw([In] ESRI.ArcGIS.esriSystem.esriDrawPhase DrawPhase, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel TrackCancel);
		
		/// <summary>
		/// get_SpatialReference and get_Extent are plain public methods. IGeoDataset's
		/// SpatialReference and Extent properties below are separate explicit members.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geometry.ISpatialReference get_SpatialReference();
        
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geometry.IEnvelope get_Extent();
        
		/// <summary>
		/// GetClassID writes the class id into an out Guid instead of returning it. IPersist
		/// callers reach the explicit GetClassID further down.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void GetClassID(out Guid pClassID);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void IsDirty();
        
		/// <summary>
		/// Load reads the layer from an IStream, and Save writes it to one.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);
        
		/// <summary>
		/// fClearDirty is an int used as a COM boolean, so any nonzero value asks the native object
		/// to clear its dirty state after saving.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);
        
		/// <summary>
		/// The maximum size comes back through an out parameter as a _ULARGE_INTEGER struct.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void ESRI.ArcGIS.esriSystem.IPersist.GetClassID(out Guid pClassID);
		
		/// <summary>
		/// This overload takes only the geometry. The overload below also takes an ITrackCancel and
		/// returns the same IArray type.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.esriSystem.IArray Identify([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry pGeom);
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.esriSystem.IArray Identify([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry pGeom, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);
		
		/// <summary>
		/// Both connection-point methods return their results through out parameters, and
		/// FindConnectionPoint receives the interface id by reference.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void EnumConnectionPoints([MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Display.IEnumConnectionPoints ppEnum);
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void FindConnectionPoint([In] ref Guid riid, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Display.IConnectionPoint ppCP);
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void PrepareForPublishing();

        // ICompositeLayer2 members, as the interface declares them.
        extern int ICompositeLayer2.Count { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// get_Layer is reached only through an ICompositeLayer2 reference. Its index is passed by
        /// value and is not checked on the managed side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern ESRI.ArcGIS.Carto.ILayer ICompositeLayer2.get_Layer([System.Runtime.InteropServices.In] int Index);
        // IGeoDataset members, as the interface declares them.
        extern ESRI.ArcGIS.Geometry.ISpatialReference ESRI.ArcGIS.Geodatabase.IGeoDataset.SpatialReference { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        /// <summary>
        /// IGeoDataset.Extent and IGeoDataset.SpatialReference are read-only explicit properties
        /// whose results are marshaled as interfaces.
        /// </summary>
        extern ESRI.ArcGIS.Geometry.IEnvelope ESRI.ArcGIS.Geodatabase.IGeoDataset.Extent { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        // ILayer2 members, as the interface declares them.
        extern string ILayer2.Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] set; }
        extern bool ILayer2.Valid { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// MinimumScale and MaximumScale are doubles. Each has its own getter and setter stub, and
        /// both are forwarded separately.
        /// </summary>
        extern double ILayer2.MinimumScale { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In] set; }
        extern double ILayer2.MaximumScale { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In] set; }
        /// <summary>
        /// ILayer2.Visible and ILayer.Visible further down are separate explicit properties.
        /// </summary>
        extern bool ILayer2.Visible { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In] set; }
        extern bool ILayer2.ShowTips { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In] set; }
        /// <summary>
        /// get_TipText takes x, y and Tolerance as doubles and returns a BSTR string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        extern string ILayer2.get_TipText([System.Runtime.InteropServices.In] double x, [System.Runtime.InteropServices.In] double y, [System.Runtime.InteropServices.In] double Tolerance);
        extern bool ILayer2.Cached { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In] set; }
        /// <summary>
        /// SupportedDrawPhases is read-only and typed as int rather than esriDrawPhase.
        /// </summary>
        extern int ILayer2.SupportedDrawPhases { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// ILayer2.SpatialReference has only a setter. Reading the spatial reference goes through
        /// get_SpatialReference or IGeoDataset.SpatialReference instead.
        /// </summary>
        extern ESRI.ArcGIS.Geometry.ISpatialReference ILayer2.SpatialReference { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] set; }
        /// <summary>
        /// ICompositeLayer.Count and get_Layer mirror the ICompositeLayer2 members above but are
        /// separate explicit stubs.
        /// </summary>
        extern int ICompositeLayer.Count { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Unlike ICompositeLayer2.get_Layer, this stub carries no MarshalAs on its return and no
        /// In on its index.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern ILayer ICompositeLayer.get_Layer(int Index);
        /// <summary>
        /// ILayer.Visible puts no In attribute on its setter value, unlike ILayer2.Visible.
        /// </summary>
        extern bool ESRI.ArcGIS.Carto.ILayer.Visible { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// AreaOfInterest is public and get-only, so it can be read on the class without a cast.
        /// </summary>
        public virtual extern ESRI.ArcGIS.Geometry.IEnvelope AreaOfInterest { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
    }
}
