/*
 * Declares a COM interface that lets managed code reach a native transform object. The object
 * carries a spatial reference, a collection of domain geometries and an identity flag, and it
 * moves point arrays, point collections, envelopes and cell sizes in a chosen direction. The
 * interface is ComImport and IUnknown-based, so each call goes through the native vtable in
 * declaration order, and members must not be reordered or removed.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{

	[Guid("476EA691-0668-4A2D-B575-9B1FA74455E4")]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
	[ComImport()]
	[InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	public interface IIdentityXform : IGeodataXform
	{
		[DispId(1610678272)]
		ESRI.ArcGIS.Geometry.ISpatialReference SpatialReference
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: In()]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		[DispId(1610678274)]
		ESRI.ArcGIS.Geometry.IGeometryCollection Domains
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(1610678275)]
		bool IsIdentity
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// Only a reference to one WKSPoint crosses to native code, along with npoints. The points
		/// must therefore lie contiguously from that reference, for example ref array[0] of an
		/// array holding at least npoints items, and they are rewritten there.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Transform([In()] ESRI.ArcGIS.Geometry.esriTransformDirection Direction, [In()] int npoints, [In(), Out(), ComAliasName("esriSystem.WKSPoint")] ref ESRI.ArcGIS.esriSystem.WKSPoint points);
		/// <summary>
		/// dx and dy go in as a cell size and come back replaced through the ref parameters, while
		/// AreaOfInterest is input only.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void TransformCellsize([In()] ESRI.ArcGIS.Geometry.esriTransformDirection Direction, [In(), Out()] ref double dx, [In(), Out()] ref double dy, [In(), MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope AreaOfInterest);
		/// <summary>
		/// Returns nothing, so any result has to come back through the passed envelope object.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void TransformExtent([In()] ESRI.ArcGIS.Geometry.esriTransformDirection Direction, [In(), Out(), MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope Extent);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void TransformPoints([In()] ESRI.ArcGIS.Geometry.esriTransformDirection Direction, [In(), Out(), MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPointCollection points);
	}
}
