/*
 * Builds the key/value JSON pieces of a print or export request. CreateCommonLayerProperties
 * gathers a layer's title, opacity, id, visibility and scale range into a list of pairs. The
 * CreateJsonProperty overloads wrap numbers, strings, booleans, sequences and objects into
 * JsonValue pairs, and most of them end in the JsonValue overload. AppendTokenString adds a token
 * query parameter to a URL, asking IdentityManager for one when none is passed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using ESRI.ArcGIS.Client.FeatureService;
using ESRI.ArcGIS.Client.Geometry;

namespace ESRI.ArcGIS.Client.Printing.Utils.Json
{
    internal static class JsonHelper
    {
        /// <summary>
        /// The NaN default marks the value as unset, and CreateCommonLayerProperties then falls
        /// back to the layer's own Opacity, so printed opacity can differ from on-screen opacity
        /// only when this is set.
        /// </summary>
        internal static readonly DependencyProperty PrintOpacityProperty = DependencyProperty.RegisterAttached("PrintOpacity", typeof(double), typeof(JsonHelper), new PropertyMetadata(double.NaN));

        public static IEnumerable<KeyValuePair<string, JsonValue>> CreateCommonLayerProperties(Layer layer)
        {
            var properties = new List<KeyValuePair<string, JsonValue>>();

            // DisplayName wins over ID, and the title entry is left out only when both are null.
            var title = layer.DisplayName ?? layer.ID;
            if (title != null) 
                properties.Add(CreateJsonProperty("title", title));

            var opacity = (double)layer.GetValue(PrintOpacityProperty);
            opacity = double.IsNaN(opacity) ? layer.Opacity : opacity;
            properties.Add(CreateJsonProperty("opacity", opacity));

            if (!string.IsNullOrEmpty(layer.ID))
                properties.Add(CreateJsonProperty("id", layer.ID));

            properties.Add(CreateJsonProperty("visibility", layer.Visible));

            // Determine useful scale information, to hand over to the export web map task
            var featureLayer = layer as FeatureLayer;
            
            // A FeatureLayer with LayerInfo takes its scales from the service, where a value of
            // zero means no limit, so that entry is skipped.
            if (featureLayer != null && featureLayer.LayerInfo != null) // scale information is available from the LayerInfo
            {
                var layerInfo = featureLayer.LayerInfo;
                if (layerInfo.MinimumScale > 0)
                    properties.Add(CreateJsonProperty("minScale", layerInfo.MinimumScale));
                if (layerInfo.MaximumScale > 0)
                    properties.Add(CreateJsonProperty("maxScale", layerInfo.MaximumScale));
            }
            else 
            {   // scale information is available from the MinResolution and MaxResolution properties
                // Resolution and scale run opposite ways: the minimum resolution (most zoomed in)
                // becomes maxScale and the maximum resolution becomes minScale. An infinite
                // maximum means no bound and is left out.
                if (!double.IsNaN(layer.MinimumResolution) && layer.MinimumResolution > 0)
                    properties.Add(CreateJsonProperty("maxScale", ResolutionToScale(layer.MinimumResolution)));
                if (!double.IsNaN(layer.MaximumResolution) && !double.IsPositiveInfinity(layer.MaximumResolution))
                    properties.Add(CreateJsonProperty("minScale", ResolutionToScale(layer.MaximumResolution)));
            }

            return properties;
        }

        /// <summary>
        /// Converts resolution to scale value
        /// </summary>
        private static double ResolutionToScale(double resolution, double dpi = 96)
        {
            // For example, a resolution of 10 at the default 96 dpi gives 96 × 39.37 × 10 =
            // 37795.2.
            const double INCHES_PER_METER = 39.37;
            return dpi * INCHES_PER_METER * resolution * 1; // we assume that units are always meters, i.e. mapUnit = 1
        }

        public static KeyValuePair<string, JsonValue> CreateJsonProperty(string name, IEnumerable<double[]> values)
        {
            if (values == null)
                throw new ArgumentNullException("values", Properties.Resources.Generic_RequiredParameterIsNullOrEmpty);

            // Each double[] becomes an inner JsonArray, so input such as {1,2},{3,4} yields
            // [[1,2],[3,4]]. ToList runs the query once, here.
            var jsonValues = (from v in values let jsonArrays = v.Select(val => (JsonValue) new JsonPrimitive(val)) select (JsonValue) new JsonArray(jsonArrays)).ToList();
            return CreateJsonProperty(name, (JsonValue)new JsonArray(jsonValues));
        }

        public static KeyValuePair<string, JsonValue> CreateJsonProperty(string name, double value)
        {
            return CreateJsonProperty(name, (JsonValue)new JsonPrimitive(value));
        }

        public static KeyValuePair<string, JsonValue> CreateJsonProperty(string name, string value)
        {
            if (value == null)
                throw new ArgumentNullException("value", Properties.Resources.Generic_RequiredParameterIsNullOrEmpty);

            return CreateJsonProperty(name, (JsonValue)new JsonPrimitive(value));
        }

        public static KeyValuePair<string, JsonValue> CreateJsonProperty(string name, int value)
        {
            return CreateJsonProperty(name, (JsonValue)new JsonPrimitive(value));
        }

        public static KeyValuePair<string, JsonValue> CreateJsonProperty(string name, bool value)
        {
            return CreateJsonProperty(name, (JsonValue)new JsonPrimitive(value));
        }

        public static KeyValuePair<string, JsonValue> CreateJsonProperty(string name, IEnumerable<string> values)
        {
            if (values == null)
                throw new ArgumentNullException("values", Properties.Resources.Generic_RequiredParameterIsNullOrEmpty);

            // The lazy Select is handed straight to the JsonArray constructor, so values is
            // enumerated when the array is built.
            return CreateJsonProperty(name, (JsonValue)new JsonArray(values.Select(v => (JsonValue)new JsonPrimitive(v))));
        }

        public static KeyValuePair<string, JsonValue> CreateJsonProperty(string name, IEnumerable<int> values)
        {
            if (values == null)
                throw new ArgumentNullException("values", Properties.Resources.Generic_RequiredParameterIsNullOrEmpty);

            return CreateJsonProperty(name, (JsonValue)new JsonArray(values.Select(v => (JsonValue)new JsonPrimitive(v))));
        }

        public static KeyValuePair<string, JsonValue> CreateJsonProperty(string name, IEnumerable<JsonValue> values)
        {
            if (values == null)
                throw new ArgumentNullException("values", Properties.Resources.Generic_RequiredParameterIsNullOrEmpty);

            // Builds the array directly rather than through the JsonValue overload, so the pair
            // holds the JsonArray itself.
            return new KeyValuePair<string, JsonValue>(name, new JsonArray(values));
        }

        public static KeyValuePair<string, JsonValue> CreateJsonProperty(string name, JsonObject value)
        {
            if (value == null)
                throw new ArgumentNullException("value", Properties.Resources.Generic_RequiredParameterIsNullOrEmpty);

            // The cast picks the JsonValue overload; without it this call would resolve to itself
            // and recurse.
            return CreateJsonProperty(name, (JsonValue)value);
        }

        /// <summary>
        /// Every other overload ends here. Unlike them, this one does not check for null, so a null
        /// value gives a pair with a null JsonValue.
        /// </summary>
        public static KeyValuePair<string, JsonValue> CreateJsonProperty(string name, JsonValue value)
        {
            return new KeyValuePair<string, JsonValue>(name, value);
        }

        /// <summary>
        /// An explicit token takes priority; otherwise a credential registered for this URL is
        /// used, and with neither the URL comes back unchanged.
        /// </summary>
        internal static string AppendTokenString(string url, string token)
        {
            if (string.IsNullOrEmpty(token))
            {
                // If token is not explicitly provided, try to get a token from the Identity Manager
                var credential = IdentityManager.Current.FindCredential(url, null);
                if (credential != null)
                    token = credential.Token;
            }

            if (string.IsNullOrEmpty(token))
                return url;

            // A URL ending in MapServer becomes MapServer?token=t, while one that already has a
            // query string gets &token=t appended instead.
            if (!url.Contains("?")) return String.Format("{0}?token={1}", url, token);
            return String.Format("{0}&token={1}", url, token);
        }
    }
}
