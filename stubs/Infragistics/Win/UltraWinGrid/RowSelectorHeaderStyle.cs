// Stands in for the control suite's enum of how the row selectors' header is drawn (Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle).
namespace Infragistics.Win.UltraWinGrid
{
    public enum RowSelectorHeaderStyle
    {
        Default,
        None,
        ExtendFirstColumn,
        SeparateElement,
        ColumnChooserButton
    }
}
