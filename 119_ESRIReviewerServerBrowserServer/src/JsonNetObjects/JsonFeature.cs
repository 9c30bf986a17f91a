/*
 * Holds one output feature: an attribute dictionary plus a JSON-ready geometry.
 * AddShapeToJsonFeature serializes the result's shape through the SOESupport conversion, settles
 * on a spatial reference, then copies the coordinate arrays into the point, multipoint, polyline
 * or polygon class matching the shape's geometry type.
 */
namespace ESRI.ReviewerServer.Browser.Server.JsonNetObjects
{
    using System;
    using System.Collections.Generic;
    using ESRI.ArcGIS.Geometry;
    using ESRI.ArcGIS.SOESupport;
    using ESRI.ReviewerServer.Framework.Engine;

    /// <summary>
    /// Provides a container for adding features to a JsonFeatureSet
    /// </summary>
    public class JsonFeature : IJsonRecord
    {
        public Dictionary<string, object> attributes { get; set; }
        public IJsonGeometry geometry { get; set; }

        /// <summary>
        /// Adds a geometry to a JsonFeature to be added to a JsonFeatureSet
        /// </summary>
        /// <param name="spatRef">The SpatialReference for the resultant geometry</param>
        /// <param name="result">The reviewer result that contains the geometry</param>
        public void AddShapeToJsonFeature(SpatialReference spatRef, IReviewerResult result)
        {
            JsonObject jsonObject = Conversion.ToJsonObject(result.Shape);
            JsonObject jsonSpatialReference;

            // If no spatial reference was given, take it from the shape
            if (spatRef == null)
            {
                // A factory code of 0 gives no usable wkid, so the shape is serialized again with
                // its spatial reference included and the JSON constructor reads wkid or wkt from
                // it; if that JSON has no spatialReference object, spatRef stays null.
                if (result.Shape.SpatialReference.FactoryCode == 0)
                {
                    if (Conversion.ToJsonObject(result.Shape, true).TryGetJsonObject("spatialReference", out jsonSpatialReference))
                    {
                        spatRef = new SpatialReference(jsonSpatialReference);
                    }
                }
                else
                {
                    spatRef = new SpatialReference(result.Shape.SpatialReference.FactoryCode);
                }
            }

            // Geometry types with no case here, such as envelopes, leave geometry unchanged.
            switch (result.Shape.GeometryType)
            {
                case esriGeometryType.esriGeometryPoint:
                    double? pointX;
                    double? pointY;
                    jsonObject.TryGetAsDouble("x", out pointX);
                    jsonObject.TryGetAsDouble("y", out pointY);

                    // If either coordinate is missing or not numeric, no point is built and
                    // geometry keeps its previous value.
                    if (pointX.HasValue && pointY.HasValue)
                    {
                        geometry = new JsonPoint() { x = Convert.ToDouble(pointX), y = Convert.ToDouble(pointY), spatialReference = spatRef };
                    }
                    
                    break;
                case esriGeometryType.esriGeometryMultipoint:
                    object[] multipoints;
                    // The return value is not checked, so a missing key leaves points null in the
                    // output.
                    jsonObject.TryGetArray("points", out multipoints);

                    geometry = new JsonMultipoint() { points = multipoints, spatialReference = spatRef };
                    break;
                case esriGeometryType.esriGeometryPolyline:
                // Lines and polylines both serialize with a paths array, so they share one branch.
                case esriGeometryType.esriGeometryLine:
                    object[] paths;
                    jsonObject.TryGetArray("paths", out paths);

                    geometry = new JsonPolyline() { paths = paths, spatialReference = spatRef };
                    break;
                case esriGeometryType.esriGeometryPolygon:
                    object[] rings;
                    jsonObject.TryGetArray("rings", out rings);

                    geometry = new JsonPolygon() { rings = rings, spatialReference = spatRef };
                    break;
            }
        }
    }
}
