namespace ESRI.ArcGIS.Analyst3DTools
{
  using System.Xml;
  using System.Reflection;
  using System.IO;
  using ESRI.ArcGIS.Geoprocessor;

  public class Curvature : ESRI.ArcGIS.Geoprocessor.IGPProcess
  {
    private object[] m_gpParameters;
    private string m_ToolboxDirectory;
    public Curvature()
    {
      m_gpParameters = new object[5]{null, null, null, null, null};
      m_ToolboxDirectory = ResolveDirectory();
    }
    public Curvature(object in_raster, object out_curvature_raster)
    {
      m_gpParameters = new object[5];
      m_ToolboxDirectory = ResolveDirectory();

      this.in_raster = in_raster;
      this.out_curvature_raster = out_curvature_raster;
    }
    public object in_raster
    {
      get{ return m_gpParameters[0];}
      set{ m_gpParameters[0] = value; }
    }
    public object out_curvature_raster
    {
      get{ return m_gpParameters[1];}
      set{ m_gpParameters[1] = value; }
    }
    public double z_factor
    {
      // This throws if read before being set, since a null slot cannot unbox to double.
      get{ return (double) m_gpParameters[2];}
      set{ m_gpParameters[2] = value; }
    }
    /// <summary>
    /// This slot and out_plan_curve_raster sit after z_factor, so the array is not grouped into
    /// inputs and outputs.
    /// </summary>
    public object out_profile_curve_raster
    {
      get{ return m_gpParameters[3];}
      set{ m_gpParameters[3] = value; }
    }
    public object out_plan_curve_raster
    {
      get{ return m_gpParameters[4];}
      set{ m_gpParameters[4] = value; }
    }
    public string ToolboxName
    {
      get{ return "3D Analyst Tools.tbx";}
    }
    public string ToolName
    {
      get{ return "Curvature";}
    }
    public string Alias
    {
      get{ return "3d";}
    }
    public object[] ParameterInfo
    {
      get{ return m_gpParameters;}
    }
    public string ToolboxDirectory
    {
      get{ return m_ToolboxDirectory;}
      set{ m_ToolboxDirectory = value;}
    }

    private string ResolveDirectory()
    {
      string directory = @"[SYSTEMTOOLBOXLOCATION]";

      string configFilePath = Assembly.GetExecutingAssembly().Location + ".config";
      if (new FileInfo(configFilePath).Exists)
      {
        XmlDocument xmlDocument = new XmlDocument();
        // Stops the XML loader from resolving external references in the config file.
        xmlDocument.XmlResolver = null;
        xmlDocument.Load(configFilePath);
        XmlNode xmlNode = xmlDocument.SelectSingleNode("configuration/toolbox");
        if (xmlNode != null)
        {
          directory = xmlNode.Attributes["directory"].Value;
        }
      }

      return directory;
    }
  }
}
