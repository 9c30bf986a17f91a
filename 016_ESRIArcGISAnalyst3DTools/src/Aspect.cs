/*
 * Represents the 3D Analyst Aspect tool for the geoprocessor. Its five parameter slots sit in one
 * object array: the typed properties read and write it by fixed index, and ParameterInfo exposes
 * it unchanged. Each constructor resolves the toolbox directory from the assembly's config file.
 * The two-argument constructor then fills only slots 0 and 1, so method, z_unit and
 * project_geodesic_azimuths stay null.
 */
namespace ESRI.ArcGIS.Analyst3DTools
{
  using System.Xml;
  using System.Reflection;
  using System.IO;
  using ESRI.ArcGIS.Geoprocessor;

  public class Aspect : ESRI.ArcGIS.Geoprocessor.IGPProcess
  {
    private object[] m_gpParameters;
    private string m_ToolboxDirectory;
    public Aspect()
    {
      m_gpParameters = new object[5]{null, null, null, null, null};
      m_ToolboxDirectory = ResolveDirectory();
    }
    public Aspect(object in_raster, object out_raster)
    {
      m_gpParameters = new object[5];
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
    public string method
    {
      get{ return m_gpParameters[2] as string;}
      set{ m_gpParameters[2] = value; }
    }
    public string z_unit
    {
      get{ return m_gpParameters[3] as string;}
      set{ m_gpParameters[3] = value; }
    }
    public string project_geodesic_azimuths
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
      get{ return "Aspect";}
    }
    public string Alias
    {
      get{ return "3d";}
    }
    public object[] ParameterInfo
    {
      // Hands out the live array rather than a copy, so property sets made afterwards show through
      // it.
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

      // For an assembly file named Tools.dll, this looks for Tools.dll.config in the same folder.
      string configFilePath = Assembly.GetExecutingAssembly().Location + ".config";
      if (new FileInfo(configFilePath).Exists)
      {
        XmlDocument xmlDocument = new XmlDocument();
        // With no resolver, external DTDs or entities named in the config file are not fetched.
        xmlDocument.XmlResolver = null;
        xmlDocument.Load(configFilePath);
        XmlNode xmlNode = xmlDocument.SelectSingleNode("configuration/toolbox");
        if (xmlNode != null)
        {
          // Once the toolbox element exists, its directory attribute is required; if the attribute
          // is absent, reading Value throws.
          directory = xmlNode.Attributes["directory"].Value;
        }
      }

      return directory;
    }
  }
}
