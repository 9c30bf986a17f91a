namespace ESRI.ArcGIS.Analyst3DTools
{
  using System.Xml;
  using System.Reflection;
  using System.IO;
  using ESRI.ArcGIS.Geoprocessor;

  public class Contour : ESRI.ArcGIS.Geoprocessor.IGPProcess
  {
    private object[] m_gpParameters;
    private string m_ToolboxDirectory;
    public Contour()
    {
      m_gpParameters = new object[7]{null, null, null, null, null, null, null};
      m_ToolboxDirectory = ResolveDirectory();
    }
    public Contour(object in_raster, object out_polyline_features, double contour_interval)
    {
      m_gpParameters = new object[7];
      m_ToolboxDirectory = ResolveDirectory();

      this.in_raster = in_raster;
      this.out_polyline_features = out_polyline_features;
      // The double is boxed when stored, which is what the getter's unboxing cast expects to read
      // back.
      this.contour_interval = contour_interval;
    }
    public object in_raster
    {
      get{ return m_gpParameters[0];}
      set{ m_gpParameters[0] = value; }
    }
    public object out_polyline_features
    {
      get{ return m_gpParameters[1];}
      set{ m_gpParameters[1] = value; }
    }
    public double contour_interval
    {
      get{ return (double) m_gpParameters[2];}
      set{ m_gpParameters[2] = value; }
    }
    public double base_contour
    {
      // Unboxing a null slot throws, so base_contour, z_factor and max_vertices_per_feature can be
      // read only after they are assigned.
      get{ return (double) m_gpParameters[3];}
      set{ m_gpParameters[3] = value; }
    }
    public double z_factor
    {
      get{ return (double) m_gpParameters[4];}
      set{ m_gpParameters[4] = value; }
    }
    public string contour_type
    {
      get{ return m_gpParameters[5] as string;}
      set{ m_gpParameters[5] = value; }
    }
    public int max_vertices_per_feature
    {
      // The cast needs a boxed int exactly; a double or long placed in this slot through
      // ParameterInfo makes it throw InvalidCastException.
      get{ return (int) m_gpParameters[6];}
      set{ m_gpParameters[6] = value; }
    }
    public string ToolboxName
    {
      get{ return "3D Analyst Tools.tbx";}
    }
    public string ToolName
    {
      get{ return "Contour";}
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
        xmlDocument.XmlResolver = null;
        // The path expects a root configuration element with a toolbox child directly beneath it.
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
