/*
 * Wraps the two parameters of one geoprocessing tool in a fixed object array exposed through
 * IGPProcess. The one-argument constructor resolves the toolbox directory, then fills slot 0, and
 * out_dataset in slot 1 stays null until assigned.
 */
using ESRI.ArcGIS.Geoprocessor;
using System.IO;
using System.Reflection;
using System.Xml;

namespace ESRI.ArcGIS.DataManagementTools
{
  public class UpgradeDataset : IGPProcess
  {
    /// <summary>
    /// Index 0 is in_dataset and index 1 is out_dataset; ParameterInfo returns this array directly.
    /// </summary>
    private object[] m_gpParameters = new object[2];
    private string m_ToolboxDirectory;

    public UpgradeDataset()
    {
      // This reads the config file if present, so a malformed file makes construction throw.
      m_ToolboxDirectory = ResolveDirectory();
    }

    public UpgradeDataset(object in_dataset)
    {
      m_ToolboxDirectory = ResolveDirectory();
      this.in_dataset = in_dataset;
    }

    public object in_dataset 
    {
      get { return m_gpParameters[0] as object; }
      set { m_gpParameters[0] = value; }
    }

    public object out_dataset 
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
      get {return "UpgradeDataset";}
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
      if (new FileInfo(configFile).Exists)
      {
        XmlDocument doc = new XmlDocument();
        // This stops Load from fetching external resources named in the config.
        doc.XmlResolver = null;
        doc.Load(configFile);
        XmlNode node = doc.SelectSingleNode("configuration/toolbox");
        if (null != node)
          path = node.Attributes["directory"].Value;
      }
      // The result is the placeholder unless a toolbox directory was found.
      return path;
    }

  }
}
