/*
 * Opens, saves and extracts a ProjectDocument through the settable DataSource. Save takes a
 * System.IO.Packaging compression option, and property changes are announced through
 * INotifyPropertyChanged.
 */
using System.ComponentModel;
using System.IO.Packaging;

namespace ESRI.ArcGIS.Mobile.ClientManager.Model
{
    public interface IProjectPackageController : INotifyPropertyChanged
    {
        ProjectDataSource DataSource { get; set; }
        ProjectDocument Open();
        void Save(ProjectDocument document, CompressionOption compressionOption);
        string ExtractProjectFile(ProjectDocument document);
    }
}
