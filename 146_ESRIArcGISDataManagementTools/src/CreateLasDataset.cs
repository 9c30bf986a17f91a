/*
 * Collects eight parameters for one geoprocessing tool in a fixed object array and exposes them
 * through IGPProcess. Object-typed slots take any value, while string-typed slots read back as
 * null if something other than a string was stored there. The two-argument constructor resolves
 * the toolbox directory and fills slots 0 and 1; the rest are set one property at a time before
 * ParameterInfo hands out the array.
 */
using ESRI.ArcGIS.Geoprocessor;
using System.IO;
using System.Reflection;
using System.Xml;

namespace ESRI.ArcGIS.DataManagementTools
{
  public class CreateLasDataset : IGPProcess
  {
    /// <summary>
    /// Each of indices 0 to 7 is bound to exactly one property below.
    /// </summary>
    private object[] m_gpParameters = new object[8];
    private string m_ToolboxDirectory;

    /// <summary>
    /// Even the empty constructor reads the config file, so a malformed file makes construction
    /// throw.
    /// </summary>
    public CreateLasDataset()
    {
      m_ToolboxDirectory = ResolveDirectory();
    }

    public CreateLasDataset(object input, object out_las_dataset)
    {
      m_ToolboxDirectory = ResolveDirectory();
      this.input = input;
      this.out_las_dataset = out_las_dataset;
    }

    public object input 
    {
      get { return m_gpParameters[0] as object; }
      set { m_gpParameters[0] = value; }
    }

    public object out_las_dataset 
    {
      get { return m_gpParameters[1] as object; }
      set { m_gpParameters[1] = value; }
    }

    public string folder_recursion 
    {
      get { return m_gpParameters[2] as string; }
      set { m_gpParameters[2] = value; }
    }

    public object in_surface_constraints 
    {
      get { return m_gpParameters[3] as object; }
      set { m_gpParameters[3] = value; }
    }

    public object spatial_reference 
    {
      get { return m_gpParameters[4] as object; }
      set { m_gpParameters[4] = value; }
    }

    public string compute_stats 
    {
      get { return m_gpParameters[5] as string; }
      set { m_gpParameters[5] = value; }
    }

    public string relative_paths 
    {
      get { return m_gpParameters[6] as string; }
      set { m_gpParameters[6] = value; }
    }

    public string create_las_prj 
    {
      get { return m_gpParameters[7] as string; }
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
      get {return "CreateLasDataset";}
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
      // For example, for Tools.dll the file checked is Tools.dll.config in the same folder.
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
      // The path is returned verbatim, with no check that the directory exists.
      return path;
    }
  }
}
