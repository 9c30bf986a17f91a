namespace ESRI.ReviewerServer.Browser.Server
{
    using System.Collections.Generic;
    using System.Web.Script.Serialization;
    using ESRI.ArcGIS.Geometry;
    using ESRI.ArcGIS.SOESupport;
    using ESRI.ReviewerServer.Framework;

    /// <summary>
    /// A class containing utility extensions methods
    /// </summary>
    public static class ExtensionMethodsForJsonConversion
    {
        private static readonly JavaScriptSerializer JsSerializer = new JavaScriptSerializer();

        /// <summary>
        /// Extension method to convert a json result into a geometry
        /// </summary>
        /// <param name="jsonFeature">
        /// A json feature of the type:
        /// {
        /// geometry {
        ///     rings: [],
        ///     spatialReference: {
        ///       latestWkid: 2263
        ///     }
        ///   }
        /// }
        /// </param>
        /// <returns>An IGeoemtry matching the type of geometry in the json</returns>
        public static IGeometry ExtractGeometry(this JsonObject jsonFeature)
        {
            JsonObject jsonGeometry;
            // A missing "geometry" key leaves jsonGeometry null, so that case and an explicit null
            // both fall into the same exception.
            jsonFeature.TryGetJsonObject("geometry", out jsonGeometry);
            if (jsonGeometry == null)
            {
                throw new ReviewerServerException(-1, ReviewerServerResources.UnableToDeserializeGeometry);
            }

            return jsonGeometry.ToGeometry();
        }

        /// <summary>
        /// Extension method to convert a json geometry into an IGeometry.
        /// </summary>
        /// <param name="jsonGeometry">
        /// A JsonObject containing a geometry of the type:
        /// {
        ///     rings: [],
        ///     spatialReference: {
        ///         latestWkid: 2263
        ///     }
        /// }
        /// </param>
        /// <returns>The geometry described by the json, or null if its type is not recognized</returns>
        public static IGeometry ToGeometry(this JsonObject jsonGeometry)
        {
            string json = jsonGeometry.ToJson();
            // The geometry is round-tripped through JavaScriptSerializer only to test which keys
            // are present; the conversion below still uses the original JsonObject.
            Dictionary<string, object> deserializedQueryFilter = (Dictionary<string, object>)JsSerializer.DeserializeObject(json);

            // If it contains "rings", it's a polygon
            if (deserializedQueryFilter.ContainsKey("rings"))
            {
                return Conversion.ToGeometry(jsonGeometry, esriGeometryType.esriGeometryPolygon);
            }
            else if (deserializedQueryFilter.ContainsKey("paths"))
            {
                return Conversion.ToGeometry(jsonGeometry, esriGeometryType.esriGeometryPolyline);
            }
            else if (deserializedQueryFilter.ContainsKey("xmin"))
            {
                return Conversion.ToGeometry(jsonGeometry, esriGeometryType.esriGeometryEnvelope);
            }
            else if (deserializedQueryFilter.ContainsKey("x"))
            {
                return Conversion.ToGeometry(jsonGeometry, esriGeometryType.esriGeometryPoint);
            }

            return null;
        }

        /// <summary>
        /// Converts a JsonObject containing a feature into a Dictionary containing it's values
        /// </summary>
        /// <param name="jsonFeature">
        /// A json feature containing an attributes object
        /// </param>
        /// <returns>Dictionary containing the values for each attribute in the feature</returns>
        public static Dictionary<string, object> ExtractFeatureAttributes(this JsonObject jsonFeature)
        {
            JsonObject jsonAttributes;
            jsonFeature.TryGetJsonObject("attributes", out jsonAttributes);
            if (jsonAttributes == null)
            {
                throw new ReviewerServerException(-1, ReviewerServerResources.UnableToDeserializeAttributes);
            }

            // The "as" cast yields null instead of throwing if the attributes do not deserialize
            // to a dictionary.
            return JsSerializer.DeserializeObject(jsonAttributes.ToJson()) as Dictionary<string, object>;
        }

        /// <summary>
        /// Extension method to extract a Dictionary from a JsonObject
        /// </summary>
        /// <param name="jsonObject">The JsonObject to be converted</param>
        /// <returns>A Dictionary containing all of the values in the json object</returns>
        public static Dictionary<string, object> ExtractDictionary(this JsonObject jsonObject)
        {
            // Yields null rather than throwing if the JSON is not an object.
            return JsSerializer.DeserializeObject(jsonObject.ToJson()) as Dictionary<string, object>;
        }
    }
}
