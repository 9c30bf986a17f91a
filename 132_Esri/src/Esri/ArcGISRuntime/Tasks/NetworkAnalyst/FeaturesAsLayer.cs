/*
 * Describes route input taken from a named layer, optionally narrowed by a where clause and a
 * spatial filter, and serializes that query as a JSON object. RouteParameters builds one of these
 * for each layer-name overload of its stop and barrier setters.
 */
using System.IO;
using Esri.ArcGISRuntime.Internal;

namespace Esri.ArcGISRuntime.Tasks.NetworkAnalyst
{
    internal sealed class FeaturesAsLayer : Features
    {
        public FeaturesAsLayer()
        {
        }

        public FeaturesAsLayer(string layerName)
        {
            LayerName = layerName;
        }

        public FeaturesAsLayer(string layerName, string where)
        {
            LayerName = layerName;
            Where = where;
        }

        public string LayerName { get; set; }

        public string Where { get; set; }

        public Geometry.Geometry Geometry { get; set; }

        public Geometry.SpatialRelationship SpatialRelationship { get; set; }

        public bool DoNotLocateOnRestrictedElements { get; set; }

        internal string ToJson()
        {
            var result = new StringWriter();
            using (var json = new JsonWriter(result))
            {
                json.StartObject();
                // The type marker is always "layer", while layerName and where are written only
                // when they are non-empty.
                json.WriteProperty("type", "layer");
                if (!string.IsNullOrEmpty(LayerName))
                    json.AppendProperty("layerName", LayerName, true);
                if (!string.IsNullOrEmpty(Where))
                    json.AppendProperty("where", Where, true);
                // geometry, geometryType and spatialRel appear only when there is a filter
                // geometry, and geometryType is left out when the type is Unknown.
                if (Geometry != null)
                {
                    json.AppendProperty("geometry", Geometry.ToJson(), true);
                    if (Geometry.GeometryType != Esri.ArcGISRuntime.Geometry.GeometryType.Unknown)
                        json.AppendProperty("geometryType", ArcGISJsonWriter.ToEsriGeometryType(Geometry.GeometryType), true);
                    // The enum name gets a prefix, so Intersects becomes
                    // "esriSpatialRelIntersects".
                    var spatialRelationshipName = string.Format("esriSpatialRel{0}", SpatialRelationship);
                    json.AppendProperty("spatialRel", spatialRelationshipName, true);
                }
                // This flag is always written, even when it is false.
                json.AppendProperty("doNotLocateOnRestrictedElements", DoNotLocateOnRestrictedElements, true);
                json.EndObject();
                // The text is read while still inside the using block, so before the writer is
                // disposed.
                return json.ToString();
            }
        }
    }
}
