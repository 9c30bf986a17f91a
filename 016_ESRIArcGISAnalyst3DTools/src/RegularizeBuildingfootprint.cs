/*
 * Holds nine positional tool arguments in an object array behind an IGPProcess. Properties read
 * fixed slots with typed casts, and ParameterInfo returns the array itself. The constructors
 * resolve the toolbox directory from an optional assembly config. The four-argument overload sets
 * slots 0 to 3, so tolerance is readable right away while slots 4 to 8 stay null.
 */
using System.IO;
using System.Xml;
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.Analyst3DTools
{
  public class RegularizeBuildingFootprint : ESRI.ArcGIS.Geoprocessor.IGPProcess
  {
    private object[] m_gpParameters;
    private string m_ToolboxDirectory;
    
    public RegularizeBuildingFootprint()
    {
      m_gpParameters = new object[9];
      m_ToolboxDirectory = ResolveDirectory();
    }

    /// <summary>
    /// The double tolerance parameter is stored boxed as a double, which matches the unboxing cast
    /// in the tolerance getter.
    /// </summary>
    public RegularizeBuildingFootprint(object in_features, object out_feature_class, string method, double tolerance)
    {
      m_gpParameters = new object[9];
      m_ToolboxDirectory = ResolveDirectory();
      this.in_features = in_features;
      this.out_feature_class = out_feature_class;
      this.method = method;
      this.tolerance = tolerance;
    }

    public object in_features
    {
      get { return m_gpParameters[0]; }
      set { m_gpParameters[0] = value; }
    }

    public object out_feature_class
    {
      get { return m_gpParameters[1]; }
      set { m_gpParameters[1] = value; }
    }

    public string method
    {
      get { return m_gpParameters[2] as string; }
      set { m_gpParameters[2] = value; }
    }

    public double tolerance
    {
      // This unboxes to double. A slot holding a boxed int, say from ParameterInfo[3] = 2, throws
      // InvalidCastException, whereas setting tolerance = 2 converts to 2.0 before boxing and
      // reads back fine.
      get { return (double)m_gpParameters[3]; }
      set { m_gpParameters[3] = value; }
    }

    public double densification
    {
      // Slots 4 to 8 start null, so reading densification or any later double property before
      // setting it throws NullReferenceException.
      get { return (double)m_gpParameters[4]; }
      set { m_gpParameters[4] = value; }
    }

    public double precision
    {
      get { return (double)m_gpParameters[5]; }
      set { m_gpParameters[5] = value; }
    }

    public double diagonal_penalty
    {
      get { return (double)m_gpParameters[6]; }
      set { m_gpParameters[6] = value; }
    }

    public double min_radius
    {
      get { return (double)m_gpParameters[7]; }
      set { m_gpParameters[7] = value; }
    }

    public double max_radius
    {
      get { return (double)m_gpParameters[8]; }
      set { m_gpParameters[8] = value; }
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

    public string ToolName { get { return "RegularizeBuildingFootprint"; } }

    public string Alias { get { return "3d"; } }

    public object[] ParameterInfo { get { return m_gpParameters; } }

    #endregion

    /// <summary>
    /// Looks for the assembly path plus .config and, if the file exists, uses its
    /// configuration/toolbox directory attribute. Otherwise it returns the placeholder. Load errors
    /// propagate out of the constructor.
    /// </summary>
    private string ResolveDirectory()
    {
		  string curLoc = "[SYSTEMTOOLBOXLOCATION]"; // Assume the default location.

      string configFilePath = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
      if (new FileInfo(configFilePath).Exists)
      {
        XmlDocument xmldoc = new XmlDocument();
        // With the resolver cleared, Load fetches no external DTDs or entities.
        xmldoc.XmlResolver = null;
        xmldoc.Load(configFilePath);
        // A missing toolbox element keeps the placeholder. An element with no directory attribute
        // makes the indexer return null, and the Value read on the next line throws.
        XmlNode targetXmlNode = xmldoc.SelectSingleNode("configuration/toolbox");
        if (targetXmlNode != null)
          curLoc = targetXmlNode.Attributes["directory"].Value;
      }

      return curLoc;
    }
  }
}
