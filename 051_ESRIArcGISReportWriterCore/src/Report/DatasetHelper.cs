using System;
using System.Linq;
using System.Xml;

namespace ESRI.ArcGIS.ReportWriter.Core.Report
{
  /// <summary>
  /// Stores values of <see cref="T:ESRI.ArcGIS.Geodatabase.IDataset"/> in an xml compatible way.
  /// </summary>
  internal class DatasetHelper
  {
    #region members

    private string name;
    private string browseName;
    private string fullName;
    private ESRI.ArcGIS.Geodatabase.esriDatasetType type;
    private WorkspaceHelper workspaceHelper;

    #endregion

    #region constructors

    /// <summary>
    /// Empty defaults let Load fill the instance later. The workspace helper is created here
    /// because Load only loads into the existing helper and never replaces it.
    /// </summary>
    public DatasetHelper()
    {
      name = "";
      browseName = "";
      fullName = "";
      type = ESRI.ArcGIS.Geodatabase.esriDatasetType.esriDTAny;
      workspaceHelper = new WorkspaceHelper();
    }

    /// <summary>
    /// The dataset must not be null, since every value is read from it directly.
    /// </summary>
    public DatasetHelper(ESRI.ArcGIS.Geodatabase.IDataset dataset)
    {
      name = dataset.Name;
      browseName = dataset.BrowseName;
      fullName = dataset.FullName.NameString;
      type = dataset.Type;
      workspaceHelper = new WorkspaceHelper(dataset.Workspace);
    }

    #endregion

    #region overrides

    /// <summary>
    /// Built from the same three values Equals compares (browse name, type and workspace), so equal
    /// instances hash alike. Name and FullName play no part in identity.
    /// </summary>
    public override int GetHashCode()
    {
      return browseName.GetHashCode() + type.GetHashCode() + workspaceHelper.GetHashCode();
    }

    public override bool Equals(object obj)
    {
      DatasetHelper helper = obj as DatasetHelper;
      if (helper == null) return false;

      return browseName == helper.browseName &&
          type == helper.type &&
          workspaceHelper.Equals(helper.workspaceHelper);
    }

    #endregion

    #region properties

    /// <summary>
    /// Gets the name of the describedDataset.
    /// </summary>
    public string Name { get { return name; } }

    /// <summary>
    /// Gets the browse name of the describedDataset.
    /// </summary>
    public string BrowseName { get { return browseName; } }

    /// <summary>
    /// Gets the full name string of the describedDataset.
    /// </summary>
    public string FullName { get { return fullName; } }

    /// <summary>
    /// Gets the esri type of the describedDataset.
    /// </summary>
    public ESRI.ArcGIS.Geodatabase.esriDatasetType Type { get { return type; } }

    /// <summary>
    /// Gets the WorkspaceHelper instance that desribes the <see cref="P:ESRI.ArcGIS.Geodatabase.IDataset.Workspace"/> for the 
    /// describedDataset.
    /// </summary>
    public WorkspaceHelper WorkspaceHelper { get { return workspaceHelper; } }

    #endregion

    #region methods

    /// <summary>
    /// Loads the attributes ans children of this <see cref="T:ESRI.ArcGIS.ReportWriter.Core.Report.DatasetHelper"/> instance from the current
    /// position of the given xml reader.
    /// </summary>
    /// <param name="reader">The xml reader.</param>
    /// <param name="elementName">Name of the element. If null is passed the standard value is used "DataSource".</param>
    public void Load(System.Xml.XmlReader reader, string elementName)
    {
      // check parameter
      if (reader == null) return;

      // get element name
      string en = (elementName == null || elementName == "") ? "DataSource" : elementName;

      // load all atts
      name = reader.GetAttribute("Name");
      // GetAttribute returns null for an absent attribute, so these string fields can be null
      // after Load.
      browseName = reader.GetAttribute("BrowseName");

      int intValue;
      // A missing or non-numeric Type falls back to esriDTAny, the same default the empty
      // constructor uses.
      type = int.TryParse(reader.GetAttribute("Type"), out intValue) ? (ESRI.ArcGIS.Geodatabase.esriDatasetType)intValue : ESRI.ArcGIS.Geodatabase.esriDatasetType.esriDTAny;

      fullName = reader.GetAttribute("FullName");

      // read all child nodes
      while (reader.Read())
      {
        if (reader.EOF) break;

        // check node types
        switch (reader.NodeType)
        {
          case System.Xml.XmlNodeType.Element:
            // check names
            if (reader.Name == "Workspace") workspaceHelper.Load(reader);
            break;
          case System.Xml.XmlNodeType.EndElement:
            // check element
            if (reader.Name == en) return;
            break;
        }
      }
    }

    /// <summary>
    /// Saves the attributes and children of this <see cref="T:ESRI.ArcGIS.ReportWriter.Core.Report.DatasetHelper"/> instance to the
    /// current position of the xml writer.
    /// </summary>
    /// <param name="writer">The xml writer.</param>
    /// <param name="elementName">Name of the element. If null is passed the standard value is used "DataSource".</param>
    public void Save(System.Xml.XmlWriter writer, string elementName)
    {
      // check parameter
      if (writer == null) return;
      // Null and "" both select "DataSource", matching Load, so a default save reads back with a
      // default load.
      string en = (elementName == null || elementName == "") ? "DataSource" : elementName;

      // write all attributes
      writer.WriteStartElement(en);
      writer.WriteAttributeString("Name", name);
      writer.WriteAttributeString("BrowseName", browseName);
      // Stored as the enum's integer value, which Load parses back.
      writer.WriteAttributeString("Type", ((int)type).ToString());
      writer.WriteAttributeString("FullName", FullName);

      workspaceHelper.Save(writer);

      // close elements
      writer.WriteEndElement();
    }

    /// <summary>
    /// Compares the values of this <see cref="T:ESRI.ArcGIS.ReportWriter.Core.Report.DatasetHelper"/> instance to the values of the given helper instance.
    /// </summary>
    /// <param name="compare">The DatasetHelper instance to compare to.</param>
    /// <returns>Returns <see cref="T:ESRI.ArcGIS.ReportWriter.Core.Report.MatchFlags"/> flags that describe the matching values.</returns>
    public MatchFlags MatchValue(DatasetHelper compare)
    {
      // Name and browse name compare ignoring case, and type compares exactly. Each match adds its
      // own flag, so results combine, e.g. DatasetName | DatasetType.
      MatchFlags retValue = MatchFlags.None;

      // check parameter
      if (compare == null) return retValue;

      // matches name?
      if (String.Compare(name, compare.Name, true) == 0) retValue |= MatchFlags.DatasetName;
      // matches browsename?
      if (String.Compare(browseName, compare.BrowseName, true) == 0) retValue |= MatchFlags.DatasetBrowseName;
      // matches type?
      if (type == compare.Type) retValue |= MatchFlags.DatasetType;

      return retValue;
    }

    #endregion
  }
}
