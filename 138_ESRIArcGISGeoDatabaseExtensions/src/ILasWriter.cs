/*
 * Declares the managed binding of a native COM interface for writing output. Init receives the
 * destination file name, the overwrite and format flags, the version and point format, and the
 * offsets and scale factors for each axis. Header values, VLRs and points are then added through
 * the Set and Add calls, and Finalize takes flags for saving the result and computing statistics.
 * Each Add call has a CStyle form that takes raw buffers and a form that takes COM array objects.
 * The members sit in vtable order, so they must not be reordered.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
	[Guid("3AB70C14-75FC-4F66-B511-06192AEF160D")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ILasWriter
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetEmpty();
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetTempFilePath([In][MarshalAs(UnmanagedType.BStr)] string path);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Init([In][MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel, [In][MarshalAs(UnmanagedType.Interface)] ISpatialReference pSpatialRef, [In][MarshalAs(UnmanagedType.BStr)] string fileName, [In] bool bOverWrite, [In] bool bAsZlas, [In] bool bRearrange, [In] bool bStandardGpsTime, [In] int verMajor, [In] int verMinor, [In] int pointFormat, [In] int extraBytes, [In] double xOffset, [In] double yOffset, [In] double zOffset, [In] double xScaleFactor, [In] double yScaleFactor, [In] double zScaleFactor);
		/// <summary>
		/// This is an ordinary interface method and not the garbage-collector finalizer, so it runs
		/// only when it is called explicitly.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Finalize([In] bool bSaveResult, [In] bool bComputeStats);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetGUID([In][MarshalAs(UnmanagedType.Interface)] UID pGuid);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetSystemID([In][MarshalAs(UnmanagedType.BStr)] string ID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetFileSourceID([In] int ID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetGeneratingSoftware([In][MarshalAs(UnmanagedType.BStr)] string software);
		/// <summary>
		/// ref byte passes the address of one byte, so the caller passes the first element of a
		/// buffer (ref buf[0]) and length gives its size in bytes.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void AddVlrCStyle([In] bool bIsEVLR, [In] int length, [In] ref byte pVLR);
		/// <summary>
		/// A ref byte[] in a COM interface is marshalled by default as a pointer to a SAFEARRAY,
		/// unlike the raw pointer in the CStyle form above.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void AddVlr([In] bool bIsEVLR, [In] ref byte[] vlr);
		/// <summary>
		/// Each ref argument is passed as a pointer to the first element of a caller-owned parallel
		/// buffer, while Count and extraByteCount are passed by value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void AddPointsCStyle([In] int Count, [In][ComAliasName("esriSystem.WKSPointZ")] ref WKSPointZ pPoints, [In] ref int pIntensities, [In] ref int pCodes, [In] ref int pFlags, [In] ref double pGPS, [In][ComAliasName("ESRI.ArcGIS.GeoDatabaseExtensions.RGB32")] ref RGB32 pRGBs, [In] ref int pNIRs, [In] int extraByteCount, [In] ref byte extraBytes);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void AddPoints([In][MarshalAs(UnmanagedType.Interface)] IXyzArray pPoints, [In][MarshalAs(UnmanagedType.Interface)] ILongArray pIntensities, [In][MarshalAs(UnmanagedType.Interface)] ILongArray pCodes, [In][MarshalAs(UnmanagedType.Interface)] ILongArray pFlags, [In][MarshalAs(UnmanagedType.Interface)] IDoubleArray pGPS, [In][MarshalAs(UnmanagedType.Interface)] IRgbArray pRGBs, [In][MarshalAs(UnmanagedType.Interface)] ILongArray pNIRs, [In] ref byte[] extraBytes);
	}
}
