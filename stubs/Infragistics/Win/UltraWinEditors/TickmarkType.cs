// Stands in for the control suite's track bar tick kinds (Infragistics.Win.UltraWinEditors.TickmarkType).
namespace Infragistics.Win.UltraWinEditors
{
    public enum TickmarkType
    {
        Minor = 0,
        Major = 1
    }
}
