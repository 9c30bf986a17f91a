using Esri.ArcGISRuntime.Internal;
using System.IO;
using System.Text;

namespace Esri.ArcGISRuntime.Tasks.Printing
{
    /// <summary>
    /// Holds print scale bar options.
    /// </summary>
    public sealed class ScaleBarOptions
    {
        /// <summary>
        /// Determine an unit of measure used for the metric scale bar options.
        /// </summary>
        public enum MetricUnits
        {
            Meters,
            Kilometers
        }

        /// <summary>
        /// Determine an unit of measure used for the non-metric scale bar options.
        /// </summary>
        public enum NonMetricUnits
        {
            Feet,
            Yards,
            Miles,
            NauticalMiles
        }

        public ScaleBarOptions.MetricUnits MetricUnit { get; set; }
        public ScaleBarOptions.NonMetricUnits NonMetricUnit { get; set; }
        public string MetricLabel { get; set; }
        public string NonMetricLabel { get; set; }

        internal string ToJson()
        {
            StringBuilder sb = new StringBuilder();
            using (StringWriter stringWriter = new StringWriter(sb))
            {
                using (JsonWriter jsonWriter = new JsonWriter(stringWriter))
                {
                    jsonWriter.StartObject();

                    // Enum names get the "esri" prefix to form the server's unit tokens, for
                    // example Kilometers becomes "esriKilometers" and NauticalMiles becomes
                    // "esriNauticalMiles". Renaming an enum member therefore changes the JSON sent
                    // to the server.
                    jsonWriter.WriteProperty("metricUnit", string.Format("esri{0}", MetricUnit));
                    // The labels are written as they are, and a null label goes to the JsonWriter
                    // unchanged.
                    jsonWriter.WriteProperty("metricLabel", MetricLabel);
                    jsonWriter.WriteProperty("nonMetricUnit", string.Format("esri{0}", NonMetricUnit));
                    jsonWriter.WriteProperty("nonMetricLabel", NonMetricLabel);

                    jsonWriter.EndObject();

                }
            }

            // The writers are disposed before this line, so every write has been flushed into the
            // builder by the time it is read.
            return sb.ToString();
        }
    }
}
