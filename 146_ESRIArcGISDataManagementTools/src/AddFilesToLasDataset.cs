/*
 * Builds the parameter set for one geoprocessing tool behind IGPProcess: each property reads or
 * writes a fixed slot of one object array, and ParameterInfo returns that array itself. The
 * constructors resolve the toolbox directory first, and the one-argument form then fills slot 0.
 */
using ESRI.ArcGIS.Geoprocessor;
using System.IO;
using System.Reflection;
using System.Xml;

namespace ESRI.ArcGIS.DataManagementTools
{
  public class AddFilesToLasDataset : IGPProcess
  {
    /// <summary>
    /// The slot index is the parameter's position; slots the caller never sets stay null.
    /// </summary>
    private object[] m_gpParameters = new object[5];
    private string m_ToolboxDirectory;

    public AddFilesToLasDataset()
    {
      m_ToolboxDirectory = ResolveDirectory();
    }

    public AddFilesToLasDataset(object in_las_dataset)
    {
      m_ToolboxDirectory = ResolveDirectory();
      this.in_las_dataset = in_las_dataset;
    }

    public object in_las_dataset 
    {
      get { return m_gpParameters[0] as object; }
      set { m_gpParameters[0] = value; }
    }

    public object in_files 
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

    public object derived_las_dataset 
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
      get {return "AddFilesToLasDataset";}
    }

    public string Alias
    {
      get {return "management";}
    }

    public object[] ParameterInfo
    {
      // This is not a copy: later property sets show through it, and writes into it change what
      // the properties return.
      get{return m_gpParameters;}
    }

    private string ResolveDirectory()
    {
      // This placeholder is kept when there is no config file or no toolbox node.
      string path = "[SYSTEMTOOLBOXLOCATION]";
      // The config file sits beside the assembly that holds this code, e.g. Tools.dll gives
      // Tools.dll.config.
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
