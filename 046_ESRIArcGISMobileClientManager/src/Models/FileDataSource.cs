/*
 * Models a data source backed by a file path, with ResourceType set to File in its constructor.
 * Its name falls back to one derived from ResourceLocation, and validation adds path and type
 * checks after the base class's own check for the same property.
 */
using System.Xml.Serialization;
using System.Xml;
using ESRI.ArcGIS.Mobile.ClientManager.Properties;

namespace ESRI.ArcGIS.Mobile.ClientManager.Models
{
    public class FileDataSource : ProjectDataSource
    {
        public FileDataSource()
        {
            ResourceType = ProjectDataSourceType.File;
        }
        #region IProjectDataSource Members

        public override string Name 
        {
            get
            {
                // Derives the name from ResourceLocation on first read and stores it through
                // base.Name, so later reads keep that value even if ResourceLocation changes
                // afterwards.
                if (base.Name == null)
                {
                    base.Name = Utility.GetNameFromFilePath(ResourceLocation);
                }
                return base.Name;
            }
            set
            {
                base.Name = value;
            }
        }

        public override object Clone()
        {
            // Reading Name here runs the getter, so a clone gets the derived name even when none
            // was set explicitly.
            return new FileDataSource() { Name = Name, ResourceLocation = ResourceLocation};
        }

        public override void ReadXml(XmlReader reader)
        {
            base.ReadXml(reader);
            // After the base reads the element's content, this consumes its closing tag; XmlReader
            // throws if the reader is not then on an end element.
            reader.ReadEndElement();            
        }
        
        protected override string Validate(string propertyName)
        {
            // A message from the base class wins; a null or empty result means the property passed
            // and the file-specific checks run next.
            string res = base.Validate(propertyName);
            if (!string.IsNullOrEmpty(res))
            {
                return res;
            }
            switch (propertyName)
            {
                case "ResourceLocation":
                    if(string.IsNullOrEmpty(ResourceLocation))
                    {
                        return Resources.MapLayerModel_ResourcePathrequired;
                    }
                    // A location containing any character from Utility.GetInvalidPathChars is
                    // rejected with the path-not-found message; the file itself is not checked.
                    if (ResourceLocation.IndexOfAny(Utility.GetInvalidPathChars()) > -1)
                    {
                        return Resources.App_PathNotFound;
                    }
                    break;
                case "ResourceType":
                    if (ResourceType != ProjectDataSourceType.File)
                    {
                        return Resources.Invalid_ResourceType;
                    }
                    break;
            }
            return null;
        }
        #endregion
    }
}
