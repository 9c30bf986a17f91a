// Stands in for the control suite's data source column (Infragistics.Win.UltraWinDataSource.UltraDataColumn): a keyed
// column with a default value; ReadOnly is kept for the grid (values set in code are always taken).
namespace Infragistics.Win.UltraWinDataSource
{
    public class UltraDataColumn
    {
        public UltraDataColumn(string key)
        {
            Key = key;
            ReadOnly = DefaultableBoolean.Default;
        }

        public string Key { get; private set; }

        public object DefaultValue { get; set; }

        public DefaultableBoolean ReadOnly { get; set; }
    }
}
