/*
 * Wraps the native COM coclass for a picture marker symbol. new creates it by the Guid, and each
 * extern member forwards to it through interop. Drawing with ISymbol goes SetupDC, one or more
 * Draw calls, then ResetDC. Persistence, cloning and property support are reached through
 * IPersistStream, IClone and IPropertySupport.
 */
namespace ESRI.ArcObjects.Core
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	/// <summary>
	/// PictureMarkerSymbolClass.
	/// Picture Marker Symbol.
	/// </summary>
	[Guid("7914E602-C892-11D0-8BB6-080009EE4E41")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class PictureMarkerSymbolClass : PictureMarkerSymbol,IPictureMarkerSymbol,IMapLevel,ISymbol,ICartographicMarkerSymbol,ISymbolRotation,IMarkerMask,IPropertySupport,IPersistStream,IPersist,IClone,IDisplayName
	{
		/// <summary>
		/// Builds the marker from a picture file of the given type, with the file name passed as a
		/// BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void CreateMarkerSymbolFromFile([In, ComAliasName("ESRI.ArcObjects.Core.esriIPictureType")] esriIPictureType Type, [In, MarshalAs(UnmanagedType.BStr)] string FileName);
		/// <summary>
		/// The device context handle crosses as a 32-bit int. The transformation maps geometry onto
		/// that device.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetupDC([In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hDC, [In, MarshalAs(UnmanagedType.Interface)] ITransformation Transformation);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ResetDC();
		/// <summary>
		/// Draws the geometry on the device context prepared by SetupDC.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Draw([In, MarshalAs(UnmanagedType.Interface)] IGeometry Geometry);
		/// <summary>
		/// Boundary is a polygon the caller creates and passes in. The result arrives in that
		/// object, not as a return value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryBoundary([In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hDC, [In, MarshalAs(UnmanagedType.Interface)] ITransformation displayTransform, [In, MarshalAs(UnmanagedType.Interface)] IGeometry Geometry, [In, MarshalAs(UnmanagedType.Interface)] IPolygon Boundary);
		/// <summary>
		/// Like QueryBoundary, it fills the caller-supplied Boundary polygon with the mask outline.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryMarkerMask([In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hDC, [In, MarshalAs(UnmanagedType.Interface)] ITransformation Transform, [In, MarshalAs(UnmanagedType.Interface)] IGeometry Geometry, [In, MarshalAs(UnmanagedType.Interface)] IPolygon Boundary);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool Applies([In, MarshalAs(UnmanagedType.IUnknown)] object pUnk);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanApply([In, MarshalAs(UnmanagedType.IUnknown)] object pUnk);
		/// <summary>
		/// Takes and returns plain IUnknown references, so the caller must cast the result to the
		/// interface it needs.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		public virtual extern object Apply([In, MarshalAs(UnmanagedType.IUnknown)] object NewObject);
		/// <summary>
		/// Serves IPersistStream, while IPersist gets its own explicit GetClassID.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);
		/// <summary>
		/// fClearDirty is an int BOOL, so 0 means false and any nonzero value means true.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
		/// <summary>
		/// The required size comes back as a 64-bit unsigned struct through the out parameter.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPersist.GetClassID(out Guid pClassID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IClone Clone();
		/// <summary>
		/// Copies state from src into this symbol, which is the existing object, not a new one.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Assign([In, MarshalAs(UnmanagedType.Interface)] IClone src);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] IClone other);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsIdentical([In, MarshalAs(UnmanagedType.Interface)] IClone other);
	}
}
