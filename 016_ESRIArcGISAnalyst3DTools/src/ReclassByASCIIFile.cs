namespace ESRI.ArcGIS.Analyst3DTools
{
  using System.Xml;
  using System.Reflection;
  using System.IO;
  using ESRI.ArcGIS.Geoprocessor;

  public class ReclassByASCIIFile : ESRI.ArcGIS.Geoprocessor.IGPProcess
  {
    private object[] m_gpParameters;
    private string m_ToolboxDirectory;
    public ReclassByASCIIFile()
    {
      m_gpParameters = new object[4]{null, null, null, null};
      m_ToolboxDirectory = ResolveDirectory();
    }
    /// <summary>
    /// Fills slots 0 to 2; missing_values at slot 3 stays null until it is set.
    /// </summary>
    public ReclassByASCIIFile(object in_raster, object in_remap_file, object out_raster)
    {
      m_gpParameters = new object[4];
      m_ToolboxDirectory = ResolveDirectory();

      this.in_raster = in_raster;
      this.in_remap_file = in_remap_file;
      this.out_raster = out_raster;
    }
    public object in_raster
    {
      get{ return m_gpParameters[0];}
      set{ m_gpParameters[0] = value; }
    }
    public object in_remap_file
    {
      get{ return m_gpParameters[1];}
      set{ m_gpParameters[1] = value; }
    }
    public object out_raster
    {
      get{ return m_gpParameters[2];}
      set{ m_gpParameters[2] = value; }
    }
    public string missing_values
    {
      // Reads null both when the slot is unset and when a non-string was stored through
      // ParameterInfo.
      get{ return m_gpParameters[3] as string;}
      set{ m_gpParameters[3] = value; }
    }
    public string ToolboxName
    {
      get{ return "3D Analyst Tools.tbx";}
    }
    public string ToolName
    {
      get{ return "ReclassByASCIIFile";}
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
        // No resolver is set, so external entities or DTDs referenced by the config file are not
        // loaded.
        xmlDocument.XmlResolver = null;
        xmlDocument.Load(configFilePath);
        XmlNode xmlNode = xmlDocument.SelectSingleNode("configuration/toolbox");
        if (xmlNode != null)
        {
          // A toolbox element without a directory attribute makes this line throw, which aborts
          // construction.
          directory = xmlNode.Attributes["directory"].Value;
        }
      }

      return directory;
    }
  }
}
