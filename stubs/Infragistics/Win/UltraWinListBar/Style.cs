// Stands in for the control suite's list bar group styles (Infragistics.Win.UltraWinListBar.Style).
namespace Infragistics.Win.UltraWinListBar
{
    public enum Style
    {
        Default,
        LargeIcons,
        SmallIcons,
        ListView
    }
}
