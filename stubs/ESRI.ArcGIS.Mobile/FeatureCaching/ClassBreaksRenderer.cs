// Stand-in for the mobile GIS SDK: ClassBreaksRenderer (ESRI.ArcGIS.Mobile.FeatureCaching).
namespace ESRI.ArcGIS.Mobile.FeatureCaching
{
    /// <summary>
    /// Symbolizes features by ranges of one numeric column.
    /// </summary>
    public class ClassBreaksRenderer
    {
        public ClassBreaksRenderer(string columnName)
        {
            ColumnName = columnName;
        }

        public string ColumnName { get; private set; }
    }
}
