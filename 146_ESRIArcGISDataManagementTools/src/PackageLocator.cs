/*
 * Exposes six parameters of one geoprocessing tool through IGPProcess, with each property tied to
 * one index of m_gpParameters. The two-argument constructor resolves the toolbox directory, then
 * sets slots 0 and 1, and slots 2 to 5 stay null. ParameterInfo returns the backing array itself,
 * so callers see, and can change, the same values the properties hold.
 */
using ESRI.ArcGIS.Geoprocessor;
using System.IO;
using System.Reflection;
using System.Xml;

namespace ESRI.ArcGIS.DataManagementTools
{
  public class PackageLocator : IGPProcess
  {
    private object[] m_gpParameters = new object[6];
    /// <summary>
    /// Set once by the constructor and replaceable through ToolboxDirectory.
    /// </summary>
    private string m_ToolboxDirectory;

    public PackageLocator()
    {
      m_ToolboxDirectory = ResolveDirectory();
    }

    public PackageLocator(object in_locator, object output_file)
    {
      m_ToolboxDirectory = ResolveDirectory();
      this.in_locator = in_locator;
      this.output_file = output_file;
    }

    public object in_locator 
    {
      get { return m_gpParameters[0] as object; }
      set { m_gpParameters[0] = value; }
    }

    public object output_file 
    {
      get { return m_gpParameters[1] as object; }
      set { m_gpParameters[1] = value; }
    }

    public string copy_arcsde_locator 
    {
      get { return m_gpParameters[2] as string; }
      set { m_gpParameters[2] = value; }
    }

    /// <summary>
    /// This slot is object-typed, so any value is stored and returned as is, unlike the string
    /// slots around it.
    /// </summary>
    public object additional_files 
    {
      get { return m_gpParameters[3] as object; }
      set { m_gpParameters[3] = value; }
    }

    public string summary 
    {
      get { return m_gpParameters[4] as string; }
      set { m_gpParameters[4] = value; }
    }

    public string tags 
    {
      get { return m_gpParameters[5] as string; }
      set { m_gpParameters[5] = value; }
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
      get {return "PackageLocator";}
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
      // This is kept as the result unless a config file with a configuration/toolbox node exists.
      string path = "[SYSTEMTOOLBOXLOCATION]";
      // For an assembly at Tools.dll, the file probed is Tools.dll.config in the same folder.
      string configFile = Assembly.GetExecutingAssembly().Location + ".config";
      if (new FileInfo(configFile).Exists)
      {
        XmlDocument doc = new XmlDocument();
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
