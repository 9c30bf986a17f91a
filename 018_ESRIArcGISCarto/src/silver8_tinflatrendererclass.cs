/*
 * Declares the COM interop surface for a TIN elevation renderer, with a CoClass-bound interface
 * and a class whose members are all extern InternalCall stubs forwarded to the COM object. Besides
 * drawing and persistence, it exposes a color ramp name and per-class labels, descriptions and
 * break values, each read and written by an integer index. The interface adds data sampling and
 * class-breaks UI properties to the usual drawing, illumination, legend and persistence set, so
 * one object serves all of these roles.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.DataSourcesRaster;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Carto
{
	/// <summary>
	/// Has an empty body: it only combines the listed interfaces, and the CoClass attribute makes
	/// new TinElevationRenderer() build a TinElevationRendererClass.
	/// </summary>
	[Guid("EBB7311B-99F8-11D2-81ED-00104BC4CD03"), ComImport]
	[CoClass( typeof( TinElevationRendererClass ) )]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public interface TinElevationRenderer : ITinColorRampRenderer, ITinRenderer, ITerrainRenderer, IDatasetRenderer, ITinIllumination, ILegendInfo, IPersistStream, IPersist, IClassBreaksUIProperties, IDataSampling
	{
	}

	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("EBB7311B-99F8-11D2-81ED-00104BC4CD03")]
	public class TinElevationRendererClass : TinElevationRenderer, ITinColorRampRenderer, ITinRenderer, ITerrainRenderer, IDatasetRenderer, ITinIllumination, ILegendInfo, IPersistStream, IPersist, IClassBreaksUIProperties, IDataSampling
	{
        /// <summary>
        /// ColorRamp is a string property whose getter and setter each carry InternalCall, because
        /// the attribute has to sit on the accessors rather than on the property.
        /// </summary>
        public virtual extern string ColorRamp { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

		/// <summary>
		/// SpecialName marks these get_ and set_ pairs as accessors of indexed properties, so
		/// Label, Description and Break each act as a property that takes an Index argument, and
		/// the strings cross as BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Label([In] int Index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern void set_Label([In] int Index, [In] [MarshalAs(UnmanagedType.BStr)] string Label);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Description([In] int Index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern void set_Description([In] int Index, [In] [MarshalAs(UnmanagedType.BStr)] string Text);

		/// <summary>
		/// Break values are doubles read and written per Index, with no managed check on the index
		/// before the call is forwarded.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern double get_Break([In] int Index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern void set_Break([In] int Index, [In] double Value);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Draw([In] esriDrawPhase DrawPhase, [In] [MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In] [MarshalAs(UnmanagedType.Interface)] ISpatialReference aSpatialReference, [In] [MarshalAs(UnmanagedType.Interface)] ITrackCancel TrackCancel);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Copy([In] [MarshalAs(UnmanagedType.Interface)] ITinRenderer pSource);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanRender();

		/// <summary>
		/// Explicit ITerrainRenderer versions keep a separate dispatch slot from the public Draw,
		/// Copy and CanRender, even though their signatures match.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ITerrainRenderer.Draw([In] esriDrawPhase DrawPhase, [In] [MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In] [MarshalAs(UnmanagedType.Interface)] ISpatialReference aSpatialReference, [In] [MarshalAs(UnmanagedType.Interface)] ITrackCancel TrackCancel);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ITerrainRenderer.Copy([In] [MarshalAs(UnmanagedType.Interface)] ITinRenderer pSource);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool ITerrainRenderer.CanRender();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();

		/// <summary>
		/// Load and Save persist the renderer through a COM IStream, and Save takes its clear-dirty
		/// flag as an int.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

		/// <summary>
		/// The explicit IPersist.GetClassID is kept apart from the public GetClassID above, and
		/// both return the class ID through an out Guid.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPersist.GetClassID(out Guid pClassID);
	}
}
