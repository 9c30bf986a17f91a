/*
 * Holds five parameters for one geoprocessing tool in a fixed object array and exposes them
 * through IGPProcess. The two-argument constructor resolves the toolbox directory, then fills
 * slots 0 and 1. Unlike the reference and string slots, slot 4 is read through a double property.
 */
using ESRI.ArcGIS.Geoprocessor;
using System.IO;
using System.Reflection;
using System.Xml;

namespace ESRI.ArcGIS.DataManagementTools
{
  public class LasPointStatsAsRaster : IGPProcess
  {
    private object[] m_gpParameters = new object[5];
    private string m_ToolboxDirectory;

    public LasPointStatsAsRaster()
    {
      m_ToolboxDirectory = ResolveDirectory();
    }

    public LasPointStatsAsRaster(object in_las_dataset, object out_raster)
    {
      m_ToolboxDirectory = ResolveDirectory();
      this.in_las_dataset = in_las_dataset;
      this.out_raster = out_raster;
    }

    public object in_las_dataset 
    {
      get { return m_gpParameters[0] as object; }
      set { m_gpParameters[0] = value; }
    }

    public object out_raster 
    {
      get { return m_gpParameters[1] as object; }
      set { m_gpParameters[1] = value; }
    }

    public string method 
    {
      // Returns null when the slot is unset or holds a non-string.
      get { return m_gpParameters[2] as string; }
      set { m_gpParameters[2] = value; }
    }

    public string sampling_type 
    {
      get { return m_gpParameters[3] as string; }
      set { m_gpParameters[3] = value; }
    }

    /// <summary>
    /// The getter unboxes with a cast. Reading before a value is set throws NullReferenceException,
    /// and a slot holding a boxed int or other non-double from ParameterInfo throws
    /// InvalidCastException.
    /// </summary>
    public double sampling_value 
    {
      get { return (double)m_gpParameters[4]; }
      // The setter boxes the double into the slot; for example, 10.0 is stored as a boxed Double.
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
      get {return "LasPointStatsAsRaster";}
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
        doc.XmlResolver = null;
        // A malformed config throws here, which fails the constructor.
        doc.Load(configFile);
        XmlNode node = doc.SelectSingleNode("configuration/toolbox");
        if (null != node)
          path = node.Attributes["directory"].Value;
      }
      return path;
    }

  }
}
