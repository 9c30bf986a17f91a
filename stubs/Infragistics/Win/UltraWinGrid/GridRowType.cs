// Stands in for the control suite's enum of the kinds of rows a row enumerator returns (Infragistics.Win.UltraWinGrid.GridRowType).
namespace Infragistics.Win.UltraWinGrid
{
    public enum GridRowType
    {
        DataRow,
        GroupByRow
    }
}
