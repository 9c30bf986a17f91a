/*
 * COM binding for a multipoint geometry that adds no members of its own: every member redeclares
 * an IGeometry member with new so it occupies this IUnknown-based interface's vtable in the base
 * order.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geometry
{
	[ComImport]
	[TypeLibType(256)]
	[InterfaceType(1)]
	[Guid("032277B2-5704-11D1-8352-0000F8775BE9")]
	public interface IMultipoint : IGeometry
	{
		/// <summary>
		/// Keep these members in IGeometry's order; moving one makes calls land on a different
		/// native method.
		/// </summary>
		[DispId(1610678272)]
		[ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryType")]
		new esriGeometryType GeometryType
		{
			[return: ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryType")]
			get;
		}

		[ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryDimension")]
		[DispId(1610678273)]
		new esriGeometryDimension Dimension
		{
			[return: ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryDimension")]
			get;
		}

		/// <summary>
		/// Get and set each take a vtable slot, in that order, between Dimension and IsEmpty.
		/// </summary>
		[DispId(1610678274)]
		new ISpatialReference SpatialReference
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		[DispId(1610678276)]
		new bool IsEmpty
		{
			get;
		}

		new void SetEmpty();

		new void QueryEnvelope([MarshalAs(UnmanagedType.Interface)] IEnvelope outEnvelope);

		[DispId(1610678279)]
		new IEnvelope Envelope
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		new void Project([MarshalAs(UnmanagedType.Interface)] ISpatialReference newReferenceSystem);

		new void SnapToSpatialReference();

		new void GeoNormalize();

		new void GeoNormalizeFromLongitude(double Longitude);
	}
}
