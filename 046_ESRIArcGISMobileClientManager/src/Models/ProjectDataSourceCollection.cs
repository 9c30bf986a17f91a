/*
 * A collection of project data sources that can be looked up by name, ignoring case. It serialises
 * itself to XML element by element: each item is written by an XmlSerializer for its runtime type.
 * On reading, each element name is matched against a type name in ProjectDataSource's assembly to
 * pick the serializer.
 */
using System;
using System.Linq;
using System.Collections.ObjectModel;
using System.Xml.Serialization;
using System.Xml;
using System.Xml.Schema;
using ESRI.ArcGIS.Mobile.ClientManager.Models.MapLayerModels;
using System.Reflection;

namespace ESRI.ArcGIS.Mobile.ClientManager.Models
{
    public class ProjectDataSourceCollection : ObservableCollection<ProjectDataSource>, IXmlSerializable
    {
        public ProjectDataSource this[string name]
        {
            get
            {
                // Returns the first item whose Name matches ignoring case, or null when none does.
                return System.Linq.Enumerable.FirstOrDefault(System.Linq.Enumerable.Where(this, (item => System.String.Compare(item.Name, name, true) == 0)));
            }
        }

        #region IXmlSerializable Members

        public XmlSchema GetSchema()
        {
            return null;
        }

        public void ReadXml(XmlReader reader)
        {
            // The flag must be read before Read() moves the reader. An empty element has no end
            // tag, so the method returns without calling ReadEndElement.
            bool isEmpty = reader.IsEmptyElement;

            // move to next element            
            reader.Read();

            if (isEmpty)
                return;

            var assembly = Assembly.GetAssembly(typeof(ProjectDataSource));

            while (reader.NodeType != XmlNodeType.EndElement)
            {
                var types = assembly.GetTypes();
                // Matches the element name to a simple type name, case-sensitive. This relies on
                // items being written under their type name, as XmlSerializer does by default.
                // Unknown elements are skipped, and Deserialize moves the reader past each element
                // it consumes.
                var foundType = System.Linq.Enumerable.FirstOrDefault(types, (asmType => string.Compare(asmType.Name, reader.Name) == 0));
                if (foundType != null)
                {
                    XmlSerializer serializer = new XmlSerializer(foundType);
                     ProjectDataSource item = (ProjectDataSource)serializer.Deserialize(reader);
                    this.Add(item);
                }
                else
                {
                    reader.Skip();
                }
                if (reader.EOF)
                    return;
            }

            reader.ReadEndElement();
        }

        public void WriteXml(XmlWriter writer)
        {
            foreach (var item in this)
            {
                // A serializer per runtime type writes each subclass's own members under its type
                // name, which ReadXml uses to pick the type back.
                var serializer = new XmlSerializer(item.GetType());
                serializer.Serialize(writer, item);
            }
        }

        #endregion
    }
}
