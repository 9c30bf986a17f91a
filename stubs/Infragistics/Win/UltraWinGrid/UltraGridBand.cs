// Stands in for the control suite's grid band (Infragistics.Win.UltraWinGrid.UltraGridBand): the column layout of
// one level of the grid's data.
namespace Infragistics.Win.UltraWinGrid
{
    public class UltraGridBand
    {
        public UltraGridBand(string key, int parentIndex)
        {
            Key = key;
            ParentIndex = parentIndex;
            Columns = new ColumnsCollection();
        }

        public string Key { get; private set; }

        public int ParentIndex { get; private set; }

        public ColumnsCollection Columns { get; private set; }

        /// <summary>
        /// The columns the band's rows are sorted or grouped by.
        /// </summary>
        public SortedColumnsCollection SortedColumns { get; } = new SortedColumnsCollection();

        public bool GroupHeadersVisible { get; set; } = true;

        /// <summary>
        /// The band's own settings, over the layout's.
        /// </summary>
        public UltraGridOverride Override { get; } = new UltraGridOverride(() => { });
    }
}
