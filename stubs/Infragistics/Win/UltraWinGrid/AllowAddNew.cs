// Stands in for whether the grid offers a row for adding (Infragistics.Win.UltraWinGrid.AllowAddNew).
namespace Infragistics.Win.UltraWinGrid
{
    public enum AllowAddNew
    {
        Default,
        Yes,
        No,
        TemplateOnTop,
        TemplateOnBottom
    }
}
