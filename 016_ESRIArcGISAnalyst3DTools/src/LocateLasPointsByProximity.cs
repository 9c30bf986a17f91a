/*
 * Stores ten positional geoprocessing arguments in an object array, exposes each through a
 * property bound to a fixed index, and returns the array itself from ParameterInfo. The toolbox
 * directory is resolved once per construction from an optional assembly config. The two-argument
 * overload additionally fills slots 0 and 1, and unset slots remain null.
 */
using System.IO;
using System.Xml;
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.Analyst3DTools
{
  public class LocateLasPointsByProximity : ESRI.ArcGIS.Geoprocessor.IGPProcess
  {
    /// <summary>
    /// The same array backs the properties and ParameterInfo, so external edits to the returned
    /// array are visible through the properties.
    /// </summary>
    private object[] m_gpParameters;
    private string m_ToolboxDirectory;
    
    public LocateLasPointsByProximity()
    {
      m_gpParameters = new object[10];
      m_ToolboxDirectory = ResolveDirectory();
    }

    /// <summary>
    /// Example: new LocateLasPointsByProximity(ds, fc) sets slot 0 to ds and slot 1 to fc;
    /// search_radius and later slots stay null.
    /// </summary>
    public LocateLasPointsByProximity(object in_las_dataset, object in_features)
    {
      m_gpParameters = new object[10];
      m_ToolboxDirectory = ResolveDirectory();
      this.in_las_dataset = in_las_dataset;
      this.in_features = in_features;
    }

    public object in_las_dataset
    {
      get { return m_gpParameters[0]; }
      set { m_gpParameters[0] = value; }
    }

    public object in_features
    {
      get { return m_gpParameters[1]; }
      set { m_gpParameters[1] = value; }
    }

    public object search_radius
    {
      get { return m_gpParameters[2]; }
      set { m_gpParameters[2] = value; }
    }

    public string count_field
    {
      // The as cast turns an unset slot, or a non-string value in it, into null.
      get { return m_gpParameters[3] as string; }
      set { m_gpParameters[3] = value; }
    }

    public object out_features
    {
      get { return m_gpParameters[4]; }
      set { m_gpParameters[4] = value; }
    }

    public string geometry
    {
      get { return m_gpParameters[5] as string; }
      set { m_gpParameters[5] = value; }
    }

    public int class_code
    {
      // Reading before any set throws NullReferenceException because null can't be unboxed to int.
      // A boxed long or short placed through ParameterInfo throws InvalidCastException.
      get { return (int)m_gpParameters[6]; }
      set { m_gpParameters[6] = value; }
    }

    public string compute_stats
    {
      get { return m_gpParameters[7] as string; }
      set { m_gpParameters[7] = value; }
    }

    public object out_las_dataset
    {
      get { return m_gpParameters[8]; }
      set { m_gpParameters[8] = value; }
    }

    public object derived_features
    {
      get { return m_gpParameters[9]; }
      set { m_gpParameters[9] = value; }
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

    public string ToolName { get { return "LocateLasPointsByProximity"; } }

    public string Alias { get { return "3d"; } }

    public object[] ParameterInfo { get { return m_gpParameters; } }

    #endregion

    /// <summary>
    /// Starts from the placeholder and overrides it only from the configuration/toolbox element of
    /// the assembly path plus .config. For example, Lib.dll yields Lib.dll.config.
    /// </summary>
    private string ResolveDirectory()
    {
		  string curLoc = "[SYSTEMTOOLBOXLOCATION]"; // Assume the default location.

      string configFilePath = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
      if (new FileInfo(configFilePath).Exists)
      {
        XmlDocument xmldoc = new XmlDocument();
        // No resolver is set, so external references in the config aren't loaded.
        xmldoc.XmlResolver = null;
        xmldoc.Load(configFilePath);
        // The root element must be configuration for this path to match; otherwise the placeholder
        // is returned. A matched element needs a directory attribute, or the Value read throws.
        XmlNode targetXmlNode = xmldoc.SelectSingleNode("configuration/toolbox");
        if (targetXmlNode != null)
          curLoc = targetXmlNode.Attributes["directory"].Value;
      }

      return curLoc;
    }
  }
}
