/*
 * Declares a managed wrapper for a COM coclass that renders TIN nodes by elevation, using a color
 * ramp and indexed class breaks. Managed code holds no logic here. Every member is an extern
 * InternalCall stub, so each call goes to the COM object behind this class. That object also
 * supplies legend, terrain, dataset, sampling and stream persistence behaviour through the
 * interfaces listed on the class.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.GeoDatabaseExtensions;
using ESRI.ArcGIS.Server;
using ESRI.ArcGIS.GISClient;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.Carto
{
	/// <summary>
	/// ComImport with this Guid makes the runtime create the COM object from this CLSID when the
	/// class is constructed with new. ClassInterfaceType.None means no class interface is
	/// generated, so clients reach members through the listed interfaces.
	/// </summary>
	[Guid("BA20564C-DBE3-11D2-9F39-00C04F6BC619")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class TinNodeElevationRendererClass : TinNodeElevationRenderer, ITinColorRampRenderer, ITinRenderer, ITerrainRenderer, IDatasetRenderer, ILegendInfo, IPersistStream, IPersist, IClassBreaksUIProperties, IDataSampling
	{
        /// <summary>
        /// Both accessors pass straight to the COM object, and the ramp is exchanged as a string.
        /// </summary>
        public virtual extern string ColorRamp { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

		#region Overridden Class Methods

		/// <summary>
		/// Index picks one class, and the label comes back as a COM BSTR marshaled into a managed
		/// string.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Label([In] int Index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_Label([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Label);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Description([In] int Index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_Description([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Text);

		/// <summary>
		/// Break values are doubles per class index. Any handling of an out-of-range index happens
		/// inside the COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern double get_Break([In] int Index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_Break([In] int Index, [In] double Value);

		/// <summary>
		/// TrackCancel lets a long draw be aborted during the phase named by DrawPhase.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Draw([In] esriDrawPhase DrawPhase, [In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ISpatialReference aSpatialReference, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel TrackCancel);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Copy([In, MarshalAs(UnmanagedType.Interface)] ITinRenderer pSource);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanRender();

		/// <summary>
		/// A call made through an ITerrainRenderer reference lands on these explicit members. A
		/// call on the class reference uses the public Draw, Copy and CanRender above.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ITerrainRenderer.Draw([In] esriDrawPhase DrawPhase, [In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ISpatialReference aSpatialReference, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel TrackCancel);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ITerrainRenderer.Copy([In, MarshalAs(UnmanagedType.Interface)] ITinRenderer pSource);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool ITerrainRenderer.CanRender();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);

		/// <summary>
		/// fClearDirty is an int standing in for a COM BOOL, and a nonzero value asks the object to
		/// clear its dirty flag after writing.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);

		/// <summary>
		/// Reports the maximum bytes Save may write, as an unsigned 64-bit COM integer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

		/// <summary>
		/// The explicit IPersist member lets IPersist callers resolve GetClassID separately from
		/// the public one.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPersist.GetClassID(out Guid pClassID);

		#endregion
	}
}
