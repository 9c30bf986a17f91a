/*
 * Packages the twelve positional arguments of one geoprocessing tool for an IGPProcess consumer.
 * Each named property reads or writes one fixed index of a shared object array, and ParameterInfo
 * exposes the array itself. Constructors size the array and set the toolbox directory from an
 * optional config beside the assembly. The two-argument overload then fills slots 0 and 1.
 */
using System.IO;
using System.Xml;
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.Analyst3DTools
{
  public class ExtractLas : ESRI.ArcGIS.Geoprocessor.IGPProcess
  {
    /// <summary>
    /// Index positions are the contract with the tool. Moving a property to another index reorders
    /// what the tool receives, even though every name still compiles.
    /// </summary>
    private object[] m_gpParameters;
    private string m_ToolboxDirectory;
    
    public ExtractLas()
    {
      // Twelve slots, indices 0 to 11; compression at index 11 is the last.
      m_gpParameters = new object[12];
      m_ToolboxDirectory = ResolveDirectory();
    }

    /// <summary>
    /// Example: new ExtractLas(ds, folder) puts ds in slot 0 and folder in slot 1, and slots 2 to
    /// 11 remain null.
    /// </summary>
    public ExtractLas(object in_las_dataset, object target_folder)
    {
      m_gpParameters = new object[12];
      m_ToolboxDirectory = ResolveDirectory();
      this.in_las_dataset = in_las_dataset;
      this.target_folder = target_folder;
    }

    public object in_las_dataset
    {
      get { return m_gpParameters[0]; }
      set { m_gpParameters[0] = value; }
    }

    public object target_folder
    {
      get { return m_gpParameters[1]; }
      set { m_gpParameters[1] = value; }
    }

    public object extent
    {
      get { return m_gpParameters[2]; }
      set { m_gpParameters[2] = value; }
    }

    public object boundary
    {
      get { return m_gpParameters[3]; }
      set { m_gpParameters[3] = value; }
    }

    public string process_entire_files
    {
      // An unset slot or a non-string value stored through ParameterInfo both read back as null.
      get { return m_gpParameters[4] as string; }
      set { m_gpParameters[4] = value; }
    }

    public string name_suffix
    {
      get { return m_gpParameters[5] as string; }
      set { m_gpParameters[5] = value; }
    }

    public string remove_vlr
    {
      get { return m_gpParameters[6] as string; }
      set { m_gpParameters[6] = value; }
    }

    public string rearrange_points
    {
      get { return m_gpParameters[7] as string; }
      set { m_gpParameters[7] = value; }
    }

    public string compute_stats
    {
      get { return m_gpParameters[8] as string; }
      set { m_gpParameters[8] = value; }
    }

    public object out_las_dataset
    {
      get { return m_gpParameters[9]; }
      set { m_gpParameters[9] = value; }
    }

    public object out_folder
    {
      get { return m_gpParameters[10]; }
      set { m_gpParameters[10] = value; }
    }

    public string compression
    {
      get { return m_gpParameters[11] as string; }
      set { m_gpParameters[11] = value; }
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

    public string ToolName { get { return "ExtractLas"; } }

    public string Alias { get { return "3d"; } }

    public object[] ParameterInfo { get { return m_gpParameters; } }

    #endregion

    /// <summary>
    /// Builds the config path by appending .config to the executing assembly's full path. If that
    /// file exists, the directory attribute under configuration/toolbox replaces the placeholder. A
    /// parse error in the file surfaces as an exception from the constructor.
    /// </summary>
    private string ResolveDirectory()
    {
		  string curLoc = "[SYSTEMTOOLBOXLOCATION]"; // Assume the default location.

      string configFilePath = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
      if (new FileInfo(configFilePath).Exists)
      {
        XmlDocument xmldoc = new XmlDocument();
        // The null resolver stops Load from retrieving external DTDs or entities.
        xmldoc.XmlResolver = null;
        xmldoc.Load(configFilePath);
        // If there is no matching element, the method returns the placeholder; if the element has
        // no directory attribute, the following Value read throws NullReferenceException.
        XmlNode targetXmlNode = xmldoc.SelectSingleNode("configuration/toolbox");
        if (targetXmlNode != null)
          curLoc = targetXmlNode.Attributes["directory"].Value;
      }

      return curLoc;
    }
  }
}
