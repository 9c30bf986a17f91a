namespace ESRI.ArcGIS.Analyst3DTools
{
  using System.Xml;
  using System.Reflection;
  using System.IO;
  using ESRI.ArcGIS.Geoprocessor;

  public class Slope : ESRI.ArcGIS.Geoprocessor.IGPProcess
  {
    private object[] m_gpParameters;
    private string m_ToolboxDirectory;
    public Slope()
    {
      m_gpParameters = new object[6]{null, null, null, null, null, null};
      m_ToolboxDirectory = ResolveDirectory();
    }
    public Slope(object in_raster, object out_raster)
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
    public string output_measurement
    {
      get{ return m_gpParameters[2] as string;}
      set{ m_gpParameters[2] = value; }
    }
    public double z_factor
    {
      // z_factor sits in slot 3 here, not slot 2 as in Curvature; a boxed float or int stored here
      // through ParameterInfo fails the double cast.
      get{ return (double) m_gpParameters[3];}
      set{ m_gpParameters[3] = value; }
    }
    public string method
    {
      // The as cast returns null for an unset slot instead of throwing.
      get{ return m_gpParameters[4] as string;}
      set{ m_gpParameters[4] = value; }
    }
    public string z_unit
    {
      get{ return m_gpParameters[5] as string;}
      set{ m_gpParameters[5] = value; }
    }
    public string ToolboxName
    {
      get{ return "3D Analyst Tools.tbx";}
    }
    public string ToolName
    {
      get{ return "Slope";}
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
        // With no resolver, external DTDs or entities are not fetched while loading the file.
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
