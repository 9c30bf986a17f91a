// Stands in for the control suite's enum of whether columns can be swapped (Infragistics.Win.UltraWinGrid.AllowColSwapping).
namespace Infragistics.Win.UltraWinGrid
{
    public enum AllowColSwapping
    {
        Default,
        NotAllowed,
        WithinGroup,
        WithinBand
    }
}
