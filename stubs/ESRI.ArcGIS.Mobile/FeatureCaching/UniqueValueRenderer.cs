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
            UniqueValuesPerSymbol = 1;
        }

        public IList<string> ColumnNames { get; private set; }

        public int UniqueValuesPerSymbol { get; set; }
    }
}
