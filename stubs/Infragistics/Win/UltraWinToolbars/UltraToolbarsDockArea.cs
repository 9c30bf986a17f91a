// Stands in for the control suite's toolbar dock area (Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea): an
// empty panel on the form's edge (the stand-in draws no docked toolbars).
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    public class UltraToolbarsDockArea : Panel
    {
        public DockedPosition DockedPosition { get; set; }

        public UltraToolbarsManager ToolbarsManager { get; set; }
    }
}
