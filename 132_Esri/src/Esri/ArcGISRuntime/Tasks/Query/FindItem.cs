using System;
using System.Globalization;
using System.Linq;
using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Layers;
using Esri.ArcGISRuntime.Properties;
using Esri.ArcGISRuntime.Symbology;

namespace Esri.ArcGISRuntime.Tasks.Query
{
    /// <summary>
    /// Represents a single feature from the find operation.
    /// </summary>
    /// <remarks>
    /// The <see cref="FindTask">Find operation</see> identifies layers in a map service whose attribute values contain
    /// a search string.
    /// Refer to the <see cref="FindTask">FindTask</see> and <see cref="FindParameters">FindParameters</see> topics for information
    /// on performing a Find operation using the ArcGIS Runtime API.
    /// </remarks>
    /// <seealso cref="FindParameters"/>
    /// <seealso cref="FindTask"/>
    /// <seealso cref="FindResult"/>
    /// <seealso cref="Graphic"/>
    public sealed class FindItem
    {
        private FindItem()
        { }


        /// <summary>
        /// Returns null for a null dictionary instead of throwing, so a missing entry in a response
        /// gives a null item.
        /// </summary>
        internal static FindItem FromJsonDictionary(JsonDictionary jsonDictionary)
        {
            if (jsonDictionary == null)
                return null;

            var item = new FindItem();
            // Each key is optional. A missing key leaves that property at its default (0 for
            // LayerID, null for the others), so a LayerID of 0 does not prove the service sent
            // layer 0.
            if (jsonDictionary.ContainsKey("layerId"))
                item.LayerID = Convert.ToInt32(jsonDictionary["layerId"], CultureInfo.InvariantCulture);
            if (jsonDictionary.ContainsKey("layerName"))
                item.LayerName = jsonDictionary["layerName"] as string;
            if (jsonDictionary.ContainsKey("displayFieldName"))
                item.DisplayFieldName = jsonDictionary["displayFieldName"] as string;
            if (jsonDictionary.ContainsKey("foundFieldName"))
                item.FoundFieldName = jsonDictionary["foundFieldName"] as string;
            if (jsonDictionary.ContainsKey("value"))
                item.Value = jsonDictionary["value"];

            // The whole item dictionary, including the find metadata keys, is converted back to
            // JSON and parsed as a graphic, so the feature's geometry and attributes come from the
            // same object as the fields above.
            var s = jsonDictionary.Stringify();
            item.Feature = Graphic.FromJson(s, null);
            return item;
        }


        /// <summary>
        /// The ID of the layer containing the found feature.
        /// </summary>
        public int LayerID { get; private set; }

        /// <summary>
        /// The name of the layer containing the found feature.
        /// </summary>
        public string LayerName { get; private set; }

        /// <summary>
        /// Contains the field used to determine the display name of the feature.
        /// </summary>
        public string DisplayFieldName { get; private set; }

        /// <summary>
        /// Contains the specific field that matched the search string.
        /// </summary>
        public string FoundFieldName { get; private set; }

        /// <summary>
        /// Contains the attribute value that was found and matched the search string.
        /// </summary>
        public object Value { get; private set; }

        /// <summary>
        /// The feature matched by the find operation.
        /// </summary>
        /// <seealso cref="Feature"/>
        public Feature Feature { get; private set; }
    }
}
