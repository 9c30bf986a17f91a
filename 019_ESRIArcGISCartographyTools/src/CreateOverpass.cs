/*
 * Collects the ten parameters of one geoprocessing tool in an object array for an IGPProcess
 * caller, with each property mapped to a fixed index. Construction sizes the array and resolves
 * the toolbox directory from the assembly's config file. The six-argument constructor then fills
 * slots 0 to 5, leaving where_clause, out_decoration_feature_class, wing_type and wing_tick_length
 * null until assigned. ParameterInfo returns the same array the properties use, so the slot order
 * is also the order the caller sees.
 */
using System.Xml;
using System.Reflection;
using System.IO;
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.CartographyTools
{
  public class CreateOverpass : IGPProcess
  {
    private object[] m_gpParameters;
    private string m_ToolboxDirectory;

    public CreateOverpass()
    {
      // The length of 10 matches the highest index used, 9 for wing_tick_length; a shorter array
      // would make that property throw IndexOutOfRangeException.
      m_gpParameters = new object[10];
      m_ToolboxDirectory = ResolveDirectory();
    }

    public CreateOverpass(object in_above_features, object in_below_features, object margin_along, object margin_across, object out_overpass_feature_class, object out_mask_relationship_class)
    {
      m_gpParameters = new object[10];
      m_ToolboxDirectory = ResolveDirectory();
      this.in_above_features = in_above_features;
      this.in_below_features = in_below_features;
      this.margin_along = margin_along;
      this.margin_across = margin_across;
      this.out_overpass_feature_class = out_overpass_feature_class;
      this.out_mask_relationship_class = out_mask_relationship_class;
    }

    public object in_above_features
    {
      get { return m_gpParameters[0]; }
      set { m_gpParameters[0] = value; }
    }

    public object in_below_features
    {
      get { return m_gpParameters[1]; }
      set { m_gpParameters[1] = value; }
    }

    public object margin_along
    {
      get { return m_gpParameters[2]; }
      set { m_gpParameters[2] = value; }
    }

    public object margin_across
    {
      get { return m_gpParameters[3]; }
      set { m_gpParameters[3] = value; }
    }

    public object out_overpass_feature_class
    {
      get { return m_gpParameters[4]; }
      set { m_gpParameters[4] = value; }
    }

    public object out_mask_relationship_class
    {
      get { return m_gpParameters[5]; }
      set { m_gpParameters[5] = value; }
    }

    /// <summary>
    /// This is typed as object rather than string, so any value is stored and returned as is, with
    /// no cast.
    /// </summary>
    public object where_clause
    {
      get { return m_gpParameters[6]; }
      set { m_gpParameters[6] = value; }
    }

    public object out_decoration_feature_class
    {
      get { return m_gpParameters[7]; }
      set { m_gpParameters[7] = value; }
    }

    public string wing_type
    {
      // Unlike the object-typed properties, this returns null for any stored value that is not a
      // string.
      get { return m_gpParameters[8] as string; }
      set { m_gpParameters[8] = value; }
    }

    public object wing_tick_length
    {
      get { return m_gpParameters[9]; }
      set { m_gpParameters[9] = value; }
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
      get { return "CreateOverpass"; }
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
      // The config file is found beside the assembly that holds this class, named after it with
      // .config added.
      string configFile = Assembly.GetExecutingAssembly().Location + ".config";
      if (new FileInfo(configFile).Exists)
      {
        XmlDocument config = new XmlDocument();
        config.XmlResolver = null;
        config.Load(configFile);
        XmlNode configNode = config.SelectSingleNode(@"configuration/toolbox");
        // A missing toolbox element leaves the default in place.
        if (configNode != null)
          dir = configNode.Attributes["directory"].Value;
      }
      return dir;
    }

  }
}
