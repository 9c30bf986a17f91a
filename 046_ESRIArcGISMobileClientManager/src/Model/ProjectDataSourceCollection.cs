/*
 * An observable collection of project data sources that can be looked up by name, ignoring case,
 * and read from or written to XML item by item. Each item is written with a serializer built for
 * its own runtime type. When reading, each child element's name is matched to a class name in the
 * assembly that defines ProjectDataSource, and elements that match no class are skipped.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reflection;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace ESRI.ArcGIS.Mobile.ClientManager.Model
{
  public class ProjectDataSourceCollection : ObservableCollection<ProjectDataSource>, IXmlSerializable
  {
    public ProjectDataSource this[string name]
    {
      get
      {
        // Returns the first item whose name matches regardless of case, or null if none matches.
        return (from item in this
                where string.Compare(item.Name, name, true) == 0
                select item).FirstOrDefault();
      }
    }

    #region IXmlSerializable Members

    public XmlSchema GetSchema()
    {
      return null;
    }

    public void ReadXml(XmlReader reader)
    {
      // For an empty element, Read consumes the whole element and there is no end tag to read, so
      // the method returns at once.
      bool isEmpty = reader.IsEmptyElement;

      reader.Read();

      if (isEmpty)
        return;

      Assembly asm = Assembly.GetAssembly(typeof(ProjectDataSource));
      
      while (reader.NodeType != XmlNodeType.EndElement)
      {
        Type[] asmTypes = asm.GetTypes();

        // Case-sensitive match against every type name in the assembly, re-listed for each child
        // element.
        Type type = (from asmType in asmTypes where (string.Compare(asmType.Name, reader.Name, false) == 0) select asmType).FirstOrDefault();
        if (type != null)
        {
          XmlSerializer serilizer = new XmlSerializer(type);
          ProjectDataSource item = (ProjectDataSource)serilizer.Deserialize(reader);
          Add(item);
        }
        else
        {
          reader.Skip();
        }

        // Stops if the input ends before a closing element is found.
        if (reader.EOF)
        {
          return;
        }

      }

      reader.ReadEndElement();
    }

    public void WriteXml(XmlWriter writer)
    {
      foreach (ProjectDataSource dataSource in this)
      {
        XmlSerializer serilizer = new XmlSerializer(dataSource.GetType());
        serilizer.Serialize(writer, dataSource);
      }
    }
    #endregion
  }
}
