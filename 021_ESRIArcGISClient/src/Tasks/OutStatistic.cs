using System.IO;
using System.Text;
using ESRI.ArcGIS.Client.Tasks.Utils.JSON;

namespace ESRI.ArcGIS.Client.Tasks
{
    /// <summary>
    /// One statistic a query computes: the type, the field it runs on and the name of the output
    /// field.
    /// </summary>
    public sealed class OutStatistic
    {
        /// <summary>Gets or sets the statistic.</summary>
        public StatisticType StatisticType { get; set; }

        /// <summary>Gets or sets the field the statistic runs on.</summary>
        public string OnStatisticField { get; set; }

        /// <summary>Gets or sets the name of the output field.</summary>
        public string OutStatisticFieldName { get; set; }

        private static string TypeName(StatisticType type)
        {
            switch (type)
            {
                case StatisticType.Average: return "avg";
                case StatisticType.StandardDeviation: return "stddev";
                case StatisticType.Variance: return "var";
                default: return type.ToString().ToLowerInvariant();
            }
        }

        /// <summary>
        /// {"statisticType":..,"onStatisticField":..,"outStatisticFieldName":..}
        /// </summary>
        internal string ToJson()
        {
            var sb = new StringBuilder();
            using (var writer = new JsonWriter(new StringWriter(sb)))
            {
                writer.StartObject();
                writer.WriteProperty("statisticType", TypeName(StatisticType));
                writer.WriteProperty("onStatisticField", OnStatisticField);
                if (!string.IsNullOrEmpty(OutStatisticFieldName))
                    writer.WriteProperty("outStatisticFieldName", OutStatisticFieldName);
                writer.EndObject();
            }
            return sb.ToString();
        }
    }
}
