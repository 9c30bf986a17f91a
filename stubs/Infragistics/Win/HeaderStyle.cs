// Stands in for how column headers are drawn (Infragistics.Win.HeaderStyle).
namespace Infragistics.Win
{
    public enum HeaderStyle
    {
        Default,
        Standard,
        WindowsXPCommand,
        XPThemed
    }
}
