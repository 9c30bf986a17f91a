/*
 * Declares a COM interface for managing a feature cache. It is identified by the GUID on it and
 * bound through IUnknown. Its calls open and close the cache, fill it for an extent or as a
 * snapshot, empty, refresh, suspend and resume it, and read back its state. Each method is
 * implemented by the runtime and dispatched into the native object by vtable slot, so the
 * declaration order here sets which native call each member reaches.
 */
namespace ESRI.ArcGIS.Geodatabase
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using ESRI.ArcGIS.esriSystem;
	using ESRI.ArcGIS.Geometry;
	using ESRI.ArcGIS.Display;

	[Guid("26205DB2-3C85-4646-AD6D-9DFB566C9B60")]
	[ComImport()]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IFeatureCacheManager
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void OpenCache();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void CloseCache();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void FillCache([MarshalAs(UnmanagedType.Interface)] IEnvelope Extent, [MarshalAs(UnmanagedType.Interface)] ITrackCancel TrackCancel);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void FillCacheSnapshot([MarshalAs(UnmanagedType.Interface)] ITrackCancel TrackCancel);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void EmptyCache();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void RefreshCache([MarshalAs(UnmanagedType.Interface)] ITrackCancel TrackCancel);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void SuspendCache();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void ResumeCache();

		/// <summary>
		/// Results come back through the ref arguments, so each must be an assigned variable before
		/// the call. CacheExtent crosses as a COM interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void CacheStatus(ref bool isOpen, ref bool isSuspended, ref bool IsEmpty, ref esriFeatureCacheMode cacheMode, [MarshalAs(UnmanagedType.Interface)] ref IGeometry CacheExtent);
	}
}
