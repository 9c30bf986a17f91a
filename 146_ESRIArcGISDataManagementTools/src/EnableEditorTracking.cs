/*
 * Keeps the eight parameters of one geoprocessing tool in a fixed object array behind IGPProcess.
 * Properties read and write single slots, and ParameterInfo returns the array itself. The
 * one-argument constructor resolves the toolbox directory before setting slot 0, leaving the seven
 * other slots null. Because the array is shared, a value set through a property and one written
 * into ParameterInfo at the same index are the same value.
 */
using ESRI.ArcGIS.Geoprocessor;
using System.IO;
using System.Reflection;
using System.Xml;

namespace ESRI.ArcGIS.DataManagementTools
{
  public class EnableEditorTracking : IGPProcess
  {
    /// <summary>
    /// Indices follow declaration order, from 0 for in_dataset through 7 for out_dataset.
    /// </summary>
    private object[] m_gpParameters = new object[8];
    private string m_ToolboxDirectory;

    public EnableEditorTracking()
    {
      m_ToolboxDirectory = ResolveDirectory();
    }

    public EnableEditorTracking(object in_dataset)
    {
      m_ToolboxDirectory = ResolveDirectory();
      this.in_dataset = in_dataset;
    }

    public object in_dataset 
    {
      get { return m_gpParameters[0] as object; }
      set { m_gpParameters[0] = value; }
    }

    public string creator_field 
    {
      get { return m_gpParameters[1] as string; }
      set { m_gpParameters[1] = value; }
    }

    public string creation_date_field 
    {
      get { return m_gpParameters[2] as string; }
      set { m_gpParameters[2] = value; }
    }

    public string last_editor_field 
    {
      get { return m_gpParameters[3] as string; }
      set { m_gpParameters[3] = value; }
    }

    public string last_edit_date_field 
    {
      get { return m_gpParameters[4] as string; }
      set { m_gpParameters[4] = value; }
    }

    public string add_fields 
    {
      get { return m_gpParameters[5] as string; }
      set { m_gpParameters[5] = value; }
    }

    /// <summary>
    /// The value is stored as given; no validation of the string happens here.
    /// </summary>
    public string record_dates_in 
    {
      get { return m_gpParameters[6] as string; }
      set { m_gpParameters[6] = value; }
    }

    public object out_dataset 
    {
      get { return m_gpParameters[7] as object; }
      set { m_gpParameters[7] = value; }
    }

    public string ToolboxDirectory
    {
      get{return m_ToolboxDirectory;}
      set{m_ToolboxDirectory = value;}
    }

    public string ToolboxName
    {
      get {return "Data Management Tools.tbx";}
    }

    public string ToolName
    {
      get {return "EnableEditorTracking";}
    }

    public string Alias
    {
      get {return "management";}
    }

    public object[] ParameterInfo
    {
      get{return m_gpParameters;}
    }

    /// <summary>
    /// The result lands in m_ToolboxDirectory, and the config file is read again each time an
    /// instance is created.
    /// </summary>
    private string ResolveDirectory()
    {
      string path = "[SYSTEMTOOLBOXLOCATION]";
      string configFile = Assembly.GetExecutingAssembly().Location + ".config";
      if (new FileInfo(configFile).Exists)
      {
        XmlDocument doc = new XmlDocument();
        // This stops Load from fetching external resources the config might reference.
        doc.XmlResolver = null;
        doc.Load(configFile);
        XmlNode node = doc.SelectSingleNode("configuration/toolbox");
        if (null != node)
          path = node.Attributes["directory"].Value;
      }
      return path;
    }

  }
}
