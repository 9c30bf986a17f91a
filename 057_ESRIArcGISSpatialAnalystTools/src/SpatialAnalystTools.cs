namespace ESRI.ArcGIS.SpatialAnalystTools {
    /// <summary>
    /// Wraps a tool with 23 positional parameters. Only the feature input and output raster are set
    /// by the two-argument constructor; numeric optionals must be assigned before their getters are
    /// read.
    /// </summary>
    public class TopoToRaster : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public TopoToRaster()
        {
            // Twenty-three slots, one per tool parameter. Index order is the position order the
            // tool receives through ParameterInfo, so inserting or reordering a property shifts
            // every later parameter.
            m_gpParameters = new object[23];
            // ResolveDirectory runs once per instance and reads the config file from disk each
            // time an object is built.
            m_ToolboxDirectory = ResolveDirectory();
        }

        public TopoToRaster(object in_topo_features, object out_surface_raster)
        {
            // The array is created before the property setters below run; the setters write into
            // it, so reversing these steps would throw on a null array.
            m_gpParameters = new object[23];
            m_ToolboxDirectory = ResolveDirectory();
            // Only the two required parameters are set here. Every other slot stays null until its
            // property is assigned.
            this.in_topo_features = in_topo_features;
            this.out_surface_raster = out_surface_raster;
        }

        public object in_topo_features
        { 
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value;}
        }

        public object out_surface_raster
        { 
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value;}
        }

        public object cell_size
        { 
            get { return m_gpParameters[2]; }
            set { m_gpParameters[2] = value;}
        }

        public object extent
        { 
            get { return m_gpParameters[3]; }
            set { m_gpParameters[3] = value;}
        }

        public int Margin
        { 
            // Unboxing a null slot throws, so this getter fails until Margin has been set. The
            // setter stores a boxed int, and an int can only be read back as int.
            get { return (int)this.m_gpParameters[4]; }
            set { m_gpParameters[4] = value;}
        }

        public double minimum_z_value
        { 
            // Reading this before it is assigned throws, because the slot holds null and null
            // cannot be unboxed to double.
            get { return (double)this.m_gpParameters[5]; }
            set { m_gpParameters[5] = value;}
        }

        public double maximum_z_value
        { 
            // Throws until assigned. Only a boxed double stored through this setter unboxes
            // correctly here.
            get { return (double)this.m_gpParameters[6]; }
            set { m_gpParameters[6] = value;}
        }

        public string enforce
        { 
            // Returns null both when unset and when the slot holds something other than a string;
            // "as" never throws.
            get { return m_gpParameters[7] as string; }
            set { m_gpParameters[7] = value;}
        }

        public string data_type
        { 
            // The "as" cast yields null for an unset slot instead of throwing, unlike the numeric
            // getters.
            get { return m_gpParameters[8] as string; }
            set { m_gpParameters[8] = value;}
        }

        public int maximum_iterations
        { 
            // The int unboxing throws on an unset slot, so callers must assign maximum_iterations
            // before reading it.
            get { return (int)this.m_gpParameters[9]; }
            set { m_gpParameters[9] = value;}
        }

        public double roughness_penalty
        { 
            // Unset slots are null, and the double unboxing then throws; set before reading.
            get { return (double)this.m_gpParameters[10]; }
            set { m_gpParameters[10] = value;}
        }

        public double discrete_error_factor
        { 
            // A null slot cannot unbox to double, so reading before assignment throws.
            get { return (double)this.m_gpParameters[11]; }
            set { m_gpParameters[11] = value;}
        }

        public double vertical_standard_error
        { 
            // Requires a prior assignment; otherwise the unboxing cast throws.
            get { return (double)this.m_gpParameters[12]; }
            set { m_gpParameters[12] = value;}
        }

        public double tolerance_1
        { 
            // Throws while the slot is still null from construction.
            get { return (double)this.m_gpParameters[13]; }
            set { m_gpParameters[13] = value;}
        }

        public double tolerance_2
        { 
            // Same rule as tolerance_1: assign first or the read throws.
            get { return (double)this.m_gpParameters[14]; }
            set { m_gpParameters[14] = value;}
        }

        public object out_stream_features
        { 
            get { return m_gpParameters[15]; }
            set { m_gpParameters[15] = value;}
        }

        public object out_sink_features
        { 
            get { return m_gpParameters[16]; }
            set { m_gpParameters[16] = value;}
        }

        public object out_diagnostic_file
        { 
            get { return m_gpParameters[17]; }
            set { m_gpParameters[17] = value;}
        }

        public object out_parameter_file
        { 
            get { return m_gpParameters[18]; }
            set { m_gpParameters[18] = value;}
        }

        public double profile_penalty
        { 
            // Slot 19 sits after the output file slots. Its position, not its name, decides which
            // tool parameter it fills.
            get { return (double)this.m_gpParameters[19]; }
            set { m_gpParameters[19] = value;}
        }

        public object out_residual_feature
        { 
            get { return m_gpParameters[20]; }
            set { m_gpParameters[20] = value;}
        }

        public object out_stream_cliff_error_feature
        { 
            get { return m_gpParameters[21]; }
            set { m_gpParameters[21] = value;}
        }

        public object out_contour_error_feature
        { 
            get { return m_gpParameters[22]; }
            // Last slot, index 22. It must stay below the array length of 23 set in the
            // constructors.
            set { m_gpParameters[22] = value;}
        }

        /// <summary>
        /// The location of the Toolbox used by this tool. Used to set alias toolbox name.
        /// </summary>
        public string ToolboxDirectory
        {
            // Initialised from ResolveDirectory in each constructor. Assigning here overrides the
            // config value for this instance only.
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }

        /// <summary>
        /// The underlying toolbox for the tool.
        /// </summary>
        public string ToolboxName
        {
            // Every wrapper in this file names the same toolbox file; only ToolName and the
            // parameter layout differ.
            get { return "Spatial Analyst Tools.tbx"; }
        }

        /// <summary>
        /// The invoke name of the tool
        /// </summary>
        public string ToolName
        {
            get { return "TopoToRaster"; }
        }

        /// <summary>
        /// The alias namespace of the tool that is being called through NameObject
        /// </summary>
        public string Alias
        {
            // All tools here share the "sa" alias, so the tool name alone tells them apart within
            // it.
            get { return "sa"; }
        }

        // Method for returning toolparameters
        public object[] ParameterInfo
        {
            // Returns the live array, not a copy. Writing into it changes this tool's parameters,
            // and property setters change what an earlier caller already holds.
            get { return m_gpParameters; }
        }

        // Method for reading the toolbox directory from the config file
        private string ResolveDirectory()
        { // create default file path
            // This placeholder is returned unchanged whenever there is no config file or it has no
            // configuration/toolbox element.
            string finalPath = "[SYSTEMTOOLBOXLOCATION]";
            // get location of config file
            string configPath = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            // check for config file
            if (new System.IO.FileInfo(configPath).Exists)
            {
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                // Setting XmlResolver to null before Load stops the document from fetching
                // external DTDs or entities named in the config file. Only the local file's own
                // content is read.
                doc.XmlResolver = null;
                doc.Load(configPath);
                // The path is relative to the document root, so a toolbox element anywhere else,
                // or wrapped in another element, is not found and the placeholder path stays. If
                // several match, only the first is used.
                System.Xml.XmlNode toolbox = doc.SelectSingleNode("configuration/toolbox");
                if (toolbox != null)
                { finalPath = toolbox.Attributes["directory"].Value; }
            }
            return finalPath;
        }
    }

    /// <summary>
    /// Wraps the tool variant that takes a parameter file in place of the individual settings.
    /// Output slots after index 1 are optional and stay null unless set.
    /// </summary>
    public class TopoToRasterByFile : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public TopoToRasterByFile()
        {
            // Seven slots; the parameter file replaces the many individual settings of
            // TopoToRaster, leaving the file plus outputs.
            m_gpParameters = new object[7];
            m_ToolboxDirectory = ResolveDirectory();
        }

        public TopoToRasterByFile(object in_parameter_file, object out_surface_raster)
        {
            m_gpParameters = new object[7];
            // The array exists before the setters write to it.
            m_ToolboxDirectory = ResolveDirectory();
            this.in_parameter_file = in_parameter_file;
            this.out_surface_raster = out_surface_raster;
        }

        public object in_parameter_file
        { 
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value;}
        }

        public object out_surface_raster
        { 
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value;}
        }

        public object out_stream_features
        { 
            get { return m_gpParameters[2]; }
            set { m_gpParameters[2] = value;}
        }

        public object out_sink_features
        { 
            get { return m_gpParameters[3]; }
            set { m_gpParameters[3] = value;}
        }

        public object out_residual_feature
        { 
            get { return m_gpParameters[4]; }
            set { m_gpParameters[4] = value;}
        }

        public object out_stream_cliff_error_feature
        { 
            get { return m_gpParameters[5]; }
            set { m_gpParameters[5] = value;}
        }

        public object out_contour_error_feature
        { 
            get { return m_gpParameters[6]; }
            set { m_gpParameters[6] = value;}
        }

        /// <summary>
        /// The location of the Toolbox used by this tool. Used to set alias toolbox name.
        /// </summary>
        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }

        /// <summary>
        /// The underlying toolbox for the tool.
        /// </summary>
        public string ToolboxName
        {
            get { return "Spatial Analyst Tools.tbx"; }
        }

        /// <summary>
        /// The invoke name of the tool
        /// </summary>
        public string ToolName
        {
            get { return "TopoToRasterByFile"; }
        }

        /// <summary>
        /// The alias namespace of the tool that is being called through NameObject
        /// </summary>
        public string Alias
        {
            get { return "sa"; }
        }

        // Method for returning toolparameters
        public object[] ParameterInfo
        {
            // The live parameter array itself is returned; changes through it are seen by this
            // object.
            get { return m_gpParameters; }
        }

        // Method for reading the toolbox directory from the config file
        private string ResolveDirectory()
        { // create default file path
            string finalPath = "[SYSTEMTOOLBOXLOCATION]";
            // get location of config file
            string configPath = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            // check for config file
            if (new System.IO.FileInfo(configPath).Exists)
            {
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                // XmlResolver is cleared before Load so no external DTD or entity referenced by
                // the config is fetched while parsing.
                doc.XmlResolver = null;
                doc.Load(configPath);
                System.Xml.XmlNode toolbox = doc.SelectSingleNode("configuration/toolbox");
                if (toolbox != null)
                { finalPath = toolbox.Attributes["directory"].Value; }
            }
            return finalPath;
        }
    }

    /// <summary>
    /// Wraps Trend with three required parameters and four optional ones in slots 3 to 6.
    /// </summary>
    public class Trend : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public Trend()
        {
            // Seven slots in parameter position order. order and regression_type are optional and
            // stay null until set.
            m_gpParameters = new object[7];
            m_ToolboxDirectory = ResolveDirectory();
        }

        public Trend(object in_point_features, object z_field, object out_raster)
        {
            m_gpParameters = new object[7];
            // Array first, then the three required parameters are written through the setters.
            m_ToolboxDirectory = ResolveDirectory();
            this.in_point_features = in_point_features;
            this.z_field = z_field;
            this.out_raster = out_raster;
        }

        public object in_point_features
        { 
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value;}
        }

        public object z_field
        { 
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value;}
        }

        public object out_raster
        { 
            get { return m_gpParameters[2]; }
            set { m_gpParameters[2] = value;}
        }

        public object cell_size
        { 
            get { return m_gpParameters[3]; }
            set { m_gpParameters[3] = value;}
        }

        public int order
        { 
            // Unboxing a null slot throws, so order must be assigned before it is read.
            get { return (int)this.m_gpParameters[4]; }
            set { m_gpParameters[4] = value;}
        }

        public string regression_type
        { 
            // Yields null for an unset slot rather than throwing.
            get { return m_gpParameters[5] as string; }
            set { m_gpParameters[5] = value;}
        }

        public object out_rms_file
        { 
            get { return m_gpParameters[6]; }
            set { m_gpParameters[6] = value;}
        }

        /// <summary>
        /// The location of the Toolbox used by this tool. Used to set alias toolbox name.
        /// </summary>
        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }

        /// <summary>
        /// The underlying toolbox for the tool.
        /// </summary>
        public string ToolboxName
        {
            get { return "Spatial Analyst Tools.tbx"; }
        }

        /// <summary>
        /// The invoke name of the tool
        /// </summary>
        public string ToolName
        {
            get { return "Trend"; }
        }

        /// <summary>
        /// The alias namespace of the tool that is being called through NameObject
        /// </summary>
        public string Alias
        {
            get { return "sa"; }
        }

        // Method for returning toolparameters
        public object[] ParameterInfo
        {
            // Returns the backing array directly, without copying.
            get { return m_gpParameters; }
        }

        // Method for reading the toolbox directory from the config file
        private string ResolveDirectory()
        { // create default file path
            string finalPath = "[SYSTEMTOOLBOXLOCATION]";
            // get location of config file
            string configPath = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            // check for config file
            if (new System.IO.FileInfo(configPath).Exists)
            {
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                // Resolver cleared ahead of Load. Parsing then reads only the config file itself,
                // never an external reference it names.
                doc.XmlResolver = null;
                doc.Load(configPath);
                System.Xml.XmlNode toolbox = doc.SelectSingleNode("configuration/toolbox");
                if (toolbox != null)
                { finalPath = toolbox.Attributes["directory"].Value; }
            }
            return finalPath;
        }
    }

    /// <summary>
    /// Wraps CellStatistics. Slots 2 and 3 hold optional strings and stay null until assigned.
    /// </summary>
    public class CellStatistics : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public CellStatistics()
        {
            // Four slots. The two optional string parameters stay null unless assigned.
            m_gpParameters = new object[4];
            m_ToolboxDirectory = ResolveDirectory();
        }

        public CellStatistics(object in_rasters_or_constants, object out_raster)
        {
            m_gpParameters = new object[4];
            // Array allocation precedes the setters that fill slots 0 and 1.
            m_ToolboxDirectory = ResolveDirectory();
            this.in_rasters_or_constants = in_rasters_or_constants;
            this.out_raster = out_raster;
        }

        public object in_rasters_or_constants
        { 
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value;}
        }

        public object out_raster
        { 
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value;}
        }

        public string statistics_type
        { 
            // Returns null when unset; no exception, unlike the numeric getters in other wrappers.
            get { return m_gpParameters[2] as string; }
            set { m_gpParameters[2] = value;}
        }

        public string ignore_nodata
        { 
            // Stored and read as a string; a non-string value in the slot reads back as null.
            get { return m_gpParameters[3] as string; }
            set { m_gpParameters[3] = value;}
        }

        /// <summary>
        /// The location of the Toolbox used by this tool. Used to set alias toolbox name.
        /// </summary>
        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }

        /// <summary>
        /// The underlying toolbox for the tool.
        /// </summary>
        public string ToolboxName
        {
            get { return "Spatial Analyst Tools.tbx"; }
        }

        /// <summary>
        /// The invoke name of the tool
        /// </summary>
        public string ToolName
        {
            get { return "CellStatistics"; }
        }

        /// <summary>
        /// The alias namespace of the tool that is being called through NameObject
        /// </summary>
        public string Alias
        {
            get { return "sa"; }
        }

        // Method for returning toolparameters
        public object[] ParameterInfo
        {
            // Callers receive the same array the properties write into.
            get { return m_gpParameters; }
        }

        // Method for reading the toolbox directory from the config file
        private string ResolveDirectory()
        { // create default file path
            string finalPath = "[SYSTEMTOOLBOXLOCATION]";
            // get location of config file
            string configPath = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            // check for config file
            if (new System.IO.FileInfo(configPath).Exists)
            {
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                // With no XmlResolver, Load does not resolve external entities or DTDs declared in
                // the config file.
                doc.XmlResolver = null;
                doc.Load(configPath);
                System.Xml.XmlNode toolbox = doc.SelectSingleNode("configuration/toolbox");
                if (toolbox != null)
                { finalPath = toolbox.Attributes["directory"].Value; }
            }
            return finalPath;
        }
    }

    /// <summary>
    /// Wraps Combine with exactly two slots, input and output.
    /// </summary>
    public class Combine : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public Combine()
        {
            // Two slots: the input rasters and the output. There are no optional parameters.
            m_gpParameters = new object[2];
            m_ToolboxDirectory = ResolveDirectory();
        }

        public Combine(object in_rasters, object out_raster)
        {
            m_gpParameters = new object[2];
            // The array must exist before the setters assign slots 0 and 1.
            m_ToolboxDirectory = ResolveDirectory();
            this.in_rasters = in_rasters;
            this.out_raster = out_raster;
        }

        public object in_rasters
        { 
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value;}
        }

        public object out_raster
        { 
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value;}
        }

        /// <summary>
        /// The location of the Toolbox used by this tool. Used to set alias toolbox name.
        /// </summary>
        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }

        /// <summary>
        /// The underlying toolbox for the tool.
        /// </summary>
        public string ToolboxName
        {
            get { return "Spatial Analyst Tools.tbx"; }
        }

        /// <summary>
        /// The invoke name of the tool
        /// </summary>
        public string ToolName
        {
            get { return "Combine"; }
        }

        /// <summary>
        /// The alias namespace of the tool that is being called through NameObject
        /// </summary>
        public string Alias
        {
            get { return "sa"; }
        }

        // Method for returning toolparameters
        public object[] ParameterInfo
        {
            // Live backing array; edits through it change this tool's input.
            get { return m_gpParameters; }
        }

        // Method for reading the toolbox directory from the config file
        private string ResolveDirectory()
        { // create default file path
            string finalPath = "[SYSTEMTOOLBOXLOCATION]";
            // get location of config file
            string configPath = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            // check for config file
            if (new System.IO.FileInfo(configPath).Exists)
            {
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                // Clearing the resolver must come before Load; set afterwards, it would have no
                // effect on the parse already done.
                doc.XmlResolver = null;
                doc.Load(configPath);
                System.Xml.XmlNode toolbox = doc.SelectSingleNode("configuration/toolbox");
                if (toolbox != null)
                { finalPath = toolbox.Attributes["directory"].Value; }
            }
            return finalPath;
        }
    }

    public class EqualToFrequency : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public EqualToFrequency()
        {
            // Three slots. The value raster comes first, then the raster list, then the output,
            // matching the constructor argument order.
            m_gpParameters = new object[3];
            m_ToolboxDirectory = ResolveDirectory();
        }

        public EqualToFrequency(object in_value_raster, object in_rasters, object out_raster)
        {
            m_gpParameters = new object[3];
            // Array first, then all three parameters assigned through the setters.
            m_ToolboxDirectory = ResolveDirectory();
            this.in_value_raster = in_value_raster;
            this.in_rasters = in_rasters;
            this.out_raster = out_raster;
        }

        public object in_value_raster
        { 
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value;}
        }

        public object in_rasters
        { 
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value;}
        }

        public object out_raster
        { 
            get { return m_gpParameters[2]; }
            set { m_gpParameters[2] = value;}
        }

        /// <summary>
        /// The location of the Toolbox used by this tool. Used to set alias toolbox name.
        /// </summary>
        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }

        /// <summary>
        /// The underlying toolbox for the tool.
        /// </summary>
        public string ToolboxName
        {
            get { return "Spatial Analyst Tools.tbx"; }
        }

        /// <summary>
        /// The invoke name of the tool
        /// </summary>
        public string ToolName
        {
            get { return "EqualToFrequency"; }
        }

        /// <summary>
        /// The alias namespace of the tool that is being called through NameObject
        /// </summary>
        public string Alias
        {
            get { return "sa"; }
        }

        // Method for returning toolparameters
        public object[] ParameterInfo
        {
            // Returns the backing array, not a copy.
            get { return m_gpParameters; }
        }

        // Method for reading the toolbox directory from the config file
        private string ResolveDirectory()
        { // create default file path
            string finalPath = "[SYSTEMTOOLBOXLOCATION]";
            // get location of config file
            string configPath = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            // check for config file
            if (new System.IO.FileInfo(configPath).Exists)
            {
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                // External references in the config are not followed because the resolver is null
                // when Load runs.
                doc.XmlResolver = null;
                doc.Load(configPath);
                System.Xml.XmlNode toolbox = doc.SelectSingleNode("configuration/toolbox");
                if (toolbox != null)
                { finalPath = toolbox.Attributes["directory"].Value; }
            }
            return finalPath;
        }
    }

    public class GreaterThanFrequency : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public GreaterThanFrequency()
        {
            // Three slots in the same order as EqualToFrequency: value raster, rasters, output.
            m_gpParameters = new object[3];
            m_ToolboxDirectory = ResolveDirectory();
        }

        public GreaterThanFrequency(object in_value_raster, object in_rasters, object out_raster)
        {
            m_gpParameters = new object[3];
            // Allocation precedes the setters that populate every slot.
            m_ToolboxDirectory = ResolveDirectory();
            this.in_value_raster = in_value_raster;
            this.in_rasters = in_rasters;
            this.out_raster = out_raster;
        }

        public object in_value_raster
        { 
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value;}
        }

        public object in_rasters
        { 
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value;}
        }

        public object out_raster
        { 
            get { return m_gpParameters[2]; }
            set { m_gpParameters[2] = value;}
        }

        /// <summary>
        /// The location of the Toolbox used by this tool. Used to set alias toolbox name.
        /// </summary>
        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }

        /// <summary>
        /// The underlying toolbox for the tool.
        /// </summary>
        public string ToolboxName
        {
            get { return "Spatial Analyst Tools.tbx"; }
        }

        /// <summary>
        /// The invoke name of the tool
        /// </summary>
        public string ToolName
        {
            get { return "GreaterThanFrequency"; }
        }

        /// <summary>
        /// The alias namespace of the tool that is being called through NameObject
        /// </summary>
        public string Alias
        {
            get { return "sa"; }
        }

        // Method for returning toolparameters
        public object[] ParameterInfo
        {
            // Same array the properties use; not copied.
            get { return m_gpParameters; }
        }

        // Method for reading the toolbox directory from the config file
        private string ResolveDirectory()
        { // create default file path
            string finalPath = "[SYSTEMTOOLBOXLOCATION]";
            // get location of config file
            string configPath = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            // check for config file
            if (new System.IO.FileInfo(configPath).Exists)
            {
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                // Load runs with a null resolver, so the config file is parsed without retrieving
                // anything it points to.
                doc.XmlResolver = null;
                doc.Load(configPath);
                System.Xml.XmlNode toolbox = doc.SelectSingleNode("configuration/toolbox");
                if (toolbox != null)
                { finalPath = toolbox.Attributes["directory"].Value; }
            }
            return finalPath;
        }
    }

    public class HighestPosition : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public HighestPosition()
        {
            // Two slots: the input rasters or constants, then the output.
            m_gpParameters = new object[2];
            m_ToolboxDirectory = ResolveDirectory();
        }

        public HighestPosition(object in_rasters_or_constants, object out_raster)
        {
            m_gpParameters = new object[2];
            // The array is created before both setters write to it.
            m_ToolboxDirectory = ResolveDirectory();
            this.in_rasters_or_constants = in_rasters_or_constants;
            this.out_raster = out_raster;
        }

        public object in_rasters_or_constants
        { 
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value;}
        }

        public object out_raster
        { 
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value;}
        }

        /// <summary>
        /// The location of the Toolbox used by this tool. Used to set alias toolbox name.
        /// </summary>
        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }

        /// <summary>
        /// The underlying toolbox for the tool.
        /// </summary>
        public string ToolboxName
        {
            get { return "Spatial Analyst Tools.tbx"; }
        }

        /// <summary>
        /// The invoke name of the tool
        /// </summary>
        public string ToolName
        {
            get { return "HighestPosition"; }
        }

        /// <summary>
        /// The alias namespace of the tool that is being called through NameObject
        /// </summary>
        public string Alias
        {
            get { return "sa"; }
        }

        // Method for returning toolparameters
        public object[] ParameterInfo
        {
            // Returns the live parameter array.
            get { return m_gpParameters; }
        }

        // Method for reading the toolbox directory from the config file
        private string ResolveDirectory()
        { // create default file path
            string finalPath = "[SYSTEMTOOLBOXLOCATION]";
            // get location of config file
            string configPath = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            // check for config file
            if (new System.IO.FileInfo(configPath).Exists)
            {
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                doc.XmlResolver = null;
                // Resolver cleared first so Load reads the config without resolving external DTDs
                // or entities.
                doc.Load(configPath);
                System.Xml.XmlNode toolbox = doc.SelectSingleNode("configuration/toolbox");
                if (toolbox != null)
                { finalPath = toolbox.Attributes["directory"].Value; }
            }
            return finalPath;
        }
    }

    public class LessThanFrequency : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public LessThanFrequency()
        {
            // Three slots ordered value raster, rasters, output.
            m_gpParameters = new object[3];
            m_ToolboxDirectory = ResolveDirectory();
        }

        public LessThanFrequency(object in_value_raster, object in_rasters, object out_raster)
        {
            m_gpParameters = new object[3];
            // Allocation must come before the property assignments below.
            m_ToolboxDirectory = ResolveDirectory();
            this.in_value_raster = in_value_raster;
            this.in_rasters = in_rasters;
            this.out_raster = out_raster;
        }

        public object in_value_raster
        { 
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value;}
        }

        public object in_rasters
        { 
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value;}
        }

        public object out_raster
        { 
            get { return m_gpParameters[2]; }
            set { m_gpParameters[2] = value;}
        }

        /// <summary>
        /// The location of the Toolbox used by this tool. Used to set alias toolbox name.
        /// </summary>
        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }

        /// <summary>
        /// The underlying toolbox for the tool.
        /// </summary>
        public string ToolboxName
        {
            get { return "Spatial Analyst Tools.tbx"; }
        }

        /// <summary>
        /// The invoke name of the tool
        /// </summary>
        public string ToolName
        {
            get { return "LessThanFrequency"; }
        }

        /// <summary>
        /// The alias namespace of the tool that is being called through NameObject
        /// </summary>
        public string Alias
        {
            get { return "sa"; }
        }

        // Method for returning toolparameters
        public object[] ParameterInfo
        {
            // The backing array is handed out directly.
            get { return m_gpParameters; }
        }

        // Method for reading the toolbox directory from the config file
        private string ResolveDirectory()
        { // create default file path
            string finalPath = "[SYSTEMTOOLBOXLOCATION]";
            // get location of config file
            string configPath = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            // check for config file
            if (new System.IO.FileInfo(configPath).Exists)
            {
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                // The null resolver keeps Load from reaching outside the config file for DTDs or
                // entities.
                doc.XmlResolver = null;
                doc.Load(configPath);
                System.Xml.XmlNode toolbox = doc.SelectSingleNode("configuration/toolbox");
                if (toolbox != null)
                { finalPath = toolbox.Attributes["directory"].Value; }
            }
            return finalPath;
        }
    }

    public class LowestPosition : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public LowestPosition()
        {
            // Two slots: the input rasters or constants, then the output.
            m_gpParameters = new object[2];
            m_ToolboxDirectory = ResolveDirectory();
        }

        public LowestPosition(object in_rasters_or_constants, object out_raster)
        {
            m_gpParameters = new object[2];
            // Allocation first; the setters index into this array.
            m_ToolboxDirectory = ResolveDirectory();
            this.in_rasters_or_constants = in_rasters_or_constants;
            this.out_raster = out_raster;
        }

        public object in_rasters_or_constants
        { 
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value;}
        }

        public object out_raster
        { 
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value;}
        }

        /// <summary>
        /// The location of the Toolbox used by this tool. Used to set alias toolbox name.
        /// </summary>
        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }

        /// <summary>
        /// The underlying toolbox for the tool.
        /// </summary>
        public string ToolboxName
        {
            get { return "Spatial Analyst Tools.tbx"; }
        }

        /// <summary>
        /// The invoke name of the tool
        /// </summary>
        public string ToolName
        {
            get { return "LowestPosition"; }
        }

        /// <summary>
        /// The alias namespace of the tool that is being called through NameObject
        /// </summary>
        public string Alias
        {
            get { return "sa"; }
        }

        // Method for returning toolparameters
        public object[] ParameterInfo
        {
            // Callers share this array with the properties.
            get { return m_gpParameters; }
        }

        // Method for reading the toolbox directory from the config file
        private string ResolveDirectory()
        { // create default file path
            string finalPath = "[SYSTEMTOOLBOXLOCATION]";
            // get location of config file
            string configPath = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            // check for config file
            if (new System.IO.FileInfo(configPath).Exists)
            {
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                // Load parses the config with no resolver, so declared external entities are not
                // fetched.
                doc.XmlResolver = null;
                doc.Load(configPath);
                System.Xml.XmlNode toolbox = doc.SelectSingleNode("configuration/toolbox");
                if (toolbox != null)
                { finalPath = toolbox.Attributes["directory"].Value; }
            }
            return finalPath;
        }
    }

    public class Popularity : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public Popularity()
        {
            // Three slots. Slot 0 holds the popularity raster or constant, ahead of the raster
            // list.
            m_gpParameters = new object[3];
            m_ToolboxDirectory = ResolveDirectory();
        }

        public Popularity(object in_popularity_raster_or_constant, object in_rasters, object out_raster)
        {
            m_gpParameters = new object[3];
            // Array before setters, or the assignments would hit a null array.
            m_ToolboxDirectory = ResolveDirectory();
            this.in_popularity_raster_or_constant = in_popularity_raster_or_constant;
            this.in_rasters = in_rasters;
            this.out_raster = out_raster;
        }

        public object in_popularity_raster_or_constant
        { 
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value;}
        }

        public object in_rasters
        { 
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value;}
        }

        public object out_raster
        { 
            get { return m_gpParameters[2]; }
            set { m_gpParameters[2] = value;}
        }

        /// <summary>
        /// The location of the Toolbox used by this tool. Used to set alias toolbox name.
        /// </summary>
        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }

        /// <summary>
        /// The underlying toolbox for the tool.
        /// </summary>
        public string ToolboxName
        {
            get { return "Spatial Analyst Tools.tbx"; }
        }

        /// <summary>
        /// The invoke name of the tool
        /// </summary>
        public string ToolName
        {
            get { return "Popularity"; }
        }

        /// <summary>
        /// The alias namespace of the tool that is being called through NameObject
        /// </summary>
        public string Alias
        {
            get { return "sa"; }
        }

        // Method for returning toolparameters
        public object[] ParameterInfo
        {
            // The backing array itself, not a copy.
            get { return m_gpParameters; }
        }

        // Method for reading the toolbox directory from the config file
        private string ResolveDirectory()
        { // create default file path
            string finalPath = "[SYSTEMTOOLBOXLOCATION]";
            // get location of config file
            string configPath = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            // check for config file
            if (new System.IO.FileInfo(configPath).Exists)
            {
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                // Resolver set to null before Load; external references in the config stay
                // unresolved.
                doc.XmlResolver = null;
                doc.Load(configPath);
                System.Xml.XmlNode toolbox = doc.SelectSingleNode("configuration/toolbox");
                if (toolbox != null)
                { finalPath = toolbox.Attributes["directory"].Value; }
            }
            return finalPath;
        }
    }

    public class Rank : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public Rank()
        {
            // Three slots. Slot 0 holds the rank raster or constant, then the rasters, then the
            // output.
            m_gpParameters = new object[3];
            m_ToolboxDirectory = ResolveDirectory();
        }

        public Rank(object in_rank_raster_or_constant, object in_rasters, object out_raster)
        {
            m_gpParameters = new object[3];
            // Allocation precedes the three assignments.
            m_ToolboxDirectory = ResolveDirectory();
            this.in_rank_raster_or_constant = in_rank_raster_or_constant;
            this.in_rasters = in_rasters;
            this.out_raster = out_raster;
        }

        public object in_rank_raster_or_constant
        { 
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value;}
        }

        public object in_rasters
        { 
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value;}
        }

        public object out_raster
        { 
            get { return m_gpParameters[2]; }
            set { m_gpParameters[2] = value;}
        }

        /// <summary>
        /// The location of the Toolbox used by this tool. Used to set alias toolbox name.
        /// </summary>
        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }

        /// <summary>
        /// The underlying toolbox for the tool.
        /// </summary>
        public string ToolboxName
        {
            get { return "Spatial Analyst Tools.tbx"; }
        }

        /// <summary>
        /// The invoke name of the tool
        /// </summary>
        public string ToolName
        {
            get { return "Rank"; }
        }

        /// <summary>
        /// The alias namespace of the tool that is being called through NameObject
        /// </summary>
        public string Alias
        {
            get { return "sa"; }
        }

        // Method for returning toolparameters
        public object[] ParameterInfo
        {
            // Returns the backing array directly.
            get { return m_gpParameters; }
        }

        // Method for reading the toolbox directory from the config file
        private string ResolveDirectory()
        { // create default file path
            string finalPath = "[SYSTEMTOOLBOXLOCATION]";
            // get location of config file
            string configPath = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            // check for config file
            if (new System.IO.FileInfo(configPath).Exists)
            {
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                // With XmlResolver null, Load does not pull in external DTDs or entities.
                doc.XmlResolver = null;
                doc.Load(configPath);
                System.Xml.XmlNode toolbox = doc.SelectSingleNode("configuration/toolbox");
                if (toolbox != null)
                { finalPath = toolbox.Attributes["directory"].Value; }
            }
            return finalPath;
        }
    }

    public class Abs : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public Abs()
        {
            // Two slots: the input raster or constant and the output raster.
            m_gpParameters = new object[2];
            m_ToolboxDirectory = ResolveDirectory();
        }

        public Abs(object in_raster_or_constant, object out_raster)
        {
            m_gpParameters = new object[2];
            // The array must exist before the setters run.
            m_ToolboxDirectory = ResolveDirectory();
            this.in_raster_or_constant = in_raster_or_constant;
            this.out_raster = out_raster;
        }

        public object in_raster_or_constant
        { 
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value;}
        }

        public object out_raster
        { 
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value;}
        }

        /// <summary>
        /// The location of the Toolbox used by this tool. Used to set alias toolbox name.
        /// </summary>
        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }

        /// <summary>
        /// The underlying toolbox for the tool.
        /// </summary>
        public string ToolboxName
        {
            get { return "Spatial Analyst Tools.tbx"; }
        }

        /// <summary>
        /// The invoke name of the tool
        /// </summary>
        public string ToolName
        {
            get { return "Abs"; }
        }

        /// <summary>
        /// The alias namespace of the tool that is being called through NameObject
        /// </summary>
        public string Alias
        {
            get { return "sa"; }
        }

        // Method for returning toolparameters
        public object[] ParameterInfo
        {
            // The live array is returned; edits through it are seen by this tool.
            get { return m_gpParameters; }
        }

        // Method for reading the toolbox directory from the config file
        private string ResolveDirectory()
        { // create default file path
            string finalPath = "[SYSTEMTOOLBOXLOCATION]";
            // get location of config file
            string configPath = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            // check for config file
            if (new System.IO.FileInfo(configPath).Exists)
            {
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                // Load follows no external reference in the config because the resolver was
                // cleared first.
                doc.XmlResolver = null;
                doc.Load(configPath);
                System.Xml.XmlNode toolbox = doc.SelectSingleNode("configuration/toolbox");
                if (toolbox != null)
                { finalPath = toolbox.Attributes["directory"].Value; }
            }
            return finalPath;
        }
    }

    /// <summary>
    /// Wraps BitwiseAnd with two operand slots and one output slot.
    /// </summary>
    public class BitwiseAnd : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public BitwiseAnd()
        {
            // Three slots. The two operands come first, in constructor order, then the output.
            m_gpParameters = new object[3];
            m_ToolboxDirectory = ResolveDirectory();
        }

        public BitwiseAnd(object in_raster_or_constant1, object in_raster_or_constant2, object out_raster)
        {
            m_gpParameters = new object[3];
            // Allocation precedes the setters for both operands and the output.
            m_ToolboxDirectory = ResolveDirectory();
            this.in_raster_or_constant1 = in_raster_or_constant1;
            this.in_raster_or_constant2 = in_raster_or_constant2;
            this.out_raster = out_raster;
        }

        public object in_raster_or_constant1
        { 
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value;}
        }

        public object in_raster_or_constant2
        { 
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value;}
        }

        public object out_raster
        { 
            get { return m_gpParameters[2]; }
            set { m_gpParameters[2] = value;}
        }

        /// <summary>
        /// The location of the Toolbox used by this tool. Used to set alias toolbox name.
        /// </summary>
        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }

        /// <summary>
        /// The underlying toolbox for the tool.
        /// </summary>
        public string ToolboxName
        {
            get { return "Spatial Analyst Tools.tbx"; }
        }

        /// <summary>
        /// The invoke name of the tool
        /// </summary>
        public string ToolName
        {
            get { return "BitwiseAnd"; }
        }

        /// <summary>
        /// The alias namespace of the tool that is being called through NameObject
        /// </summary>
        public string Alias
        {
            get { return "sa"; }
        }

        // Method for returning toolparameters
        public object[] ParameterInfo
        {
            // Shares the backing array with the properties; it is not copied.
            get { return m_gpParameters; }
        }

        // Method for reading the toolbox directory from the config file
        private string ResolveDirectory()
        { // create default file path
            string finalPath = "[SYSTEMTOOLBOXLOCATION]";
            // get location of config file
            string configPath = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            // check for config file
            if (new System.IO.FileInfo(configPath).Exists)
            {
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                // Resolver is cleared so parsing touches only the config file's own text.
                doc.XmlResolver = null;
                doc.Load(configPath);
                System.Xml.XmlNode toolbox = doc.SelectSingleNode("configuration/toolbox");
                if (toolbox != null)
                { finalPath = toolbox.Attributes["directory"].Value; }
            }
            return finalPath;
        }
    }
}
