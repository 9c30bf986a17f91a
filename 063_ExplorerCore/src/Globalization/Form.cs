using System.Windows.Forms;

using DADF = ESRI.ArcGIS.Desktop.Framework;

namespace ExplorerCore.Globalization
{
    /*
     * Although Explorer is not internationalized,
     * it does support mirroring the UI.
     * 
     * To make a dialog support RTL, simply make
     * it derive from this class instead of the
     * System.Windows.Forms.Form class.
     * 
     * No additional coding is required to mirror
     * the UI of the dialogs (except on a case by
     * case basis)!
     */
    class Form : System.Windows.Forms.Form
    {
        #region Public Methods
        /// <summary>
        /// Mirroring is decided once, at construction, from RTLHelper. Both properties must be set,
        /// because RightToLeftLayout has no effect unless RightToLeft is Yes.
        /// </summary>
        public Form()
        {
            if (RTLHelper.IsRTL)
            {
                RightToLeftLayout = true;
                this.RightToLeft = RightToLeft.Yes;
            }
        }
        #endregion

        #region Protected Methods
        protected override void OnCreateControl()
        {
            base.OnCreateControl();

            // Children are processed after the base call so that child controls exist by the time
            // they are mirrored.
            RTLHelper.ProcessChildren(this);
        }
        #endregion
    }
}
