/*
 * Keeps three geoprocessing tool parameters in an object array for an IGPProcess caller, with each
 * property reading or writing a fixed index. Either constructor allocates the array and resolves
 * the toolbox directory. The one-argument form sets only in_line_or_polygon_features, so
 * in_features and out_representations stay null until they are assigned.
 */
using System.Xml;
using System.Reflection;
using System.IO;
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.CartographyTools
{
  public class SetRepresentationControlPointAtIntersect : IGPProcess
  {
    /// <summary>
    /// The same array backs every property and is what ParameterInfo returns.
    /// </summary>
    private object[] m_gpParameters;
    private string m_ToolboxDirectory;

    public SetRepresentationControlPointAtIntersect()
    {
      m_gpParameters = new object[3];
      m_ToolboxDirectory = ResolveDirectory();
    }

    public SetRepresentationControlPointAtIntersect(object in_line_or_polygon_features)
    {
      m_gpParameters = new object[3];
      m_ToolboxDirectory = ResolveDirectory();
      this.in_line_or_polygon_features = in_line_or_polygon_features;
    }

    public object in_line_or_polygon_features
    {
      get { return m_gpParameters[0]; }
      set { m_gpParameters[0] = value; }
    }

    /// <summary>
    /// Slot 1 follows the line or polygon input in slot 0, and is object-typed, so any value passes
    /// through.
    /// </summary>
    public object in_features
    {
      get { return m_gpParameters[1]; }
      set { m_gpParameters[1] = value; }
    }

    public object out_representations
    {
      get { return m_gpParameters[2]; }
      set { m_gpParameters[2] = value; }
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
      get { return "SetRepresentationControlPointAtIntersect"; }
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
      // The config file path is the executing assembly's path with .config appended.
      string configFile = Assembly.GetExecutingAssembly().Location + ".config";
      if (new FileInfo(configFile).Exists)
      {
        XmlDocument config = new XmlDocument();
        config.XmlResolver = null;
        config.Load(configFile);
        // If present, the first toolbox element directly under the root configuration element
        // supplies the directory.
        XmlNode configNode = config.SelectSingleNode(@"configuration/toolbox");
        if (configNode != null)
          dir = configNode.Attributes["directory"].Value;
      }
      return dir;
    }

  }
}
