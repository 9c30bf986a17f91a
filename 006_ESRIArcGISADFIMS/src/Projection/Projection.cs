/*
 * Reprojects geometries from their own spatial reference to a target one by handing them to a
 * ProjectMarshaler that carries the server connection and environment. Each of the four Project
 * overloads ends in the collection overload, which validates its input and then returns whatever
 * Marshal produces. The short overloads fill in zero densify tolerance, zero accuracy and no
 * envelope return. The single-geometry forms wrap the geometry in a one-item collection and unwrap
 * the first result.
 */
using System;
using ESRI.ArcGIS.ADF.IMS.Geometry; 
using ESRI.ArcGIS.ADF.IMS.Axl;
using ESRI.ArcGIS.ADF.Connection;
using ESRI.ArcGIS.ADF.Connection.IMS;
using ESRI.ArcGIS.ADF.IMS.Administration;
using ESRI.ArcGIS.ADF.IMS.SpatialReference;
using Environment = ESRI.ArcGIS.ADF.IMS.Administration.Environment;

namespace ESRI.ArcGIS.ADF.IMS.Projection
{
	/// <summary>
	/// Projects geometries and rasters.
	/// </summary>
	[Serializable()]
	public class Projection
	{

        public static ESRI.ArcGIS.ADF.IMS.Geometry.Geometry Project(ESRI.ArcGIS.ADF.IMS.Geometry.Geometry geometry, ESRI.ArcGIS.ADF.IMS.SpatialReference.SpatialReference toSpatialReference, IMSServerConnection connection, Environment environment)
        {
            return Project(geometry, toSpatialReference, 0.0, 0.0, false, connection, environment);
        }

        public static ESRI.ArcGIS.ADF.IMS.Geometry.Geometry Project(ESRI.ArcGIS.ADF.IMS.Geometry.Geometry geometry, ESRI.ArcGIS.ADF.IMS.SpatialReference.SpatialReference toSpatialReference, double densifyTolerance, double accuracy, bool returnEnvelope, IMSServerConnection connection, Environment environment)
        {
            GeometryCollection geoms = new GeometryCollection();
            geoms.Add(geometry);
            geoms = Project(geoms, toSpatialReference, densifyTolerance, accuracy, returnEnvelope, connection, environment);
            // A null or empty result from the collection overload becomes a null return rather
            // than an exception.
            if (geoms == null || geoms.Count == 0)
                return null;
            else
                return geoms[0];
        }

        public static GeometryCollection Project(GeometryCollection geometries, ESRI.ArcGIS.ADF.IMS.SpatialReference.SpatialReference toSpatialReference, IMSServerConnection connection, Environment environment)
        {
            return Project(geometries, toSpatialReference, 0.0, 0.0, false, connection, environment);        
        }

        public static GeometryCollection Project(GeometryCollection geometries, ESRI.ArcGIS.ADF.IMS.SpatialReference.SpatialReference toSpatialReference, double densifyTolerance, double accuracy, bool returnEnvelopes, IMSServerConnection connection, Environment environment)
        {
            // An empty collection returns null before any spatial reference check, so no error is
            // raised for it.
            if (geometries.Count == 0)
                return null;
            
            // The first geometry's spatial reference is taken as the source for the whole batch.
            ESRI.ArcGIS.ADF.IMS.SpatialReference.SpatialReference fromSpatialReference = geometries[0].SpatialReference;
            if (fromSpatialReference == null || toSpatialReference == null)
            {
                string nullMessage = "Neither the SpatialReference projecting from or the SpatialReference projecting to can be null.";
                throw new ArgumentNullException(nullMessage);
            }

            foreach (ESRI.ArcGIS.ADF.IMS.Geometry.Geometry g in geometries)
            {
                // Every geometry, the first included, must match the source according to
                // SpatialReference.Compare, because the marshaler is given a single from-reference
                // for the batch.
                if (!ESRI.ArcGIS.ADF.IMS.SpatialReference.SpatialReference.Compare(g.SpatialReference, fromSpatialReference))
                {
                    string badSpatialReferences = "All SpatialReferences must be the same for each geometry object in the collection.";
                    throw new Exception(badSpatialReferences);
                }
            }

            ProjectMarshaler axlMarshaler = new ProjectMarshaler(connection, geometries, fromSpatialReference, toSpatialReference, densifyTolerance, accuracy, returnEnvelopes, environment);
            return axlMarshaler.Marshal();          
            
        }
    }
}
