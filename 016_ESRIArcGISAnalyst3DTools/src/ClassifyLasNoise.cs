/*
 * Models one geoprocessing tool as an IGPProcess whose fifteen arguments sit by position in an
 * object array. The named properties are views onto fixed slots, and ParameterInfo returns that
 * same array. The constructors size the array and pick the toolbox directory from an optional
 * assembly config. The one-argument overload sets slot 0 only, and anything not set stays null.
 */
using System.IO;
using System.Xml;
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.Analyst3DTools
{
  public class ClassifyLasNoise : ESRI.ArcGIS.Geoprocessor.IGPProcess
  {
    /// <summary>
    /// Shared between the properties and ParameterInfo, so changing an element through the returned
    /// array changes the matching property. For example, ParameterInfo[8] = 5 makes max_neighbors
    /// read 5.
    /// </summary>
    private object[] m_gpParameters;
    private string m_ToolboxDirectory;
    
    public ClassifyLasNoise()
    {
      m_gpParameters = new object[15];
      m_ToolboxDirectory = ResolveDirectory();
    }

    /// <summary>
    /// Only the dataset is supplied here; the other fourteen slots wait for property sets.
    /// </summary>
    public ClassifyLasNoise(object in_las_dataset)
    {
      m_gpParameters = new object[15];
      m_ToolboxDirectory = ResolveDirectory();
      this.in_las_dataset = in_las_dataset;
    }

    public object in_las_dataset
    {
      get { return m_gpParameters[0]; }
      set { m_gpParameters[0] = value; }
    }

    public string method
    {
      get { return m_gpParameters[1] as string; }
      set { m_gpParameters[1] = value; }
    }

    public string edit_las
    {
      // This is an as cast, so a value of another type stored here reads back as null rather than
      // throwing.
      get { return m_gpParameters[2] as string; }
      set { m_gpParameters[2] = value; }
    }

    public string withheld
    {
      get { return m_gpParameters[3] as string; }
      set { m_gpParameters[3] = value; }
    }

    public string compute_stats
    {
      get { return m_gpParameters[4] as string; }
      set { m_gpParameters[4] = value; }
    }

    public object ground
    {
      get { return m_gpParameters[5]; }
      set { m_gpParameters[5] = value; }
    }

    public object low_z
    {
      get { return m_gpParameters[6]; }
      set { m_gpParameters[6] = value; }
    }

    public object high_z
    {
      get { return m_gpParameters[7]; }
      set { m_gpParameters[7] = value; }
    }

    public int max_neighbors
    {
      // Unboxing to int requires a boxed int. With slot 8 unset this throws
      // NullReferenceException, and a boxed long such as 5L throws InvalidCastException, so set
      // the slot before reading it.
      get { return (int)m_gpParameters[8]; }
      set { m_gpParameters[8] = value; }
    }

    public object step_width
    {
      get { return m_gpParameters[9]; }
      set { m_gpParameters[9] = value; }
    }

    public object step_height
    {
      get { return m_gpParameters[10]; }
      set { m_gpParameters[10] = value; }
    }

    public object extent
    {
      get { return m_gpParameters[11]; }
      set { m_gpParameters[11] = value; }
    }

    public string process_entire_files
    {
      get { return m_gpParameters[12] as string; }
      set { m_gpParameters[12] = value; }
    }

    public object out_feature_class
    {
      get { return m_gpParameters[13]; }
      set { m_gpParameters[13] = value; }
    }

    public object out_las_dataset
    {
      get { return m_gpParameters[14]; }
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

    public string ToolName { get { return "ClassifyLasNoise"; } }

    public string Alias { get { return "3d"; } }

    public object[] ParameterInfo { get { return m_gpParameters; } }

    #endregion

    /// <summary>
    /// Both constructors call this, so each new instance rechecks the assembly path plus .config on
    /// disk. The placeholder is returned unchanged when no override is found.
    /// </summary>
    private string ResolveDirectory()
    {
		  string curLoc = "[SYSTEMTOOLBOXLOCATION]"; // Assume the default location.

      string configFilePath = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
      if (new FileInfo(configFilePath).Exists)
      {
        XmlDocument xmldoc = new XmlDocument();
        // With no resolver, external entities or DTDs referenced by the config aren't fetched
        // during Load.
        xmldoc.XmlResolver = null;
        xmldoc.Load(configFilePath);
        // The path is absolute from the document root, with root element configuration and child
        // toolbox; if that element is absent, the placeholder is kept.
        XmlNode targetXmlNode = xmldoc.SelectSingleNode("configuration/toolbox");
        // A toolbox element with no directory attribute makes the indexer return null, and the
        // Value read then throws.
        if (targetXmlNode != null)
          curLoc = targetXmlNode.Attributes["directory"].Value;
      }

      return curLoc;
    }
  }
}
