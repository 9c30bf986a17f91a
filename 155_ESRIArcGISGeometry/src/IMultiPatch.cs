/*
 * COM binding for a multipatch geometry whose rings are classed as beginning or following rings.
 * It first redeclares IGeometry members with new, because a .NET COM interface does not take over
 * its base's vtable slots and must list them itself in the native order. The ring members then
 * find the beginning ring for a following ring, fill caller arrays with beginning or following
 * rings, and read or set a ring's type.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geometry
{
	[ComImport]
	[InterfaceType(1)]
	[Guid("F3C041C8-AE4D-11D2-9C93-00C04FB17838")]
	[TypeLibType(256)]
	public interface IMultiPatch : IGeometry
	{
		[DispId(1610678272)]
		[ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryType")]
		new esriGeometryType GeometryType
		{
			[return: ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryType")]
			get;
		}

		[DispId(1610678273)]
		[ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryDimension")]
		new esriGeometryDimension Dimension
		{
			[return: ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryDimension")]
			get;
		}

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

		[return: MarshalAs(UnmanagedType.Interface)]
		IRing FindBeginningRing([MarshalAs(UnmanagedType.Interface)] IRing followingRing);

		/// <summary>
		/// SizeParamIndex = 1 makes the marshaller take numBeginningRingsRequested as the array
		/// length; passing 3 copies three IRing references back, so the array should hold that
		/// many.
		/// </summary>
		void QueryBeginningRings(int ringTypesDesired, int numBeginningRingsRequested, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)][Out] IRing[] beginningRings);

		/// <summary>
		/// A count for the given beginningRing, usable to size the array passed to
		/// QueryFollowingRings.
		/// </summary>
		int get_FollowingRingCount([MarshalAs(UnmanagedType.Interface)] IRing beginningRing);

		/// <summary>
		/// Same sizing rule: the second parameter, numFollowingRingsRequested, sets how many IRing
		/// references are copied into followingRings.
		/// </summary>
		void QueryFollowingRings([MarshalAs(UnmanagedType.Interface)] IRing beginningRing, int numFollowingRingsRequested, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)][Out] IRing[] followingRings);

		[return: ComAliasName("ESRI.ArcGIS.Geometry.esriMultiPatchRingType")]
		esriMultiPatchRingType GetRingType([MarshalAs(UnmanagedType.Interface)] IRing queryRing, [Out][In] ref bool isBeginningRing);

		void PutRingType([MarshalAs(UnmanagedType.Interface)] IRing queryRing, [ComAliasName("ESRI.ArcGIS.Geometry.esriMultiPatchRingType")] esriMultiPatchRingType ringType);

		void InvalXYFootprint();
	}
}
