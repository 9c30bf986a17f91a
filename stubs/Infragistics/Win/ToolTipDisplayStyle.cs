// Stands in for the control suite's tooltip look (Infragistics.Win.ToolTipDisplayStyle).
namespace Infragistics.Win
{
    public enum ToolTipDisplayStyle
    {
        Default = 0,
        Standard = 1,
        BalloonTip = 2,
        Office2007 = 3,
        BeveledSoft = 4,
        WindowsVista = 5
    }
}
