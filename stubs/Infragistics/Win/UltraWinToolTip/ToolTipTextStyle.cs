// Stands in for the control suite's tooltip text style (Infragistics.Win.ToolTipTextStyle is in the suite's base
// namespace; the tree code reads it with the tooltip namespace in scope).
namespace Infragistics.Win
{
    public enum ToolTipTextStyle
    {
        Default = 0,
        Raw = 1,
        Formatted = 2
    }
}
