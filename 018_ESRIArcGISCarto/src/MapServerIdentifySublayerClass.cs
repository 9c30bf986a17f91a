/*
 * Wraps a native map server sublayer so .NET code can reach it through layer, sublayer, legend,
 * dataset, identify, HTML popup and drawing interfaces. The Guid ties the class to its COM CLSID,
 * and every extern InternalCall member, explicit or public, is routed to that native object. The
 * class declares no fields of its own. SpatialReference and Extent each appear twice: once as
 * public SpecialName getters and once as explicit IGeoDataset properties.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Carto
{
	/// <summary>
	/// Unlike the other classes in these files, this one carries no TypeLibType FCanCreate flag.
	/// </summary>
	[Guid("4289879C-9CE3-43A4-9F13-5CE7FBA5CEB7")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class MapServerIdentifySublayerClass : MapServerIdentifySublayer, IMapServerSublayer, IMapServerSublayer2, IMapServerGroupLayer, ILayer, ILegendInfo, ESRI.ArcGIS.Geodatabase.IGeoDataset, ESRI.ArcGIS.esriSystem.IPersistStream, ILayerGeneralProperties, IIdentify, IIdentify2, IIdentifyDisplay, IHTMLPopupInfo, IHTMLPopupInfo2, IHTMLPopupIdentify, IHTMLPopupIdentify2, ILayerDrawingProperties
	{
        /// <summary>
        /// Explicit ILayer members are reachable only through an ILayer reference, not through the
        /// class type; Valid has only a getter.
        /// </summary>
        extern bool ESRI.ArcGIS.Carto.ILayer.Valid { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

		/// <summary>
		/// Name crosses as a BStr in both directions and is converted to and from a managed string
		/// by the marshaler.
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

		/// <summary>
		/// HasLabels has only a getter, unlike ShowLabels and ScaleSymbols below, which can also be
		/// set through IMapServerSublayer2.
		/// </summary>
		extern bool IMapServerSublayer2.HasLabels
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		extern bool IMapServerSublayer2.ShowLabels
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		extern bool IMapServerSublayer2.ScaleSymbols
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		/// <summary>
		/// Read-only; the description comes back as a COM interface pointer wrapped for managed
		/// use.
		/// </summary>
		extern ILayerDescription IMapServerSublayer2.LayerDescription
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// The IDs cross as a single ILongArray interface pointer rather than a managed array, so
		/// callers build that array object first.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ShowLayers([In] bool Show, [MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.ILongArray LayerIDs);

		/// <summary>
		/// The phase enum passes by value, while the display and cancel tracker cross as COM
		/// interface pointers.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Draw([In] ESRI.ArcGIS.esriSystem.esriDrawPhase DrawPhase, [MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.Display.IDisplay Display, [MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.ITrackCancel TrackCancel);

		/// <summary>
		/// Public SpecialName getter for SpatialReference, separate from the explicit IGeoDataset
		/// property further down, which has its own interop entry.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[SpecialName]
		public virtual extern ESRI.ArcGIS.Geometry.ISpatialReference get_SpatialReference();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[SpecialName]
		public virtual extern ESRI.ArcGIS.Geometry.IEnvelope get_Extent();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.IStream pstm);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);

		/// <summary>
		/// The two Identify overloads differ only in arity: this one takes just the geometry, and
		/// the next adds a cancel tracker. Both return an IArray interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.esriSystem.IArray Identify([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.Geometry.IGeometry pGeom);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.esriSystem.IArray Identify([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.Geometry.IGeometry pGeom, [MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);


		/// <summary>
		/// Unlike Identify, IdentifyEx also takes a display, placed ahead of the geometry and
		/// cancel tracker.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.esriSystem.IArray IdentifyEx([MarshalAs(UnmanagedType.Interface), In]ESRI.ArcGIS.Display.IDisplay pDisplay, [MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.Geometry.IGeometry pGeom, [MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);

		/// <summary>
		/// Takes one feature and an options property set, and returns a BStr converted to a managed
		/// string.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string HTMLOutput([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.Geodatabase.IFeature pFeature, [MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.IPropertySet pOptions);

		/// <summary>
		/// Both popup properties are read-only through IHTMLPopupIdentify; the style comes back as
		/// the esriHTMLPopupStyle enum.
		/// </summary>
		extern bool IHTMLPopupIdentify.HTMLPopupEnabled
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		extern esriHTMLPopupStyle IHTMLPopupIdentify.HTMLPresentationStyle
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// This overload and HTMLTipText share the point-plus-Tolerance signature, and each returns
		/// one BStr string.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string HTMLIdentify([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.Geometry.IPoint pPoint, [In] double Tolerance);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string HTMLTipText([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.Geometry.IPoint pPoint, [In] double Tolerance);

		/// <summary>
		/// This HTMLIdentify overload returns nothing directly. Instead it hands back two
		/// IStringArray objects through out parameters, and it takes a display, a general geometry
		/// and options rather than a point and tolerance.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void HTMLIdentify([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.Display.IDisplay pDisplay, [MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.Geometry.IGeometry pGeometry, [MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.IPropertySet pOptions, [MarshalAs(UnmanagedType.Interface), Out] out ESRI.ArcGIS.esriSystem.IStringArray ppItemNames, [MarshalAs(UnmanagedType.Interface), Out] out ESRI.ArcGIS.esriSystem.IStringArray ppItemHTML);

		// IGeoDataset members, as the interface declares them.
		extern ESRI.ArcGIS.Geometry.ISpatialReference ESRI.ArcGIS.Geodatabase.IGeoDataset.SpatialReference { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
		/// <summary>
		/// Explicit IGeoDataset Extent, distinct from the public get_Extent above; each reaches the
		/// native object through its own interop entry.
		/// </summary>
		extern ESRI.ArcGIS.Geometry.IEnvelope ESRI.ArcGIS.Geodatabase.IGeoDataset.Extent { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        /// <summary>
        /// Visible and AreaOfInterest are public virtual rather than explicit, so they can be
        /// called on the class type directly. Visible has no MarshalAs, so its bool uses default
        /// interop marshaling.
        /// </summary>
        public virtual extern bool Visible { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
	    public virtual extern ESRI.ArcGIS.Geometry.IEnvelope AreaOfInterest { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
	}
}
