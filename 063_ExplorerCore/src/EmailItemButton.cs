using System.Windows.Forms;

using System.IO.Compression;

using ESRI.ArcGISExplorer.Mapping;
using System.Runtime.Serialization.Json;
using Microsoft.VisualBasic;


using System.Security.Cryptography;
using System.Xml.Serialization;
using ESRI.ArcGISExplorer.Internal;
using ESRI.ArcGIS.Desktop.Framework;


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
