// Stands in for the control suite's enum of whether a cell can be activated and edited (Infragistics.Win.UltraWinGrid.Activation).
namespace Infragistics.Win.UltraWinGrid
{
    public enum Activation
    {
        AllowEdit,
        ActivateOnly,
        NoEdit,
        Disabled
    }
}
