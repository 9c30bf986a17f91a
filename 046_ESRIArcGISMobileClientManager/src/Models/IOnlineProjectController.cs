using ESRI.ArcGIS.Mobile.Client;

namespace ESRI.ArcGIS.Mobile.ClientManager.Models
{
    /// <summary>
    /// Retrieve information about project properties (content type, username, item id and so on) 
    /// from server, upload updated project content to online or delete existing project from online
    /// </summary>
    public interface IOnlineProjectController
    {
        /// <summary>
        /// Where the project is read from and written to.
        /// </summary>
        ProjectDataSource DataSource
        {
            get;
            set;
        }

        /// <summary>
        /// Credentials used when calling the server.
        /// </summary>
        UserCredentials UserCredential
        {
            get;
            set;
        }
        /// <summary>
        /// Uploads the file at filePath into folderId and returns a string, an item id by its name.
        /// </summary>
        string UploadItem(string filePath, string folderId, PackageItemInfo info);

        /// <summary>
        /// Downloads the item to filePath; the return value reports success.
        /// </summary>
        bool DownloadItem(string itemId, string folderId, string filePath);
    }
}
