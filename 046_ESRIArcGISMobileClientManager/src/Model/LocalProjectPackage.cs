/*
 * Project package controller that reads and writes a project document in a package file on local
 * disk, located by a FileDataSource's ResourceLocation. Open and Save each keep the package open
 * for a single call only. The document name comes from the file name without its extension.
 */
using System.IO;
using System.IO.Packaging;
using System.Windows.Controls;
using System.ComponentModel;
using ESRI.ArcGIS.Mobile.ClientManager.Controls;

namespace ESRI.ArcGIS.Mobile.ClientManager.Model
{
    public class LocalProjectPackage : IProjectPackageController, INotifyPropertyChanged
    {
        private FileDataSource m_ProjectDataSource;

        public LocalProjectPackage(FileDataSource dataSource)
        {
            this.m_ProjectDataSource = dataSource;
        }

        public LocalProjectPackage()
        {
            this.DataSource = new FileDataSource();
        }

        /// <summary>
        /// The setter casts with as, so assigning a data source that is not a FileDataSource stores
        /// null.
        /// </summary>
        public ProjectDataSource DataSource
        {
            get { return this.m_ProjectDataSource; }
            set
            {
                m_ProjectDataSource = value as FileDataSource; 
                RaisePropertyChanged("DataSource");
            }
        }

        public ProjectDocument Open()
        {
            if (!File.Exists(m_ProjectDataSource.ResourceLocation))
                throw new FileNotFoundException();

            // Package.Open with only a path opens the file for read/write and creates it if it is
            // missing. The package is closed as soon as ProjectPackage.Open returns.
            using (Package package = Package.Open(m_ProjectDataSource.ResourceLocation))
            {
                return ProjectPackage.Open(Path.GetFileNameWithoutExtension(m_ProjectDataSource.ResourceLocation), package as ZipPackage);
            }
        }

        public void Save(ProjectDocument document, CompressionOption compressionOption)
        {
            try
            {
                // Because this overload can create the file, saving to a location that does not
                // exist yet starts a new package.
                using (Package package = Package.Open(m_ProjectDataSource.ResourceLocation))
                {
                    ProjectPackage.Save(Path.GetFileNameWithoutExtension(m_ProjectDataSource.ResourceLocation), package, document, compressionOption);
                }
            }
            catch
            {
                // Change the status to modified if its already not.
                document.Status = EditStatus.Modified;
                // Rethrow the exception
                throw;
            }
        }

        public string ExtractProjectFile(ProjectDocument document)
        {
            return ProjectPackage.ExtractProjectFile(document);
        }

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        private void RaisePropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion

        
    }
}
