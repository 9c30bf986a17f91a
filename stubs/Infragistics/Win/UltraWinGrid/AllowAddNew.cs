// Stands in for whether the grid offers a row for adding (Infragistics.Win.UltraWinGrid.AllowAddNew).
namespace Infragistics.Win.UltraWinGrid
{
    public enum AllowAddNew
    {
        Default,
        Yes,
        No,
        TemplateOnTop,
        TemplateOnBottom,
        // Further names the desktop add-in (123) uses.
        FixedAddRowOnTop,
    }
}
