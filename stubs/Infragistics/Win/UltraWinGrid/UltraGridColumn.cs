// Stands in for the control suite's grid column (Infragistics.Win.UltraWinGrid.UltraGridColumn): a column of a
// band, found by key, with its header (caption, position) and width.
namespace Infragistics.Win.UltraWinGrid
{
    public class UltraGridColumn
    {
        public UltraGridColumn(string key)
        {
            Key = key;
            Header = new ColumnHeader(key);
        }

        public string Key { get; private set; }

        public ColumnHeader Header { get; private set; }

        public int Width { get; set; } = 100;

        /// <summary>
        /// The column's position among the grid's columns; -1 until the grid shows it.
        /// </summary>
        public int Index { get; internal set; } = -1;

        public bool Hidden { get; set; }
    }
}
