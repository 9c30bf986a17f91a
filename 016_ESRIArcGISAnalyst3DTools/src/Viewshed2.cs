/*
 * Describes one geoprocessing tool call as an IGPProcess with twenty positional arguments in one
 * object array. Named properties each read and write a fixed index of it, and ParameterInfo
 * returns the same array to the caller. Construction sizes the array, then resolves the toolbox
 * directory from an optional config next to the assembly. The three-argument overload fills slots
 * 0 to 2. The remaining seventeen slots stay null until set, which matters for the double-typed
 * refractivity_coefficient.
 */
using System.IO;
using System.Xml;
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.Analyst3DTools
{
  public class Viewshed2 : ESRI.ArcGIS.Geoprocessor.IGPProcess
  {
    /// <summary>
    /// The properties and ParameterInfo share this one array. Index order is what the tool
    /// receives, so reordering properties or resizing the array changes the call even if every name
    /// still compiles.
    /// </summary>
    private object[] m_gpParameters;
    private string m_ToolboxDirectory;
    
    public Viewshed2()
    {
      // Twenty slots, indices 0 to 19; analysis_method at index 19 is the last.
      m_gpParameters = new object[20];
      m_ToolboxDirectory = ResolveDirectory();
    }

    /// <summary>
    /// Example: new Viewshed2(dem, obs, outRas) places dem, obs and outRas in slots 0, 1 and 2, and
    /// out_agl_raster onwards stays null.
    /// </summary>
    public Viewshed2(object in_raster, object in_observer_features, object out_raster)
    {
      m_gpParameters = new object[20];
      m_ToolboxDirectory = ResolveDirectory();
      this.in_raster = in_raster;
      this.in_observer_features = in_observer_features;
      this.out_raster = out_raster;
    }

    public object in_raster
    {
      get { return m_gpParameters[0]; }
      set { m_gpParameters[0] = value; }
    }

    public object in_observer_features
    {
      get { return m_gpParameters[1]; }
      set { m_gpParameters[1] = value; }
    }

    public object out_raster
    {
      get { return m_gpParameters[2]; }
      set { m_gpParameters[2] = value; }
    }

    public object out_agl_raster
    {
      get { return m_gpParameters[3]; }
      set { m_gpParameters[3] = value; }
    }

    public string analysis_type
    {
      // An as cast: an unset slot and a non-string value both read back as null.
      get { return m_gpParameters[4] as string; }
      set { m_gpParameters[4] = value; }
    }

    public object vertical_error
    {
      get { return m_gpParameters[5]; }
      set { m_gpParameters[5] = value; }
    }

    public object out_observer_region_relationship_table
    {
      get { return m_gpParameters[6]; }
      set { m_gpParameters[6] = value; }
    }

    public double refractivity_coefficient
    {
      // Unboxes to double. Reading before a set throws NullReferenceException, and a boxed int
      // placed through ParameterInfo throws InvalidCastException. Setting refractivity_coefficient
      // = 1 stores 1.0 and reads back cleanly.
      get { return (double)m_gpParameters[7]; }
      set { m_gpParameters[7] = value; }
    }

    public object surface_offset
    {
      get { return m_gpParameters[8]; }
      set { m_gpParameters[8] = value; }
    }

    public object observer_elevation
    {
      get { return m_gpParameters[9]; }
      set { m_gpParameters[9] = value; }
    }

    public object observer_offset
    {
      get { return m_gpParameters[10]; }
      set { m_gpParameters[10] = value; }
    }

    public object inner_radius
    {
      get { return m_gpParameters[11]; }
      set { m_gpParameters[11] = value; }
    }

    /// <summary>
    /// Stored and returned as a string, not a bool; non-string contents come back as null.
    /// </summary>
    public string inner_radius_is_3d
    {
      get { return m_gpParameters[12] as string; }
      set { m_gpParameters[12] = value; }
    }

    public object outer_radius
    {
      get { return m_gpParameters[13]; }
      set { m_gpParameters[13] = value; }
    }

    public string outer_radius_is_3d
    {
      get { return m_gpParameters[14] as string; }
      set { m_gpParameters[14] = value; }
    }

    public object horizontal_start_angle
    {
      get { return m_gpParameters[15]; }
      set { m_gpParameters[15] = value; }
    }

    public object horizontal_end_angle
    {
      get { return m_gpParameters[16]; }
      set { m_gpParameters[16] = value; }
    }

    public object vertical_upper_angle
    {
      get { return m_gpParameters[17]; }
      set { m_gpParameters[17] = value; }
    }

    public object vertical_lower_angle
    {
      get { return m_gpParameters[18]; }
      set { m_gpParameters[18] = value; }
    }

    public string analysis_method
    {
      get { return m_gpParameters[19] as string; }
      set { m_gpParameters[19] = value; }
    }

    #region IGPProcess Implementation
    /// <summary>
    /// Holds the ResolveDirectory result until a caller assigns another path for this instance.
    /// </summary>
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

    public string ToolName { get { return "Viewshed2"; } }

    public string Alias { get { return "3d"; } }

    /// <summary>
    /// Returns the live array rather than a copy, so a caller's writes to it change what the
    /// properties return.
    /// </summary>
    public object[] ParameterInfo { get { return m_gpParameters; } }

    #endregion

    /// <summary>
    /// Appends .config to the executing assembly's path. If that file exists, the directory
    /// attribute of configuration/toolbox replaces the placeholder. Otherwise the placeholder is
    /// returned as is.
    /// </summary>
    private string ResolveDirectory()
    {
		  string curLoc = "[SYSTEMTOOLBOXLOCATION]"; // Assume the default location.

      string configFilePath = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
      if (new FileInfo(configFilePath).Exists)
      {
        XmlDocument xmldoc = new XmlDocument();
        // The cleared resolver stops Load from fetching any external DTD or entity the config
        // names.
        xmldoc.XmlResolver = null;
        xmldoc.Load(configFilePath);
        // The path starts at the document, so only a root element called configuration matches; no
        // match keeps the placeholder.
        XmlNode targetXmlNode = xmldoc.SelectSingleNode("configuration/toolbox");
        // A toolbox element lacking a directory attribute makes the indexer return null, and the
        // Value read then throws NullReferenceException.
        if (targetXmlNode != null)
          curLoc = targetXmlNode.Attributes["directory"].Value;
      }

      return curLoc;
    }
  }
}
