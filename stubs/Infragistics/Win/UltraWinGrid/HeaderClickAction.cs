// Stands in for what a click on a column header does (Infragistics.Win.UltraWinGrid.HeaderClickAction).
namespace Infragistics.Win.UltraWinGrid
{
    public enum HeaderClickAction
    {
        Default,
        Select,
        SortSingle,
        SortMulti,
        ExternalSortSingle,
        ExternalSortMulti
    }
}
