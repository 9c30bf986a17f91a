/*
 * Builds densified polylines between two points, following either a geodesic or a rhumb line, and
 * reprojects a geometry to a target spatial reference. A static constructor creates a WGS 1984
 * geographic coordinate system once and keeps it in m_WGS84. GeodensifyLine uses it to move
 * non-geographic input into geographic coordinates, calls the private GeodesicDensify, and then
 * projects the result back. Both densify methods ask the supplied IFBSpatialLibrary for distances,
 * azimuths and intermediate points, and start a new path when consecutive points change longitude
 * sign, so the result can hold several parts.
 */
using System;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using System.Runtime.InteropServices;
using System.Reflection;


namespace ESRI.Production.Engine
{
	/// <summary>
	/// This class provides convenience functions and helper methods available when dealing with IFBSpatialLibrary.  
	/// </summary>
	/// <example>
	/// <para>The classes described here should be instantiated as follows:</para>
	/// <code>
    /// ESRI.Production.Engine.FBLibraryUtilities myClass = new ESRI.Production.Engine.FBLibraryUtilities();
	/// </code>
	/// </example>
    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
	public class FBLibraryUtilities
	{
        /// <summary>
        /// Runs once before first use of the class; if creating the coordinate system throws, the
        /// exception goes to ExceptionHandler and m_WGS84 remains null.
        /// </summary>
        static FBLibraryUtilities()
        {
            try
            {
                ISpatialReferenceFactory referenceFactory = new SpatialReferenceEnvironmentClass();
                IGeographicCoordinateSystem gcs = referenceFactory.CreateGeographicCoordinateSystem(Convert.ToInt32(esriSRGeoCSType.esriSRGeoCS_WGS1984));
                m_WGS84 = gcs;
            }
            catch (System.Exception ex)
            {
                ExceptionHandler.HandleException(typeof(FBLibraryUtilities).Name, ex);

            }
        }

		#region Static interface methods
        #region Spatial Members
        /// <summary>
        /// If the input geometry's spatial reference differs from the provided one, it is projected to the provided spatial reference and a clone is returned.
        /// </summary>
        /// <param name="ipGeometry">The ESRI.ArcGIS.Geometry.IGeometry.</param>
        /// <param name="ipSpatialRef">The ESRI.ArcGIS.Geometry.ISpatialReference to match to.</param>
        /// <returns>
        /// A clone of the ESRI.ArcGIS.Geometry.IGeometry.
        /// </returns>
        /// <remarks>
        /// <seealso cref="!:ESRI.Production.Engine.IPLTSUtils.MatchProjection(ESRI.ArcGIS.Geometry.IGeometry,ESRI.ArcGIS.Geometry.ISpatialReference)"/>
        /// </remarks>
        public static IGeometry MatchProjection(IGeometry ipGeometry, ISpatialReference ipSpatialRef)
        {
            // When either argument is null no projection is attempted and the result is a clone of
            // the input as given.
            if ((ipGeometry == null || ipSpatialRef == null))
            {
                return (((IClone)ipGeometry).Clone() as IGeometry);
            }
            else
                if (!(new FBGeometryPropertiesHelperClass()).CompareSpatialRefs(ipGeometry.SpatialReference,ipSpatialRef))
                {
                    // Project changes ipGeometry itself, so the caller's geometry is also left in
                    // ipSpatialRef; only the returned clone is a separate object.
                    ipGeometry.Project(ipSpatialRef);
                    IGeometry ipReturnGeom = ((IClone)ipGeometry).Clone() as IGeometry;
                    return ipReturnGeom;
                }

            // Reached when the spatial references already compare equal, so the clone keeps its
            // original coordinates.
            return (((IClone)ipGeometry).Clone() as IGeometry);

        }

		/// <summary>
		/// Returns the Polyline representing the geodesic drawn from two points on the ellipsoid with a 
        /// max segment size of dblMaxSegmentLength.
		/// </summary>
        /// <param name="ipFBLibrary">An ESRI.Production.Engine.IFBSpatialLibrary.</param>
		/// <param name="ipFromPoint">An ESRI.Geometry.IPoint.</param>
		/// <param name="ipToPoint">An ESRI.Geometry.IPoint.</param>
		/// <param name="dblMaxSegmentLength">A Double.</param>
		/// <returns>
		/// An ESRI.Geometry.IPolyline.
		/// </returns>
		/// <remarks>
		/// <seealso cref="!:ESRI.Production.Engine.IPLTSUtils.Geodesic_DensifyGeodesicLine(ESRI.ArcGIS.Geometry.IPoint,ESRI.ArcGIS.Geometry.IPoint,System.Double)"/>
		/// </remarks>
		public static IPolyline GeodensifyLine(IFBSpatialLibrary ipFBLibrary, IPoint ipFromPoint, IPoint ipToPoint, double dblMaxSegmentLength)
		{
			try
			{
				// The two points are first wrapped in a one-segment polyline so that both ends can
				// be projected together as one geometry.
				IGeometryCollection ipLineGeometryCollection = new PolylineClass();
                ISegmentCollection ipGeometry = new PathClass();

                ((IGeometry)ipLineGeometryCollection).SpatialReference = ipFromPoint.SpatialReference;
                ((IGeometry)ipGeometry).SpatialReference = ipFromPoint.SpatialReference;

				ILine ipLine = new LineClass();
				ipLine.SpatialReference = ipFromPoint.SpatialReference;
				// Type.Missing for the optional before/after arguments makes AddSegment and
				// AddGeometry append at the end.
				object objMissing = System.Type.Missing;
				ipLine.PutCoords(ipFromPoint,ipToPoint);
                ipGeometry.AddSegment((ISegment)ipLine, ref objMissing, ref objMissing);

                ipLineGeometryCollection.AddGeometry((IGeometry)ipGeometry, ref objMissing, ref objMissing);
                // The clone, not the working collection, is what gets projected and replaced
                // below.
                IPolyline ipRetPolyline = ((IClone)(ipLineGeometryCollection as IClone)).Clone() as IPolyline;
                ipRetPolyline.SpatialReference = ipFromPoint.SpatialReference;

				//Make compatible with non-geographic coordinate systems
				if (!(ipRetPolyline.SpatialReference is IGeographicCoordinateSystem))
                {
                    // Kept so the densified line can be returned in the caller's coordinate system
                    // after densifying in WGS 1984.
                    ISpatialReference ipOrigSpatialRef = ipRetPolyline.SpatialReference;
                    ipRetPolyline.Project(m_WGS84);

                    // GeodesicDensify is given endpoints in geographic coordinates, which its
                    // antimeridian tests at plus or minus 150 rely on.
                    ipRetPolyline = GeodesicDensify(ipFBLibrary, ipRetPolyline.FromPoint, ipRetPolyline.ToPoint, dblMaxSegmentLength);

                    ipRetPolyline.Project(ipOrigSpatialRef);
				}
				else
				{
					ipRetPolyline = GeodesicDensify(ipFBLibrary, ipRetPolyline.FromPoint, ipRetPolyline.ToPoint, dblMaxSegmentLength);
				}

				return ipRetPolyline;
			}
			catch(Exception ex)
			{
				// Any failure is routed to ExceptionHandler and null is returned, so callers must
				// handle a null polyline.
				ExceptionHandler.HandleException(MethodBase.GetCurrentMethod().DeclaringType.Name, ex);
				return null;
			}
		}

		/// <summary>
		/// Densifies a line to produce a loxodromic for viewing purposes and names issues.
		/// </summary>
        /// <param name="ipFBLibrary">An ESRI.Production.Engine.IFBSpatialLibrary.</param>
		/// <param name="ipFromPoint">An ESRI.ArcGIS.Geometry.IPoint interface.</param>
		/// <param name="ipToPoint">An ESRI.ArcGIS.Geometry.IPoint interface.</param>
		/// <param name="dblMaxSegmentLength">A Double.</param>
		/// <returns>
		/// The ESRI.Geometry.IPolyline.
		/// </returns>
        /// <remarks>
        /// <seealso cref="!:ESRI.Production.Engine.IPLTSUtils.Rhumb_DensifyRhumbLine(ESRI.ArcGIS.Geometry.IPoint,ESRI.ArcGIS.Geometry.IPoint,System.Double)"/>
        /// </remarks>
		public static IPolyline LoxodromicDensifyLine(IFBSpatialLibrary ipFBLibrary, IPoint ipFromPoint, IPoint ipToPoint, double dblMaxSegmentLength)
		{
			double dblDistance;
			double dblAzimuth;
			// dblDistance receives the rhumb distance in meters and dblAzimuth the azimuth in
			// radians.
			ipFBLibrary.GetRhumbLineParameters(ipFromPoint, ipToPoint, out dblAzimuth, out dblDistance, esriDirectionUnits.esriDURadians, pltsFBLinearUnits.pltsFBLinearMeters);

			// Example: 1000 m with a 300 m maximum gives Math.Round(3.33) = 3 segments of 333.3 m
			// each. When the count rounds to 0 or 1 the loop below does not run and the path holds
			// only the two endpoints.
			int intNumSegments = (int)Math.Round(dblDistance / dblMaxSegmentLength);

			double dblStepDistance = dblDistance / intNumSegments;

            object objMissing = System.Type.Missing;
            ISpatialReference ipOrigSpatRef = ipFromPoint.SpatialReference;

            IPointCollection ipPathGeometry = new PathClass();
            IPoint ipStartPoint = ((IClone)ipFromPoint).Clone() as IPoint;
            ipPathGeometry.AddPoint(ipStartPoint, ref objMissing, ref objMissing);

			IPoint ipCurPoint;

			IGeodesyUtilities ipGeo = new GeodesyUtilitiesClass();
			// The azimuth is normalized before the range test below so that the half-circle
			// comparison sees one consistent range.
			dblAzimuth = ipGeo.NormalizeAngle(dblAzimuth, esriDirectionUnits.esriDURadians);

			bool bMeridian = false;
			// Azimuths from pi to 2 pi head south through west to north, so longitude decreases
			// and a crossing shows as X going from negative to positive; other azimuths are
			// checked for positive to negative.
			if((dblAzimuth >= Math.PI) && (dblAzimuth <= 2*Math.PI))
			{
				bMeridian = true;
			}

			IPoint ipPrevPoint = ipStartPoint;

			IGeometryCollection ipPolyline = new PolylineClass();
			dblDistance = dblStepDistance;
            IPath ipPathToAdd;
            IPolyline ipRetPolyline;
			//Go through all but the last segment
			for ( int intIndex = 1; intIndex < intNumSegments; ++intIndex )
			{
				// Each point is computed from the start point with the running distance, so every
				// vertex lies at an exact multiple of the step along the same rhumb line.
				ipCurPoint = ipFBLibrary.GetRhumbLineEndPoint(ipStartPoint, dblAzimuth, dblDistance, esriDirectionUnits.esriDURadians, pltsFBLinearUnits.pltsFBLinearMeters);

				if ( bMeridian )
				{
					if ( ipPrevPoint.X < 0 && ipCurPoint.X > 0 )
					{
						// The current path is closed at the crossing and a new one begins with
						// ipCurPoint, so no segment is drawn across the jump in longitude.
						ipPolyline.AddGeometry(ipPathGeometry as IPath, ref objMissing, ref objMissing);
						ipPathGeometry = new PathClass();
					}
				}
				else
				{
					if ( ipPrevPoint.X > 0 && ipCurPoint.X < 0 )
					{
						ipPolyline.AddGeometry(ipPathGeometry as IPath, ref objMissing, ref objMissing);
						ipPathGeometry = new PathClass();
					}
				}

				ipPathGeometry.AddPoint(ipCurPoint, ref objMissing, ref objMissing);
				ipPrevPoint = ipCurPoint;
				dblDistance += dblStepDistance;
			}

			// The destination is appended as a clone of ipToPoint rather than computed, so the
			// line ends exactly on it.
			ipCurPoint = ((IClone)ipToPoint).Clone() as IPoint;
			ipPathGeometry.AddPoint(ipCurPoint, ref objMissing, ref objMissing);

			ipPathToAdd = ipPathGeometry as IPath;
			ipPolyline.AddGeometry(ipPathToAdd, ref objMissing, ref objMissing);

			ipRetPolyline = ipPolyline as IPolyline;
			// Densify then inserts extra vertices into the straight segments between the computed
			// points.
			ipRetPolyline.Densify(dblMaxSegmentLength, 0);
			ipRetPolyline.SpatialReference = ipOrigSpatRef;
			// GeoNormalize depends on the spatial reference, so it runs after the reference is
			// assigned.
			ipRetPolyline.GeoNormalize();
			return ipRetPolyline;
		}


		private static IPolyline GeodesicDensify(IFBSpatialLibrary ipFBLibrary, IPoint ipFrom, IPoint ipTo, double dMaxSegmentLength)
		{
			double dAlpha;
			double dBeta;
			double dDistance;
			esriDirectionUnits eDUnits = (esriDirectionUnits)2;
			pltsFBLinearUnits ePLUnits = pltsFBLinearUnits.pltsFBLinearMeters;

            // Inverse fills dAlpha, dBeta and the distance in meters between the points; only
            // dAlpha and dDistance are used below.
            ipFBLibrary.Inverse(ipFrom, ipTo, out dAlpha, out dBeta, out dDistance, eDUnits, ePLUnits);

			int intSliceCount = 0;
			double dSliceDistance = 0;
			// Example: 1000 m with a 300 m maximum gives Convert.ToInt32(3.33) = 3 slices of 333.3
			// m, which exceeds 300, so the count becomes 4 and each slice 250 m. When the maximum
			// is not below the distance, the count stays 0, the loop is skipped and the path is
			// just the two endpoints.
			if (dMaxSegmentLength < dDistance)
			{
				dSliceDistance = dMaxSegmentLength;
				intSliceCount = Convert.ToInt32(dDistance / dSliceDistance);
				dSliceDistance = dDistance / Convert.ToDouble(intSliceCount);
				if (dSliceDistance > dMaxSegmentLength)
				{
					dSliceDistance = dDistance / Convert.ToDouble(++intSliceCount);
				}
			}

            object objMissing = System.Type.Missing;

			IPoint ipStartPoint = ((IClone)ipFrom).Clone() as IPoint;
			IPoint ipStopPoint = ((IClone)ipTo).Clone() as IPoint;

			IPolyline ipLineGeometry = new PolylineClass();

            IGeometryCollection ipLineGeometryCollection = ipLineGeometry as IGeometryCollection;
            ISegmentCollection ipSegmentCollection = new PathClass();
            IPointCollection ipPointCollection = ipSegmentCollection as IPointCollection;
            ipLineGeometry.SpatialReference = ipFrom.SpatialReference;

            ipPointCollection.AddPoint(ipStartPoint, ref objMissing, ref objMissing);
			
			IPoint ipSegmentEndPoint = null;
            IPoint ipPrevEndPoint = ipFrom;

			for (int intCounter = 1; intCounter < intSliceCount; intCounter++)
			{
				double dSegDist = Convert.ToDouble(intCounter) * dSliceDistance;
                // Every point is projected forward from ipFrom along dAlpha by the cumulative
                // distance rather than chained from the previous point.
                ipSegmentEndPoint = ipFBLibrary.Forward(ipFrom, dAlpha, dSegDist, eDUnits, ePLUnits);

				// A split is considered only when the previous point lies beyond plus or minus 150
				// in X, so a sign change near zero does not break the path.
				if (ipPrevEndPoint.X > 150 || ipPrevEndPoint.X < -150)
				{
					if (ipPrevEndPoint.X < 0 && ipSegmentEndPoint.X > 0 
						|| ipPrevEndPoint.X > 0 && ipSegmentEndPoint.X < 0 )
					{
                        
                        ipLineGeometryCollection.AddGeometry(ipSegmentCollection as ESRI.ArcGIS.Geometry.IGeometry, ref objMissing, ref objMissing);
						
						ipSegmentCollection = new PathClass();
						ipPointCollection = ipSegmentCollection as IPointCollection;

					}
				}

                // objMissing is passed by ref, so it is reset to Missing before each reuse.
                objMissing = System.Type.Missing;

				// The point from Forward is given the input's spatial reference before it joins
				// the path.
				ipSegmentEndPoint.SpatialReference = ipFrom.SpatialReference;
				ipPrevEndPoint = ipSegmentEndPoint;
				ipPointCollection.AddPoint(ipSegmentEndPoint,ref objMissing,ref objMissing);
			}

            objMissing = System.Type.Missing;
			// The last leg to ipTo gets the same crossing test as the loop, so a crossing in the
			// final step also starts a new path.
			if (ipPrevEndPoint.X > 150 || ipPrevEndPoint.X < -150)
			{
				if (ipPrevEndPoint.X < 0 && ipTo.X > 0 
					|| ipPrevEndPoint.X > 0 && ipTo.X < 0 )
				{
                    ipLineGeometryCollection.AddGeometry(ipSegmentCollection as ESRI.ArcGIS.Geometry.IGeometry, ref objMissing, ref objMissing);
					

					ipSegmentCollection = new PathClass();
					ipPointCollection = ipSegmentCollection as IPointCollection;
				}
			}

            // The stop point ends the last open path, which is then added; the polyline holds one
            // path per detected crossing plus one.
            ipPointCollection.AddPoint(ipStopPoint, ref objMissing, ref objMissing);
            ipLineGeometryCollection.AddGeometry(ipSegmentCollection as ESRI.ArcGIS.Geometry.IGeometry, ref objMissing, ref objMissing);

			return ipLineGeometry;
		}
		#endregion

        #region Member Variables
        /// <summary>
        /// Shared by every call and set only by the static constructor.
        /// </summary>
        private static ISpatialReference m_WGS84;
        #endregion
		#endregion
	}
}
