using System.Web;
using System.Web.UI;
using ESRI.ArcGIS.ADF.Web.UI.WebControls;
using ESRI.ArcGIS.ADF.Web.Display.Graphics;
using System.Xml.Serialization;
using ESRI.ArcGIS.ADF.Web.UI.WebControls.Tools;
using System.Drawing.Design;

namespace ESRI.ArcGIS.ADF.Tasks
{
    /// <summary>
    /// Holds the zIndex values used by the tasks.
    /// </summary>
    internal class ZIndexManager
    {
        /// <summary>
        /// Gets the zIndex value to use for Error Messages (popups) and Modal Dialogs
        /// </summary>
        public const string ErrorMessagesAndModalDialogs = "90000";
    }
}
