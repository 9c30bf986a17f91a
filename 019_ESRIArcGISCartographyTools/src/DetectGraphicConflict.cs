/*
 * Keeps the five parameters of one geoprocessing tool in an object array handed to an IGPProcess
 * caller, with one property per index. Either constructor sizes the array and resolves the toolbox
 * directory. The three-argument form sets in_features, conflict_features and out_feature_class.
 * conflict_distance and line_connection_allowance stay null unless they are assigned later.
 */
using System.Xml;
using System.Reflection;
using System.IO;
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.CartographyTools
{
  public class DetectGraphicConflict : IGPProcess
  {
    /// <summary>
    /// The properties and ParameterInfo share this array, so edits through either are visible to
    /// both.
    /// </summary>
    private object[] m_gpParameters;
    private string m_ToolboxDirectory;

    public DetectGraphicConflict()
    {
      m_gpParameters = new object[5];
      m_ToolboxDirectory = ResolveDirectory();
    }

    public DetectGraphicConflict(object in_features, object conflict_features, object out_feature_class)
    {
      m_gpParameters = new object[5];
      m_ToolboxDirectory = ResolveDirectory();
      this.in_features = in_features;
      this.conflict_features = conflict_features;
      this.out_feature_class = out_feature_class;
    }

    public object in_features
    {
      get { return m_gpParameters[0]; }
      set { m_gpParameters[0] = value; }
    }

    public object conflict_features
    {
      get { return m_gpParameters[1]; }
      set { m_gpParameters[1] = value; }
    }

    public object out_feature_class
    {
      get { return m_gpParameters[2]; }
      set { m_gpParameters[2] = value; }
    }

    /// <summary>
    /// This is object-typed, so whatever is assigned is passed through unchanged, with no type
    /// check.
    /// </summary>
    public object conflict_distance
    {
      get { return m_gpParameters[3]; }
      set { m_gpParameters[3] = value; }
    }

    public object line_connection_allowance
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
      get { return "DetectGraphicConflict"; }
    }

    public string Alias
    {
      get { return "cartography"; }
    }


    public object[] ParameterInfo
    {
      // This returns the live array, not a copy.
      get { return m_gpParameters; }
    }

    private string ResolveDirectory()
    {
      //Will try to read directory string from config file.
      //If this file is not available, will use the default value '[SYSTEMTOOLBOXLOCATION]' instead.
      string dir = @"[SYSTEMTOOLBOXLOCATION]";
      string configFile = Assembly.GetExecutingAssembly().Location + ".config";
      // XML is read only when the config file exists.
      if (new FileInfo(configFile).Exists)
      {
        XmlDocument config = new XmlDocument();
        config.XmlResolver = null;
        config.Load(configFile);
        // This looks for a toolbox element directly under the root configuration element and takes
        // the first one found.
        XmlNode configNode = config.SelectSingleNode(@"configuration/toolbox");
        if (configNode != null)
          dir = configNode.Attributes["directory"].Value;
      }
      return dir;
    }

  }
}
