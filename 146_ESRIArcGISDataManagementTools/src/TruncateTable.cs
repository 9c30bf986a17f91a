/*
 * Holds the two parameters of one geoprocessing tool in an object array behind IGPProcess. The
 * one-argument constructor resolves the toolbox directory and sets slot 0, while slot 1 stays null
 * until out_table is assigned. Both properties are object-typed, so values pass through unchanged.
 */
using ESRI.ArcGIS.Geoprocessor;
using System.IO;
using System.Reflection;
using System.Xml;

namespace ESRI.ArcGIS.DataManagementTools
{
  public class TruncateTable : IGPProcess
  {
    private object[] m_gpParameters = new object[2];
    private string m_ToolboxDirectory;

    public TruncateTable()
    {
      m_ToolboxDirectory = ResolveDirectory();
    }

    public TruncateTable(object in_table)
    {
      m_ToolboxDirectory = ResolveDirectory();
      this.in_table = in_table;
    }

    public object in_table 
    {
      get { return m_gpParameters[0] as object; }
      set { m_gpParameters[0] = value; }
    }

    public object out_table 
    {
      get { return m_gpParameters[1] as object; }
      set { m_gpParameters[1] = value; }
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
      get {return "TruncateTable";}
    }

    public string Alias
    {
      get {return "management";}
    }

    public object[] ParameterInfo
    {
      // Returns the same array instance on each call, not a copy.
      get{return m_gpParameters;}
    }

    private string ResolveDirectory()
    {
      string path = "[SYSTEMTOOLBOXLOCATION]";
      // The config file is probed beside this assembly, e.g. Tools.dll gives Tools.dll.config.
      string configFile = Assembly.GetExecutingAssembly().Location + ".config";
      if (new FileInfo(configFile).Exists)
      {
        XmlDocument doc = new XmlDocument();
        doc.XmlResolver = null;
        doc.Load(configFile);
        XmlNode node = doc.SelectSingleNode("configuration/toolbox");
        // The node needs a directory attribute; without it, reading Value throws.
        if (null != node)
          path = node.Attributes["directory"].Value;
      }
      return path;
    }

  }
}
