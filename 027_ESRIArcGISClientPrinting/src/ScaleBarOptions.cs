using System.IO;
using System.Text;
using ESRI.ArcGIS.Client.Tasks.Utils.JSON;

namespace ESRI.ArcGIS.Client.Printing
{
    /// <summary>
    /// Contains the units and labels of the scale bar added to the output page layout.
    /// </summary>
    public sealed class ScaleBarOptions
    {
        /// <summary>
        /// The units of the metric scale bar.
        /// </summary>
        public enum MetricUnits
        {
            Meters,
            Kilometers
        }

        /// <summary>
        /// The units of the non-metric scale bar.
        /// </summary>
        public enum NonMetricUnits
        {
            Feet,
            Yards,
            Miles,
            NauticalMiles
        }

        /// <summary>Gets or sets the unit of the metric scale bar.</summary>
        public MetricUnits MetricUnit { get; set; }

        /// <summary>Gets or sets the unit of the non-metric scale bar.</summary>
        public NonMetricUnits NonMetricUnit { get; set; }

        /// <summary>Gets or sets the label of the metric scale bar.</summary>
        public string MetricLabel { get; set; }

        /// <summary>Gets or sets the label of the non-metric scale bar.</summary>
        public string NonMetricLabel { get; set; }

        /// <summary>
        /// The units are written as the print service names them: "esri" and the unit, for
        /// example esriKilometers.
        /// </summary>
        internal string ToJson()
        {
            var sb = new StringBuilder();
            using (var json = new JsonWriter(new StringWriter(sb)))
            {
                json.StartObject();
                json.WriteProperty("metricUnit", string.Format("esri{0}", MetricUnit));
                json.AppendProperty("metricLabel", MetricLabel);
                json.AppendProperty("nonMetricUnit", string.Format("esri{0}", NonMetricUnit));
                json.AppendProperty("nonMetricLabel", NonMetricLabel);
                json.EndObject();
            }
            return sb.ToString();
        }
    }
}
