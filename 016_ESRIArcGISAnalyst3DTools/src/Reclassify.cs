namespace ESRI.ArcGIS.Analyst3DTools
{
  using System.Xml;
  using System.Reflection;
  using System.IO;
  using ESRI.ArcGIS.Geoprocessor;

  public class Reclassify : ESRI.ArcGIS.Geoprocessor.IGPProcess
  {
    private object[] m_gpParameters;
    private string m_ToolboxDirectory;
    public Reclassify()
    {
      m_gpParameters = new object[5]{null, null, null, null, null};
      m_ToolboxDirectory = ResolveDirectory();
    }
    public Reclassify(object in_raster, object reclass_field, object remap, object out_raster)
    {
      m_gpParameters = new object[5];
      m_ToolboxDirectory = ResolveDirectory();

      this.in_raster = in_raster;
      this.reclass_field = reclass_field;
      this.remap = remap;
      this.out_raster = out_raster;
    }
    public object in_raster
    {
      get{ return m_gpParameters[0];}
      set{ m_gpParameters[0] = value; }
    }
    public object reclass_field
    {
      get{ return m_gpParameters[1];}
      set{ m_gpParameters[1] = value; }
    }
    /// <summary>
    /// The remap is stored untyped, so it passes on in whatever form the caller supplies.
    /// </summary>
    public object remap
    {
      get{ return m_gpParameters[2];}
      set{ m_gpParameters[2] = value; }
    }
    /// <summary>
    /// The output takes slot 3 here, after the remap, rather than slot 1.
    /// </summary>
    public object out_raster
    {
      get{ return m_gpParameters[3];}
      set{ m_gpParameters[3] = value; }
    }
    public string missing_values
    {
      get{ return m_gpParameters[4] as string;}
      set{ m_gpParameters[4] = value; }
    }
    public string ToolboxName
    {
      get{ return "3D Analyst Tools.tbx";}
    }
    public string ToolName
    {
      get{ return "Reclassify";}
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
        xmlDocument.Load(configFilePath);
        // If the config file has no configuration root with a toolbox child, the node is null and
        // the default directory stands.
        XmlNode xmlNode = xmlDocument.SelectSingleNode("configuration/toolbox");
        if (xmlNode != null)
        {
          // Once the element is found, a missing directory attribute makes this line throw.
          directory = xmlNode.Attributes["directory"].Value;
        }
      }

      return directory;
    }
  }
}
