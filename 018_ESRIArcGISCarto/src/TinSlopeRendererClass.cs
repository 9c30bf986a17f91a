/*
 * Declares a managed wrapper for a COM coclass that renders TIN slope through a color ramp with
 * indexed class breaks, and it can also take illumination settings. None of the members run
 * managed code. Each is an extern InternalCall stub that hands the call to the COM object created
 * from the class's CLSID. Drawing, copying, legend labels and stream persistence are all carried
 * out by that object.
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
	/// FCanCreate marks the coclass as creatable, so new on this ComImport class makes the COM
	/// object with this CLSID. With ClassInterfaceType.None, members are reached only through the
	/// interfaces listed.
	/// </summary>
	[Guid("91FB1B62-8944-11D2-81EC-00104BC4CD03")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class TinSlopeRendererClass : TinSlopeRenderer, ITinColorRampRenderer, ITinRenderer, ITerrainRenderer, ITinIllumination, ILegendInfo, IPersistStream, IPersist, IClassBreaksUIProperties, IDataSampling
	{
        /// <summary>
        /// The ramp is read and written as a string, and the COM object does the work.
        /// </summary>
        public virtual extern string ColorRamp { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

		#region Overridden Class Methods

		/// <summary>
		/// The label for the class at Index is marshaled out of a COM BSTR.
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
		/// Each class index maps to one double break value. Index validation, if any, is done by
		/// the COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern double get_Break([In] int Index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_Break([In] int Index, [In] double Value);

		/// <summary>
		/// DrawPhase selects the drawing phase, and TrackCancel lets a long slope draw be
		/// cancelled.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Draw([In] esriDrawPhase DrawPhase, [In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ISpatialReference aSpatialReference, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel TrackCancel);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Copy([In, MarshalAs(UnmanagedType.Interface)] ITinRenderer pSource);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanRender();

		/// <summary>
		/// These explicit ITerrainRenderer members answer calls made through that interface. Calls
		/// on the class reference reach the public Draw, Copy and CanRender instead.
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
		/// fClearDirty carries a COM BOOL as an int, and nonzero asks the object to reset its dirty
		/// state once written.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);

		/// <summary>
		/// Gives the upper bound in bytes that Save may need, as an unsigned 64-bit value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

		/// <summary>
		/// The explicit IPersist GetClassID sits beside the public IPersistStream one, so either
		/// interface resolves it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPersist.GetClassID(out Guid pClassID);
		#endregion
	}
}
