/*
 * Binds a native COM coclass, identified by the class Guid, to .NET. Each member is an extern
 * InternalCall stub that the runtime forwards to the COM object, so drawing, conversion to
 * graphics, stream persistence and cloning all happen natively. Arguments cross as interface
 * pointers, and a failing HRESULT turns into an exception.
 */
using System;
using ESRI.ArcGIS;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Server;
using ESRI.ArcGIS.GISClient;
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.Location
{
	/// <summary>
	/// ClassInterfaceType.None means callers use the listed interfaces; FCanCreate allows creating
	/// the coclass.
	/// </summary>
	[ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("FBE27C32-80E5-49EF-B2A4-B7F956992C7C"), ClassInterface(ClassInterfaceType.None)]
	public class HatchClassClass : HatchClass, IHatchClass, IPersistStream, IPersist, IClone, ISupportErrorInfo
	{
		/// <summary>
		/// The feature layer, the display and pTrackCancel all go in as interface pointers;
		/// ITrackCancel lets the caller cancel a long draw.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Draw([In, MarshalAs(UnmanagedType.Interface)] IFeatureLayer pFLayer, [In, MarshalAs(UnmanagedType.Interface)] IDisplay pDisplay, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel);
		/// <summary>
		/// convertType is an esriConvertHatchesToGraphicsType enum value passed by value, while the
		/// layer, graphics layer and display go in as interface pointers.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void ConvertToGraphics([In, MarshalAs(UnmanagedType.Interface)] IFeatureLayer pFLayer, [In, MarshalAs(UnmanagedType.Interface)] IGraphicsLayer pGraphicsLayer, [In, MarshalAs(UnmanagedType.Interface)] IDisplay pDisplay, [In] esriConvertHatchesToGraphicsType convertType);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();
		/// <summary>
		/// Load and Save work on a COM IStream; following IPersistStream, a nonzero fClearDirty
		/// asks Save to clear the dirty state afterward.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
		/// <summary>
		/// Following IPersistStream, GetSizeMax reports the largest number of bytes Save could
		/// need, written into an out _ULARGE_INTEGER.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
		/// <summary>
		/// Explicit IPersist.GetClassID, reached only through an IPersist reference, fills an out
		/// Guid like the public GetClassID.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void IPersist.GetClassID(out Guid pClassID);
		/// <summary>
		/// Clone returns an IClone marshaled from an interface pointer; Assign below takes src the
		/// other way, as an interface pointer going in.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IClone Clone();
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Assign([In, MarshalAs(UnmanagedType.Interface)] IClone src);
		/// <summary>
		/// IsEqual and IsIdentical each take another IClone pointer and return the native bool for
		/// this object and other.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] IClone other);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool IsIdentical([In, MarshalAs(UnmanagedType.Interface)] IClone other);
		/// <summary>
		/// riid goes by reference, and the native object reports whether that interface supplies
		/// COM error info.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void InterfaceSupportsErrorInfo([In] ref Guid riid);
	}
}
