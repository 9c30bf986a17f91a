// Stands in for the control suite's shared tool properties (Infragistics.Win.UltraWinToolbars.SharedProps): the
// caption all instances of a tool show.
namespace Infragistics.Win.UltraWinToolbars
{
    public class SharedProps
    {
        public string Caption { get; set; }
    }
}
