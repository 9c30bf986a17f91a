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

        public CellClickAction CellClickAction { get; set; } = CellClickAction.Default;

        public Activation CellActivation { get; set; } = Activation.AllowEdit;

        public ButtonDisplayStyle ButtonDisplayStyle { get; set; } = ButtonDisplayStyle.OnMouseEnter;

        public SortIndicator SortIndicator { get; set; } = SortIndicator.None;

        /// <summary>
        /// True while the grid's rows are grouped by this column.
        /// </summary>
        public bool IsGroupByColumn { get; internal set; }

        /// <summary>
        /// The values a cell of the column can take.
        /// </summary>
        public ValueList ValueList { get; set; }

        /// <summary>
        /// The editor that draws and edits the column's cells.
        /// </summary>
        public ControlContainerEditor Editor { get; set; }

        /// <summary>
        /// The type of the values the column shows.
        /// </summary>
        public System.Type DataType { get; set; } = typeof(string);

        /// <summary>
        /// The bound property of the data source's rows the column shows.
        /// </summary>
        public System.ComponentModel.PropertyDescriptor PropertyDescriptor { get; set; }

        /// <summary>
        /// The input mask of the column's cells; null for none.
        /// </summary>
        public string MaskInput { get; set; }

        public Infragistics.Win.UltraWinMaskedEdit.MaskMode MaskDisplayMode { get; set; }

        public Infragistics.Win.UltraWinMaskedEdit.MaskMode MaskDataMode { get; set; }
    }
}
