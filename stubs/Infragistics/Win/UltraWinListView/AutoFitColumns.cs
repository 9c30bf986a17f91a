// Stands in for how the details view sizes its columns (Infragistics.Win.UltraWinListView.AutoFitColumns).
namespace Infragistics.Win.UltraWinListView
{
    public enum AutoFitColumns
    {
        Default,
        None,
        ResizeAllColumns
    }
}
