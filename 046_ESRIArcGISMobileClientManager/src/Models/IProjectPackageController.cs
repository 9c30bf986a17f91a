/*
 * Declares a controller that opens a ProjectDocument from a package and saves one back to it,
 * raising property-change notifications. DataSource and UserCredential are settable on the same
 * object that Open and Save run on.
 */
using System.IO.Packaging;
using System.ComponentModel;
using ESRI.ArcGIS.Mobile.ClientManager.Models.MapLayerModels;

namespace ESRI.ArcGIS.Mobile.ClientManager.Models
{
    /// <summary>
    /// serializes project contents to a package file
    /// </summary>
    public interface IProjectPackageController: INotifyPropertyChanged
    {
        ProjectDataSource DataSource
        {
            get;
            set;
        }

        UserCredentials UserCredential
        {
            get;
            set;
        }

        ProjectDocument Open();
        
        /// <summary>
        /// compressionOption is the System.IO.Packaging setting for how package parts are
        /// compressed.
        /// </summary>
        void Save(ProjectDocument document, CompressionOption compressionOption);
    }
}
