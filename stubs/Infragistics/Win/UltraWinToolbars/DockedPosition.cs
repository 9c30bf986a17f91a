// Stands in for the control suite's toolbar dock positions (Infragistics.Win.UltraWinToolbars.DockedPosition).
namespace Infragistics.Win.UltraWinToolbars
{
    public enum DockedPosition
    {
        Left,
        Right,
        Top,
        Bottom
    }
}
