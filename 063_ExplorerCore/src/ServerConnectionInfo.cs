/*
 * Opens server connections described by a ConnectionInfo. The WMS/IMS and IMS helpers decrypt the
 * stored password, strip a leading copy of the URL from it, and return a connected ServerCatalog,
 * or null when Connect returns false. The ArcGIS Server helper builds an AGSCatalog from the same
 * credentials and stores it in info.CollectionData instead of returning it.
 */
using System.Windows.Forms;
using ESRI.ArcGISExplorer.Data;
using ESRI.ArcGISExplorer.Internal;
using ESRI.ArcGISExplorer.Mapping;
using ExplorerCore.Properties;
using System;
using ProgressHelper = ESRI.ArcGISExplorer.Application.ProgressHelper;

namespace ExplorerCore
{
    class ServerConnectionInfo
    {

        static public void ConnectGeoRss(ConnectionInfo info)
        {
            GeoRssLayer layer = GeoRssLayer.Open(new Uri(info.URL));
        }

        static public ServerCatalog ConnectWmsIms(ConnectionInfo info)
        {
            // Stays "" when no password is stored, so Connect gets an empty password rather than
            // null.
            string password = "";
            if (info.Password != null && info.Password.Length > 0)
            {
                password = EncryptionHelper.Decrypt(info.Password);
                // Strips the URL prefix from the decrypted text. For example, with URL "U" and
                // decrypted text "Upw", the password becomes "pw".
                if (password.StartsWith(info.URL))
                    password = password.Remove(0, info.URL.Length);
            }

            ServerCatalog catalog = new ServerCatalog();
            //convert the ConnectionType
            ServiceType type;
            // Any connection type other than Ims is treated as WMS.
            if (info.ConnectionType == ConnectionInfoType.Ims)
                type = ServiceType.Ims;
            else
                type = ServiceType.Wms;
           
            //remove the VERSION=#.#.# string if present
            string url = info.URL;
            string v130 = "VERSION=1.3.0";
            string v111 = "VERSION=1.1.1";
            string v110 = "VERSION=1.1.0";
            string v100 = "VERSION=1.0.0";
            if (url.EndsWith(v130, StringComparison.CurrentCultureIgnoreCase) ||
                url.EndsWith(v111, StringComparison.CurrentCultureIgnoreCase) ||
                url.EndsWith(v110, StringComparison.CurrentCultureIgnoreCase) ||
                url.EndsWith(v100, StringComparison.CurrentCultureIgnoreCase))
            {
                // All four version strings are 13 characters long, so removing v111.Length works
                // for whichever one matched. For example, "...&VERSION=1.3.0" loses its last 13
                // characters. The match ignores case.
                url = url.Remove((url.Length - v111.Length), v111.Length);
            }

            if (catalog.Connect(type, url, info.Username, password))
                return catalog;

            return null;
        }

        static public ServerCatalog ConnectIms(ConnectionInfo info)
        {
            // The using block ends the progress display on both the success path and the null
            // path.
            using (new ProgressHelper(ESRI.ArcGISExplorer.Application.Application.Name, Resources.ConnectingTo, info.URL))
            {
                string password = "";
                if (info.Password != null && info.Password.Length > 0)
                {
                    password = EncryptionHelper.Decrypt(info.Password);
                    if (password.StartsWith(info.URL))
                        password = password.Remove(0, info.URL.Length);
                }

                ServerCatalog catalog = new ServerCatalog();

                if (catalog.Connect(ServiceType.Ims, info.URL, info.Username, password))
                    return catalog;

                return null;
            }
        }
        /// <summary>
        /// Returns nothing and checks no result; the caller reads the catalog from
        /// info.CollectionData.
        /// </summary>
        static public void ConnectServer(ref ConnectionInfo info, AGSBrowseTypes browseTypes)
        {
            //Note: ArcGIS Server certificate check errors only show as exceptions when properties are checked
            //The errors happen deep in the Microsoft ASMX code (System.Web.Serialization.XmlSerializer.Deserialize
            //So there's not much we can do without moving off the ASMX web service client (or using the web service 
            //from .Net 4.0).  

            //The exception will get handled, but the user will still see the exceptions while debugging

            string password = "";
            if (info.Password != null && info.Password.Length>0)
            {
                password = EncryptionHelper.Decrypt(info.Password);
                if (password.StartsWith(info.URL))
                    password = password.Remove(0, info.URL.Length);
            }

            ESRI.ArcGISExplorer.Data.AGSCatalog catalog = new ESRI.ArcGISExplorer.Data.AGSCatalog(info.URL, info.Username, password, browseTypes);

            info.CollectionData = catalog;

        }
    }
}
