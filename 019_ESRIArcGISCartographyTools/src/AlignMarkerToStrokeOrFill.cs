/*
 * Holds the five parameters of one geoprocessing tool in an object array for an IGPProcess caller,
 * with each property bound to one fixed index. Construction sizes the array, then resolves the
 * toolbox directory from the assembly's config file. The three-argument constructor also fills
 * slots 0 to 2, so marker_orientation and out_representations start null. ToolboxName, ToolName
 * and Alias return fixed strings.
 */
using System.Xml;
using System.Reflection;
using System.IO;
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.CartographyTools
{
  public class AlignMarkerToStrokeOrFill : IGPProcess
  {
    /// <summary>
    /// This is shared storage for the properties and ParameterInfo; no copy is made anywhere, so
    /// all of them act on the same slots.
    /// </summary>
    private object[] m_gpParameters;
    private string m_ToolboxDirectory;

    public AlignMarkerToStrokeOrFill()
    {
      m_gpParameters = new object[5];
      // This runs on each construction, so every instance reads the config file afresh.
      m_ToolboxDirectory = ResolveDirectory();
    }

    public AlignMarkerToStrokeOrFill(object in_point_features, object in_line_or_polygon_features, object search_distance)
    {
      m_gpParameters = new object[5];
      m_ToolboxDirectory = ResolveDirectory();
      this.in_point_features = in_point_features;
      this.in_line_or_polygon_features = in_line_or_polygon_features;
      this.search_distance = search_distance;
    }

    public object in_point_features
    {
      get { return m_gpParameters[0]; }
      set { m_gpParameters[0] = value; }
    }

    public object in_line_or_polygon_features
    {
      get { return m_gpParameters[1]; }
      set { m_gpParameters[1] = value; }
    }

    public object search_distance
    {
      get { return m_gpParameters[2]; }
      set { m_gpParameters[2] = value; }
    }

    public string marker_orientation
    {
      get { return m_gpParameters[3] as string; }
      set { m_gpParameters[3] = value; }
    }

    public object out_representations
    {
      get { return m_gpParameters[4]; }
      set { m_gpParameters[4] = value; }
    }

    public string ToolboxDirectory
    {
      get { return m_ToolboxDirectory; }
      set { m_ToolboxDirectory = value; }
    }

    public string ToolboxName
    {
      get { return "Cartography Tools.tbx"; }
    }

    public string ToolName
    {
      get { return "AlignMarkerToStrokeOrFill"; }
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
      if (new FileInfo(configFile).Exists)
      {
        XmlDocument config = new XmlDocument();
        // Leaving the resolver null stops Load from fetching external DTDs or entities named in
        // the file.
        config.XmlResolver = null;
        config.Load(configFile);
        XmlNode configNode = config.SelectSingleNode(@"configuration/toolbox");
        // Without a toolbox element, the default set above is returned unchanged.
        if (configNode != null)
          dir = configNode.Attributes["directory"].Value;
      }
      return dir;
    }

  }
}
