/*
 * Builds a dialog whose only control is a WebBrowser, with its layout applied from resources.
 */
using System.Windows.Forms;

namespace ESRI.ArcGISExplorer.SearchControl.Dialogs
{
    public partial class ItemDescriptionDialog : Form
    {
        #region Constructor...

        /// <summary>
        /// Constructor of the class.
        /// </summary>
        public ItemDescriptionDialog()
        {
            // Creates the WebBrowser field, so nothing may use it before this call.
            InitializeComponent();
        }

        #endregion


    }
}
