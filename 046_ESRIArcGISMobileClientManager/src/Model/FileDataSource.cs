/*
 * Describes a project data source backed by a single file, typed as File when constructed, whose
 * name falls back to the file name. Cloning copies only the name and location. Reading XML lets
 * the base class read the content, then consumes the closing element.
 */
using System.Xml;
using System.IO;
using ESRI.ArcGIS.Mobile;

namespace ESRI.ArcGIS.Mobile.ClientManager.Model
{
    public class FileDataSource : ProjectDataSource
    {
        #region Constructors and Destructors
        public FileDataSource()
        {
            this.ResourceType = ProjectDataSourceType.File;
        }
        #endregion
        #region Public Properties

        public override string Name
        {
            get
            {
                // The first read with no name set stores the file name without its extension, so
                // "C:\data\roads.xml" gives "roads". Later reads return that stored value even if
                // ResourceLocation changes.
                if (base.Name == null)
                {
                    base.Name = System.IO.Path.GetFileNameWithoutExtension(ResourceLocation);
                }
                return base.Name;
            }
            set
            {
                base.Name = value;
            }
        }
        #endregion

        #region Public methods
        public override object Clone()
        {

            FileDataSource fileDataSource = new FileDataSource();
            fileDataSource.Name = Name;
            fileDataSource.ResourceLocation = ResourceLocation;
            return fileDataSource;
        }

        public override void ReadXml(XmlReader reader)
        {
            base.ReadXml(reader);
            reader.ReadEndElement();
        }
        #endregion
    }
}
