/*
 * Packages four parameters for one geoprocessing tool behind IGPProcess. The full constructor sets
 * the first three, and both constructors leave the fourth, out_layer, null. Every property maps to
 * one fixed index in m_gpParameters, so the slot order must match the tool's parameter order.
 */
using ESRI.ArcGIS.Geoprocessor;
using System.IO;
using System.Reflection;
using System.Xml;

namespace ESRI.ArcGIS.DataManagementTools
{
  public class CreateDatabaseView : IGPProcess
  {
    /// <summary>
    /// ParameterInfo returns this array directly, so it and the properties always agree.
    /// </summary>
    private object[] m_gpParameters = new object[4];
    private string m_ToolboxDirectory;

    public CreateDatabaseView()
    {
      m_ToolboxDirectory = ResolveDirectory();
    }

    public CreateDatabaseView(object input_database, string view_name, string view_definition)
    {
      m_ToolboxDirectory = ResolveDirectory();
      this.input_database = input_database;
      this.view_name = view_name;
      this.view_definition = view_definition;
    }

    public object input_database 
    {
      get { return m_gpParameters[0] as object; }
      set { m_gpParameters[0] = value; }
    }

    public string view_name 
    {
      get { return m_gpParameters[1] as string; }
      set { m_gpParameters[1] = value; }
    }

    public string view_definition 
    {
      get { return m_gpParameters[2] as string; }
      set { m_gpParameters[2] = value; }
    }

    public object out_layer 
    {
      get { return m_gpParameters[3] as object; }
      set { m_gpParameters[3] = value; }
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
      get {return "CreateDatabaseView";}
    }

    public string Alias
    {
      get {return "management";}
    }

    public object[] ParameterInfo
    {
      get{return m_gpParameters;}
    }

    private string ResolveDirectory()
    {
      string path = "[SYSTEMTOOLBOXLOCATION]";
      string configFile = Assembly.GetExecutingAssembly().Location + ".config";
      // A missing file is not an error; the placeholder is returned.
      if (new FileInfo(configFile).Exists)
      {
        XmlDocument doc = new XmlDocument();
        doc.XmlResolver = null;
        doc.Load(configFile);
        XmlNode node = doc.SelectSingleNode("configuration/toolbox");
        // SelectSingleNode returns null when the root element is not configuration or has no
        // toolbox child, which leaves the placeholder in place.
        if (null != node)
          path = node.Attributes["directory"].Value;
      }
      return path;
    }

  }
}
