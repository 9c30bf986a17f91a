/*
 * Packages five parameters for one geoprocessing tool behind IGPProcess, with each property bound
 * to one slot of m_gpParameters. The four-argument constructor resolves the toolbox directory and
 * fills slots 0 to 3, so only out_workspace stays null. ParameterInfo hands out the same array the
 * properties use.
 */
using ESRI.ArcGIS.Geoprocessor;
using System.IO;
using System.Reflection;
using System.Xml;

namespace ESRI.ArcGIS.DataManagementTools
{
  public class SortCodedValueDomain : IGPProcess
  {
    private object[] m_gpParameters = new object[5];
    private string m_ToolboxDirectory;

    public SortCodedValueDomain()
    {
      m_ToolboxDirectory = ResolveDirectory();
    }

    /// <summary>
    /// The arguments go straight into slots 0 to 3 with no checks, so null values are stored as
    /// null.
    /// </summary>
    public SortCodedValueDomain(object in_workspace, string domain_name, string sort_by, string sort_order)
    {
      m_ToolboxDirectory = ResolveDirectory();
      this.in_workspace = in_workspace;
      this.domain_name = domain_name;
      this.sort_by = sort_by;
      this.sort_order = sort_order;
    }

    public object in_workspace 
    {
      get { return m_gpParameters[0] as object; }
      set { m_gpParameters[0] = value; }
    }

    public string domain_name 
    {
      get { return m_gpParameters[1] as string; }
      set { m_gpParameters[1] = value; }
    }

    /// <summary>
    /// Reads back null if a non-string was stored in slot 2.
    /// </summary>
    public string sort_by 
    {
      get { return m_gpParameters[2] as string; }
      set { m_gpParameters[2] = value; }
    }

    public string sort_order 
    {
      get { return m_gpParameters[3] as string; }
      set { m_gpParameters[3] = value; }
    }

    public object out_workspace 
    {
      get { return m_gpParameters[4] as object; }
      set { m_gpParameters[4] = value; }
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
      get {return "SortCodedValueDomain";}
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
      // This placeholder is returned when no config file or toolbox node is found.
      string path = "[SYSTEMTOOLBOXLOCATION]";
      string configFile = Assembly.GetExecutingAssembly().Location + ".config";
      // A missing file is a normal case, not an error.
      if (new FileInfo(configFile).Exists)
      {
        XmlDocument doc = new XmlDocument();
        doc.XmlResolver = null;
        doc.Load(configFile);
        XmlNode node = doc.SelectSingleNode("configuration/toolbox");
        if (null != node)
          path = node.Attributes["directory"].Value;
      }
      // The path is returned as read, with no check that the directory exists.
      return path;
    }

  }
}
