/*
 * Holds five positional arguments for one geoprocessing tool in an object array exposed through
 * IGPProcess. Each property maps to one slot, and ParameterInfo returns the array itself. The
 * constructors resolve the toolbox directory from an optional config file beside the assembly. The
 * two-argument overload then fills slots 0 and 1, leaving slots 2 to 4 null.
 */
using System.IO;
using System.Xml;
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.Analyst3DTools
{
  public class UpdateFeatureZ : ESRI.ArcGIS.Geoprocessor.IGPProcess
  {
    private object[] m_gpParameters;
    private string m_ToolboxDirectory;
    
    public UpdateFeatureZ()
    {
      // Five slots, indices 0 to 4; out_feature_class at index 4 is the last.
      m_gpParameters = new object[5];
      m_ToolboxDirectory = ResolveDirectory();
    }

    /// <summary>
    /// Example: new UpdateFeatureZ(fc, surface) stores fc in slot 0 and surface in slot 1.
    /// </summary>
    public UpdateFeatureZ(object in_features, object in_surface)
    {
      m_gpParameters = new object[5];
      m_ToolboxDirectory = ResolveDirectory();
      this.in_features = in_features;
      this.in_surface = in_surface;
    }

    public object in_features
    {
      get { return m_gpParameters[0]; }
      set { m_gpParameters[0] = value; }
    }

    public object in_surface
    {
      get { return m_gpParameters[1]; }
      set { m_gpParameters[1] = value; }
    }

    public string method
    {
      // Reads null when unset or when slot 2 holds a non-string.
      get { return m_gpParameters[2] as string; }
      set { m_gpParameters[2] = value; }
    }

    public object status_field
    {
      get { return m_gpParameters[3]; }
      set { m_gpParameters[3] = value; }
    }

    public object out_feature_class
    {
      get { return m_gpParameters[4]; }
      set { m_gpParameters[4] = value; }
    }

    #region IGPProcess Implementation
    public string ToolboxDirectory
    {
      get
      {
        return m_ToolboxDirectory;
      }
      set
      {
        m_ToolboxDirectory = value;
      }
    }

    public string ToolboxName { get { return "3D Analyst Tools.tbx"; } }

    public string ToolName { get { return "UpdateFeatureZ"; } }

    public string Alias { get { return "3d"; } }

    public object[] ParameterInfo { get { return m_gpParameters; } }

    #endregion

    /// <summary>
    /// Keeps the placeholder unless the assembly path plus .config exists with a
    /// configuration/toolbox element. A missing directory attribute on that element throws
    /// NullReferenceException, and bad XML throws from Load.
    /// </summary>
    private string ResolveDirectory()
    {
		  string curLoc = "[SYSTEMTOOLBOXLOCATION]"; // Assume the default location.

      string configFilePath = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
      if (new FileInfo(configFilePath).Exists)
      {
        XmlDocument xmldoc = new XmlDocument();
        // With no resolver, Load retrieves no external references.
        xmldoc.XmlResolver = null;
        xmldoc.Load(configFilePath);
        // The XPath starts at the document, so the root must be named configuration.
        XmlNode targetXmlNode = xmldoc.SelectSingleNode("configuration/toolbox");
        if (targetXmlNode != null)
          curLoc = targetXmlNode.Attributes["directory"].Value;
      }

      return curLoc;
    }
  }
}
