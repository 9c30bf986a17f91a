// Stands in for the control suite's enum of which scroll bars the grid shows (Infragistics.Win.UltraWinGrid.Scrollbars).
namespace Infragistics.Win.UltraWinGrid
{
    public enum Scrollbars
    {
        Default,
        None,
        Horizontal,
        Vertical,
        Both,
        Automatic
    }
}
