using System;
using System.Collections.Generic;
using System.Globalization;
using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Layers;

namespace Esri.ArcGISRuntime.Tasks.Query
{
    /// <summary>
    /// Represents an item returned from an identify operation.
    /// </summary>
    public sealed class IdentifyItem
    {
        /// <summary>
        /// Used by FromJsonDictionary, which sets only the properties whose keys are present.
        /// </summary>
        internal IdentifyItem()
        {
        }

        /// <summary>
        /// Gets the layer's ID.
        /// </summary>
        public int LayerID { get; private set; }

        /// <summary>
        /// Gets the layer's name.
        /// </summary>
        public string LayerName { get; private set; }

        /// <summary>
        /// Gets the display value.
        /// </summary>
        public string Value { get; private set; }

        /// <summary>
        /// Gets the field name from the identify result to display.
        /// </summary>
        public string DisplayFieldName { get; private set; }

        /// <summary>
        /// Gets the feature of the identified item.
        /// </summary>
        public Feature Feature { get; private set; }

        /// <summary>
        /// Creates an instance of this class initialized from the specified parameters.
        /// </summary>
        /// <param name="layerId">The layer's ID.</param>
        /// <param name="layerName">The layer's name.</param>
        /// <param name="displayFieldName">The field name from the identify result with which to display.</param>
        /// <param name="value">The display value.</param>
        /// <param name="feature">The feature of this identified item.</param>
        public IdentifyItem(int layerId, string layerName, string displayFieldName, string value,
            Feature feature)
        {
            LayerID = layerId;
            LayerName = layerName;
            DisplayFieldName = displayFieldName;
            Value = value;
            Feature = feature;
        }
        internal static IdentifyItem FromJsonDictionary(JsonDictionary jsonDictionary)
        {
            // A null dictionary yields a null item, not an empty one.
            if (jsonDictionary == null)
            {
                return null;
            }

            IdentifyItem ret = new IdentifyItem();

            // Missing keys keep their defaults: LayerID 0 and null strings.
            if (jsonDictionary.ContainsKey("layerId"))
            {
                // Convert accepts any numeric JSON value; a fractional one is rounded to the
                // nearest integer, with ties going to even, so 2.5 becomes 2.
                ret.LayerID = Convert.ToInt32(jsonDictionary["layerId"], CultureInfo.InvariantCulture);
            }

            if (jsonDictionary.ContainsKey("layerName"))
            {
                ret.LayerName = jsonDictionary["layerName"] as string;
            }

            if (jsonDictionary.ContainsKey("value"))
            {
                // This is a direct cast, so a non-string value throws InvalidCastException, while
                // the as-casts beside it yield null.
                ret.Value = (string)jsonDictionary["value"];
            }

            if (jsonDictionary.ContainsKey("displayFieldName"))
            {
                ret.DisplayFieldName = jsonDictionary["displayFieldName"] as string;
            }

            // The whole item dictionary, identify keys included, is serialized again and parsed as
            // a graphic without field info.
            string featureJson = jsonDictionary.Stringify();
            ret.Feature = Graphic.FromJson(featureJson, (IEnumerable<FieldInfo>)null);

            return ret;
        }
    }
}
