/*
 * Maps a creatable COM renderer class onto managed code, with every member an extern runtime call.
 * SetBandIndices sets the band selection and QueryBandIndices reads it back, filling three out
 * ints in the same order. Rendering goes through CanRender, Draw, Update and Copy, and Identify
 * returns an IArray for a geometry. The last five members serve IPersistStream, saving and loading
 * the renderer through an IStream.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

	// The class RasterRGBRendererClass renders a
	// Raster object using three bands as red, green and blue.
[Guid("577F1870-7037-11D2-9F29-00C04F8ED1D7")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	[System.Runtime.InteropServices.TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class RasterRGBRendererClass : RasterRGBRenderer, IRasterRGBRenderer, IRasterStretch, IRasterRenderer, IRasterDisplayProps, IIdentify, ILegendInfo, IDisplayAdmin, IPersistStream
	{
		/// <summary>
		/// The indices are plain ints in red, green, blue order. All three share a type, so swapped
		/// arguments compile without warning.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void SetBandIndices([In] int redIndex, [In] int greenIndex, [In] int blueIndex);

		/// <summary>
		/// The out values are filled in the same order that SetBandIndices takes them.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void QueryBandIndices(out int redIndex, out int greenIndex, out int blueIndex);

		/// <summary>
		/// CanRender returns a bool for the given raster, which a caller can check before calling
		/// Draw.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool CanRender([In, MarshalAs(UnmanagedType.Interface)] IRaster Raster);

		/// <summary>
		/// drawPhase is passed as an esriDrawPhase value, and pTrackCancel as an ITrackCancel
		/// interface pointer.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Draw([In, MarshalAs(UnmanagedType.Interface)] IRaster Raster, [In, ComAliasName("ESRI.ArcObjects.Core.esriDrawPhase")] esriDrawPhase drawPhase, [In, MarshalAs(UnmanagedType.Interface)] IDisplay pDisplay, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel);

		[MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Update();

		/// <summary>
		/// Copy takes another IRasterRenderer as its source.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Copy([In, MarshalAs(UnmanagedType.Interface)] IRasterRenderer pSource);

		/// <summary>
		/// Identify returns its results as an IArray interface pointer.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IArray Identify([In, MarshalAs(UnmanagedType.Interface)] IGeometry pGeom);

		/// <summary>
		/// GetClassID fills pClassID through an out Guid.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void GetClassID(out Guid pClassID);

		[MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void IsDirty();

		[MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);

		/// <summary>
		/// fClearDirty is passed as an int, not a bool.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);

		/// <summary>
		/// The size comes back in an out _ULARGE_INTEGER.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
	}
}
