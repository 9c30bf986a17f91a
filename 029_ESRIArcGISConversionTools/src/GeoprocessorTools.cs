#pragma warning disable 1591
namespace ESRI.ArcGIS.ConversionTools
{
    using ESRI.ArcGIS.Geoprocessor;

    /// <summary>
    /// Three parameter slots: input features in 0, output folder in 1 and Derived_Folder in 2.
    /// Neither constructor writes slot 2, so it stays null unless a caller sets it.
    /// </summary>
    public class FeatureClassToShapefile : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Backing store for every tool parameter. Each property reads and writes one fixed index,
        /// so an index must not change without changing its accessor pair. The length of 3 set in
        /// both constructors must cover the highest index used.
        /// </summary>
        private object[] m_gpParameters;
        /// <summary>
        /// Holds the directory resolved at construction. The public setter can replace it later
        /// without any check on the value.
        /// </summary>
        private string m_ToolboxDirectory;

        /// <summary>
        /// Leaves all three slots null, so the caller must assign Input_Features and Output_Folder
        /// before the object is handed on.
        /// </summary>
        public FeatureClassToShapefile()
        {
            m_gpParameters = new object[3];
            // ResolveDirectory touches the file system on every construction. An exception from
            // reading or parsing the config file propagates out of the constructor, and no
            // instance is returned.
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// The array has to be allocated before the property setters run, because each setter
        /// indexes straight into m_gpParameters. Setting the properties first would throw a
        /// NullReferenceException.
        /// </summary>
        public FeatureClassToShapefile(object Input_Features, object Output_Folder)
        {
            m_gpParameters = new object[3];
            m_ToolboxDirectory = ResolveDirectory();
            // The this. qualifier is required because the parameter names match the property
            // names; without it, each line would assign a parameter to itself and leave the slots
            // null.
            this.Input_Features = Input_Features;
            this.Output_Folder = Output_Folder;
        }
    
        public object Input_Features
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value;}
        }
        public object Output_Folder
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value;}
        }
        /// <summary>
        /// Slot 2 is never filled by this class, so reading it before anything writes to the slot
        /// or the array returns null.
        /// </summary>
        public object Derived_Folder
        {
            get { return m_gpParameters[2]; }
            set { m_gpParameters[2] = value;}
        }
        
        /// <summary>
        /// Overrides whatever ResolveDirectory produced, which lets a caller point a single
        /// instance at another toolbox location after construction.
        /// </summary>
        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }
        public string ToolboxName
        {
            get { return "Conversion Tools.tbx"; }
        }
        public string ToolName
        {
            get { return "FeatureClassToShapefile"; }
        }
        public string Alias
        {
            get { return "conversion"; }
        }
        /// <summary>
        /// Returns the field itself, not a copy. For example, ParameterInfo[1] = x makes
        /// Output_Folder return x, and setting Output_Folder = y changes ParameterInfo[1] to y.
        /// </summary>
        public object[] ParameterInfo
        {
            get { return m_gpParameters; }
        }

        /// <summary>
        /// Starts from the literal default and replaces it only when a config file sits beside the
        /// executing assembly and has a configuration/toolbox element. Otherwise the default comes
        /// back unchanged.
        /// </summary>
        private static string ResolveDirectory()
        {
            // Default to the system toolbox location
            string dirtool = "[SYSTEMTOOLBOXLOCATION]";

            // Create a FileInfo object using the path to the current assembly + the name
            // of the assembly config file. If it exists, load the config file and read the
            // directory location for the toolbox.
            string configpath = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            // The config path is the assembly's file path with ".config" appended. An assembly at
            // C:\app\Tools.dll gives C:\app\Tools.dll.config. A missing file skips the XML work
            // entirely.
            if (new System.IO.FileInfo(configpath).Exists)
            {
                System.Xml.XmlDocument  doc = new System.Xml.XmlDocument();
                // Malformed XML makes Load throw, and nothing here catches it, so construction of
                // the tool object fails.
                doc.Load (configpath);
                // The relative path matches a toolbox element directly under a root named
                // configuration, and only the first such element counts. With no match the node is
                // null and the default directory is kept.
                System.Xml.XmlNode node = doc.SelectSingleNode("configuration/toolbox");
                // When the toolbox element has no directory attribute, the indexer yields null and
                // reading Value throws. Given <configuration><toolbox
                // directory="D:\tbx"/></configuration>, the result is D:\tbx.
                if (node != null) dirtool = node.Attributes["directory"].Value;
            }
            return dirtool;
        }
    }

    /// <summary>
    /// Same three-slot layout as FeatureClassToShapefile, except that slot 0 is exposed as
    /// Input_Table instead of Input_Features.
    /// </summary>
    public class TableToDBASE : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {	
  	/// <summary>
  	/// Three-element parameter array. Input_Table is 0, Output_Folder is 1 and Derived_Folder is 2.
  	/// </summary>
  	private object[] m_gpParameters;
  	private string m_ToolboxDirectory;
  	
  	/// <summary>
  	/// Produces an instance whose parameter slots are all null and whose directory comes from
  	/// ResolveDirectory.
  	/// </summary>
  	public TableToDBASE()
  	{
  		m_gpParameters = new object[3];
  		m_ToolboxDirectory = ResolveDirectory();
  	}
  	
  	/// <summary>
  	/// Fills slots 0 and 1 after the array exists. Derived_Folder is not taken as an argument and
  	/// stays null.
  	/// </summary>
  	public TableToDBASE(object Input_Table, object Output_Folder)
  	{
  		m_gpParameters = new object[3];
  		m_ToolboxDirectory = ResolveDirectory();
  		// The this. prefix separates the property from the same-named parameter, so the value
  		// lands in slot 0.
  		this.Input_Table = Input_Table;
  		this.Output_Folder = Output_Folder;
  	}
    	
  	public object Input_Table
  	{
  		get{ return m_gpParameters[0];}
  		set{ m_gpParameters[0] = value;}
  	}
  	public object Output_Folder
  	{
  		get{ return m_gpParameters[1];}
  		set{ m_gpParameters[1] = value;}
  	}
  	/// <summary>
  	/// Not written by either constructor, so it reads back null until set through this property or
  	/// ParameterInfo[2].
  	/// </summary>
  	public object Derived_Folder
  	{
  		get{ return m_gpParameters[2];}
  		set{ m_gpParameters[2] = value;}
  	}
  	/// <summary>
  	/// Replacing this value affects only this instance. Other instances keep the directory they
  	/// resolved themselves.
  	/// </summary>
  	public string ToolboxDirectory
    {
        get { return m_ToolboxDirectory; }
        set { m_ToolboxDirectory = value; }
    }

  	public string ToolboxName
  	{
        get { return "Conversion Tools.tbx"; }
  	}

  	public string ToolName
  	{
        get { return "TableToDBASE"; }
  	}

  	public string Alias
  	{
        get { return "conversion"; }
  	}

    /// <summary>
    /// Exposes the same array the properties use. Changing an element here changes what the
    /// matching property returns.
    /// </summary>
    public object[] ParameterInfo
  	{
        get { return m_gpParameters; }
  	}

    /// <summary>
    /// Each class carries its own private copy of this lookup, so a change here leaves the other
    /// classes' directory resolution as it was.
    /// </summary>
    private static string ResolveDirectory()
    {
        // Default to the system toolbox location
        string dirtool = "[SYSTEMTOOLBOXLOCATION]";

        // Create a FileInfo object using the path to the current assembly + the name
        // of the assembly config file. If it exists, load the config file and read the
        // directory location for the toolbox.
        string configpath = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
        if (new System.IO.FileInfo(configpath).Exists)
        {
            System.Xml.XmlDocument  doc = new System.Xml.XmlDocument();
            doc.Load (configpath);
            System.Xml.XmlNode node = doc.SelectSingleNode("configuration/toolbox");
            // The attribute value is taken as is, with no trimming or existence check on the
            // directory.
            if (node != null) dirtool = node.Attributes["directory"].Value;
        }
        return dirtool;
    }

  }

  /// <summary>
  /// Four parameter slots. The constructor takes in_features and out_cover, and cluster_tolerance
  /// and precision are left for the caller.
  /// </summary>
  public class FeatureclassToCoverage : ESRI.ArcGIS.Geoprocessor.IGPProcess
  {
    /// <summary>
    /// Four-element array indexed 0 to 3. The precision accessor is the only one here that reads
    /// its slot back as a string.
    /// </summary>
    private object[] m_gpParameters;
    private string m_ToolboxDirectory;

    public FeatureclassToCoverage()
    {
        // Length 4 matches the highest index, 3, that the precision accessor uses.
        m_gpParameters = new object[4];
        m_ToolboxDirectory = ResolveDirectory();
    }

    /// <summary>
    /// Fills slots 0 and 1; slots 2 and 3 remain null.
    /// </summary>
    public FeatureclassToCoverage(object in_features, object out_cover)
    {
        m_gpParameters = new object[4];
        m_ToolboxDirectory = ResolveDirectory();
        this.in_features = in_features;
        this.out_cover = out_cover;
    }

    public object in_features
    {
      get{ return m_gpParameters[0];}
      set{ m_gpParameters[0] = value;}
    }
    public object out_cover
    {
      get{ return m_gpParameters[1];}
      set{ m_gpParameters[1] = value;}
    }
    /// <summary>
    /// Typed as object, so any value can be stored. The constructor never sets it, and it stays
    /// null unless assigned.
    /// </summary>
    public object cluster_tolerance
    {
      get{ return m_gpParameters[2];}
      set{ m_gpParameters[2] = value;}
    }
    public string precision
    {
      // The as cast returns null instead of throwing when slot 3 holds a non-string, for instance
      // a number written through ParameterInfo[3].
      get{ return m_gpParameters[3] as string;}
      set{ m_gpParameters[3] = value;}
    }
    public string ToolboxDirectory
    {
      get{ return m_ToolboxDirectory;}
      set{ m_ToolboxDirectory = value;}
    }

    public string ToolboxName
    {
      get{ return "Conversion Tools.tbx";}
    }

    public string ToolName
    {
      get{ return "FeatureclassToCoverage";}
    }

    public string Alias
    {
      get{ return "conversion";}
    }

    public object[] ParameterInfo
    {
      // Returns the live four-element array, so a precision set as a string is visible here at
      // index 3.
      get{ return m_gpParameters;}
    }

    private static string ResolveDirectory()
    {
        // Default to the system toolbox location
        string dirtool = "[SYSTEMTOOLBOXLOCATION]";

        // Create a FileInfo object using the path to the current assembly + the name
        // of the assembly config file. If it exists, load the config file and read the
        // directory location for the toolbox.
        string configpath = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
        if (new System.IO.FileInfo(configpath).Exists)
        {
            System.Xml.XmlDocument  doc = new System.Xml.XmlDocument();
            doc.Load (configpath);
            System.Xml.XmlNode node = doc.SelectSingleNode("configuration/toolbox");
            // Same directory lookup as the other classes. A config file without a toolbox element
            // leaves the default in place.
            if (node != null) dirtool = node.Attributes["directory"].Value;
        }

        return dirtool;
    }
  }

    /// <summary>
    /// Seven parameter slots. The constructor fills in_features, out_path and out_name.
    /// where_clause, field_mapping, config_keyword and out_feature_class stay null until set.
    /// </summary>
    public class FeatureClassToFeatureClass : ESRI.ArcGIS.Geoprocessor.IGPProcess
  {
  	private object[] m_gpParameters;
  	private string m_ToolboxDirectory;

    public FeatureClassToFeatureClass()
  	{
        // Length 7 covers indexes 0 through 6; out_feature_class uses the last one.
        m_gpParameters = new object[7];
  		m_ToolboxDirectory = ResolveDirectory();
  	}

    /// <summary>
    /// out_name is typed string here, while the other two arguments are object. All three go into
    /// the array through their properties.
    /// </summary>
    public FeatureClassToFeatureClass(object in_features, object out_path, string out_name)
  	{
        m_gpParameters = new object[7];
  		m_ToolboxDirectory = ResolveDirectory();
  		this.in_features = in_features;
  		this.out_path = out_path;
  		// Stores the string in slot 2, where the out_name getter reads it back with an as string
  		// cast.
  		this.out_name = out_name;
  	}
    	
  	public object in_features
  	{
  		get{ return m_gpParameters[0];}
  		set{ m_gpParameters[0] = value;}
  	}
  	public object out_path
  	{
  		get{ return m_gpParameters[1];}
  		set{ m_gpParameters[1] = value;}
  	}
  	public string out_name
  	{
  		// Gives null when slot 2 holds something other than a string, which can only happen
  		// through a direct write to ParameterInfo.
  		get{ return m_gpParameters[2] as string;}
  		set{ m_gpParameters[2] = value;}
  	}
  	/// <summary>
  	/// Optional slot 3 that the constructor never writes. A null here is passed on as is in
  	/// ParameterInfo.
  	/// </summary>
  	public object where_clause
  	{
  		get{ return m_gpParameters[3];}
  		set{ m_gpParameters[3] = value;}
  	}
  	/// <summary>
  	/// Optional slot 4, typed object, so any value type is accepted without a check.
  	/// </summary>
  	public object field_mapping
  	{
  		get{ return m_gpParameters[4];}
  		set{ m_gpParameters[4] = value;}
  	}
  	public string config_keyword
  	{
  		// Typed string on both sides, with the same as cast fallback to null as out_name.
  		get{ return m_gpParameters[5] as string;}
  		set{ m_gpParameters[5] = value;}
  	}
  	/// <summary>
  	/// Last slot, index 6, which neither constructor writes.
  	/// </summary>
  	public object out_feature_class
  	{
  		get{ return m_gpParameters[6];}
  		set{ m_gpParameters[6] = value;}
  	}
  	public string ToolboxDirectory
    {
        get { return m_ToolboxDirectory; }
        set { m_ToolboxDirectory = value; }
    }

  	/// <summary>
  	/// A constant toolbox file name shared by all fourteen classes. Together with ToolboxDirectory
  	/// it names the toolbox location.
  	/// </summary>
  	public string ToolboxName
  	{
        get { return "Conversion Tools.tbx"; }
  	}

  	public string ToolName
  	{
        // Tool name reported through the interface. It has to match the tool as named in the
        // toolbox.
        get { return "FeatureClassToFeatureClass"; }
  	}

  	public string Alias
  	{
        get { return "conversion"; }
  	}

    public object[] ParameterInfo
  	{
        get { return m_gpParameters; }
  	}

    private static string ResolveDirectory()
    {
        // Default to the system toolbox location
        string dirtool = "[SYSTEMTOOLBOXLOCATION]";

        // Create a FileInfo object using the path to the current assembly + the name
        // of the assembly config file. If it exists, load the config file and read the
        // directory location for the toolbox.
        string configpath = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
        if (new System.IO.FileInfo(configpath).Exists)
        {
            System.Xml.XmlDocument  doc = new System.Xml.XmlDocument();
            doc.Load (configpath);
            System.Xml.XmlNode node = doc.SelectSingleNode("configuration/toolbox");
            // A toolbox element without a directory attribute makes this line throw, and the
            // exception escapes the constructor.
            if (node != null) dirtool = node.Attributes["directory"].Value;
        }
        return dirtool;
    }

  }

    /// <summary>
    /// Same seven-slot layout as FeatureClassToFeatureClass, with in_rows in slot 0 and out_table
    /// in slot 6.
    /// </summary>
    public class TableToTable : ESRI.ArcGIS.Geoprocessor.IGPProcess
  {	
  	/// <summary>
  	/// Seven-element array: in_rows 0, out_path 1, out_name 2, where_clause 3, field_mapping 4,
  	/// config_keyword 5 and out_table 6.
  	/// </summary>
  	private object[] m_gpParameters;
  	private string m_ToolboxDirectory;
  	
  	public TableToTable()
  	{
  		m_gpParameters = new object[7];
  		m_ToolboxDirectory = ResolveDirectory();
  	}
  	
  	/// <summary>
  	/// Writes slots 0 to 2 after allocating the array. Slots 3 to 6 stay null.
  	/// </summary>
  	public TableToTable(object in_rows, object out_path, string out_name)
  	{
  		m_gpParameters = new object[7];
  		m_ToolboxDirectory = ResolveDirectory();
  		this.in_rows = in_rows;
  		this.out_path = out_path;
  		// Goes through the string-typed out_name setter, so slot 2 holds a string or null.
  		this.out_name = out_name;
  	}
    	
  	public object in_rows
  	{
  		get{ return m_gpParameters[0];}
  		set{ m_gpParameters[0] = value;}
  	}
  	public object out_path
  	{
  		get{ return m_gpParameters[1];}
  		set{ m_gpParameters[1] = value;}
  	}
  	public string out_name
  	{
  		// Returns null when slot 2 holds a non-string, and also when it is simply unset.
  		get{ return m_gpParameters[2] as string;}
  		set{ m_gpParameters[2] = value;}
  	}
  	public object where_clause
  	{
  		get{ return m_gpParameters[3];}
  		set{ m_gpParameters[3] = value;}
  	}
  	public object field_mapping
  	{
  		get{ return m_gpParameters[4];}
  		set{ m_gpParameters[4] = value;}
  	}
  	public string config_keyword
  	{
  		get{ return m_gpParameters[5] as string;}
  		set{ m_gpParameters[5] = value;}
  	}
  	/// <summary>
  	/// Slot 6 is not set by either constructor and reads back null until assigned.
  	/// </summary>
  	public object out_table
  	{
  		get{ return m_gpParameters[6];}
  		set{ m_gpParameters[6] = value;}
  	}
  	public string ToolboxDirectory
    {
        get { return m_ToolboxDirectory; }
        set { m_ToolboxDirectory = value; }
    }

  	public string ToolboxName
  	{
        get { return "Conversion Tools.tbx"; }
  	}

  	public string ToolName
  	{
        get { return "TableToTable"; }
  	}

  	public string Alias
  	{
        get { return "conversion"; }
  	}

    public object[] ParameterInfo
  	{
        // Returns the same seven-element array that every property above reads and writes.
        get { return m_gpParameters; }
  	}

    private static string ResolveDirectory()
    {
        // Default to the system toolbox location
        string dirtool = "[SYSTEMTOOLBOXLOCATION]";

        // Create a FileInfo object using the path to the current assembly + the name
        // of the assembly config file. If it exists, load the config file and read the
        // directory location for the toolbox.
        string configpath = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
        if (new System.IO.FileInfo(configpath).Exists)
        {
            System.Xml.XmlDocument  doc = new System.Xml.XmlDocument();
            doc.Load (configpath);
            System.Xml.XmlNode node = doc.SelectSingleNode("configuration/toolbox");
            // A present directory attribute overrides the default for this instance only.
            if (node != null) dirtool = node.Attributes["directory"].Value;
        }
        return dirtool;
    }

  }

    /// <summary>
    /// Four slots. The constructor takes source and translator, and output and logfile are left for
    /// the caller.
    /// </summary>
    public class ESRITranslator : ESRI.ArcGIS.Geoprocessor.IGPProcess
  {	
  	private object[] m_gpParameters;
  	private string m_ToolboxDirectory;
  	
  	public ESRITranslator()
  	{
  		// Length 4 covers source 0, translator 1, output 2 and logfile 3.
  		m_gpParameters = new object[4];
  		m_ToolboxDirectory = ResolveDirectory();
  	}
  	
  	/// <summary>
  	/// Allocates before assigning, because the source and translator setters index into the array.
  	/// </summary>
  	public ESRITranslator(object source, object translator)
  	{
  		m_gpParameters = new object[4];
  		m_ToolboxDirectory = ResolveDirectory();
  		this.source = source;
  		this.translator = translator;
  	}
    	
  	public object source
  	{
  		get{ return m_gpParameters[0];}
  		set{ m_gpParameters[0] = value;}
  	}
  	public object translator
  	{
  		get{ return m_gpParameters[1];}
  		set{ m_gpParameters[1] = value;}
  	}
  	/// <summary>
  	/// Slot 2 is not written by either constructor, so output stays null unless set.
  	/// </summary>
  	public object output
  	{
  		get{ return m_gpParameters[2];}
  		set{ m_gpParameters[2] = value;}
  	}
  	/// <summary>
  	/// Optional slot 3, typed object and unchecked.
  	/// </summary>
  	public object logfile
  	{
  		get{ return m_gpParameters[3];}
  		set{ m_gpParameters[3] = value;}
  	}
  	public string ToolboxDirectory
    {
        get { return m_ToolboxDirectory; }
        set { m_ToolboxDirectory = value; }
    }

  	public string ToolboxName
  	{
        get { return "Conversion Tools.tbx"; }
  	}

  	public string ToolName
  	{
        get { return "ESRITranslator"; }
  	}

  	public string Alias
  	{
        get { return "conversion"; }
  	}

    public object[] ParameterInfo
  	{
        get { return m_gpParameters; }
  	}

    private static string ResolveDirectory()
    {
        // Default to the system toolbox location
        string dirtool = "[SYSTEMTOOLBOXLOCATION]";

        // Create a FileInfo object using the path to the current assembly + the name
        // of the assembly config file. If it exists, load the config file and read the
        // directory location for the toolbox.
        string configpath = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
        if (new System.IO.FileInfo(configpath).Exists)
        {
            System.Xml.XmlDocument  doc = new System.Xml.XmlDocument();
            doc.Load (configpath);
            System.Xml.XmlNode node = doc.SelectSingleNode("configuration/toolbox");
            // Same lookup rule: no config file or no toolbox element means the default literal is
            // returned.
            if (node != null) dirtool = node.Attributes["directory"].Value;
        }
        return dirtool;
    }

  }

    /// <summary>
    /// Five slots. Only source is a constructor argument; config, conversion, output and errors all
    /// start null.
    /// </summary>
    public class USGSMPTranslator : ESRI.ArcGIS.Geoprocessor.IGPProcess
  {	
  	private object[] m_gpParameters;
  	private string m_ToolboxDirectory;
  	
  	public USGSMPTranslator()
  	{
  		// Length 5 covers indexes 0 through 4, with errors in the last slot.
  		m_gpParameters = new object[5];
  		m_ToolboxDirectory = ResolveDirectory();
  	}
  	
  	/// <summary>
  	/// Sets slot 0 only. Every other parameter must be assigned through its property if it is
  	/// needed.
  	/// </summary>
  	public USGSMPTranslator(object source)
  	{
  		m_gpParameters = new object[5];
  		m_ToolboxDirectory = ResolveDirectory();
  		this.source = source;
  	}
    	
  	public object source
  	{
  		get{ return m_gpParameters[0];}
  		set{ m_gpParameters[0] = value;}
  	}
  	/// <summary>
  	/// Optional slot 1, not touched by the constructors.
  	/// </summary>
  	public object config
  	{
  		get{ return m_gpParameters[1];}
  		set{ m_gpParameters[1] = value;}
  	}
  	public string conversion
  	{
  		// String-typed slot 2 that reads back null when it holds a non-string.
  		get{ return m_gpParameters[2] as string;}
  		set{ m_gpParameters[2] = value;}
  	}
  	public object output
  	{
  		get{ return m_gpParameters[3];}
  		set{ m_gpParameters[3] = value;}
  	}
  	/// <summary>
  	/// Last slot, index 4, which stays null unless assigned.
  	/// </summary>
  	public object errors
  	{
  		get{ return m_gpParameters[4];}
  		set{ m_gpParameters[4] = value;}
  	}
  	public string ToolboxDirectory
    {
        get { return m_ToolboxDirectory; }
        set { m_ToolboxDirectory = value; }
    }

  	public string ToolboxName
  	{
        get { return "Conversion Tools.tbx"; }
  	}

  	public string ToolName
  	{
        get { return "USGSMPTranslator"; }
  	}

  	public string Alias
  	{
        get { return "conversion"; }
  	}

    public object[] ParameterInfo
  	{
        get { return m_gpParameters; }
  	}

    private static string ResolveDirectory()
    {
        // Default to the system toolbox location
        string dirtool = "[SYSTEMTOOLBOXLOCATION]";

        // Create a FileInfo object using the path to the current assembly + the name
        // of the assembly config file. If it exists, load the config file and read the
        // directory location for the toolbox.
        string configpath = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
        if (new System.IO.FileInfo(configpath).Exists)
        {
            System.Xml.XmlDocument  doc = new System.Xml.XmlDocument();
            doc.Load (configpath);
            System.Xml.XmlNode node = doc.SelectSingleNode("configuration/toolbox");
            // The value is copied from the XML attribute into the return variable only when the
            // toolbox node exists.
            if (node != null) dirtool = node.Attributes["directory"].Value;
        }
        return dirtool;
    }

  }

    /// <summary>
    /// Four slots. The constructor fills source, xslt and output, and leaves xsltparam in slot 3
    /// null.
    /// </summary>
    public class XSLTransform : ESRI.ArcGIS.Geoprocessor.IGPProcess
  {	
  	private object[] m_gpParameters;
  	private string m_ToolboxDirectory;
  	
  	public XSLTransform()
  	{
  		// Length 4 matches the four accessors, indexes 0 to 3.
  		m_gpParameters = new object[4];
  		m_ToolboxDirectory = ResolveDirectory();
  	}
  	
  	/// <summary>
  	/// Unlike most classes here, the constructor also takes the output argument. It is written to
  	/// slot 2 along with the other two.
  	/// </summary>
  	public XSLTransform(object source, object xslt, object output)
  	{
  		m_gpParameters = new object[4];
  		m_ToolboxDirectory = ResolveDirectory();
  		this.source = source;
  		this.xslt = xslt;
  		this.output = output;
  	}
    	
  	public object source
  	{
  		get{ return m_gpParameters[0];}
  		set{ m_gpParameters[0] = value;}
  	}
  	public object xslt
  	{
  		get{ return m_gpParameters[1];}
  		set{ m_gpParameters[1] = value;}
  	}
  	public object output
  	{
  		get{ return m_gpParameters[2];}
  		set{ m_gpParameters[2] = value;}
  	}
  	/// <summary>
  	/// The only parameter the convenience constructor leaves unset. It reads null until assigned.
  	/// </summary>
  	public object xsltparam
  	{
  		get{ return m_gpParameters[3];}
  		set{ m_gpParameters[3] = value;}
  	}
  	public string ToolboxDirectory
    {
        get { return m_ToolboxDirectory; }
        set { m_ToolboxDirectory = value; }
    }

  	public string ToolboxName
  	{
        get { return "Conversion Tools.tbx"; }
  	}

  	public string ToolName
  	{
        get { return "XSLTransform"; }
  	}

  	public string Alias
  	{
        get { return "conversion"; }
  	}

    public object[] ParameterInfo
  	{
        get { return m_gpParameters; }
  	}

    private static string ResolveDirectory()
    {
        // Default to the system toolbox location
        string dirtool = "[SYSTEMTOOLBOXLOCATION]";

        // Create a FileInfo object using the path to the current assembly + the name
        // of the assembly config file. If it exists, load the config file and read the
        // directory location for the toolbox.
        string configpath = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
        if (new System.IO.FileInfo(configpath).Exists)
        {
            System.Xml.XmlDocument  doc = new System.Xml.XmlDocument();
            doc.Load (configpath);
            System.Xml.XmlNode node = doc.SelectSingleNode("configuration/toolbox");
            // Returns the configured directory when present; the default literal is kept
            // otherwise.
            if (node != null) dirtool = node.Attributes["directory"].Value;
        }
        return dirtool;
    }

  }

    /// <summary>
    /// Seven slots. The constructor takes source and publisher; url, service, user, password and
    /// output are set separately.
    /// </summary>
    public class MDPublisher : ESRI.ArcGIS.Geoprocessor.IGPProcess
  {	
  	private object[] m_gpParameters;
  	private string m_ToolboxDirectory;
  	
  	public MDPublisher()
  	{
  		// Length 7 covers indexes 0 through 6, where output is the last slot.
  		m_gpParameters = new object[7];
  		m_ToolboxDirectory = ResolveDirectory();
  	}
  	
  	/// <summary>
  	/// Fills slots 0 and 1 only. The string slots 2 to 5 and output in 6 stay null.
  	/// </summary>
  	public MDPublisher(object source, object publisher)
  	{
  		m_gpParameters = new object[7];
  		m_ToolboxDirectory = ResolveDirectory();
  		this.source = source;
  		this.publisher = publisher;
  	}
    	
  	public object source
  	{
  		get{ return m_gpParameters[0];}
  		set{ m_gpParameters[0] = value;}
  	}
  	public object publisher
  	{
  		get{ return m_gpParameters[1];}
  		set{ m_gpParameters[1] = value;}
  	}
  	/// <summary>
  	/// Slots 2 through 5 (url, service, user, password) are all string-typed, with the same as
  	/// string read-back.
  	/// </summary>
  	public string url
  	{
  		get{ return m_gpParameters[2] as string;}
  		set{ m_gpParameters[2] = value;}
  	}
  	public string service
  	{
  		get{ return m_gpParameters[3] as string;}
  		set{ m_gpParameters[3] = value;}
  	}
  	public string user
  	{
  		get{ return m_gpParameters[4] as string;}
  		set{ m_gpParameters[4] = value;}
  	}
  	public string password
  	{
  		get{ return m_gpParameters[5] as string;}
  		set{ m_gpParameters[5] = value;}
  	}
  	/// <summary>
  	/// Slot 6 is never written by a constructor and stays null unless set.
  	/// </summary>
  	public object output
  	{
  		get{ return m_gpParameters[6];}
  		set{ m_gpParameters[6] = value;}
  	}
  	public string ToolboxDirectory
    {
        get { return m_ToolboxDirectory; }
        set { m_ToolboxDirectory = value; }
    }

  	public string ToolboxName
  	{
        get { return "Conversion Tools.tbx"; }
  	}

  	public string ToolName
  	{
        get { return "MDPublisher"; }
  	}

  	public string Alias
  	{
        get { return "conversion"; }
  	}

    public object[] ParameterInfo
  	{
        // Exposes all seven slots, including the string ones, as the same array the properties
        // use.
        get { return m_gpParameters; }
  	}

    private static string ResolveDirectory()
    {
        // Default to the system toolbox location
        string dirtool = "[SYSTEMTOOLBOXLOCATION]";

        // Create a FileInfo object using the path to the current assembly + the name
        // of the assembly config file. If it exists, load the config file and read the
        // directory location for the toolbox.
        string configpath = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
        if (new System.IO.FileInfo(configpath).Exists)
        {
            System.Xml.XmlDocument  doc = new System.Xml.XmlDocument();
            doc.Load (configpath);
            System.Xml.XmlNode node = doc.SelectSingleNode("configuration/toolbox");
            // A missing directory attribute on a present toolbox element throws here instead of
            // falling back to the default.
            if (node != null) dirtool = node.Attributes["directory"].Value;
        }
        return dirtool;
    }

  }

    /// <summary>
    /// Six slots. The constructor fills in_features, value_field and out_rasterdataset;
    /// cell_assignment, priority_field and cellsize remain null.
    /// </summary>
    public class PointToRaster : ESRI.ArcGIS.Geoprocessor.IGPProcess
  {	
  	private object[] m_gpParameters;
  	private string m_ToolboxDirectory;
  	
  	public PointToRaster()
  	{
  		// Length 6 covers indexes 0 through 5, with cellsize in the last slot.
  		m_gpParameters = new object[6];
  		m_ToolboxDirectory = ResolveDirectory();
  	}
  	
  	/// <summary>
  	/// Three required values go into slots 0 to 2, and only after the array has been allocated.
  	/// </summary>
  	public PointToRaster(object in_features, object value_field, object out_rasterdataset)
  	{
  		m_gpParameters = new object[6];
  		m_ToolboxDirectory = ResolveDirectory();
  		this.in_features = in_features;
  		this.value_field = value_field;
  		this.out_rasterdataset = out_rasterdataset;
  	}
    	
  	public object in_features
  	{
  		get{ return m_gpParameters[0];}
  		set{ m_gpParameters[0] = value;}
  	}
  	public object value_field
  	{
  		get{ return m_gpParameters[1];}
  		set{ m_gpParameters[1] = value;}
  	}
  	public object out_rasterdataset
  	{
  		get{ return m_gpParameters[2];}
  		set{ m_gpParameters[2] = value;}
  	}
  	/// <summary>
  	/// String-typed slot 3 that reads back null when it holds a non-string.
  	/// </summary>
  	public string cell_assignment
  	{
  		get{ return m_gpParameters[3] as string;}
  		set{ m_gpParameters[3] = value;}
  	}
  	public object priority_field
  	{
  		get{ return m_gpParameters[4];}
  		set{ m_gpParameters[4] = value;}
  	}
  	/// <summary>
  	/// Slot 5, typed object, so a number or a string can be stored without conversion.
  	/// </summary>
  	public object cellsize
  	{
  		get{ return m_gpParameters[5];}
  		set{ m_gpParameters[5] = value;}
  	}
  	public string ToolboxDirectory
    {
        get { return m_ToolboxDirectory; }
        set { m_ToolboxDirectory = value; }
    }

  	public string ToolboxName
  	{
        get { return "Conversion Tools.tbx"; }
  	}

  	public string ToolName
  	{
        get { return "PointToRaster"; }
  	}

  	public string Alias
  	{
        get { return "conversion"; }
  	}

    public object[] ParameterInfo
  	{
        get { return m_gpParameters; }
  	}

    private static string ResolveDirectory()
    {
        // Default to the system toolbox location
        string dirtool = "[SYSTEMTOOLBOXLOCATION]";

        // Create a FileInfo object using the path to the current assembly + the name
        // of the assembly config file. If it exists, load the config file and read the
        // directory location for the toolbox.
        string configpath = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
        if (new System.IO.FileInfo(configpath).Exists)
        {
            System.Xml.XmlDocument  doc = new System.Xml.XmlDocument();
            doc.Load (configpath);
            System.Xml.XmlNode node = doc.SelectSingleNode("configuration/toolbox");
            // Same resolution as the other classes: a config value wins, otherwise the default
            // literal is used.
            if (node != null) dirtool = node.Attributes["directory"].Value;
        }
        return dirtool;
    }

  }

    /// <summary>
    /// Same six-slot layout and constructor shape as PointToRaster. Only the reported ToolName
    /// differs.
    /// </summary>
    public class PolygonToRaster : ESRI.ArcGIS.Geoprocessor.IGPProcess
  {	
  	private object[] m_gpParameters;
  	private string m_ToolboxDirectory;

  	public PolygonToRaster()
  	{
  		// Length 6: in_features 0, value_field 1, out_rasterdataset 2, cell_assignment 3,
  		// priority_field 4 and cellsize 5.
  		m_gpParameters = new object[6];
  		m_ToolboxDirectory = ResolveDirectory();
  	}
  	
  	/// <summary>
  	/// Fills slots 0 to 2, and slots 3 to 5 start null.
  	/// </summary>
  	public PolygonToRaster(object in_features, object value_field, object out_rasterdataset)
  	{
  		m_gpParameters = new object[6];
  		m_ToolboxDirectory = ResolveDirectory();
  		this.in_features = in_features;
  		this.value_field = value_field;
  		this.out_rasterdataset = out_rasterdataset;
  	}
    	
  	public object in_features
  	{
  		get{ return m_gpParameters[0];}
  		set{ m_gpParameters[0] = value;}
  	}
  	public object value_field
  	{
  		get{ return m_gpParameters[1];}
  		set{ m_gpParameters[1] = value;}
  	}
  	public object out_rasterdataset
  	{
  		get{ return m_gpParameters[2];}
  		set{ m_gpParameters[2] = value;}
  	}
  	public string cell_assignment
  	{
  		get{ return m_gpParameters[3] as string;}
  		set{ m_gpParameters[3] = value;}
  	}
  	/// <summary>
  	/// Optional slot 4, not set by either constructor.
  	/// </summary>
  	public object priority_field
  	{
  		get{ return m_gpParameters[4];}
  		set{ m_gpParameters[4] = value;}
  	}
  	public object cellsize
  	{
  		get{ return m_gpParameters[5];}
  		set{ m_gpParameters[5] = value;}
  	}
  	public string ToolboxDirectory
    {
        get { return m_ToolboxDirectory; }
        set { m_ToolboxDirectory = value; }
    }

  	public string ToolboxName
  	{
        get { return "Conversion Tools.tbx"; }
  	}

  	public string ToolName
  	{
        // Differs from PointToRaster only in this name, which the IGPProcess consumer reads to
        // choose the tool.
        get { return "PolygonToRaster"; }
  	}

  	public string Alias
  	{
        get { return "conversion"; }
  	}

    public object[] ParameterInfo
  	{
        get { return m_gpParameters; }
  	}

    private static string ResolveDirectory()
    {
        // Default to the system toolbox location
        string dirtool = "[SYSTEMTOOLBOXLOCATION]";

        // Create a FileInfo object using the path to the current assembly + the name
        // of the assembly config file. If it exists, load the config file and read the
        // directory location for the toolbox.
        string configpath = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
        if (new System.IO.FileInfo(configpath).Exists)
        {
            System.Xml.XmlDocument  doc = new System.Xml.XmlDocument();
            doc.Load (configpath);
            System.Xml.XmlNode node = doc.SelectSingleNode("configuration/toolbox");
            // The attribute read throws when the toolbox element lacks a directory attribute.
            if (node != null) dirtool = node.Attributes["directory"].Value;
        }
        return dirtool;
    }

  }

    /// <summary>
    /// Six slots laid out exactly like PolygonToRaster, reported under its own ToolName.
    /// </summary>
    public class PolylineToRaster : ESRI.ArcGIS.Geoprocessor.IGPProcess
  {	
  	private object[] m_gpParameters;
  	private string m_ToolboxDirectory;
  	
  	public PolylineToRaster()
  	{
  		// Length 6 covers cellsize at index 5.
  		m_gpParameters = new object[6];
  		m_ToolboxDirectory = ResolveDirectory();
  	}
  	
  	/// <summary>
  	/// Writes the three required slots. The optional slots 3 to 5 stay null.
  	/// </summary>
  	public PolylineToRaster(object in_features, object value_field, object out_rasterdataset)
  	{
  		m_gpParameters = new object[6];
  		m_ToolboxDirectory = ResolveDirectory();
  		this.in_features = in_features;
  		this.value_field = value_field;
  		this.out_rasterdataset = out_rasterdataset;
  	}
    	
  	public object in_features
  	{
  		get{ return m_gpParameters[0];}
  		set{ m_gpParameters[0] = value;}
  	}
  	public object value_field
  	{
  		get{ return m_gpParameters[1];}
  		set{ m_gpParameters[1] = value;}
  	}
  	public object out_rasterdataset
  	{
  		get{ return m_gpParameters[2];}
  		set{ m_gpParameters[2] = value;}
  	}
  	/// <summary>
  	/// Reads slot 3 with an as string cast, so a non-string stored there reads back as null.
  	/// </summary>
  	public string cell_assignment
  	{
  		get{ return m_gpParameters[3] as string;}
  		set{ m_gpParameters[3] = value;}
  	}
  	public object priority_field
  	{
  		get{ return m_gpParameters[4];}
  		set{ m_gpParameters[4] = value;}
  	}
  	public object cellsize
  	{
  		get{ return m_gpParameters[5];}
  		set{ m_gpParameters[5] = value;}
  	}
  	public string ToolboxDirectory
    {
        get { return m_ToolboxDirectory; }
        set { m_ToolboxDirectory = value; }
    }

  	public string ToolboxName
  	{
        get { return "Conversion Tools.tbx"; }
  	}

  	public string ToolName
  	{
        get { return "PolylineToRaster"; }
  	}

  	public string Alias
  	{
        get { return "conversion"; }
  	}

    public object[] ParameterInfo
  	{
        get { return m_gpParameters; }
  	}

    private static string ResolveDirectory()
    {
        // Default to the system toolbox location
        string dirtool = "[SYSTEMTOOLBOXLOCATION]";

        // Create a FileInfo object using the path to the current assembly + the name
        // of the assembly config file. If it exists, load the config file and read the
        // directory location for the toolbox.
        string configpath = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
        if (new System.IO.FileInfo(configpath).Exists)
        {
            System.Xml.XmlDocument  doc = new System.Xml.XmlDocument();
            doc.Load (configpath);
            System.Xml.XmlNode node = doc.SelectSingleNode("configuration/toolbox");
            // A config value replaces the default only when the toolbox node is found.
            if (node != null) dirtool = node.Attributes["directory"].Value;
        }
        return dirtool;
    }

  }

    /// <summary>
    /// Three slots. The constructor takes source and target, and output in slot 2 stays null.
    /// </summary>
    public class MetadataImporter : ESRI.ArcGIS.Geoprocessor.IGPProcess
  {	
  	private object[] m_gpParameters;
  	private string m_ToolboxDirectory;
  	
  	public MetadataImporter()
  	{
  		// Length 3 covers source 0, target 1 and output 2.
  		m_gpParameters = new object[3];
  		m_ToolboxDirectory = ResolveDirectory();
  	}
  	
  	/// <summary>
  	/// Allocates the array, resolves the directory, then fills slots 0 and 1.
  	/// </summary>
  	public MetadataImporter(object source, object target)
  	{
  		m_gpParameters = new object[3];
  		m_ToolboxDirectory = ResolveDirectory();
  		this.source = source;
  		this.target = target;
  	}
    	
  	public object source
  	{
  		get{ return m_gpParameters[0];}
  		set{ m_gpParameters[0] = value;}
  	}
  	public object target
  	{
  		get{ return m_gpParameters[1];}
  		set{ m_gpParameters[1] = value;}
  	}
  	/// <summary>
  	/// Slot 2 is not written by either constructor.
  	/// </summary>
  	public object output
  	{
  		get{ return m_gpParameters[2];}
  		set{ m_gpParameters[2] = value;}
  	}
  	public string ToolboxDirectory
    {
        get { return m_ToolboxDirectory; }
        set { m_ToolboxDirectory = value; }
    }

  	public string ToolboxName
  	{
        get { return "Conversion Tools.tbx"; }
  	}

  	public string ToolName
  	{
        get { return "MetadataImporter"; }
  	}

  	public string Alias
  	{
        get { return "conversion"; }
  	}

    public object[] ParameterInfo
  	{
        get { return m_gpParameters; }
  	}

    private static string ResolveDirectory()
    {
        // Default to the system toolbox location
        string dirtool = "[SYSTEMTOOLBOXLOCATION]";

        // Create a FileInfo object using the path to the current assembly + the name
        // of the assembly config file. If it exists, load the config file and read the
        // directory location for the toolbox.
        string configpath = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
        if (new System.IO.FileInfo(configpath).Exists)
        {
            System.Xml.XmlDocument  doc = new System.Xml.XmlDocument();
            doc.Load (configpath);
            System.Xml.XmlNode node = doc.SelectSingleNode("configuration/toolbox");
            // Same lookup rule: the default is replaced only by a directory attribute on
            // configuration/toolbox.
            if (node != null) dirtool = node.Attributes["directory"].Value;
        }
        return dirtool;
    }

  }

    /// <summary>
    /// Seven slots. The constructor takes input_table and Entities; LayerProps, TextProps,
    /// DocProps, XDataProps and out_table are set separately.
    /// </summary>
    public class AddCADFields : ESRI.ArcGIS.Geoprocessor.IGPProcess
  {	
  	private object[] m_gpParameters;
  	private string m_ToolboxDirectory;
  	
  	public AddCADFields()
  	{
  		// Length 7 covers indexes 0 through 6, with out_table last.
  		m_gpParameters = new object[7];
  		m_ToolboxDirectory = ResolveDirectory();
  	}
  	
  	/// <summary>
  	/// Entities arrives as a string and is stored in slot 1. The string-typed getter reads it back
  	/// with an as cast.
  	/// </summary>
  	public AddCADFields(object input_table, string Entities)
  	{
  		m_gpParameters = new object[7];
  		m_ToolboxDirectory = ResolveDirectory();
  		this.input_table = input_table;
  		this.Entities = Entities;
  	}
    	
  	public object input_table
  	{
  		get{ return m_gpParameters[0];}
  		set{ m_gpParameters[0] = value;}
  	}
  	public string Entities
  	{
  		get{ return m_gpParameters[1] as string;}
  		set{ m_gpParameters[1] = value;}
  	}
  	/// <summary>
  	/// Slots 2 through 5 are all string-typed and read back null when unset or when they hold
  	/// non-strings.
  	/// </summary>
  	public string LayerProps
  	{
  		get{ return m_gpParameters[2] as string;}
  		set{ m_gpParameters[2] = value;}
  	}
  	public string TextProps
  	{
  		get{ return m_gpParameters[3] as string;}
  		set{ m_gpParameters[3] = value;}
  	}
  	public string DocProps
  	{
  		get{ return m_gpParameters[4] as string;}
  		set{ m_gpParameters[4] = value;}
  	}
  	public string XDataProps
  	{
  		get{ return m_gpParameters[5] as string;}
  		set{ m_gpParameters[5] = value;}
  	}
  	/// <summary>
  	/// Slot 6 is never written by a constructor and stays null until assigned.
  	/// </summary>
  	public object out_table
  	{
  		get{ return m_gpParameters[6];}
  		set{ m_gpParameters[6] = value;}
  	}
  	public string ToolboxDirectory
    {
        get { return m_ToolboxDirectory; }
        set { m_ToolboxDirectory = value; }
    }

  	public string ToolboxName
  	{
        get { return "Conversion Tools.tbx"; }
  	}

  	public string ToolName
  	{
        get { return "AddCADFields"; }
  	}

  	public string Alias
  	{
        get { return "conversion"; }
  	}

    public object[] ParameterInfo
  	{
        // Hands out the shared seven-element array, so writes here change what the properties
        // return.
        get { return m_gpParameters; }
  	}

    private static string ResolveDirectory()
    {
        // Default to the system toolbox location
        string dirtool = "[SYSTEMTOOLBOXLOCATION]";

        // Create a FileInfo object using the path to the current assembly + the name
        // of the assembly config file. If it exists, load the config file and read the
        // directory location for the toolbox.
        string configpath = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
        if (new System.IO.FileInfo(configpath).Exists)
        {
            System.Xml.XmlDocument  doc = new System.Xml.XmlDocument();
            doc.Load (configpath);
            System.Xml.XmlNode node = doc.SelectSingleNode("configuration/toolbox");
            if (node != null) dirtool = node.Attributes["directory"].Value;
        }

        // Returns the resolved directory, which the constructors store in m_ToolboxDirectory.
        return dirtool;
    }

  }
}
#pragma warning restore 1591
