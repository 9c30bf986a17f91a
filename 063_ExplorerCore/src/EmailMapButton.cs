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
    /// This class implements a button to handle emailing the current map
    /// </summary>
    internal class EmailMapButton : ESRI.ArcGIS.Desktop.Framework.Button
    {
        #region Overridden Members

        /// <summary>
        /// Emails map book.
        /// </summary>
        protected override void OnClick()
        {
            // The map's child items are checked before anything is sent.
            SharingReportDialog _pubReportFrm = new SharingReportDialog(); ;
            MapItemCollection mapItems = new MapItemCollection(AppCore.Current.Map.ChildItems);
            // First we need to validate the map items, Look for any invalid ones, then
            // ask the user to resume
            if (!_pubReportFrm.ValidateMapItems(mapItems, SharingReportType.MapContent))
            {
                // The report dialog appears only when some items are invalid. Cancel stops the
                // e-mail, and any other result continues.
                if (_pubReportFrm.ShowDialog(ESRI.ArcGIS.Desktop.Framework.Application.Window) == DialogResult.Cancel)
                    return;
            }
            AppCore.Current.EmailMap();
        }
        #endregion
    }
}
