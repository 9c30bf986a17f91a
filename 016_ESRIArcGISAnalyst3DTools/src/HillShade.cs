namespace ESRI.ArcGIS.Analyst3DTools
{
  using System.Xml;
  using System.Reflection;
  using System.IO;
  using ESRI.ArcGIS.Geoprocessor;

  public class HillShade : ESRI.ArcGIS.Geoprocessor.IGPProcess
  {
    private object[] m_gpParameters;
    private string m_ToolboxDirectory;
    public HillShade()
    {
      m_gpParameters = new object[6]{null, null, null, null, null, null};
      m_ToolboxDirectory = ResolveDirectory();
    }
    public HillShade(object in_raster, object out_raster)
    {
      m_gpParameters = new object[6];
      m_ToolboxDirectory = ResolveDirectory();

      this.in_raster = in_raster;
      this.out_raster = out_raster;
    }
    public object in_raster
    {
      get{ return m_gpParameters[0];}
      set{ m_gpParameters[0] = value; }
    }
    public object out_raster
    {
      get{ return m_gpParameters[1];}
      set{ m_gpParameters[1] = value; }
    }
    public double azimuth
    {
      // Unboxing needs a boxed double; a null slot, as left by either constructor, throws instead.
      get{ return (double) m_gpParameters[2];}
      set{ m_gpParameters[2] = value; }
    }
    public double altitude
    {
      get{ return (double) m_gpParameters[3];}
      set{ m_gpParameters[3] = value; }
    }
    public string model_shadows
    {
      // The as cast yields null rather than throwing when the slot holds no string.
      get{ return m_gpParameters[4] as string;}
      set{ m_gpParameters[4] = value; }
    }
    public double z_factor
    {
      get{ return (double) m_gpParameters[5];}
      set{ m_gpParameters[5] = value; }
    }
    public string ToolboxName
    {
      get{ return "3D Analyst Tools.tbx";}
    }
    public string ToolName
    {
      get{ return "HillShade";}
    }
    public string Alias
    {
      get{ return "3d";}
    }
    public object[] ParameterInfo
    {
      // This is the same array the property setters write to, not a snapshot.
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
        xmlDocument.Load(configFilePath);
        XmlNode xmlNode = xmlDocument.SelectSingleNode("configuration/toolbox");
        if (xmlNode != null)
        {
          // The literal default is replaced only when the toolbox element is present.
          directory = xmlNode.Attributes["directory"].Value;
        }
      }

      return directory;
    }
  }
}
