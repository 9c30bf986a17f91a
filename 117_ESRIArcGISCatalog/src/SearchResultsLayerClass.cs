/*
 * Wraps a COM class that behaves as a layer, a geodataset, an identify source and a publishable
 * layer. Name, scales, visibility, tips, caching, spatial reference and extent are each exposed as
 * get_ and set_ methods that forward to the COM object. Several of these also appear again as
 * explicit interface properties, which are usable only through an ILayer or IGeoDataset reference.
 * Drawing, identifying and publishing calls also go straight to the COM object. No managed state
 * is kept, so every value read here is whatever the COM side currently reports.
 */
namespace ESRI.ArcGIS.Catalog
{

	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using ESRI.ArcGIS.Geodatabase;
	using ESRI.ArcGIS.Display;
	using ESRI.ArcGIS.Geometry;
	using ESRI.ArcGIS.esriSystem;
	using ESRI.ArcGIS.Carto;

	[Guid("5A4E2E23-4426-4708-97F3-A925FE980A48")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport()]
	public class SearchResultsLayerClass : SearchResultsLayer, ISearchResultsLayer, ILayer, IGeoDataset, IIdentify, IPublishLayer
	{
        /// <summary>
        /// The explicit ILayer.Valid getter is a second entry point beside the public get_Valid
        /// method below, and it is visible only through an ILayer reference.
        /// </summary>
        extern bool ESRI.ArcGIS.Carto.ILayer.Valid { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }


		// ILayer Methods

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Name();
		/// <summary>
		/// The name is marshaled as a BSTR in both directions.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_Name([In][MarshalAs(UnmanagedType.BStr)]string Name);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_Valid();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IEnvelope get_AreaOfInterest();
		/// <summary>
		/// The minimum and maximum scale accessors pass plain doubles by value in both directions.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern double get_MinimumScale();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_MinimumScale([In]double MinScale);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern double get_MaximumScale();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_MaximumScale([In]double MaxScale);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_Visible();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_Visible([In]bool Visible);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_ShowTips();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_ShowTips([In]bool Show);
		/// <summary>
		/// The point and tolerance are passed as three doubles, and the tip text comes back as a
		/// BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_TipText([In]double x, [In]double y, [In]double Tolerance);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_Cached();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_Cached([In]bool Cached);

		/// <summary>
		/// The draw phases come back as a raw int, with no enum type applied on the managed side.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int get_SupportedDrawPhases();
		/// <summary>
		/// Only the setter of the spatial reference appears here. The getter follows later, and the
		/// explicit IGeoDataset.SpatialReference is get-only.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_SpatialReference([In][MarshalAs(UnmanagedType.Interface)]ISpatialReference A_1);

		/// <summary>
		/// The draw phase, target display and cancel tracker are all passed in. The method returns
		/// nothing, so its effect is on the display.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Draw([In]esriDrawPhase DrawPhase, [In][MarshalAs(UnmanagedType.Interface)]IDisplay Display, [In][MarshalAs(UnmanagedType.Interface)]ITrackCancel TrackCancel);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ISpatialReference get_SpatialReference();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IEnvelope get_Extent();

		/// <summary>
		/// The geometry goes in as an interface pointer, and the matches come back as an IArray
		/// interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IArray Identify([In][MarshalAs(UnmanagedType.Interface)]IGeometry pGeom);

		/// <summary>
		/// Returns if layer supports publishing.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_SupportsPublishing();

		/// <summary>
		/// The description of the kind of information being published for this layer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_PublishingDescription();
		/// <summary>
		/// The bool is returned with default COM bool marshaling.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_DataValid();

		/// <summary>
		/// Data details of the search results file.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_DataDetails([In][MarshalAs(UnmanagedType.BStr)]string bsPadding);
		/// <summary>
		/// The method takes no arguments and returns nothing, so any effect stays within the COM
		/// object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void PrepareForPublishing();

		// IGeoDataset members, as the interface declares them.
		extern ESRI.ArcGIS.Geometry.ISpatialReference IGeoDataset.SpatialReference { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
		/// <summary>
		/// The explicit IGeoDataset.Extent sits beside the public get_Extent method and is
		/// reachable only through an IGeoDataset reference.
		/// </summary>
		extern ESRI.ArcGIS.Geometry.IEnvelope IGeoDataset.Extent { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
		// ILayer members, as the interface declares them.
		extern string ILayer.Name { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.InAttribute()] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] set; }
        /// <summary>
        /// The explicit ILayer.Visible getter and setter have no MarshalAs, so the bool uses the
        /// default COM interop marshaling.
        /// </summary>
        extern bool ESRI.ArcGIS.Carto.ILayer.Visible { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
	    /// <summary>
	    /// The explicit AreaOfInterest is get-only and sits beside the public get_AreaOfInterest
	    /// method.
	    /// </summary>
	    extern ESRI.ArcGIS.Geometry.IEnvelope ESRI.ArcGIS.Carto.ILayer.AreaOfInterest { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
	}
}
