// Stands in for the control suite's grid error kinds (Infragistics.Win.UltraWinGrid.ErrorType).
namespace Infragistics.Win.UltraWinGrid
{
    public enum ErrorType
    {
        Generic,
        Data,
        MaskValidation,
        Printing,
        Export,
        Cell
    }
}
