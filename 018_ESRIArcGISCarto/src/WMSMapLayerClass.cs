/*
 * Makes a COM map-layer object usable from managed code. Every member is an extern marked
 * InternalCall with no managed body, so the runtime forwards each call to the underlying COM
 * object. Many members are public virtual. The rest are implemented explicitly, including every
 * member whose name two interfaces share (GetClassID, Connect, DataSourceName, Count, get_Layer,
 * SpatialReference, Extent, UsesFilter), so which COM entry runs depends on the interface
 * reference the caller holds. Strings cross as BSTRs and object parameters as interface pointers
 * of the declared type. Layer events are reached through ILayerEvents_Event.
 */
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.GISClient;
using ESRI.ArcGIS.esriSystem;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.Carto
{
    /// <summary>
    /// The Guid is the COM class identity used to create the object. ClassInterfaceType.None means
    /// no class interface is generated, so clients reach the object only through the listed
    /// interfaces. The ComSourceInterfaces string is a null-separated list that names ILayerEvents
    /// as the event source, which pairs with ILayerEvents_Event in the implemented list.
    /// </summary>
    [Guid("E38A56C0-D5BD-4899-B089-C8ED4E38B77F")]
    [TypeLibType(2)]
    [ComImport]
    [ComSourceInterfaces("ESRI.ArcGIS.Carto.ILayerEvents\0\0")]
    [ClassInterface(ClassInterfaceType.None)]
    public class WMSMapLayerClass : WMSMapLayer, IWMSMapLayer, ILayerEvents_Event, IWMSGroupLayer, ILayer, ICompositeLayer, ICompositeLayer2, IIdentify, IIdentify2, IGeoDataset, IPersistStream, IPersist, IDisplayAdmin, IDisplayAdmin2, ILayerPosition, IDataLayer, IDataLayer2, ILayerDrawingProperties, ILayerEffects, ILayerInfo, ILayerStatus, IPublishLayer, ILayerGeneralProperties, IIdentifyGroup, ILayerExtensions, ILayerSymbologyExtents
    {
        /// <summary>
        /// An explicit ILayer member, so it can be read only through an ILayer reference, not
        /// through a WMSMapLayerClass variable.
        /// </summary>
        extern bool ESRI.ArcGIS.Carto.ILayer.Valid { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

		/// <summary>
		/// Both accessors marshal the name as a BSTR, so assigning null sends a null BSTR rather
		/// than an empty string.
		/// </summary>
		extern string ESRI.ArcGIS.Carto.ILayer.Name
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			set;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ClearDrawCache();
		
		/// <summary>
		/// The description goes in as an interface pointer, and the returned IWMSLayer wraps
		/// whatever COM object comes back.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IWMSLayer CreateWMSLayer([MarshalAs(UnmanagedType.Interface), In] IWMSLayerDescription pWMSLayerDescription);
		
		/// <summary>
		/// Takes a plain string marshaled as a BSTR, whereas CreateWMSGroupLayers below takes a
		/// layer description; both return an IWMSGroupLayer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IWMSGroupLayer CreateWMSGroupLayer([MarshalAs(UnmanagedType.BStr), In] string groupName);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IWMSGroupLayer CreateWMSGroupLayers([MarshalAs(UnmanagedType.Interface), In] IWMSLayerDescription WMSGroupLayerDescription);
		
		/// <summary>
		/// The int position is passed through as is, because there is no managed body to check its
		/// range; any bounds rule lies with the COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InsertLayers([MarshalAs(UnmanagedType.Interface), In] IEnumLayer WMSLayers, [In] int insertPosition);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InsertLayer([MarshalAs(UnmanagedType.Interface), In] ILayer WMSLayer, [In] int insertPosition);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void MoveLayer([MarshalAs(UnmanagedType.Interface), In] ILayer WMSLayer, [In] int toPosition);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Add([MarshalAs(UnmanagedType.Interface), In] ILayer WMSLayer);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Delete([MarshalAs(UnmanagedType.Interface), In] ILayer pWMSLayer);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Clear();
		
		/// <summary>
		/// The phase, display and cancel tracker are passed straight through, so all of the drawing
		/// work is done by the COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Draw([In] esriDrawPhase DrawPhase, [MarshalAs(UnmanagedType.Interface), In] IDisplay Display, [MarshalAs(UnmanagedType.Interface), In] ITrackCancel TrackCancel);
		
		/// <summary>
		/// Two overloads share this name: this one takes only a geometry, and the next also passes
		/// a track-cancel object; both return an IArray.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IArray Identify([MarshalAs(UnmanagedType.Interface), In] IGeometry pGeom);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IArray Identify([MarshalAs(UnmanagedType.Interface), In] IGeometry pGeom, [MarshalAs(UnmanagedType.Interface), In] ITrackCancel pTrackCancel);
		
		/// <summary>
		/// SpecialName marks these get_ methods as accessor methods. They are separate entries from
		/// the explicit IGeoDataset SpatialReference and Extent properties below, which only an
		/// IGeoDataset reference reaches.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ISpatialReference get_SpatialReference();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IEnvelope get_Extent();
		
		/// <summary>
		/// This public GetClassID answers calls made through the class or through any interface it
		/// satisfies implicitly; the explicit IPersist.GetClassID below answers calls made through
		/// an IPersist reference.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([MarshalAs(UnmanagedType.Interface), In] IStream pstm);
		
		/// <summary>
		/// fClearDirty crosses as a plain int, not a bool, so callers pass zero or non-zero.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([MarshalAs(UnmanagedType.Interface), In] IStream pstm, [In] int fClearDirty);
		
		/// <summary>
		/// The size comes back through an out _ULARGE_INTEGER struct instead of as a return value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPersist.GetClassID(out Guid pClassID);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern bool get_UsesFilter();
		
		/// <summary>
		/// An explicit IDisplayAdmin2 property that sits beside the public get_UsesFilter method;
		/// callers holding an IDisplayAdmin2 reference get this property form.
		/// </summary>
		extern bool IDisplayAdmin2.UsesFilter
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern bool get_RequiresBanding();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern bool get_DoesBlending();
		
		/// <summary>
		/// This public Connect and the explicit IDataLayer2.Connect take the same kind of IName
		/// argument but are separate entries; the bool each returns is the COM call's result.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool Connect([MarshalAs(UnmanagedType.Interface), In] IName pOptRepairName);
		
		extern IName IDataLayer2.DataSourceName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}
		
		/// <summary>
		/// A read-only explicit indexer keyed by an IName, which only an IDataLayer2 reference
		/// reaches; it sits beside the public get_DataSourceSupported method, which takes the same
		/// kind of argument.
		/// </summary>
		extern bool IDataLayer2.this[[MarshalAs(UnmanagedType.Interface), In] IName Name]
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool IDataLayer2.Connect([MarshalAs(UnmanagedType.Interface), In] IName pOptRepairName);
		
		extern string IDataLayer2.RelativeBase
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Disconnect();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool InWorkspace([MarshalAs(UnmanagedType.Interface), In] IWorkspace Workspace);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void PrepareForPublishing();
		
		/// <summary>
		/// The extension is marshaled as a raw IUnknown pointer, so any COM-visible object can be
		/// passed; RemoveExtension takes an int index rather than the object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddExtension([MarshalAs(UnmanagedType.IUnknown), In] object ext);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveExtension([In] int Index);
		
		/// <summary>
		/// Both the display and the region go in by interface, and the method returns nothing.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ExpandRegionForSymbols([MarshalAs(UnmanagedType.Interface), In] IDisplay pDisplay, [MarshalAs(UnmanagedType.Interface), In] IGeometry pRegion);

        // ICompositeLayer2 members, as the interface declares them.
        extern int ICompositeLayer2.Count { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern ESRI.ArcGIS.Carto.ILayer ICompositeLayer2.get_Layer([System.Runtime.InteropServices.In] int Index);
        // IGeoDataset members, as the interface declares them.
        extern ESRI.ArcGIS.Geometry.ISpatialReference IGeoDataset.SpatialReference { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        extern ESRI.ArcGIS.Geometry.IEnvelope IGeoDataset.Extent { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        /// <summary>
        /// ICompositeLayer and ICompositeLayer2 each have their own explicit Count and get_Layer,
        /// so a child layer list is read through whichever of the two interfaces the caller holds.
        /// </summary>
        extern int ICompositeLayer.Count { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern ILayer ICompositeLayer.get_Layer(int Index);
        /// <summary>
        /// Visible and Transparency are public read-write properties, and each accessor is
        /// forwarded to the COM object separately; Transparency is a short.
        /// </summary>
        public virtual extern bool Visible { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// The explicit IDataLayer DataSourceName, separate from the IDataLayer2 property of the
        /// same name above.
        /// </summary>
        extern ESRI.ArcGIS.esriSystem.IName ESRI.ArcGIS.Carto.IDataLayer.DataSourceName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        public virtual extern short Transparency { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_DataSourceSupported(ESRI.ArcGIS.esriSystem.IName Name);
        /// <summary>
        /// Get-only, with no setter, so the area of interest cannot be assigned through this class.
        /// </summary>
        public virtual extern ESRI.ArcGIS.Geometry.IEnvelope AreaOfInterest { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
    }
}
