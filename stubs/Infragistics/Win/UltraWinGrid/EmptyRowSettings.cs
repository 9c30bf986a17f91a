// Stands in for the control suite's empty row settings (Infragistics.Win.UltraWinGrid.EmptyRowSettings): whether
// and how the grid draws empty rows below its data rows.
namespace Infragistics.Win.UltraWinGrid
{
    public class EmptyRowSettings
    {
        public EmptyRowStyle Style { get; set; }
    }
}
