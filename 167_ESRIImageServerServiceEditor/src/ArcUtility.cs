// Written from its callers: the service editor's helpers over the GIS engine's layers, cursors, shapefiles
// and geometries. They need the engine's objects, which are not here: each one reports that (where it is
// handed a status) and returns no result.
using System;
using System.Collections;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ImageServer.GeneralUtility;

namespace ESRI.ImageServer.ServiceEditor
{
    /// <summary>
    /// Every method here returns null or false. The three that take an IStatus record
    /// EngineNotAvailable in it; the rest report nothing.
    /// </summary>
    public class ArcUtility
    {
        /// <summary>
        /// This appends without clearing, so earlier entries stay. The source reads ArcUtility.
        /// plus the method name, for example ArcUtility.ClipFeatures. A null status is skipped.
        /// </summary>
        private static void NotAvailable(IStatus status, string method)
        {
            if (status != null)
            {
                status.Append(EngineStatus.EngineNotAvailable, "The GIS engine is not available.", "ArcUtility." + method, "");
            }
        }

        /// <summary>
        /// status is passed by ref: a null one is replaced with a new Status first, so the caller
        /// always gets the report back.
        /// </summary>
        public static ILayer OpenShapeFile(string path, ISpatialReference spatialReference, ref IStatus status)
        {
            if (status == null)
            {
                status = new Status();
            }
            NotAvailable(status, "OpenShapeFile");
            return null;
        }

        /// <summary>
        /// Returns false without reading its arguments or reporting a status.
        /// </summary>
        public static bool CreateShapeFile(string path, IFields fields, ISpatialReference spatialReference)
        {
            return false;
        }

        public static bool AddField(IFields fields, string name, esriFieldType type, int length, int precision)
        {
            return false;
        }

        public static IPolygon GeneratePolygon(IEnvelope envelope)
        {
            return null;
        }

        public static IFeatureCursor GetSelectedFeatures(ILayer layer, IQueryFilter filter)
        {
            return null;
        }

        /// <summary>
        /// Unlike OpenShapeFile, a null status is not replaced here, so the caller sees no report;
        /// the cursor is not read.
        /// </summary>
        public static IGeometry GetFeaturesBoundary(IFeatureCursor cursor, ISpatialReference spatialReference, IStatus status)
        {
            NotAvailable(status, "GetFeaturesBoundary");
            return null;
        }

        public static bool ClipFeatures(ILayer layer, ILayer boundaryLayer, IStatus status)
        {
            NotAvailable(status, "ClipFeatures");
            return false;
        }

        /// <summary>
        /// Returns false for any layer and id, with no status.
        /// </summary>
        public static bool DeleteFeatureByID(ILayer layer, string id)
        {
            return false;
        }

        public static bool UpdateFeatureAttributes(IFeature feature, Hashtable values)
        {
            return false;
        }
    }
}
