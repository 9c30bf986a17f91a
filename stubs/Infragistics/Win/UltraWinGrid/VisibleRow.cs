// Stands in for the control suite's shown row of a scroll region (Infragistics.Win.UltraWinGrid.VisibleRow).
namespace Infragistics.Win.UltraWinGrid
{
    public class VisibleRow
    {
        internal VisibleRow(UltraGridRow oRow)
        {
            Row = oRow;
        }

        public UltraGridRow Row { get; private set; }
    }
}
