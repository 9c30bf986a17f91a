using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Layers;

namespace Esri.ArcGISRuntime.Tasks.Query
{
    /// <summary>
    /// Find parameters
    /// </summary>
    public sealed class FindParameters
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public FindParameters()
        {
            Contains = true;
            SearchFields = new List<string>();
            LayerDefinitions = new List<LayerDefinition>();
            LayerIDs = new List<int>();
            ReturnGeometry = true;
            // NaN marks the offset as unset, so GetParameters leaves maxAllowableOffset out of the
            // request until a number is assigned.
            MaxAllowableOffset = Double.NaN;
            // A negative precision means unset; only values of zero or more are sent as
            // geometryPrecision.
            GeometryPrecision = -1;
            DynamicLayerInfos = new List<DynamicLayerInfo>();
        }

        /// <summary>
        /// Value to search
        /// </summary>
        public string SearchText { get; set; }

        /// <summary>
        /// Boolean value indicating whether search text will be matched in find operation.
        /// If true, then the find operation is a 'contains' search.
        /// If false, then matching is exact (i.e. text has only to begin with the search text, not contain it).
        /// The default for this property is true.
        /// </summary>
        public bool Contains { get; set; }

        /// <summary>
        /// Field to be searched
        /// </summary>
        public IList<string> SearchFields { get; set; }

        /// <summary>
        /// Resulting spatial reference
        /// </summary>
        public SpatialReference SpatialReference { get; set; }

        /// <summary>
        /// Layer definitions for each layer
        /// </summary>
        public IList<LayerDefinition> LayerDefinitions { get; set; }

        /// <summary>
        /// Layer IDs
        /// </summary>
        public IList<int> LayerIDs { get; set; }

        /// <summary>
        /// Boolean value indicatings whether geometry for result features will be returned
        /// </summary>
        public bool ReturnGeometry { get; set; }

        /// <summary>
        /// This option can be used to specify the maximum allowable offset to be used for
        /// generalizing geometries returned by the query operation.
        /// This option is only supported for map servers 10.1 and above
        /// </summary>
        public double MaxAllowableOffset { get; set; }

        /// <summary>
        /// This option can be used to specify the number of decimal places in the
        /// response geometries returned by the find operation. This applies to x- and y-values only
        /// </summary>
        public int GeometryPrecision { get; set; }

        /// <summary>
        /// Dynamical layers
        /// </summary>
        public IList<DynamicLayerInfo> DynamicLayerInfos { get; set; }

        /// <summary>
        /// Returns Z values in geometry
        /// </summary>
        public bool ReturnZ { get; set; }

        /// <summary>
        /// Returns M values in geometry
        /// </summary>
        public bool ReturnM { get; set; }

        /// <summary>
        /// Geodatabase version
        /// </summary>
        public string GeodatabaseVersion { get; set; }

        /// <summary>
        /// Builds the query string for the find operation. Flags whose value is the default
        /// (contains, returnGeometry) are only written when they differ from it, and empty lists
        /// are left out altogether.
        /// </summary>
        internal IDictionary<string, string> GetParameters()
        {
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            // Always written, even when null; FindTask rejects a null or empty search text before
            // this runs.
            parameters["searchText"] = this.SearchText;
            if (!this.Contains)
                parameters["contains"] = "false";
            if (this.SearchFields != null && this.SearchFields.Count > 0)
                parameters["searchFields"] = String.Join(",", this.SearchFields);
            if (this.SpatialReference != null)
                parameters["sr"] = ((this.SpatialReference.Wkid > 0) ? this.SpatialReference.Wkid.ToString(CultureInfo.InvariantCulture) : this.SpatialReference.ToJson());
            if (this.LayerDefinitions != null && this.LayerDefinitions.Count > 0)
            {
                StringBuilder builder = new StringBuilder();
                using (StringWriter stringWriter = new StringWriter(builder))
                using (JsonWriter jsonWriter = new JsonWriter(stringWriter))
                {
                    jsonWriter.StartObject();
                    foreach (LayerDefinition layerDefinition in this.LayerDefinitions)
                    {
                        // Keys are layer IDs formatted invariantly, giving an object such as
                        // {"0":"POP > 1000","3":"TYPE = 'A'"}. Two definitions with the same ID
                        // would write the same key twice.
                        jsonWriter.WriteProperty(layerDefinition.LayerID.ToString(CultureInfo.InvariantCulture), layerDefinition.Definition);
                    }
                    jsonWriter.EndObject();
                }
                parameters["layerDefs"] = builder.ToString();
            }
            if (this.LayerIDs != null && this.LayerIDs.Count > 0)
                parameters["layers"] = String.Format(CultureInfo.InvariantCulture, "{0}", string.Join(",", this.LayerIDs));
            if (!this.ReturnGeometry)
                parameters["returnGeometry"] = "false";
            if (!Double.IsNaN(this.MaxAllowableOffset))
                parameters["maxAllowableOffset"] = this.MaxAllowableOffset.ToString(CultureInfo.InvariantCulture);
            if (this.GeometryPrecision >= 0)
                parameters["geometryPrecision"] = this.GeometryPrecision.ToString(CultureInfo.InvariantCulture);
            if (this.DynamicLayerInfos != null && this.DynamicLayerInfos.Count > 0)
            {
                List<string> queryData = new List<string>();
                foreach (var layerInfo in this.DynamicLayerInfos)
                {
                    // Each dynamic layer picks up the first layer definition with a matching ID,
                    // so its filter travels inside the dynamicLayers JSON as well as in layerDefs.
                    // With no match it is serialized without one.
                    LayerDefinition layerDefinition = 
                        this.LayerDefinitions != null ? 
                        this.LayerDefinitions.FirstOrDefault(l => l.LayerID == layerInfo.ID)
                        : null;
                    queryData.Add(
                        layerInfo.ToJson(layerDefinition, null, null, false));
                }
                StringBuilder builder = new StringBuilder();
                using (StringWriter stringWriter = new StringWriter(builder))
                using (JsonWriter jsonWriter = new JsonWriter(stringWriter))
                {
                    jsonWriter.WriteJsonArrayValue(queryData.Select(json => json));
                }
                parameters["dynamicLayers"] = builder.ToString();
            }

            if (this.ReturnZ)
                parameters["returnZ"] = "true";
            if (this.ReturnM)
                parameters["returnM"] = "true";

            if (!string.IsNullOrEmpty(this.GeodatabaseVersion))
                parameters["gdbVersion"] = this.GeodatabaseVersion;

            return parameters;
        }
    }
}
