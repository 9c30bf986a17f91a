using System;
using System.IO;
using System.Text;
using Esri.ArcGISRuntime.Internal;

namespace Esri.ArcGISRuntime.Tasks.Query
{
    /// <summary>
    /// Represents a statistical test that can be applied to a single field of numeric data
    /// </summary>
    public sealed class OutStatistic
    {
        /// <summary>
        /// Creates a new <see cref="OutStatistic"/>.
        /// </summary>
        public OutStatistic()
        {
        }

        /// <summary>
        /// Creates a new <see cref="OutStatistic"/>.
        /// </summary>
        /// <param name="OnField">The field on which to perform the statistical test: <see cref="OnStatisticField"/></param>
        /// <param name="OutField">The name of the field to be created to hold the <see cref="OutStatisticFieldName"/></param>
        /// <param name="StatisticType">The type of test to perform on the <see cref="OnStatisticField"/></param>
        public OutStatistic(string OnField, string OutField, StatisticType StatisticType)
        {
            OnStatisticField = OnField;
            OutStatisticFieldName = OutField;
            this.StatisticType = StatisticType;
        }

        /// <summary>
        /// Gets/Sets the type of statistical test to perform on the field.
        /// </summary>
        public StatisticType StatisticType { get; set; }
        
        /// <summary>
        /// Gets/Sets the name of the field on which to perform the statistical test.
        /// </summary>
        public string OnStatisticField { get; set; }

        /// <summary>
        /// Gets/Sets the name of the field to be created to hold the result of the statistical test.
        /// </summary>
        public string OutStatisticFieldName { get; set; }

        internal string ToJson()
        {
            var builder   = new StringBuilder();
            using (var textWriter = new StringWriter(builder))
            using (var writer = new JsonWriter(textWriter))
            {
                // Produces one object such as
                // {"statisticType":"avg","onStatisticField":"POP","outStatisticFieldName":"AVG_POP"},
                // which Query gathers into a JSON array.
                writer.StartObject();
                writer.WriteProperty("statisticType", ToArcGIS(this.StatisticType));
                writer.WriteProperty("onStatisticField", this.OnStatisticField);
                writer.WriteProperty("outStatisticFieldName", this.OutStatisticFieldName);
                writer.EndObject();
            }
            string statistic = builder.ToString();
            return statistic;
        }

        private string ToArcGIS(StatisticType statisticType)
        {
            switch(statisticType)
            {
                // These three enum names differ from the service keywords, so they are mapped
                // explicitly.
                case StatisticType.Average:
                    return "avg";
                case StatisticType.StandardDeviation:
                    return "stddev";
                case StatisticType.Variance:
                    return "var";
                // The same in our enum and ArcGIS web services:
                case StatisticType.Sum:
                case StatisticType.Min:
                case StatisticType.Max:
                case StatisticType.Count:
                    // Lowercasing the enum name gives the service keyword, e.g. Count becomes
                    // "count".
                    return statisticType.ToString().ToLower();
                default:
                    // Any value outside the listed cases is sent as "sum".
                    return "sum";
            }
        }
    }
}
