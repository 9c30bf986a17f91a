using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.IO;

namespace ESRI.ArcGIS.ReportWriter.Core.Report
{
  /// <summary>
  /// Stores values of <see cref="ESRI.ArcGIS.Geodatabase.IWorkspace"/> in an xml compatible way.
  /// </summary>
  internal class WorkspaceHelper
  {
    #region members

    private ESRI.ArcGIS.Geodatabase.esriWorkspaceType type;
    private string pathName;
    private Dictionary<string, string> properties;

    #endregion

    #region constructor

    public WorkspaceHelper()
    {
      type = ESRI.ArcGIS.Geodatabase.esriWorkspaceType.esriFileSystemWorkspace;
      pathName = "";
      properties = new Dictionary<string, string>();
    }

    public WorkspaceHelper(ESRI.ArcGIS.Geodatabase.IWorkspace workspace) : this()
    {
      if (workspace == null) return;

      type = workspace.Type;
      pathName = workspace.PathName;

      properties.Clear();
      ESRI.ArcGIS.esriSystem.IPropertySet propertySet = workspace.ConnectionProperties;
      if (propertySet != null)
      {
        object names;
        object values;
        propertySet.GetAllProperties(out names, out values);

        object[] nameSet = (object[])names;
        object[] valueSet = (object[])values;

        for (int i = 0; i < propertySet.Count; i++)
        {
          if (nameSet[i].ToString() == "USER") continue;
          if (nameSet[i].ToString() == "PASSWORD") continue;

          properties.Add(nameSet[i].ToString(), valueSet[i].ToString());
        }
      }
    }

    #endregion

    #region overrided

    public override int GetHashCode()
    {
      return type.GetHashCode() + pathName.GetHashCode();
    }

    public override bool Equals(object obj)
    {
      WorkspaceHelper helper = obj as WorkspaceHelper;
      if (helper == null) return false;

      return type == helper.type &&
          pathName == helper.pathName;
    }

    #endregion

    #region properties

    /// <summary>
    /// Gets the esri type of the described workspace.
    /// </summary>
    public ESRI.ArcGIS.Geodatabase.esriWorkspaceType Type { get { return type; } }

    /// <summary>
    /// Gets the path name of the described workspace.
    /// </summary>
    public string PathName { get { return pathName; } }

    /// <summary>
    /// Gets the connection properties of the described workspace.
    /// </summary>
    public Dictionary<string, string> Properties { get { return properties; } }

    #endregion

    #region methods

    /// <summary>
    /// Saves the attributes and children of this <see cref="T:ESRI.ArcGIS.ReportWriter.Core.Report.WorkspaceHelper"/> instance
    /// to the current position of the given xml writer.
    /// </summary>
    /// <param name="writer">The xml writer.</param>
    public void Save(System.Xml.XmlWriter writer)
    {
      // check parameters
      if (writer == null) return;

      // write element
      writer.WriteStartElement("Workspace");

      // write attributes
      writer.WriteAttributeString("WorkspaceType", ((int)type).ToString());
      writer.WriteAttributeString("PathName", pathName);

      foreach (var connection in properties)
      {
        // write element
        writer.WriteStartElement("Property");

        // write attributes
        writer.WriteAttributeString("Name", connection.Key);
        writer.WriteAttributeString("Value", connection.Value);

        // close element
        writer.WriteEndElement();
      }

      // close element
      writer.WriteEndElement();
    }

    /// <summary>
    /// Loads the attributes and children of this <see cref="T:ESRI.ArcGIS.ReportWriter.Core.Report.WorkspaceHelper"/> instance
    /// from the current position of the given xml reader.
    /// </summary>
    /// <param name="reader">The xml reader.</param>
    public void Load(System.Xml.XmlReader reader)
    {
      int value;
      type = int.TryParse(reader.GetAttribute("WorkspaceType"), out value) ?
        (ESRI.ArcGIS.Geodatabase.esriWorkspaceType)value :
        ESRI.ArcGIS.Geodatabase.esriWorkspaceType.esriFileSystemWorkspace;

      pathName = reader.GetAttribute("PathName");

      properties.Clear();
      if (reader.IsEmptyElement) return;

      while (reader.Read())
      {
        if (reader.EOF) break;

        switch (reader.NodeType)
        {
          case System.Xml.XmlNodeType.Element:
            if (reader.Name == "Property")
            {
              string name = reader.GetAttribute("Name");
              string val = reader.GetAttribute("Value");
              properties.Add(name, val);
            }
            break;
          case System.Xml.XmlNodeType.EndElement:
            if (reader.Name == "Workspace")
              return;
            break;
        }
      }
    }

    /// <summary>
    /// used to compare to another workspace.
    /// </summary>
    /// <param name="compare">Workspace to match its values</param>
    /// <returns>A bitwise flag holding matching information</returns>
    public MatchFlags MatchValue(WorkspaceHelper compare)
    {
      MatchFlags result = MatchFlags.None;

      // check parameters
      if (compare == null) return result;

      // match the path name
      if (String.Compare(pathName, compare.PathName, true) == 0) 
        result |= MatchFlags.WorkspaceFullPathName;

      // match the path name only without path
      string pn1 = GetFileName(pathName);
      string pn2 = GetFileName(compare.PathName);

      if (String.Compare(pn1, pn2, true) == 0) result |= MatchFlags.WorkspaceFullPathName;

      // match workspace type
      if (type == compare.Type) result |= MatchFlags.WorkspaceType;

      return result;
    }

    private string GetFileName(string path)
    {
      string retValue = string.Empty;
      try { retValue = Path.GetFileName(path); }
      catch { }

      return retValue;
    }

    #endregion
  }
}
