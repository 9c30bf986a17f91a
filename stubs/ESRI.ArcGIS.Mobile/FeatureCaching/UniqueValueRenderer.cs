// Stand-in for the mobile GIS SDK: UniqueValueRenderer (ESRI.ArcGIS.Mobile.FeatureCaching).
using System.Collections.Generic;

namespace ESRI.ArcGIS.Mobile.FeatureCaching
{
    /// <summary>
    /// Symbolizes features by the values of one or more columns.
    /// </summary>
    public class UniqueValueRenderer
    {
        public UniqueValueRenderer(params string[] columnNames)
        {
            ColumnNames = new List<string>(columnNames);
            UniqueValuesPerSymbol = new List<IList<UniqueValue>>();
            ColumnDelimiter = ",";
        }

        /// <summary>
        /// Text between the column values of a key made from several columns.
        /// </summary>
        public string ColumnDelimiter { get; set; }

        public IList<string> ColumnNames { get; private set; }

        /// <summary>
        /// For each symbol, the value combinations drawn with it.
        /// </summary>
        public IList<IList<UniqueValue>> UniqueValuesPerSymbol { get; private set; }
    }
}
