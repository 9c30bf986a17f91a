/*
 * Turns a Feature into a JSON object string with an optional "geometry" property and an optional
 * "attributes" property, written through a JsonWriter into a StringBuilder.
 */
using System;
using System.Collections;
using System.Text;
using CultureInfo = System.Globalization.CultureInfo;
using System.Collections.Generic;

namespace Esri.ArcGISRuntime.Internal
{
  static class GraphicExtension
  {
    public static string ToJson(this Esri.ArcGISRuntime.Data.Feature feature, bool includeGeometry = true, Esri.ArcGISRuntime.Geometry.SpatialReference sr = null,
      bool autoNormalize = false, IList<string> fields = null)
    {
      // A null feature yields null, not an empty object.
      if (feature == null)
        return null;

      StringBuilder sb = new StringBuilder();
      using (var sw = new System.IO.StringWriter(sb))
      {
        using (JsonWriter w = new JsonWriter(sw))
        {
          w.StartObject();

          if (includeGeometry && feature.Geometry != null)
          {
            var geom = feature.Geometry;
            // The sr argument only picks the reference used for normalizing; the geometry itself
            // is not reprojected.
            var gsr = sr ?? geom.SpatialReference;
            if (autoNormalize && gsr != null)
              geom = Esri.ArcGISRuntime.Geometry.GeometryEngine.NormalizeCentralMeridian(geom, gsr);

            // If normalizing leaves no geometry, the "geometry" property is skipped.
            if (geom != null)
            {
              w.StartProperty("geometry");
              w.WriteJsonValue(geom.ToJson());
            }
          }
          // A null or empty attribute set writes no "attributes" property at all.
          if (feature.Attributes != null && feature.Attributes.Count > 0)
          {
            w.StartProperty("attributes");
            w.StartObject();

            foreach (var kv in feature.Attributes)
            {
              // A null field list keeps every attribute; otherwise only keys found in the list are
              // written.
              if (fields == null || fields.Contains(kv.Key))
                w.WriteProperty(kv.Key, kv.Value, false);
            }

            w.EndObject();
          }
          w.EndObject();
        }
      }
      return sb.ToString();
    }
  }
}
