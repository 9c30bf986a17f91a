// Stands in for the control suite's mask mode (Infragistics.Win.UltraWinMaskedEdit.MaskMode): whether a masked
// value is shown and kept with its literals and prompt characters.
namespace Infragistics.Win.UltraWinMaskedEdit
{
    public enum MaskMode
    {
        IncludeBoth
    }
}
