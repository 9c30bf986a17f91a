using System.Windows.Forms;

using System.IO.Compression;

using ESRI.ArcGis.ADF.Web.Models;
using ESRI.ArcGISExplorer.Mapping;
using System.Runtime.Serialization.Json;
using Microsoft.VisualBasic;

using ESRI.ArcGIS.Utilities.Compression;
using ESRI.ArcGISExplorer.Application.WebServices;

using System.Security.Cryptography;
using System.Xml.Serialization;
using ESRI.DADF.Sharing.Publisher;
using ESRI.DADF.Sharing;
using ESRI.ArcGISExplorer.Internal;
using ESRI.ArcGIS.Desktop.Framework;

using ESRI.ArcGISExplorer.Globalization;

namespace ExplorerCore
{
    /// <summary>
    /// This class implements a button to handle emailing items
    /// </summary>
    internal class EmailItemButton : ESRI.ArcGIS.Desktop.Framework.Button
    {
        #region Overridden Members

        /// <summary>
        /// Emails archive.
        /// </summary>
        protected override void OnClick()
        {

            // No validation happens before sending, unlike the map button.
            AppCore.Current.EmailItems();
        }
        #endregion
    }
}
