namespace ESRI.ArcGIS.Analyst3DTools
{
  using System.Xml;
  using System.Reflection;
  using System.IO;
  using ESRI.ArcGIS.Geoprocessor;

  public class Lookup : ESRI.ArcGIS.Geoprocessor.IGPProcess
  {
    private object[] m_gpParameters;
    private string m_ToolboxDirectory;
    public Lookup()
    {
      m_gpParameters = new object[3]{null, null, null};
      m_ToolboxDirectory = ResolveDirectory();
    }
    public Lookup(object in_raster, object lookup_field, object out_raster)
    {
      m_gpParameters = new object[3];
      m_ToolboxDirectory = ResolveDirectory();

      this.in_raster = in_raster;
      this.lookup_field = lookup_field;
      this.out_raster = out_raster;
    }
    public object in_raster
    {
      get{ return m_gpParameters[0];}
      set{ m_gpParameters[0] = value; }
    }
    /// <summary>
    /// The field takes slot 1 here, which puts the output raster last at slot 2 rather than at slot
    /// 1 as in Aspect.
    /// </summary>
    public object lookup_field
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
      get{ return "Lookup";}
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
      // FileInfo.Exists returns false rather than throwing for a missing path, so the default
      // survives without error.
      if (new FileInfo(configFilePath).Exists)
      {
        XmlDocument xmlDocument = new XmlDocument();
        xmlDocument.XmlResolver = null;
        // Load throws on malformed XML, and nothing here catches it, so the constructor fails.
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
