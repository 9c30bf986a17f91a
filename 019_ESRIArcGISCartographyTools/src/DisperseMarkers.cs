/*
 * Holds four geoprocessing tool parameters in an object array for an IGPProcess caller, with each
 * property reading or writing a fixed slot. Construction allocates the array and resolves the
 * toolbox directory from the assembly's config file. The two-argument constructor fills
 * in_point_features and minimum_spacing, leaving dispersal_pattern and out_representations null.
 */
using System.Xml;
using System.Reflection;
using System.IO;
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.CartographyTools
{
  public class DisperseMarkers : IGPProcess
  {
    private object[] m_gpParameters;
    private string m_ToolboxDirectory;

    public DisperseMarkers()
    {
      // A length of 4 covers indexes 0 to 3, which the properties below use.
      m_gpParameters = new object[4];
      m_ToolboxDirectory = ResolveDirectory();
    }

    public DisperseMarkers(object in_point_features, object minimum_spacing)
    {
      m_gpParameters = new object[4];
      m_ToolboxDirectory = ResolveDirectory();
      this.in_point_features = in_point_features;
      this.minimum_spacing = minimum_spacing;
    }

    public object in_point_features
    {
      get { return m_gpParameters[0]; }
      set { m_gpParameters[0] = value; }
    }

    public object minimum_spacing
    {
      get { return m_gpParameters[1]; }
      set { m_gpParameters[1] = value; }
    }

    public string dispersal_pattern
    {
      // This yields null when the slot is unset, or when slot 2 holds a non-string value written
      // through ParameterInfo.
      get { return m_gpParameters[2] as string; }
      set { m_gpParameters[2] = value; }
    }

    public object out_representations
    {
      get { return m_gpParameters[3]; }
      set { m_gpParameters[3] = value; }
    }

    public string ToolboxDirectory
    {
      get { return m_ToolboxDirectory; }
      // Setting this after construction replaces the config-derived directory for this instance
      // alone.
      set { m_ToolboxDirectory = value; }
    }

    public string ToolboxName
    {
      get { return "Cartography Tools.tbx"; }
    }

    public string ToolName
    {
      get { return "DisperseMarkers"; }
    }

    public string Alias
    {
      get { return "cartography"; }
    }


    public object[] ParameterInfo
    {
      get { return m_gpParameters; }
    }

    private string ResolveDirectory()
    {
      //Will try to read directory string from config file.
      //If this file is not available, will use the default value '[SYSTEMTOOLBOXLOCATION]' instead.
      string dir = @"[SYSTEMTOOLBOXLOCATION]";
      string configFile = Assembly.GetExecutingAssembly().Location + ".config";
      // Without a config file, the XML steps are skipped and the default is kept.
      if (new FileInfo(configFile).Exists)
      {
        XmlDocument config = new XmlDocument();
        // A null resolver keeps Load from fetching external DTDs or entities.
        config.XmlResolver = null;
        config.Load(configFile);
        XmlNode configNode = config.SelectSingleNode(@"configuration/toolbox");
        if (configNode != null)
          dir = configNode.Attributes["directory"].Value;
      }
      return dir;
    }

  }
}
