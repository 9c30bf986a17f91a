/*
 * Collects seven positional arguments for one geoprocessing tool in an object array, which
 * ParameterInfo returns by reference. The named properties each map to one index. Construction
 * first resolves the toolbox directory from an optional assembly config. The three-argument
 * overload then fills slots 0 to 2, leaving slots 3 to 6 null.
 */
using System.IO;
using System.Xml;
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.Analyst3DTools
{
  public class MinimumBoundingVolume : ESRI.ArcGIS.Geoprocessor.IGPProcess
  {
    /// <summary>
    /// The length of 7 must stay in step with the property indices 0 to 6; a property pointing past
    /// index 6 would throw IndexOutOfRangeException.
    /// </summary>
    private object[] m_gpParameters;
    private string m_ToolboxDirectory;
    
    public MinimumBoundingVolume()
    {
      m_gpParameters = new object[7];
      m_ToolboxDirectory = ResolveDirectory();
    }

    /// <summary>
    /// Example: new MinimumBoundingVolume(fc, z, outFc) stores fc, z and outFc in slots 0, 1 and 2.
    /// </summary>
    public MinimumBoundingVolume(object in_features, object z_value, object out_feature_class)
    {
      m_gpParameters = new object[7];
      m_ToolboxDirectory = ResolveDirectory();
      this.in_features = in_features;
      this.z_value = z_value;
      this.out_feature_class = out_feature_class;
    }

    public object in_features
    {
      get { return m_gpParameters[0]; }
      set { m_gpParameters[0] = value; }
    }

    public object z_value
    {
      get { return m_gpParameters[1]; }
      set { m_gpParameters[1] = value; }
    }

    public object out_feature_class
    {
      get { return m_gpParameters[2]; }
      set { m_gpParameters[2] = value; }
    }

    public string geometry_type
    {
      get { return m_gpParameters[3] as string; }
      set { m_gpParameters[3] = value; }
    }

    /// <summary>
    /// Like the other string-typed properties, this reads back null when unset or when slot 4 holds
    /// a non-string.
    /// </summary>
    public string group
    {
      get { return m_gpParameters[4] as string; }
      set { m_gpParameters[4] = value; }
    }

    public object group_field
    {
      get { return m_gpParameters[5]; }
      set { m_gpParameters[5] = value; }
    }

    public string mbv_fields
    {
      get { return m_gpParameters[6] as string; }
      set { m_gpParameters[6] = value; }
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

    public string ToolName { get { return "MinimumBoundingVolume"; } }

    public string Alias { get { return "3d"; } }

    public object[] ParameterInfo { get { return m_gpParameters; } }

    #endregion

    /// <summary>
    /// Both constructors call this. It keeps the placeholder unless the assembly's .config file
    /// exists and has a configuration/toolbox element. A toolbox element without a directory
    /// attribute throws NullReferenceException, and malformed XML throws from Load.
    /// </summary>
    private string ResolveDirectory()
    {
      string curLoc = "[SYSTEMTOOLBOXLOCATION]"; // Assume the default location.

      string configFilePath = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
      if (new FileInfo(configFilePath).Exists)
      {
        XmlDocument xmldoc = new XmlDocument();
        // The resolver is cleared so Load resolves no external DTD or entity.
        xmldoc.XmlResolver = null;
        xmldoc.Load(configFilePath);
        // The XPath is taken from the document, so only a root named configuration matches.
        XmlNode targetXmlNode = xmldoc.SelectSingleNode("configuration/toolbox");
        if (targetXmlNode != null)
          curLoc = targetXmlNode.Attributes["directory"].Value;
      }

      return curLoc;
    }
  }
}
