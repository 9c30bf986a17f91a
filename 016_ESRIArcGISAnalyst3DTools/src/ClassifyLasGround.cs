/*
 * Holds the nine positional arguments of one geoprocessing tool in an object array. Named
 * properties index it by fixed slot, and ParameterInfo returns the array as is, so a caller handed
 * this IGPProcess sees exactly what the properties set. Each constructor resolves the toolbox
 * directory first. The one-argument overload then fills only slot 0, leaving slots 1 to 8 null.
 */
using System.IO;
using System.Xml;
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.Analyst3DTools
{
  public class ClassifyLasGround : ESRI.ArcGIS.Geoprocessor.IGPProcess
  {
    /// <summary>
    /// The array length of 9 must equal the highest property index plus one; out_las_dataset at
    /// slot 8 is the last.
    /// </summary>
    private object[] m_gpParameters;
    private string m_ToolboxDirectory;
    
    public ClassifyLasGround()
    {
      m_gpParameters = new object[9];
      m_ToolboxDirectory = ResolveDirectory();
    }

    public ClassifyLasGround(object in_las_dataset)
    {
      m_gpParameters = new object[9];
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
      // Returns null for an unset slot, and also for any non-string value stored there through
      // ParameterInfo.
      get { return m_gpParameters[1] as string; }
      set { m_gpParameters[1] = value; }
    }

    public string reuse_ground
    {
      get { return m_gpParameters[2] as string; }
      set { m_gpParameters[2] = value; }
    }

    public object dem_resolution
    {
      get { return m_gpParameters[3]; }
      set { m_gpParameters[3] = value; }
    }

    public string compute_stats
    {
      get { return m_gpParameters[4] as string; }
      set { m_gpParameters[4] = value; }
    }

    public object extent
    {
      get { return m_gpParameters[5]; }
      set { m_gpParameters[5] = value; }
    }

    public object boundary
    {
      get { return m_gpParameters[6]; }
      set { m_gpParameters[6] = value; }
    }

    public string process_entire_files
    {
      get { return m_gpParameters[7] as string; }
      set { m_gpParameters[7] = value; }
    }

    public object out_las_dataset
    {
      get { return m_gpParameters[8]; }
      set { m_gpParameters[8] = value; }
    }
    #region IGPProcess Implementation
    /// <summary>
    /// Starts as whatever ResolveDirectory found. Assigning it later overrides that for this
    /// instance only, without rereading the config.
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

    public string ToolName { get { return "ClassifyLasGround"; } }

    public string Alias { get { return "3d"; } }

    public object[] ParameterInfo { get { return m_gpParameters; } }

    #endregion

    /// <summary>
    /// Falls back to the placeholder when the assembly's .config file is absent or has no
    /// configuration/toolbox element. A toolbox element that lacks a directory attribute throws
    /// NullReferenceException at the Value read, and unreadable XML throws from Load.
    /// </summary>
    private string ResolveDirectory()
    {
		  string curLoc = "[SYSTEMTOOLBOXLOCATION]"; // Assume the default location.

      string configFilePath = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
      if (new FileInfo(configFilePath).Exists)
      {
        XmlDocument xmldoc = new XmlDocument();
        // Clearing the resolver keeps Load from fetching external resources that the config refers
        // to.
        xmldoc.XmlResolver = null;
        xmldoc.Load(configFilePath);
        XmlNode targetXmlNode = xmldoc.SelectSingleNode("configuration/toolbox");
        if (targetXmlNode != null)
          curLoc = targetXmlNode.Attributes["directory"].Value;
      }

      return curLoc;
    }
  }
}
