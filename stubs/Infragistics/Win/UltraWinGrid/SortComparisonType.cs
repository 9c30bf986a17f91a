// Stands in for the control suite's enum of how text is compared when sorting (Infragistics.Win.UltraWinGrid.SortComparisonType).
namespace Infragistics.Win.UltraWinGrid
{
    public enum SortComparisonType
    {
        Default,
        CaseSensitive,
        CaseInsensitive
    }
}
