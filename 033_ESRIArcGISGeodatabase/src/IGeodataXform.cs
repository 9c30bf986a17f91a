/*
 * Describes a native geodata transformation bound to a spatial reference, with a geometry
 * collection of domains and an identity flag. The point, cell size, extent and point collection
 * transforms each take an esriTransformDirection and write their results back into the arguments
 * instead of returning new values. Calls go through the IUnknown vtable in declaration order.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
	[Guid("5E6CF525-4E74-419B-946F-7DA9BFDF815D")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IGeodataXform
	{
		[DispId(1610678272)]
		ESRI.ArcGIS.Geometry.ISpatialReference SpatialReference
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		[DispId(1610678274)]
		ESRI.ArcGIS.Geometry.IGeometryCollection Domains
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(1610678275)]
		bool IsIdentity
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// points is a reference to the first WKSPoint, and npoints tells the native side how many
		/// consecutive points to read and overwrite, so the buffer behind it must hold at least
		/// that many points.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Transform([In] ESRI.ArcGIS.Geometry.esriTransformDirection Direction, [In] int npoints, [In][Out][ComAliasName("esriSystem.WKSPoint")] ref ESRI.ArcGIS.esriSystem.WKSPoint points);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void TransformCellsize([In] ESRI.ArcGIS.Geometry.esriTransformDirection Direction, [In][Out] ref double dx, [In][Out] ref double dy, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope AreaOfInterest);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void TransformExtent([In] ESRI.ArcGIS.Geometry.esriTransformDirection Direction, [In][Out][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope Extent);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void TransformPoints([In] ESRI.ArcGIS.Geometry.esriTransformDirection Direction, [In][Out][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPointCollection points);
	}
}
