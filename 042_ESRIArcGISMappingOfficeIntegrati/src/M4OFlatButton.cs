// Written from its callers.
using System.Windows.Forms;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Migration
{
    /// <summary>
    /// A flat title-bar button of a map window: no border, no focus cue; the title bar sets its hover and press
    /// colours.
    /// </summary>
    public class M4OFlatButton : Button
    {
        public M4OFlatButton()
        {
            FlatStyle = FlatStyle.Flat;
            FlatAppearance.BorderSize = 0;
            SetStyle(ControlStyles.Selectable, false);
        }

        protected override bool ShowFocusCues
        {
            get { return false; }
        }
    }
}
