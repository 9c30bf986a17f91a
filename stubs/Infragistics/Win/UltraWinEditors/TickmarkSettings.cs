// Stands in for the control suite's track bar tick settings (Infragistics.Win.UltraWinEditors.TickmarkSettings): the
// length of the ticks.
namespace Infragistics.Win.UltraWinEditors
{
    public class TickmarkSettings
    {
        public int Extent { get; set; }
    }
}
