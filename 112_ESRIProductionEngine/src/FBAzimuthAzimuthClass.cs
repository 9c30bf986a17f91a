/*
 * Wraps a COM IFBFunction object, where each extern call forwards to it. A caller can query
 * licensing and which spatial and geometry libraries are supported, validate a parameter list,
 * execute with function settings, and reset the function. Geometry, parameter lists and message
 * objects are passed by reference, so the COM object may replace the caller's reference.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
	[Guid("F1EBDFB5-9FAF-4680-956F-5DB707C5FDEE")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class FBAzimuthAzimuthClass : FBAzimuthAzimuth, IFBFunction
	{
		//
		// IFBFunction implementation
		//
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddProperties([In, Out, MarshalAs(UnmanagedType.Interface)] ref IFBGeometry ipFBGeometry, [In, MarshalAs(UnmanagedType.Interface)] IFBParameterList ipParameterList);

		/// <summary>
		/// The licensing check is made inside the COM object and comes back as a bool.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsLicensed();

		/// <summary>
		/// ipMessages is in/out by ref, so after the call the caller's variable may point to a
		/// different IGPMessages object than the one it passed in.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool Validate([In, MarshalAs(UnmanagedType.Interface)] IFBParameterList ipParameterList, [In, Out, MarshalAs(UnmanagedType.Interface)] ref ESRI.ArcGIS.Geodatabase.IGPMessages ipMessages);

		/// <summary>
		/// Both the parameter list and the messages are passed by ref, so either may be replaced.
		/// The bool result and any messages come from the COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool Execute([In, MarshalAs(UnmanagedType.Interface)] IFBFunctionSettings ipFBFunctionSettings, [In, Out, MarshalAs(UnmanagedType.Interface)] ref IFBParameterList ipParameterList, [In, Out, MarshalAs(UnmanagedType.Interface)] ref ESRI.ArcGIS.Geodatabase.IGPMessages ipMessages);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsSpatialLibrarySupported([In, MarshalAs(UnmanagedType.Interface)] IFBSpatialLibrary ipFBSpatialLibrary);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsGeometryLibrarySupported([In, MarshalAs(UnmanagedType.Interface)] IFBGeometryLibrary ipFBGeometryLibrary);

		/// <summary>
		/// Reset takes no arguments; what it clears is decided inside the COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Reset();
	}
}
