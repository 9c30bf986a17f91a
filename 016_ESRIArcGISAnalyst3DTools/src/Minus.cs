namespace ESRI.ArcGIS.Analyst3DTools
{
  using System.Xml;
  using System.Reflection;
  using System.IO;
  using ESRI.ArcGIS.Geoprocessor;

  public class Minus : ESRI.ArcGIS.Geoprocessor.IGPProcess
  {
    private object[] m_gpParameters;
    private string m_ToolboxDirectory;
    public Minus()
    {
      m_gpParameters = new object[3]{null, null, null};
      m_ToolboxDirectory = ResolveDirectory();
    }
    public Minus(object in_raster_or_constant1, object in_raster_or_constant2, object out_raster)
    {
      m_gpParameters = new object[3];
      m_ToolboxDirectory = ResolveDirectory();

      this.in_raster_or_constant1 = in_raster_or_constant1;
      this.in_raster_or_constant2 = in_raster_or_constant2;
      this.out_raster = out_raster;
    }
    /// <summary>
    /// The slot is typed as object, so it can hold a raster reference or a boxed number; no check
    /// tells the two apart.
    /// </summary>
    public object in_raster_or_constant1
    {
      get{ return m_gpParameters[0];}
      set{ m_gpParameters[0] = value; }
    }
    public object in_raster_or_constant2
    {
      get{ return m_gpParameters[1];}
      set{ m_gpParameters[1] = value; }
    }
    public object out_raster
    {
      get{ return m_gpParameters[2];}
      set{ m_gpParameters[2] = value; }
    }
    public string ToolboxName
    {
      get{ return "3D Analyst Tools.tbx";}
    }
    public string ToolName
    {
      get{ return "Minus";}
    }
    public string Alias
    {
      get{ return "3d";}
    }
    public object[] ParameterInfo
    {
      // A caller that changes an entry here also changes what the properties read.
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
        // The whole config file is read on each construction; nothing is cached across instances.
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
