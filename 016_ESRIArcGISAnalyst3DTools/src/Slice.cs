namespace ESRI.ArcGIS.Analyst3DTools
{
  using System.Xml;
  using System.Reflection;
  using System.IO;
  using ESRI.ArcGIS.Geoprocessor;

  public class Slice : ESRI.ArcGIS.Geoprocessor.IGPProcess
  {
    private object[] m_gpParameters;
    private string m_ToolboxDirectory;
    public Slice()
    {
      m_gpParameters = new object[5]{null, null, null, null, null};
      m_ToolboxDirectory = ResolveDirectory();
    }
    public Slice(object in_raster, object out_raster, int number_zones)
    {
      m_gpParameters = new object[5];
      m_ToolboxDirectory = ResolveDirectory();

      this.in_raster = in_raster;
      this.out_raster = out_raster;
      // The int is boxed as an int, which is exactly what the getter's unboxing cast requires.
      this.number_zones = number_zones;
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
    public int number_zones
    {
      get{ return (int) m_gpParameters[2];}
      set{ m_gpParameters[2] = value; }
    }
    public string slice_type
    {
      // Returns null when unset, whereas the int getters throw in that case.
      get{ return m_gpParameters[3] as string;}
      set{ m_gpParameters[3] = value; }
    }
    public int base_output_zone
    {
      // Both constructors leave this slot null, so reading it before assignment throws.
      get{ return (int) m_gpParameters[4];}
      set{ m_gpParameters[4] = value; }
    }
    public string ToolboxName
    {
      get{ return "3D Analyst Tools.tbx";}
    }
    public string ToolName
    {
      get{ return "Slice";}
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
        // Stops the XML loader from resolving external references found in the config file.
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
