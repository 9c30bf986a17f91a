using ESRI.ArcGIS.SystemUI;
using System;
using System.Windows.Forms;

namespace ESRI.Production.Reviewer.Desktop
{
    /// <summary>
    /// This class is used for overriding specific event handlers on the command menu.
    /// It allows a mousover/hover to tooltip showing on a disabled menu item (which
    /// is not normally supported).
    /// </summary>
    public class RevTableCommandMenuItem : CommandMenuItem
    {
        public RevTableCommandMenuItem()
        {
        }

        /// <summary>
        /// Exposes the protected hover and leave handlers so the context menu can drive them for
        /// disabled items.
        /// </summary>
        internal void FireOnMouseHover()
        {
            OnMouseHover(new EventArgs());
        }

        internal void FireOnMouseLeave()
        {
            OnMouseLeave(new EventArgs());
        }
    }
}
