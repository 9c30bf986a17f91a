/*
 * Wraps one geoprocessing tool's seven parameters in an object array, reachable through
 * IGPProcess.ParameterInfo and through one property per slot. The one-argument constructor
 * resolves the toolbox directory and sets slot 0; slot 6 and the others remain null until
 * assigned. String properties use an as-cast, so a slot filled with a non-string reads back as
 * null rather than throwing.
 */
using ESRI.ArcGIS.Geoprocessor;
using System.IO;
using System.Reflection;
using System.Xml;

namespace ESRI.ArcGIS.DataManagementTools
{
  public class LasDatasetStatistics : IGPProcess
  {
    /// <summary>
    /// Slot positions are fixed; changing a property's index would reorder what ParameterInfo
    /// returns.
    /// </summary>
    private object[] m_gpParameters = new object[7];
    private string m_ToolboxDirectory;

    public LasDatasetStatistics()
    {
      m_ToolboxDirectory = ResolveDirectory();
    }

    public LasDatasetStatistics(object in_las_dataset)
    {
      m_ToolboxDirectory = ResolveDirectory();
      this.in_las_dataset = in_las_dataset;
    }

    public object in_las_dataset 
    {
      get { return m_gpParameters[0] as object; }
      set { m_gpParameters[0] = value; }
    }

    public string calculation_type 
    {
      get { return m_gpParameters[1] as string; }
      set { m_gpParameters[1] = value; }
    }

    public object out_file 
    {
      get { return m_gpParameters[2] as object; }
      set { m_gpParameters[2] = value; }
    }

    public string summary_level 
    {
      get { return m_gpParameters[3] as string; }
      set { m_gpParameters[3] = value; }
    }

    public string delimiter 
    {
      get { return m_gpParameters[4] as string; }
      set { m_gpParameters[4] = value; }
    }

    public string decimal_separator 
    {
      get { return m_gpParameters[5] as string; }
      set { m_gpParameters[5] = value; }
    }

    public object derived_las_dataset 
    {
      get { return m_gpParameters[6] as object; }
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
      get {return "LasDatasetStatistics";}
    }

    public string Alias
    {
      get {return "management";}
    }

    public object[] ParameterInfo
    {
      // The same reference is returned on each call.
      get{return m_gpParameters;}
    }

    private string ResolveDirectory()
    {
      // This is used when the config is absent or names no toolbox node.
      string path = "[SYSTEMTOOLBOXLOCATION]";
      string configFile = Assembly.GetExecutingAssembly().Location + ".config";
      if (new FileInfo(configFile).Exists)
      {
        XmlDocument doc = new XmlDocument();
        doc.XmlResolver = null;
        doc.Load(configFile);
        XmlNode node = doc.SelectSingleNode("configuration/toolbox");
        // node.Attributes is non-null for an element, but the directory attribute itself must
        // exist or reading Value throws.
        if (null != node)
          path = node.Attributes["directory"].Value;
      }
      return path;
    }
  }
}
