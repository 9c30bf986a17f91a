/*
 * Wraps a creatable COM point coclass whose members, all extern InternalCall, run in the COM
 * object. Coordinates go in through PutCoords and come back through QueryCoords as two doubles.
 * Geometry arguments such as envelopes, spatial references and anchor points are passed as COM
 * interface pointers.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.DataSourcesRaster
{
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("30CC063F-CF45-402E-966B-E2FCB47EFDCA")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class MapPointClass : MapPoint, IMapPoint
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void SetEmpty();

		/// <summary>
		/// The envelope is an interface parameter, not an out parameter. The caller must supply an
		/// existing envelope object, and because the method returns nothing, any result has to be
		/// read from that object afterwards.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void QueryEnvelope([MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope outEnvelope);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void Project([MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ISpatialReference newReferenceSystem);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void SnapToSpatialReference();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void GeoNormalize();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void GeoNormalizeFromLongitude(double Longitude);

		/// <summary>
		/// X and Y are out doubles, so no initial values are needed. Both are assigned when the
		/// call returns without an exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void QueryCoords(out double X, out double Y);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void PutCoords(double X, double Y);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void ConstrainDistance(double constraintRadius, [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint anchor);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void ConstrainAngle(double constraintAngle, [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint anchor, bool allowOpposite);

		/// <summary>
		/// Compare takes the other point as an interface pointer and returns a plain int straight
		/// from the COM side.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual int Compare([MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint otherPoint);
	}
}
