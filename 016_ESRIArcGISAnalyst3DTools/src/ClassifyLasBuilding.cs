/*
 * Wraps one geoprocessing tool call as an IGPProcess. Fifteen positional argument values live in
 * one object array, and the named properties read and write fixed slots of it. ParameterInfo hands
 * that same array to the caller. Construction sizes the array, then takes the toolbox directory
 * from an optional config file beside the executing assembly. The three-argument overload then
 * also fills slots 0 to 2, and any slot never assigned stays null.
 */
using System.IO;
using System.Xml;
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.Analyst3DTools
{
  public class ClassifyLasBuilding : ESRI.ArcGIS.Geoprocessor.IGPProcess
  {
    /// <summary>
    /// Slot order is the tool's argument order, so inserting a property means renumbering each
    /// later index and growing the array in both constructors. ParameterInfo returns this array by
    /// reference, so a write through it shows up in the matching property.
    /// </summary>
    private object[] m_gpParameters;
    private string m_ToolboxDirectory;
    
    public ClassifyLasBuilding()
    {
      m_gpParameters = new object[15];
      m_ToolboxDirectory = ResolveDirectory();
    }

    /// <summary>
    /// Example: new ClassifyLasBuilding(ds, 2.5, 100) stores ds, 2.5 and 100 in slots 0, 1 and 2,
    /// and slots 3 to 14 stay null until set.
    /// </summary>
    public ClassifyLasBuilding(object in_las_dataset, object min_height, object min_area)
    {
      m_gpParameters = new object[15];
      m_ToolboxDirectory = ResolveDirectory();
      this.in_las_dataset = in_las_dataset;
      this.min_height = min_height;
      this.min_area = min_area;
    }

    public object in_las_dataset
    {
      get { return m_gpParameters[0]; }
      set { m_gpParameters[0] = value; }
    }

    public object min_height
    {
      get { return m_gpParameters[1]; }
      set { m_gpParameters[1] = value; }
    }

    public object min_area
    {
      get { return m_gpParameters[2]; }
      set { m_gpParameters[2] = value; }
    }

    public string compute_stats
    {
      // The as cast yields null both when the slot is unset and when it holds a non-string value,
      // so a null here doesn't tell those cases apart.
      get { return m_gpParameters[3] as string; }
      set { m_gpParameters[3] = value; }
    }

    public object extent
    {
      get { return m_gpParameters[4]; }
      set { m_gpParameters[4] = value; }
    }

    public object boundary
    {
      get { return m_gpParameters[5]; }
      set { m_gpParameters[5] = value; }
    }

    public string process_entire_files
    {
      get { return m_gpParameters[6] as string; }
      set { m_gpParameters[6] = value; }
    }

    public object derived_las_dataset
    {
      get { return m_gpParameters[7]; }
      set { m_gpParameters[7] = value; }
    }

    public object point_spacing
    {
      get { return m_gpParameters[8]; }
      set { m_gpParameters[8] = value; }
    }

    public string reuse_building
    {
      get { return m_gpParameters[9] as string; }
      set { m_gpParameters[9] = value; }
    }

    public string photogrammetric_data
    {
      get { return m_gpParameters[10] as string; }
      set { m_gpParameters[10] = value; }
    }

    public string method
    {
      get { return m_gpParameters[11] as string; }
      set { m_gpParameters[11] = value; }
    }

    public string classify_above_roof
    {
      get { return m_gpParameters[12] as string; }
      set { m_gpParameters[12] = value; }
    }

    public object above_roof_height
    {
      get { return m_gpParameters[13]; }
      set { m_gpParameters[13] = value; }
    }

    public int above_roof_code
    {
      // Unboxing needs exactly a boxed int. An unset slot makes this getter throw
      // NullReferenceException, and a boxed long or double written through ParameterInfo throws
      // InvalidCastException.
      get { return (int)m_gpParameters[14]; }
      set { m_gpParameters[14] = value; }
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

    public string ToolName { get { return "ClassifyLasBuilding"; } }

    public string Alias { get { return "3d"; } }

    public object[] ParameterInfo { get { return m_gpParameters; } }

    #endregion

    /// <summary>
    /// Returns the placeholder unless a config file named after the assembly path plus .config
    /// exists (C:\Tools\Analyst.dll gives C:\Tools\Analyst.dll.config). In that case the directory
    /// attribute of its configuration/toolbox element wins. Errors from Load, such as malformed
    /// XML, propagate out of the constructor.
    /// </summary>
    private string ResolveDirectory()
    {
		  string curLoc = "[SYSTEMTOOLBOXLOCATION]"; // Assume the default location.

      string configFilePath = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
      if (new FileInfo(configFilePath).Exists)
      {
        XmlDocument xmldoc = new XmlDocument();
        // With no resolver, Load doesn't fetch external DTDs or entities that the config refers
        // to.
        xmldoc.XmlResolver = null;
        xmldoc.Load(configFilePath);
        // The path is relative to the document, so the root element must be named configuration; a
        // missing toolbox element leaves the placeholder.
        XmlNode targetXmlNode = xmldoc.SelectSingleNode("configuration/toolbox");
        // A toolbox element without a directory attribute makes the indexer return null, so the
        // Value read below throws NullReferenceException.
        if (targetXmlNode != null)
          curLoc = targetXmlNode.Attributes["directory"].Value;
      }

      return curLoc;
    }
  }
}
