/*
 * Holds the seven parameters of one geoprocessing tool in a fixed object array exposed through
 * IGPProcess. The two-argument constructor fills slots 0 and 1 after resolving the toolbox
 * directory, and slots 2 to 6 stay null until their properties are set. ToolboxDirectory can be
 * reassigned afterwards, which replaces whatever ResolveDirectory found.
 */
using ESRI.ArcGIS.Geoprocessor;
using System.IO;
using System.Reflection;
using System.Xml;

namespace ESRI.ArcGIS.DataManagementTools
{
  public class ConsolidateResult : IGPProcess
  {
    private object[] m_gpParameters = new object[7];
    private string m_ToolboxDirectory;

    public ConsolidateResult()
    {
      m_ToolboxDirectory = ResolveDirectory();
    }

    public ConsolidateResult(object in_result, object output_folder)
    {
      m_ToolboxDirectory = ResolveDirectory();
      this.in_result = in_result;
      this.output_folder = output_folder;
    }

    public object in_result 
    {
      get { return m_gpParameters[0] as object; }
      set { m_gpParameters[0] = value; }
    }

    public object output_folder 
    {
      get { return m_gpParameters[1] as object; }
      set { m_gpParameters[1] = value; }
    }

    public string convert_data 
    {
      // The as-cast yields null both for an unset slot and for a slot written with a non-string
      // through ParameterInfo.
      get { return m_gpParameters[2] as string; }
      set { m_gpParameters[2] = value; }
    }

    public string convert_arcsde_data 
    {
      get { return m_gpParameters[3] as string; }
      set { m_gpParameters[3] = value; }
    }

    public object extent 
    {
      get { return m_gpParameters[4] as object; }
      set { m_gpParameters[4] = value; }
    }

    public string apply_extent_to_arcsde 
    {
      get { return m_gpParameters[5] as string; }
      set { m_gpParameters[5] = value; }
    }

    public string schema_only 
    {
      get { return m_gpParameters[6] as string; }
      set { m_gpParameters[6] = value; }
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
      get {return "ConsolidateResult";}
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
      // This stays the result unless the config file exists and has a configuration/toolbox node.
      string path = "[SYSTEMTOOLBOXLOCATION]";
      string configFile = Assembly.GetExecutingAssembly().Location + ".config";
      if (new FileInfo(configFile).Exists)
      {
        XmlDocument doc = new XmlDocument();
        // With no resolver, Load does not fetch external resources such as a referenced DTD.
        doc.XmlResolver = null;
        doc.Load(configFile);
        XmlNode node = doc.SelectSingleNode("configuration/toolbox");
        // The node must carry a directory attribute; without it, Attributes returns null and
        // reading Value throws.
        if (null != node)
          path = node.Attributes["directory"].Value;
      }
      return path;
    }

  }
}
