using ESRI.ArcGIS.Geoprocessor;
using System.Reflection;
using System.IO;
using System.Xml;

namespace ESRI.ArcGIS.Analyst3DTools
{
  /// <summary>
  /// ASCII3DToFeatureClass
  /// </summary>
  public class ASCII3DToFeatureClass : IGPProcess
  {
    #region class private members

    /// <summary>
    /// Slot order is the tool's parameter order: the geoprocessor reads this array by position, so
    /// moving a property to another index passes its value as a different parameter.
    /// </summary>
    private object[] m_gpParameters;
    private string m_ToolboxDirectory;

    #endregion

    #region class constructor

    /// <summary>
    /// Constructor.
    /// </summary>
    public ASCII3DToFeatureClass()
    {
      // Nine slots, one per tool parameter. Slots never assigned stay null, which leaves that
      // optional parameter at the tool's default.
      m_gpParameters = new object[9];
      // resolve toolboxDirectory
      m_ToolboxDirectory = ResolveDirectory();
    }

    /// <summary>
    /// Constructor.
    /// </summary>
    /// <param name="input">(input)</param>
    /// <param name="in_file_type">(in_file_type)</param>
    /// <param name="out_feature_class">(out_feature_class)</param>
    /// <param name="out_geometry_type">(out_geometry_type)</param>
    public ASCII3DToFeatureClass(object input, string in_file_type, object out_feature_class, string out_geometry_type)
    {
       // Both constructors size the array before any property setter runs, since every setter
       // writes into it.
       m_gpParameters = new object[9];
       // resolve toolboxDirectory    
       m_ToolboxDirectory = ResolveDirectory();
       // The four required parameters fill slots 0 to 3; the optional ones from slot 4 on are left
       // null.
       this.input = input;
       this.in_file_type = in_file_type;
       this.out_feature_class = out_feature_class;
       this.out_geometry_type = out_geometry_type;
    }

    #endregion

    #region class properties

    /// <summary>
    /// (input)
    /// </summary>
    public object input
    {
      get { return m_gpParameters[0]; }
      set { m_gpParameters[0] = value; }
    }
    /// <summary>
    /// (in_file_type)
    /// </summary>
    public string in_file_type
    {
      // Uses as, so a value of any other type in this slot reads back as null rather than
      // throwing.
      get { return m_gpParameters[1] as string; }
      set { m_gpParameters[1] = value; }
    }
    /// <summary>
    /// (out_feature_class)
    /// </summary>
    public object out_feature_class
    {
      get { return m_gpParameters[2]; }
      set { m_gpParameters[2] = value; }
    }
    /// <summary>
    /// (out_geometry_type)
    /// </summary>
    public string out_geometry_type
    {
      get { return m_gpParameters[3] as string; }
      set { m_gpParameters[3] = value; }
    }
    /// <summary>
    /// (z_factor)
    /// </summary>
    public double z_factor
    {
      // Unboxes the slot, so it needs a double stored first; while the slot is still null, reading
      // this throws instead of returning zero.
      get { return (double)m_gpParameters[4]; }
      set { m_gpParameters[4] = value; }
    }
    /// <summary>
    /// (input_coordinate_system)
    /// </summary>
    public object input_coordinate_system
    {
      get { return m_gpParameters[5]; }
      set { m_gpParameters[5] = value; }
    }
    /// <summary>
    /// (average_point_spacing)
    /// </summary>
    public double average_point_spacing
    {
      get { return (double)m_gpParameters[6]; }
      set { m_gpParameters[6] = value; }
    }
    /// <summary>
    /// (file_suffix)
    /// </summary>
    public string file_suffix
    {
      get { return m_gpParameters[7] as string; }
      set { m_gpParameters[7] = value; }
    }
    /// <summary>
    /// (decimal_separator)
    /// </summary>
    public string decimal_separator
    {
      get { return m_gpParameters[8] as string; }
      set { m_gpParameters[8] = value; }
    }

    #endregion

    #region IGPProcess Members

    /// <summary>
    /// Starts as the value resolved at construction; callers may overwrite it to point at another
    /// toolbox folder for this one instance.
    /// </summary>
    public string ToolboxDirectory
    {
      get { return m_ToolboxDirectory; }
      set { m_ToolboxDirectory = value; }
    }

    public string ToolboxName
    {
      // Together with ToolboxDirectory this names the toolbox file the geoprocessor opens; the
      // tool must exist inside it under ToolName.
      get { return "3D Analyst Tools.tbx"; }
    }

    public string ToolName
    {
      // Must match the tool's name inside the toolbox exactly, or the geoprocessor cannot find the
      // tool.
      get { return "ASCII3DToFeatureClass"; }
    }

    public string Alias
    {
      // The toolbox alias shared by every wrapper in this file; it qualifies the tool name when
      // the geoprocessor resolves it.
      get { return "3d"; }
    }

    /// <summary>
    /// Parameter info is a collection of information about each GPParameter.
    /// </summary>
    public object[] ParameterInfo
    {
      // Hands out the live array, not a copy, so writes through it change the properties and the
      // other way round.
      get { return m_gpParameters; }
    }

    #endregion

    #region private functions

    /// <summary>
    /// Picks the folder holding the toolbox: the system placeholder unless a config file beside
    /// this assembly names one. For "Tools.dll" the file read is "Tools.dll.config".
    /// </summary>
    private string ResolveDirectory()
    {
      // Initialise to the special default
      string toolboxDirectory = "[SYSTEMTOOLBOXLOCATION]"; // this will get expanded by GP automatically
                    
      // Check for a .config file next to this assembly
      string configLocation = Assembly.GetExecutingAssembly().Location + ".config";
      // A missing config file is the normal case and keeps the placeholder; a file that exists but
      // is not well-formed XML makes Load throw out of the constructor.
      FileInfo configFile = new FileInfo(configLocation);
      if (configFile.Exists)
      {
        XmlDocument configXML = new XmlDocument();
        // Null resolver means loading this file never fetches external DTDs or entities it
        // references, so a config that points at a remote schema still loads offline.
        configXML.XmlResolver = null;
        configXML.Load(configLocation);
        // The path is relative to the document, so the root element must be named configuration;
        // any other root leaves the system default in place.
        XmlNode directoryNode = configXML.SelectSingleNode(@"configuration/toolbox");
        if (directoryNode != null)
        {
          // Only the first configuration/toolbox element counts, and its directory attribute
          // replaces the system placeholder as written, with no check that the folder exists.
          toolboxDirectory = directoryNode.Attributes["directory"].Value;
        }
      }

      // Never null while the config file is absent; with the file present, the value is whatever
      // the directory attribute holds.
      return toolboxDirectory;
    }

    #endregion
  }
    /// <summary>
  /// ChangeLasClassCodes
  /// </summary>
  public class ChangeLasClassCodes : IGPProcess
  {
    #region class private members

    /// <summary>
    /// Seven positional slots; only the dataset and class codes are set by the second constructor.
    /// </summary>
    private object[] m_gpParameters;
    private string m_ToolboxDirectory;

    #endregion

    #region class constructor

    /// <summary>
    /// Constructor.
    /// </summary>
    public ChangeLasClassCodes()
    {
      // Slots 2 to 6 stay null until set, leaving those optional parameters at the tool's
      // defaults.
      m_gpParameters = new object[7];
      // resolve toolboxDirectory
      m_ToolboxDirectory = ResolveDirectory();
    }

    /// <summary>
    /// Constructor.
    /// </summary>
    /// <param name="in_las_dataset">(in_las_dataset)</param>
    /// <param name="class_codes">(class_codes)</param>
    public ChangeLasClassCodes(object in_las_dataset, object class_codes)
    {
       m_gpParameters = new object[7];
       // resolve toolboxDirectory    
       m_ToolboxDirectory = ResolveDirectory();
       // Dataset goes to slot 0 and codes to slot 1; the geoprocessor reads these positions as the
       // tool's first two parameters.
       this.in_las_dataset = in_las_dataset;
       this.class_codes = class_codes;
    }

    #endregion

    #region class properties

    /// <summary>
    /// (in_las_dataset)
    /// </summary>
    public object in_las_dataset
    {
      get { return m_gpParameters[0]; }
      set { m_gpParameters[0] = value; }
    }
    /// <summary>
    /// (class_codes)
    /// </summary>
    public object class_codes
    {
      get { return m_gpParameters[1]; }
      set { m_gpParameters[1] = value; }
    }
    /// <summary>
    /// (compute_stats)
    /// </summary>
    public string compute_stats
    {
      // Read with as, so anything but a string here reads back as null.
      get { return m_gpParameters[2] as string; }
      set { m_gpParameters[2] = value; }
    }
    /// <summary>
    /// (derived_las_dataset)
    /// </summary>
    public object derived_las_dataset
    {
      // Kept as a positional slot even though it names a derived result; removing it would shift
      // extent and later values down one position.
      get { return m_gpParameters[3]; }
      set { m_gpParameters[3] = value; }
    }
    /// <summary>
    /// (extent)
    /// </summary>
    public object extent
    {
      get { return m_gpParameters[4]; }
      set { m_gpParameters[4] = value; }
    }
    /// <summary>
    /// (boundary)
    /// </summary>
    public object boundary
    {
      get { return m_gpParameters[5]; }
      set { m_gpParameters[5] = value; }
    }
    /// <summary>
    /// (process_entire_files)
    /// </summary>
    public string process_entire_files
    {
      get { return m_gpParameters[6] as string; }
      set { m_gpParameters[6] = value; }
    }

    #endregion

    #region IGPProcess Members

    public string ToolboxDirectory
    {
      get { return m_ToolboxDirectory; }
      set { m_ToolboxDirectory = value; }
    }

    public string ToolboxName
    {
      get { return "3D Analyst Tools.tbx"; }
    }

    public string ToolName
    {
      get { return "ChangeLasClassCodes"; }
    }

    public string Alias
    {
      get { return "3d"; }
    }

    /// <summary>
    /// Parameter info is a collection of information about each GPParameter.
    /// </summary>
    public object[] ParameterInfo
    {
      get { return m_gpParameters; }
    }

    #endregion

    #region private functions

    /// <summary>
    /// Same lookup as the other wrappers: it re-reads the config file each time an instance is
    /// built, so edits take effect for new instances without a restart.
    /// </summary>
    private string ResolveDirectory()
    {
      // Initialise to the special default
      string toolboxDirectory = "[SYSTEMTOOLBOXLOCATION]"; // this will get expanded by GP automatically
                    
      // Check for a .config file next to this assembly
      string configLocation = Assembly.GetExecutingAssembly().Location + ".config";
      FileInfo configFile = new FileInfo(configLocation);
      if (configFile.Exists)
      {
        XmlDocument configXML = new XmlDocument();
        // Null resolver means loading this file never fetches external DTDs or entities it
        // references, so a config that points at a remote schema still loads offline.
        configXML.XmlResolver = null;
        configXML.Load(configLocation);
        XmlNode directoryNode = configXML.SelectSingleNode(@"configuration/toolbox");
        if (directoryNode != null)
        {
          // The attribute text is used as is; only the first matching toolbox element counts.
          toolboxDirectory = directoryNode.Attributes["directory"].Value;
        }
      }

      return toolboxDirectory;
    }

    #endregion
  }
    /// <summary>
  /// SetLasClassCodesUsingFeatures
  /// </summary>
  public class SetLasClassCodesUsingFeatures : IGPProcess
  {
    #region class private members

    /// <summary>
    /// Four slots: dataset, feature class, then two optional values the caller may leave null.
    /// </summary>
    private object[] m_gpParameters;
    private string m_ToolboxDirectory;

    #endregion

    #region class constructor

    /// <summary>
    /// Constructor.
    /// </summary>
    public SetLasClassCodesUsingFeatures()
    {
      // Slots 2 and 3 start null, so the tool gets its defaults for them unless they are set.
      m_gpParameters = new object[4];
      // resolve toolboxDirectory
      m_ToolboxDirectory = ResolveDirectory();
    }

    /// <summary>
    /// Constructor.
    /// </summary>
    /// <param name="in_las_dataset">(in_las_dataset)</param>
    /// <param name="feature_class">(feature_class)</param>
    public SetLasClassCodesUsingFeatures(object in_las_dataset, object feature_class)
    {
       m_gpParameters = new object[4];
       // resolve toolboxDirectory    
       m_ToolboxDirectory = ResolveDirectory();
       this.in_las_dataset = in_las_dataset;
       this.feature_class = feature_class;
    }

    #endregion

    #region class properties

    /// <summary>
    /// (in_las_dataset)
    /// </summary>
    public object in_las_dataset
    {
      get { return m_gpParameters[0]; }
      set { m_gpParameters[0] = value; }
    }
    /// <summary>
    /// (feature_class)
    /// </summary>
    public object feature_class
    {
      get { return m_gpParameters[1]; }
      set { m_gpParameters[1] = value; }
    }
    /// <summary>
    /// (compute_stats)
    /// </summary>
    public string compute_stats
    {
      get { return m_gpParameters[2] as string; }
      set { m_gpParameters[2] = value; }
    }
    /// <summary>
    /// (derived_las_dataset)
    /// </summary>
    public object derived_las_dataset
    {
      // Slot 3 is last; its position must stay after compute_stats to line up with the tool's
      // parameter list.
      get { return m_gpParameters[3]; }
      set { m_gpParameters[3] = value; }
    }

    #endregion

    #region IGPProcess Members

    public string ToolboxDirectory
    {
      get { return m_ToolboxDirectory; }
      set { m_ToolboxDirectory = value; }
    }

    public string ToolboxName
    {
      get { return "3D Analyst Tools.tbx"; }
    }

    public string ToolName
    {
      get { return "SetLasClassCodesUsingFeatures"; }
    }

    public string Alias
    {
      get { return "3d"; }
    }

    /// <summary>
    /// Parameter info is a collection of information about each GPParameter.
    /// </summary>
    public object[] ParameterInfo
    {
      get { return m_gpParameters; }
    }

    #endregion

    #region private functions

    private string ResolveDirectory()
    {
      // Initialise to the special default
      string toolboxDirectory = "[SYSTEMTOOLBOXLOCATION]"; // this will get expanded by GP automatically
                    
      // Check for a .config file next to this assembly
      string configLocation = Assembly.GetExecutingAssembly().Location + ".config";
      FileInfo configFile = new FileInfo(configLocation);
      if (configFile.Exists)
      {
        XmlDocument configXML = new XmlDocument();
        configXML.XmlResolver = null;
        configXML.Load(configLocation);
        XmlNode directoryNode = configXML.SelectSingleNode(@"configuration/toolbox");
        if (directoryNode != null)
        {
          toolboxDirectory = directoryNode.Attributes["directory"].Value;
        }
      }

      return toolboxDirectory;
    }

    #endregion
  }
    /// <summary>
  /// StackProfile
  /// </summary>
  public class StackProfile : IGPProcess
  {
    #region class private members

    /// <summary>
    /// Four slots; out_graph in slot 3 is the only one the three-argument constructor leaves null.
    /// </summary>
    private object[] m_gpParameters;
    private string m_ToolboxDirectory;

    #endregion

    #region class constructor

    /// <summary>
    /// Constructor.
    /// </summary>
    public StackProfile()
    {
      m_gpParameters = new object[4];
      // resolve toolboxDirectory
      m_ToolboxDirectory = ResolveDirectory();
    }

    /// <summary>
    /// Constructor.
    /// </summary>
    /// <param name="in_line_features">(in_line_features)</param>
    /// <param name="profile_targets">(profile_targets)</param>
    /// <param name="out_table">(out_table)</param>
    public StackProfile(object in_line_features, object profile_targets, object out_table)
    {
       // The array must exist before the setters below run, because each setter writes straight
       // into it.
       m_gpParameters = new object[4];
       // resolve toolboxDirectory    
       m_ToolboxDirectory = ResolveDirectory();
       this.in_line_features = in_line_features;
       this.profile_targets = profile_targets;
       this.out_table = out_table;
    }

    #endregion

    #region class properties

    /// <summary>
    /// (in_line_features)
    /// </summary>
    public object in_line_features
    {
      get { return m_gpParameters[0]; }
      set { m_gpParameters[0] = value; }
    }
    /// <summary>
    /// (profile_targets)
    /// </summary>
    public object profile_targets
    {
      get { return m_gpParameters[1]; }
      set { m_gpParameters[1] = value; }
    }
    /// <summary>
    /// (out_table)
    /// </summary>
    public object out_table
    {
      get { return m_gpParameters[2]; }
      set { m_gpParameters[2] = value; }
    }
    /// <summary>
    /// (out_graph)
    /// </summary>
    public object out_graph
    {
      // Optional; left null, slot 3 is passed as an unset parameter.
      get { return m_gpParameters[3]; }
      set { m_gpParameters[3] = value; }
    }

    #endregion

    #region IGPProcess Members

    public string ToolboxDirectory
    {
      get { return m_ToolboxDirectory; }
      set { m_ToolboxDirectory = value; }
    }

    public string ToolboxName
    {
      get { return "3D Analyst Tools.tbx"; }
    }

    public string ToolName
    {
      get { return "StackProfile"; }
    }

    public string Alias
    {
      get { return "3d"; }
    }

    /// <summary>
    /// Parameter info is a collection of information about each GPParameter.
    /// </summary>
    public object[] ParameterInfo
    {
      get { return m_gpParameters; }
    }

    #endregion

    #region private functions

    private string ResolveDirectory()
    {
      // Initialise to the special default
      string toolboxDirectory = "[SYSTEMTOOLBOXLOCATION]"; // this will get expanded by GP automatically
                    
      // Check for a .config file next to this assembly
      string configLocation = Assembly.GetExecutingAssembly().Location + ".config";
      FileInfo configFile = new FileInfo(configLocation);
      if (configFile.Exists)
      {
        XmlDocument configXML = new XmlDocument();
        configXML.XmlResolver = null;
        configXML.Load(configLocation);
        XmlNode directoryNode = configXML.SelectSingleNode(@"configuration/toolbox");
        if (directoryNode != null)
        {
          toolboxDirectory = directoryNode.Attributes["directory"].Value;
        }
      }

      return toolboxDirectory;
    }

    #endregion
  }
    /// <summary>
  /// Intersect3DLineWithSurface
  /// </summary>
  public class Intersect3DLineWithSurface : IGPProcess
  {
    #region class private members

    /// <summary>
    /// Four slots; out_point_feature_class in slot 3 is optional and starts null.
    /// </summary>
    private object[] m_gpParameters;
    private string m_ToolboxDirectory;

    #endregion

    #region class constructor

    /// <summary>
    /// Constructor.
    /// </summary>
    public Intersect3DLineWithSurface()
    {
      m_gpParameters = new object[4];
      // resolve toolboxDirectory
      m_ToolboxDirectory = ResolveDirectory();
    }

    /// <summary>
    /// Constructor.
    /// </summary>
    /// <param name="in_line_features">(in_line_features)</param>
    /// <param name="in_surfaces">(in_surfaces)</param>
    /// <param name="out_line_feature_class">(out_line_feature_class)</param>
    public Intersect3DLineWithSurface(object in_line_features, object in_surfaces, object out_line_feature_class)
    {
       m_gpParameters = new object[4];
       // resolve toolboxDirectory    
       m_ToolboxDirectory = ResolveDirectory();
       // Lines, surfaces and output line class take slots 0 to 2 in that order.
       this.in_line_features = in_line_features;
       this.in_surfaces = in_surfaces;
       this.out_line_feature_class = out_line_feature_class;
    }

    #endregion

    #region class properties

    /// <summary>
    /// (in_line_features)
    /// </summary>
    public object in_line_features
    {
      get { return m_gpParameters[0]; }
      set { m_gpParameters[0] = value; }
    }
    /// <summary>
    /// (in_surfaces)
    /// </summary>
    public object in_surfaces
    {
      get { return m_gpParameters[1]; }
      set { m_gpParameters[1] = value; }
    }
    /// <summary>
    /// (out_line_feature_class)
    /// </summary>
    public object out_line_feature_class
    {
      get { return m_gpParameters[2]; }
      set { m_gpParameters[2] = value; }
    }
    /// <summary>
    /// (out_point_feature_class)
    /// </summary>
    public object out_point_feature_class
    {
      get { return m_gpParameters[3]; }
      set { m_gpParameters[3] = value; }
    }

    #endregion

    #region IGPProcess Members

    public string ToolboxDirectory
    {
      get { return m_ToolboxDirectory; }
      set { m_ToolboxDirectory = value; }
    }

    public string ToolboxName
    {
      get { return "3D Analyst Tools.tbx"; }
    }

    public string ToolName
    {
      get { return "Intersect3DLineWithSurface"; }
    }

    public string Alias
    {
      get { return "3d"; }
    }

    /// <summary>
    /// Parameter info is a collection of information about each GPParameter.
    /// </summary>
    public object[] ParameterInfo
    {
      get { return m_gpParameters; }
    }

    #endregion

    #region private functions

    private string ResolveDirectory()
    {
      // Initialise to the special default
      string toolboxDirectory = "[SYSTEMTOOLBOXLOCATION]"; // this will get expanded by GP automatically
                    
      // Check for a .config file next to this assembly
      string configLocation = Assembly.GetExecutingAssembly().Location + ".config";
      FileInfo configFile = new FileInfo(configLocation);
      if (configFile.Exists)
      {
        XmlDocument configXML = new XmlDocument();
        configXML.XmlResolver = null;
        configXML.Load(configLocation);
        XmlNode directoryNode = configXML.SelectSingleNode(@"configuration/toolbox");
        if (directoryNode != null)
        {
          toolboxDirectory = directoryNode.Attributes["directory"].Value;
        }
      }

      return toolboxDirectory;
    }

    #endregion
  }
    /// <summary>
  /// EncloseMultiPatch
  /// </summary>
  public class EncloseMultiPatch : IGPProcess
  {
    #region class private members

    /// <summary>
    /// Three slots; grid_size in slot 2 is the only optional one.
    /// </summary>
    private object[] m_gpParameters;
    private string m_ToolboxDirectory;

    #endregion

    #region class constructor

    /// <summary>
    /// Constructor.
    /// </summary>
    public EncloseMultiPatch()
    {
      m_gpParameters = new object[3];
      // resolve toolboxDirectory
      m_ToolboxDirectory = ResolveDirectory();
    }

    /// <summary>
    /// Constructor.
    /// </summary>
    /// <param name="in_features">(in_features)</param>
    /// <param name="out_feature_class">(out_feature_class)</param>
    public EncloseMultiPatch(object in_features, object out_feature_class)
    {
       m_gpParameters = new object[3];
       // resolve toolboxDirectory    
       m_ToolboxDirectory = ResolveDirectory();
       this.in_features = in_features;
       this.out_feature_class = out_feature_class;
    }

    #endregion

    #region class properties

    /// <summary>
    /// (in_features)
    /// </summary>
    public object in_features
    {
      get { return m_gpParameters[0]; }
      set { m_gpParameters[0] = value; }
    }
    /// <summary>
    /// (out_feature_class)
    /// </summary>
    public object out_feature_class
    {
      get { return m_gpParameters[1]; }
      set { m_gpParameters[1] = value; }
    }
    /// <summary>
    /// (grid_size)
    /// </summary>
    public double grid_size
    {
      // Unboxes, so it needs a double set first; reading it while the slot is null throws rather
      // than giving zero.
      get { return (double)m_gpParameters[2]; }
      set { m_gpParameters[2] = value; }
    }

    #endregion

    #region IGPProcess Members

    public string ToolboxDirectory
    {
      get { return m_ToolboxDirectory; }
      set { m_ToolboxDirectory = value; }
    }

    public string ToolboxName
    {
      get { return "3D Analyst Tools.tbx"; }
    }

    public string ToolName
    {
      get { return "EncloseMultiPatch"; }
    }

    public string Alias
    {
      get { return "3d"; }
    }

    /// <summary>
    /// Parameter info is a collection of information about each GPParameter.
    /// </summary>
    public object[] ParameterInfo
    {
      get { return m_gpParameters; }
    }

    #endregion

    #region private functions

    private string ResolveDirectory()
    {
      // Initialise to the special default
      string toolboxDirectory = "[SYSTEMTOOLBOXLOCATION]"; // this will get expanded by GP automatically
                    
      // Check for a .config file next to this assembly
      string configLocation = Assembly.GetExecutingAssembly().Location + ".config";
      FileInfo configFile = new FileInfo(configLocation);
      if (configFile.Exists)
      {
        XmlDocument configXML = new XmlDocument();
        configXML.XmlResolver = null;
        configXML.Load(configLocation);
        XmlNode directoryNode = configXML.SelectSingleNode(@"configuration/toolbox");
        if (directoryNode != null)
        {
          toolboxDirectory = directoryNode.Attributes["directory"].Value;
        }
      }

      return toolboxDirectory;
    }

    #endregion
  }
    /// <summary>
  /// SunShadowVolume
  /// </summary>
  public class SunShadowVolume : IGPProcess
  {
    #region class private members

    /// <summary>
    /// Eight slots; only slots 0 to 2 are filled by the three-argument constructor.
    /// </summary>
    private object[] m_gpParameters;
    private string m_ToolboxDirectory;

    #endregion

    #region class constructor

    /// <summary>
    /// Constructor.
    /// </summary>
    public SunShadowVolume()
    {
      m_gpParameters = new object[8];
      // resolve toolboxDirectory
      m_ToolboxDirectory = ResolveDirectory();
    }

    /// <summary>
    /// Constructor.
    /// </summary>
    /// <param name="in_features">(in_features)</param>
    /// <param name="start_date_and_time">(start_date_and_time)</param>
    /// <param name="out_feature_class">(out_feature_class)</param>
    public SunShadowVolume(object in_features, object start_date_and_time, object out_feature_class)
    {
       m_gpParameters = new object[8];
       // resolve toolboxDirectory    
       m_ToolboxDirectory = ResolveDirectory();
       this.in_features = in_features;
       this.start_date_and_time = start_date_and_time;
       // Output goes to slot 2, after start time in slot 1, matching the tool's order, not the
       // order one might expect from the names.
       this.out_feature_class = out_feature_class;
    }

    #endregion

    #region class properties

    /// <summary>
    /// (in_features)
    /// </summary>
    public object in_features
    {
      get { return m_gpParameters[0]; }
      set { m_gpParameters[0] = value; }
    }
    /// <summary>
    /// (start_date_and_time)
    /// </summary>
    public object start_date_and_time
    {
      get { return m_gpParameters[1]; }
      set { m_gpParameters[1] = value; }
    }
    /// <summary>
    /// (out_feature_class)
    /// </summary>
    public object out_feature_class
    {
      get { return m_gpParameters[2]; }
      set { m_gpParameters[2] = value; }
    }
    /// <summary>
    /// (adjusted_for_dst)
    /// </summary>
    public string adjusted_for_dst
    {
      get { return m_gpParameters[3] as string; }
      set { m_gpParameters[3] = value; }
    }
    /// <summary>
    /// (time_zone)
    /// </summary>
    public string time_zone
    {
      get { return m_gpParameters[4] as string; }
      set { m_gpParameters[4] = value; }
    }
    /// <summary>
    /// (end_date_and_time)
    /// </summary>
    public object end_date_and_time
    {
      get { return m_gpParameters[5]; }
      set { m_gpParameters[5] = value; }
    }
    /// <summary>
    /// (iteration_interval)
    /// </summary>
    public double iteration_interval
    {
      // Needs a double stored before reading; a null slot makes the unboxing cast throw.
      get { return (double)m_gpParameters[6]; }
      set { m_gpParameters[6] = value; }
    }
    /// <summary>
    /// (iteration_unit)
    /// </summary>
    public string iteration_unit
    {
      get { return m_gpParameters[7] as string; }
      set { m_gpParameters[7] = value; }
    }

    #endregion

    #region IGPProcess Members

    public string ToolboxDirectory
    {
      get { return m_ToolboxDirectory; }
      set { m_ToolboxDirectory = value; }
    }

    public string ToolboxName
    {
      get { return "3D Analyst Tools.tbx"; }
    }

    public string ToolName
    {
      get { return "SunShadowVolume"; }
    }

    public string Alias
    {
      get { return "3d"; }
    }

    /// <summary>
    /// Parameter info is a collection of information about each GPParameter.
    /// </summary>
    public object[] ParameterInfo
    {
      get { return m_gpParameters; }
    }

    #endregion

    #region private functions

    private string ResolveDirectory()
    {
      // Initialise to the special default
      string toolboxDirectory = "[SYSTEMTOOLBOXLOCATION]"; // this will get expanded by GP automatically
                    
      // Check for a .config file next to this assembly
      string configLocation = Assembly.GetExecutingAssembly().Location + ".config";
      FileInfo configFile = new FileInfo(configLocation);
      if (configFile.Exists)
      {
        XmlDocument configXML = new XmlDocument();
        // Null resolver means loading this file never fetches external DTDs or entities it
        // references, so a config that points at a remote schema still loads offline.
        configXML.XmlResolver = null;
        configXML.Load(configLocation);
        XmlNode directoryNode = configXML.SelectSingleNode(@"configuration/toolbox");
        if (directoryNode != null)
        {
          toolboxDirectory = directoryNode.Attributes["directory"].Value;
        }
      }

      return toolboxDirectory;
    }

    #endregion
  }

  /// <summary>
  /// Intervisibility
  /// </summary>
  public class Intervisibility : IGPProcess
  {
    #region class private members

    /// <summary>
    /// Four slots; visible_field sits in slot 2 before the output in slot 3, so the output is not
    /// positional right after the inputs.
    /// </summary>
    private object[] m_gpParameters;
    private string m_ToolboxDirectory;

    #endregion

    #region class constructor

    /// <summary>
    /// Constructor.
    /// </summary>
    public Intervisibility()
    {
      m_gpParameters = new object[4];
      // resolve toolboxDirectory
      m_ToolboxDirectory = ResolveDirectory();
    }

    /// <summary>
    /// Constructor.
    /// </summary>
    /// <param name="sight_lines">(sight_lines)</param>
    /// <param name="obstructions">(obstructions)</param>
    public Intervisibility(object sight_lines, object obstructions)
    {
       m_gpParameters = new object[4];
       // resolve toolboxDirectory    
       m_ToolboxDirectory = ResolveDirectory();
       // Only slots 0 and 1 are set here; the output feature class and visible field stay null
       // until assigned.
       this.sight_lines = sight_lines;
       this.obstructions = obstructions;
    }

    #endregion

    #region class properties

    /// <summary>
    /// (sight_lines)
    /// </summary>
    public object sight_lines
    {
      get { return m_gpParameters[0]; }
      set { m_gpParameters[0] = value; }
    }
    /// <summary>
    /// (obstructions)
    /// </summary>
    public object obstructions
    {
      get { return m_gpParameters[1]; }
      set { m_gpParameters[1] = value; }
    }
    /// <summary>
    /// (visible_field)
    /// </summary>
    public string visible_field
    {
      get { return m_gpParameters[2] as string; }
      set { m_gpParameters[2] = value; }
    }
    /// <summary>
    /// (out_feature_class)
    /// </summary>
    public object out_feature_class
    {
      get { return m_gpParameters[3]; }
      set { m_gpParameters[3] = value; }
    }

    #endregion

    #region IGPProcess Members

    public string ToolboxDirectory
    {
      get { return m_ToolboxDirectory; }
      set { m_ToolboxDirectory = value; }
    }

    public string ToolboxName
    {
      get { return "3D Analyst Tools.tbx"; }
    }

    public string ToolName
    {
      get { return "Intervisibility"; }
    }

    public string Alias
    {
      get { return "3d"; }
    }

    /// <summary>
    /// Parameter info is a collection of information about each GPParameter.
    /// </summary>
    public object[] ParameterInfo
    {
      get { return m_gpParameters; }
    }

    #endregion

    #region private functions

    private string ResolveDirectory()
    {
      // Initialise to the special default
      string toolboxDirectory = "[SYSTEMTOOLBOXLOCATION]"; // this will get expanded by GP automatically
                    
      // Check for a .config file next to this assembly
      string configLocation = Assembly.GetExecutingAssembly().Location + ".config";
      FileInfo configFile = new FileInfo(configLocation);
      if (configFile.Exists)
      {
        XmlDocument configXML = new XmlDocument();
        configXML.XmlResolver = null;
        configXML.Load(configLocation);
        XmlNode directoryNode = configXML.SelectSingleNode(@"configuration/toolbox");
        if (directoryNode != null)
        {
          toolboxDirectory = directoryNode.Attributes["directory"].Value;
        }
      }

      return toolboxDirectory;
    }

    #endregion
  }

  /// <summary>
  /// Visibility
  /// </summary>
  public class Visibility : IGPProcess
  {
    #region class private members

    /// <summary>
    /// Eighteen slots, the most of any wrapper here; every index from 3 to 17 is optional and
    /// starts null.
    /// </summary>
    private object[] m_gpParameters;
    private string m_ToolboxDirectory;

    #endregion

    #region class constructor

    /// <summary>
    /// Constructor.
    /// </summary>
    public Visibility()
    {
      m_gpParameters = new object[18];
      // resolve toolboxDirectory
      m_ToolboxDirectory = ResolveDirectory();
    }

    /// <summary>
    /// Constructor.
    /// </summary>
    /// <param name="in_raster">(in_raster)</param>
    /// <param name="in_observer_features">(in_observer_features)</param>
    /// <param name="out_raster">(out_raster)</param>
    public Visibility(object in_raster, object in_observer_features, object out_raster)
    {
       // Sized to eighteen before the setters run; a smaller array would make the later property
       // setters throw on write.
       m_gpParameters = new object[18];
       // resolve toolboxDirectory    
       m_ToolboxDirectory = ResolveDirectory();
       this.in_raster = in_raster;
       this.in_observer_features = in_observer_features;
       this.out_raster = out_raster;
    }

    #endregion

    #region class properties

    /// <summary>
    /// (in_raster)
    /// </summary>
    public object in_raster
    {
      get { return m_gpParameters[0]; }
      set { m_gpParameters[0] = value; }
    }
    /// <summary>
    /// (in_observer_features)
    /// </summary>
    public object in_observer_features
    {
      get { return m_gpParameters[1]; }
      set { m_gpParameters[1] = value; }
    }
    /// <summary>
    /// (out_raster)
    /// </summary>
    public object out_raster
    {
      get { return m_gpParameters[2]; }
      set { m_gpParameters[2] = value; }
    }
    /// <summary>
    /// (out_agl_raster)
    /// </summary>
    public object out_agl_raster
    {
      get { return m_gpParameters[3]; }
      set { m_gpParameters[3] = value; }
    }
    /// <summary>
    /// (analysis_type)
    /// </summary>
    public string analysis_type
    {
      get { return m_gpParameters[4] as string; }
      set { m_gpParameters[4] = value; }
    }
    /// <summary>
    /// (nonvisible_cell_value)
    /// </summary>
    public string nonvisible_cell_value
    {
      get { return m_gpParameters[5] as string; }
      set { m_gpParameters[5] = value; }
    }
    /// <summary>
    /// (z_factor)
    /// </summary>
    public double z_factor
    {
      // Holds a double and unboxes on read, so reading it before it is set throws.
      get { return (double)m_gpParameters[6]; }
      set { m_gpParameters[6] = value; }
    }
    /// <summary>
    /// (curvature_correction)
    /// </summary>
    public string curvature_correction
    {
      get { return m_gpParameters[7] as string; }
      set { m_gpParameters[7] = value; }
    }
    /// <summary>
    /// (refractivity_coefficient)
    /// </summary>
    public double refractivity_coefficient
    {
      // Same rule as z_factor: must be set to a double before it can be read.
      get { return (double)m_gpParameters[8]; }
      set { m_gpParameters[8] = value; }
    }
    /// <summary>
    /// (surface_offset)
    /// </summary>
    public string surface_offset
    {
      // Offsets, radii and angles from here to slot 17 are held as strings, so they carry field
      // names or text values rather than typed numbers.
      get { return m_gpParameters[9] as string; }
      set { m_gpParameters[9] = value; }
    }
    /// <summary>
    /// (observer_elevation)
    /// </summary>
    public string observer_elevation
    {
      get { return m_gpParameters[10] as string; }
      set { m_gpParameters[10] = value; }
    }
    /// <summary>
    /// (observer_offset)
    /// </summary>
    public string observer_offset
    {
      get { return m_gpParameters[11] as string; }
      set { m_gpParameters[11] = value; }
    }
    /// <summary>
    /// (inner_radius)
    /// </summary>
    public string inner_radius
    {
      get { return m_gpParameters[12] as string; }
      set { m_gpParameters[12] = value; }
    }
    /// <summary>
    /// (outer_radius)
    /// </summary>
    public string outer_radius
    {
      get { return m_gpParameters[13] as string; }
      set { m_gpParameters[13] = value; }
    }
    /// <summary>
    /// (horizontal_start_angle)
    /// </summary>
    public string horizontal_start_angle
    {
      get { return m_gpParameters[14] as string; }
      set { m_gpParameters[14] = value; }
    }
    /// <summary>
    /// (horizontal_end_angle)
    /// </summary>
    public string horizontal_end_angle
    {
      get { return m_gpParameters[15] as string; }
      set { m_gpParameters[15] = value; }
    }
    /// <summary>
    /// (vertical_upper_angle)
    /// </summary>
    public string vertical_upper_angle
    {
      get { return m_gpParameters[16] as string; }
      set { m_gpParameters[16] = value; }
    }
    /// <summary>
    /// (vertical_lower_angle)
    /// </summary>
    public string vertical_lower_angle
    {
      get { return m_gpParameters[17] as string; }
      set { m_gpParameters[17] = value; }
    }

    #endregion

    #region IGPProcess Members

    public string ToolboxDirectory
    {
      get { return m_ToolboxDirectory; }
      set { m_ToolboxDirectory = value; }
    }

    public string ToolboxName
    {
      get { return "3D Analyst Tools.tbx"; }
    }

    public string ToolName
    {
      get { return "Visibility"; }
    }

    public string Alias
    {
      get { return "3d"; }
    }

    /// <summary>
    /// Parameter info is a collection of information about each GPParameter.
    /// </summary>
    public object[] ParameterInfo
    {
      get { return m_gpParameters; }
    }

    #endregion

    #region private functions

    private string ResolveDirectory()
    {
      // Initialise to the special default
      string toolboxDirectory = "[SYSTEMTOOLBOXLOCATION]"; // this will get expanded by GP automatically
                    
      // Check for a .config file next to this assembly
      string configLocation = Assembly.GetExecutingAssembly().Location + ".config";
      FileInfo configFile = new FileInfo(configLocation);
      if (configFile.Exists)
      {
        XmlDocument configXML = new XmlDocument();
        configXML.XmlResolver = null;
        configXML.Load(configLocation);
        XmlNode directoryNode = configXML.SelectSingleNode(@"configuration/toolbox");
        if (directoryNode != null)
        {
          toolboxDirectory = directoryNode.Attributes["directory"].Value;
        }
      }

      return toolboxDirectory;
    }

    #endregion
  }
    /// <summary>
  /// FeaturesFromCityEngineRules
  /// </summary>
  public class FeaturesFromCityEngineRules : IGPProcess
  {
    #region class private members

    /// <summary>
    /// Three slots, all set by the three-argument constructor, so nothing is left to defaults when
    /// it is used.
    /// </summary>
    private object[] m_gpParameters;
    private string m_ToolboxDirectory;

    #endregion

    #region class constructor

    /// <summary>
    /// Constructor.
    /// </summary>
    public FeaturesFromCityEngineRules()
    {
      m_gpParameters = new object[3];
      // resolve toolboxDirectory
      m_ToolboxDirectory = ResolveDirectory();
    }

    /// <summary>
    /// Constructor.
    /// </summary>
    /// <param name="in_features">(in_features)</param>
    /// <param name="in_rule_package">(in_rule_package)</param>
    /// <param name="out_feature_class">(out_feature_class)</param>
    public FeaturesFromCityEngineRules(object in_features, object in_rule_package, object out_feature_class)
    {
       m_gpParameters = new object[3];
       // resolve toolboxDirectory    
       m_ToolboxDirectory = ResolveDirectory();
       this.in_features = in_features;
       this.in_rule_package = in_rule_package;
       this.out_feature_class = out_feature_class;
    }

    #endregion

    #region class properties

    /// <summary>
    /// (in_features)
    /// </summary>
    public object in_features
    {
      get { return m_gpParameters[0]; }
      set { m_gpParameters[0] = value; }
    }
    /// <summary>
    /// (in_rule_package)
    /// </summary>
    public object in_rule_package
    {
      get { return m_gpParameters[1]; }
      set { m_gpParameters[1] = value; }
    }
    /// <summary>
    /// (out_feature_class)
    /// </summary>
    public object out_feature_class
    {
      get { return m_gpParameters[2]; }
      set { m_gpParameters[2] = value; }
    }

    #endregion

    #region IGPProcess Members

    public string ToolboxDirectory
    {
      get { return m_ToolboxDirectory; }
      set { m_ToolboxDirectory = value; }
    }

    public string ToolboxName
    {
      get { return "3D Analyst Tools.tbx"; }
    }

    public string ToolName
    {
      get { return "FeaturesFromCityEngineRules"; }
    }

    public string Alias
    {
      get { return "3d"; }
    }

    /// <summary>
    /// Parameter info is a collection of information about each GPParameter.
    /// </summary>
    public object[] ParameterInfo
    {
      get { return m_gpParameters; }
    }

    #endregion

    #region private functions

    private string ResolveDirectory()
    {
      // Initialise to the special default
      string toolboxDirectory = "[SYSTEMTOOLBOXLOCATION]"; // this will get expanded by GP automatically
                    
      // Check for a .config file next to this assembly
      string configLocation = Assembly.GetExecutingAssembly().Location + ".config";
      FileInfo configFile = new FileInfo(configLocation);
      if (configFile.Exists)
      {
        XmlDocument configXML = new XmlDocument();
        configXML.XmlResolver = null;
        configXML.Load(configLocation);
        XmlNode directoryNode = configXML.SelectSingleNode(@"configuration/toolbox");
        if (directoryNode != null)
        {
          toolboxDirectory = directoryNode.Attributes["directory"].Value;
        }
      }

      return toolboxDirectory;
    }

    #endregion
  }
    /// <summary>
  /// ExportTo3DWebScene
  /// </summary>
  public class ExportTo3DWebScene : IGPProcess
  {
    #region class private members

    private object[] m_gpParameters;
    private string m_ToolboxDirectory;

    #endregion

    #region class constructor

    /// <summary>
    /// Constructor.
    /// </summary>
    public ExportTo3DWebScene()
    {
      // Two slots, input scene and output scene, both required.
      m_gpParameters = new object[2];
      // resolve toolboxDirectory
      m_ToolboxDirectory = ResolveDirectory();
    }

    /// <summary>
    /// Constructor.
    /// </summary>
    /// <param name="in_scene_document">(in_scene_document)</param>
    /// <param name="out_3d_web_scene">(out_3d_web_scene)</param>
    public ExportTo3DWebScene(object in_scene_document, object out_3d_web_scene)
    {
       m_gpParameters = new object[2];
       // resolve toolboxDirectory    
       m_ToolboxDirectory = ResolveDirectory();
       this.in_scene_document = in_scene_document;
       this.out_3d_web_scene = out_3d_web_scene;
    }

    #endregion

    #region class properties

    /// <summary>
    /// (in_scene_document)
    /// </summary>
    public object in_scene_document
    {
      get { return m_gpParameters[0]; }
      set { m_gpParameters[0] = value; }
    }
    /// <summary>
    /// (out_3d_web_scene)
    /// </summary>
    public object out_3d_web_scene
    {
      get { return m_gpParameters[1]; }
      set { m_gpParameters[1] = value; }
    }

    #endregion

    #region IGPProcess Members

    public string ToolboxDirectory
    {
      get { return m_ToolboxDirectory; }
      set { m_ToolboxDirectory = value; }
    }

    public string ToolboxName
    {
      get { return "3D Analyst Tools.tbx"; }
    }

    public string ToolName
    {
      get { return "ExportTo3DWebScene"; }
    }

    public string Alias
    {
      get { return "3d"; }
    }

    /// <summary>
    /// Parameter info is a collection of information about each GPParameter.
    /// </summary>
    public object[] ParameterInfo
    {
      get { return m_gpParameters; }
    }

    #endregion

    #region private functions

    private string ResolveDirectory()
    {
      // Initialise to the special default
      string toolboxDirectory = "[SYSTEMTOOLBOXLOCATION]"; // this will get expanded by GP automatically
                    
      // Check for a .config file next to this assembly
      string configLocation = Assembly.GetExecutingAssembly().Location + ".config";
      FileInfo configFile = new FileInfo(configLocation);
      if (configFile.Exists)
      {
        XmlDocument configXML = new XmlDocument();
        configXML.XmlResolver = null;
        configXML.Load(configLocation);
        XmlNode directoryNode = configXML.SelectSingleNode(@"configuration/toolbox");
        if (directoryNode != null)
        {
          toolboxDirectory = directoryNode.Attributes["directory"].Value;
        }
      }

      return toolboxDirectory;
    }

    #endregion
  }
    /// <summary>
  /// ClassifyLasByHeight
  /// </summary>
  public class ClassifyLasByHeight : IGPProcess
  {
    #region class private members

    private object[] m_gpParameters;
    private string m_ToolboxDirectory;

    #endregion

    #region class constructor

    /// <summary>
    /// Constructor.
    /// </summary>
    public ClassifyLasByHeight()
    {
      // Nine slots; only slots 0 to 2 are set by the three-argument constructor.
      m_gpParameters = new object[9];
      // resolve toolboxDirectory
      m_ToolboxDirectory = ResolveDirectory();
    }

    /// <summary>
    /// Constructor.
    /// </summary>
    /// <param name="in_las_dataset">(in_las_dataset)</param>
    /// <param name="ground_source">(ground_source)</param>
    /// <param name="height_classification">(height_classification)</param>
    public ClassifyLasByHeight(object in_las_dataset, string ground_source, object height_classification)
    {
       m_gpParameters = new object[9];
       // resolve toolboxDirectory    
       m_ToolboxDirectory = ResolveDirectory();
       this.in_las_dataset = in_las_dataset;
       // Ground source is typed as a string while the other two required values are objects; it
       // still lands in slot 1.
       this.ground_source = ground_source;
       this.height_classification = height_classification;
    }

    #endregion

    #region class properties

    /// <summary>
    /// (in_las_dataset)
    /// </summary>
    public object in_las_dataset
    {
      get { return m_gpParameters[0]; }
      set { m_gpParameters[0] = value; }
    }
    /// <summary>
    /// (ground_source)
    /// </summary>
    public string ground_source
    {
      get { return m_gpParameters[1] as string; }
      set { m_gpParameters[1] = value; }
    }
    /// <summary>
    /// (height_classification)
    /// </summary>
    public object height_classification
    {
      get { return m_gpParameters[2]; }
      set { m_gpParameters[2] = value; }
    }
    /// <summary>
    /// (noise)
    /// </summary>
    public string noise
    {
      get { return m_gpParameters[3] as string; }
      set { m_gpParameters[3] = value; }
    }
    /// <summary>
    /// (compute_stats)
    /// </summary>
    public string compute_stats
    {
      get { return m_gpParameters[4] as string; }
      set { m_gpParameters[4] = value; }
    }
    /// <summary>
    /// (extent)
    /// </summary>
    public object extent
    {
      get { return m_gpParameters[5]; }
      set { m_gpParameters[5] = value; }
    }
    /// <summary>
    /// (process_entire_files)
    /// </summary>
    public string process_entire_files
    {
      get { return m_gpParameters[6] as string; }
      set { m_gpParameters[6] = value; }
    }
    /// <summary>
    /// (boundary)
    /// </summary>
    public object boundary
    {
      // Boundary comes after process_entire_files here, unlike ChangeLasClassCodes, so the slot
      // numbers differ between the two wrappers.
      get { return m_gpParameters[7]; }
      set { m_gpParameters[7] = value; }
    }
    /// <summary>
    /// (out_las_dataset)
    /// </summary>
    public object out_las_dataset
    {
      get { return m_gpParameters[8]; }
      set { m_gpParameters[8] = value; }
    }

    #endregion

    #region IGPProcess Members

    public string ToolboxDirectory
    {
      get { return m_ToolboxDirectory; }
      set { m_ToolboxDirectory = value; }
    }

    public string ToolboxName
    {
      get { return "3D Analyst Tools.tbx"; }
    }

    public string ToolName
    {
      get { return "ClassifyLasByHeight"; }
    }

    public string Alias
    {
      get { return "3d"; }
    }

    /// <summary>
    /// Parameter info is a collection of information about each GPParameter.
    /// </summary>
    public object[] ParameterInfo
    {
      get { return m_gpParameters; }
    }

    #endregion

    #region private functions

    private string ResolveDirectory()
    {
      // Initialise to the special default
      string toolboxDirectory = "[SYSTEMTOOLBOXLOCATION]"; // this will get expanded by GP automatically
                    
      // Check for a .config file next to this assembly
      string configLocation = Assembly.GetExecutingAssembly().Location + ".config";
      FileInfo configFile = new FileInfo(configLocation);
      if (configFile.Exists)
      {
        XmlDocument configXML = new XmlDocument();
        configXML.XmlResolver = null;
        configXML.Load(configLocation);
        XmlNode directoryNode = configXML.SelectSingleNode(@"configuration/toolbox");
        if (directoryNode != null)
        {
          toolboxDirectory = directoryNode.Attributes["directory"].Value;
        }
      }

      return toolboxDirectory;
    }

    #endregion
  }
    /// <summary>
  /// LasPointStatsByArea
  /// </summary>
  public class LasPointStatsByArea : IGPProcess
  {
    #region class private members

    /// <summary>
    /// Four slots; out_property and output_polygons in slots 2 and 3 are optional and start null.
    /// </summary>
    private object[] m_gpParameters;
    private string m_ToolboxDirectory;

    #endregion

    #region class constructor

    /// <summary>
    /// Constructor.
    /// </summary>
    public LasPointStatsByArea()
    {
      m_gpParameters = new object[4];
      // resolve toolboxDirectory
      m_ToolboxDirectory = ResolveDirectory();
    }

    /// <summary>
    /// Constructor.
    /// </summary>
    /// <param name="in_las_dataset">(in_las_dataset)</param>
    /// <param name="in_features">(in_features)</param>
    public LasPointStatsByArea(object in_las_dataset, object in_features)
    {
       m_gpParameters = new object[4];
       // resolve toolboxDirectory    
       m_ToolboxDirectory = ResolveDirectory();
       this.in_las_dataset = in_las_dataset;
       this.in_features = in_features;
    }

    #endregion

    #region class properties

    /// <summary>
    /// (in_las_dataset)
    /// </summary>
    public object in_las_dataset
    {
      get { return m_gpParameters[0]; }
      set { m_gpParameters[0] = value; }
    }
    /// <summary>
    /// (in_features)
    /// </summary>
    public object in_features
    {
      get { return m_gpParameters[1]; }
      set { m_gpParameters[1] = value; }
    }
    /// <summary>
    /// (out_property)
    /// </summary>
    public object out_property
    {
      get { return m_gpParameters[2]; }
      set { m_gpParameters[2] = value; }
    }
    /// <summary>
    /// (output_polygons)
    /// </summary>
    public object output_polygons
    {
      get { return m_gpParameters[3]; }
      set { m_gpParameters[3] = value; }
    }

    #endregion

    #region IGPProcess Members

    public string ToolboxDirectory
    {
      get { return m_ToolboxDirectory; }
      set { m_ToolboxDirectory = value; }
    }

    public string ToolboxName
    {
      get { return "3D Analyst Tools.tbx"; }
    }

    public string ToolName
    {
      get { return "LasPointStatsByArea"; }
    }

    public string Alias
    {
      get { return "3d"; }
    }

    /// <summary>
    /// Parameter info is a collection of information about each GPParameter.
    /// </summary>
    public object[] ParameterInfo
    {
      // The same array the properties write to, so later property changes show up in what the
      // geoprocessor reads.
      get { return m_gpParameters; }
    }

    #endregion

    #region private functions

    private string ResolveDirectory()
    {
      // Initialise to the special default
      string toolboxDirectory = "[SYSTEMTOOLBOXLOCATION]"; // this will get expanded by GP automatically
                    
      // Check for a .config file next to this assembly
      string configLocation = Assembly.GetExecutingAssembly().Location + ".config";
      FileInfo configFile = new FileInfo(configLocation);
      if (configFile.Exists)
      {
        XmlDocument configXML = new XmlDocument();
        configXML.XmlResolver = null;
        configXML.Load(configLocation);
        XmlNode directoryNode = configXML.SelectSingleNode(@"configuration/toolbox");
        if (directoryNode != null)
        {
          toolboxDirectory = directoryNode.Attributes["directory"].Value;
        }
      }

      return toolboxDirectory;
    }

    #endregion
  }
}
