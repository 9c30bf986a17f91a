namespace ESRI.ArcGIS.Analyst3DTools
{
  using System.Xml;
  using System.Reflection;
  using System.IO;
  using ESRI.ArcGIS.Geoprocessor;

  public class ContourList : ESRI.ArcGIS.Geoprocessor.IGPProcess
  {
    private object[] m_gpParameters;
    private string m_ToolboxDirectory;
    public ContourList()
    {
      m_gpParameters = new object[3]{null, null, null};
      m_ToolboxDirectory = ResolveDirectory();
    }
    public ContourList(object in_raster, object out_polyline_features, object contour_values)
    {
      m_gpParameters = new object[3];
      m_ToolboxDirectory = ResolveDirectory();

      this.in_raster = in_raster;
      this.out_polyline_features = out_polyline_features;
      this.contour_values = contour_values;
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
    public object contour_values
    {
      // The value is kept as an untyped object, so whatever list or string the caller passes goes
      // into the slot unchanged.
      get{ return m_gpParameters[2];}
      set{ m_gpParameters[2] = value; }
    }
    public string ToolboxName
    {
      get{ return "3D Analyst Tools.tbx";}
    }
    public string ToolName
    {
      get{ return "ContourList";}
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
      // Assigning here overrides the value resolved at construction, for this instance only.
      set{ m_ToolboxDirectory = value;}
    }

    private string ResolveDirectory()
    {
      // This literal is returned as is when no config file exists or the file lacks a toolbox
      // element.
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
          directory = xmlNode.Attributes["directory"].Value;
        }
      }

      return directory;
    }
  }
}
