// Stands in for the control suite's enum of whether columns can be moved (Infragistics.Win.UltraWinGrid.AllowColMoving).
namespace Infragistics.Win.UltraWinGrid
{
    public enum AllowColMoving
    {
        Default,
        NotAllowed,
        WithinGroup,
        WithinBand
    }
}
