/*
 * Wraps geoprocessing tools from the Samples.tbx toolbox as IGPProcess objects, so .NET code can
 * fill in tool arguments through typed properties and hand the object to the geoprocessor. Every
 * class keeps its arguments in one positional object array, and each argument property reads or
 * writes one fixed slot of it. ParameterInfo exposes that same array, so values set through the
 * properties are the ones the geoprocessor receives. Construction first allocates the array and
 * then calls a private ResolveDirectory, which reads a toolbox directory from an XML config file
 * beside the executing assembly or falls back to a fixed placeholder token. ToolboxName, ToolName
 * and Alias return constant strings that, together with ToolboxDirectory, tell the geoprocessor
 * which tool to run.
 */
namespace ESRI.ArcGIS.SampleTools
{
    /// <summary>
    /// Write Features To Text File
    /// </summary>
    public class WriteFeaturesToTextFile : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Positional tool arguments: slot 0 is the input features, 1 the output text file and 2
        /// the decimal separator. The length of 3 must reach the highest index any property uses,
        /// or that property throws IndexOutOfRangeException.
        /// </summary>
        private object[] m_gpParameters;
        /// <summary>
        /// Directory reported to the geoprocessor alongside ToolboxName; it is filled once by
        /// ResolveDirectory during construction and can be replaced afterwards through the
        /// ToolboxDirectory setter.
        /// </summary>
        private string m_ToolboxDirectory;

        #region Constructors
        /// <summary>
        /// Leaves all three argument slots null so that callers can assign them later through the
        /// properties.
        /// </summary>
        public WriteFeaturesToTextFile()
        {
            m_gpParameters = new object[3];
            m_ToolboxDirectory = ResolveDirectory();
        }

        public WriteFeaturesToTextFile(object Input_Features, object Output_Text_File, string Decimal_Separator_Character)
        {
            // The array has to exist before the property setters below run, because each setter
            // writes straight into it; moving the allocation after them would throw
            // NullReferenceException.
            m_gpParameters = new object[3];
            m_ToolboxDirectory = ResolveDirectory();
            this.Input_Features = Input_Features;
            this.Output_Text_File = Output_Text_File;
            this.Decimal_Separator_Character = Decimal_Separator_Character;
        }
        #endregion

        #region Properties
        public object Input_Features
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        public object Output_Text_File
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }

        /// <summary>
        /// The getter uses "as string", so a slot that is still null or holds a non-string value
        /// reads back as null instead of throwing.
        /// </summary>
        public string Decimal_Separator_Character
        {
            get { return m_gpParameters[2] as string; }
            set { m_gpParameters[2] = value; }
        }

        /// <summary>
        /// Setting this replaces the directory found by ResolveDirectory; the config file is not
        /// read again afterwards.
        /// </summary>
        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }

        /// <summary>
        /// Constant toolbox file name; together with ToolboxDirectory it points the geoprocessor at
        /// the toolbox that holds this tool.
        /// </summary>
        public string ToolboxName
        {
            get { return "Samples.tbx"; }
        }

        public string ToolName
        {
            get { return "WriteFeaturesToTextFile"; }
        }

        public string Alias
        {
            get { return "samples"; }
        }

        /// <summary>
        /// Returns the live array rather than a copy, so later property writes remain visible to
        /// whoever holds it, and writes into the array show up through the properties.
        /// </summary>
        public object[] ParameterInfo
        {
            get { return m_gpParameters; }
        }

        #endregion

        #region Private Functions
        /// <summary>
        /// Builds the config path by appending ".config" to the full path of the executing
        /// assembly, so C:\Tools\Samples.dll becomes C:\Tools\Samples.dll.config. It then returns
        /// the directory attribute of the first toolbox element under a root configuration element.
        /// When the file or the element is missing, the placeholder token is returned unchanged.
        /// </summary>
        private string ResolveDirectory()
        {
            string toolboxpath = "[SYSTEMTOOLBOXLOCATION]";
            string configfile = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            System.IO.FileInfo fi = new System.IO.FileInfo(configfile);
            if (fi.Exists)
            {
                System.Xml.XmlDocument xmldoc = new System.Xml.XmlDocument();
                // With no resolver, Load does not fetch any external DTD or entity that the config
                // file refers to.
                xmldoc.XmlResolver = null;
                // A malformed file makes Load throw XmlException, which propagates out of the
                // constructor that called this method.
                xmldoc.Load(configfile);
                // The path is relative to the document node, so it only matches a toolbox element
                // that is a direct child of a root element named configuration; if several match,
                // SelectSingleNode returns the first.
                System.Xml.XmlNode selectNode = xmldoc.SelectSingleNode("configuration/toolbox");
                // The element found must carry a directory attribute: without one the indexer
                // yields null and reading Value throws NullReferenceException.
                if (selectNode != null)
                    toolboxpath = selectNode.Attributes["directory"].Value;
            }
            return toolboxpath;
        }
        #endregion
    }

    /// <summary>
    /// Create Features From Text File
    /// </summary>
    public class CreateFeaturesFromTextFile : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Four slots: 0 is the input text file, 1 the decimal separator, 2 the output feature
        /// class and 3 its spatial reference.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        #region Constructors
        public CreateFeaturesFromTextFile()
        {
            m_gpParameters = new object[4];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Fills slots 0 to 2 only; slot 3 stays null until Output_Feature_Class_Spatial_Reference
        /// is assigned.
        /// </summary>
        public CreateFeaturesFromTextFile(object Input_Text_File, string Input_Decimal_Separator, object Output_Feature_Class)
        {
            m_gpParameters = new object[4];
            m_ToolboxDirectory = ResolveDirectory();
            this.Input_Text_File = Input_Text_File;
            this.Input_Decimal_Separator = Input_Decimal_Separator;
            this.Output_Feature_Class = Output_Feature_Class;
        }
        #endregion

        #region Properties
        public object Input_Text_File
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        /// <summary>
        /// Returns null when the slot holds anything other than a string, even though ParameterInfo
        /// still shows that value.
        /// </summary>
        public string Input_Decimal_Separator
        {
            get { return m_gpParameters[1] as string; }
            set { m_gpParameters[1] = value; }
        }

        public object Output_Feature_Class
        {
            get { return m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
        }

        /// <summary>
        /// This is the only argument the parameterized constructor does not take; leaving it unset
        /// passes null in slot 3.
        /// </summary>
        public object Output_Feature_Class_Spatial_Reference
        {
            get { return m_gpParameters[3]; }
            set { m_gpParameters[3] = value; }
        }

        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }

        public string ToolboxName
        {
            get { return "Samples.tbx"; }
        }

        public string ToolName
        {
            get { return "CreateFeaturesFromTextFile"; }
        }

        public string Alias
        {
            get { return "samples"; }
        }

        /// <summary>
        /// The geoprocessor reads arguments from this array by position, so the slot order of the
        /// properties above must match the tool's parameter order.
        /// </summary>
        public object[] ParameterInfo
        {
            get { return m_gpParameters; }
        }

        #endregion

        #region Private Functions
        /// <summary>
        /// Gives the same lookup as the other tool classes: a config file beside the assembly, then
        /// the first configuration/toolbox element, otherwise the placeholder token.
        /// </summary>
        private string ResolveDirectory()
        {
            string toolboxpath = "[SYSTEMTOOLBOXLOCATION]";
            string configfile = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            System.IO.FileInfo fi = new System.IO.FileInfo(configfile);
            if (fi.Exists)
            {
                System.Xml.XmlDocument xmldoc = new System.Xml.XmlDocument();
                xmldoc.XmlResolver = null;
                xmldoc.Load(configfile);
                System.Xml.XmlNode selectNode = xmldoc.SelectSingleNode("configuration/toolbox");
                if (selectNode != null)
                    toolboxpath = selectNode.Attributes["directory"].Value;
            }
            return toolboxpath;
        }
        #endregion
    }

    /// <summary>
    /// BatchDefine
    /// </summary>
    public class BatchDefine : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Five slots: 0 holds the input datasets, 1 the coordinate system, 2 the template dataset,
        /// 3 the completed value and 4 the error value.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        #region Constructors
        public BatchDefine()
        {
            m_gpParameters = new object[5];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Sets only slot 0; the coordinate system, the template and the two string slots stay null
        /// until they are assigned.
        /// </summary>
        public BatchDefine(object Input_Datasets)
        {
            m_gpParameters = new object[5];
            m_ToolboxDirectory = ResolveDirectory();
            this.Input_Datasets = Input_Datasets;
        }
        #endregion

        #region Properties
        public object Input_Datasets
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        public object Coordinate_System
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }

        public object Template_Dataset
        {
            get { return m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
        }

        /// <summary>
        /// If slot 3 holds anything other than a string, this getter returns null while
        /// ParameterInfo still holds the value.
        /// </summary>
        public string Completed
        {
            get { return m_gpParameters[3] as string; }
            set { m_gpParameters[3] = value; }
        }

        /// <summary>
        /// Reads slot 4, the last index, which is why the array is allocated with length 5.
        /// </summary>
        public string Error
        {
            get { return m_gpParameters[4] as string; }
            set { m_gpParameters[4] = value; }
        }

        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }

        public string ToolboxName
        {
            get { return "Samples.tbx"; }
        }

        public string ToolName
        {
            get { return "BatchDefine"; }
        }

        public string Alias
        {
            get { return "samples"; }
        }

        public object[] ParameterInfo
        {
            get { return m_gpParameters; }
        }

        #endregion

        #region Private Functions
        /// <summary>
        /// Runs on every construction, so each new BatchDefine reads the config file again instead
        /// of caching the directory.
        /// </summary>
        private string ResolveDirectory()
        {
            string toolboxpath = "[SYSTEMTOOLBOXLOCATION]";
            // GetExecutingAssembly returns the assembly that contains this code, so the config
            // file is looked for next to this library's file rather than next to the host
            // executable.
            string configfile = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            System.IO.FileInfo fi = new System.IO.FileInfo(configfile);
            if (fi.Exists)
            {
                System.Xml.XmlDocument xmldoc = new System.Xml.XmlDocument();
                xmldoc.XmlResolver = null;
                xmldoc.Load(configfile);
                System.Xml.XmlNode selectNode = xmldoc.SelectSingleNode("configuration/toolbox");
                if (selectNode != null)
                    toolboxpath = selectNode.Attributes["directory"].Value;
            }
            return toolboxpath;
        }
        #endregion
    }

    /// <summary>
    /// CAD Lines to Polygon Features
    /// </summary>
    public class CADLinestoPolygonFeatures : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Five slots: 0 the boundary lines, 1 the label points, 2 the output polygon feature
        /// class, and 3 and 4 the two filter expressions.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        #region Constructors
        public CADLinestoPolygonFeatures()
        {
            m_gpParameters = new object[5];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Takes the three required inputs; the two filter expression slots stay null unless set
        /// through their properties.
        /// </summary>
        public CADLinestoPolygonFeatures(object input_boundary_lines, object input_label_points, object output_polygon_feature_class)
        {
            m_gpParameters = new object[5];
            m_ToolboxDirectory = ResolveDirectory();
            this.input_boundary_lines = input_boundary_lines;
            this.input_label_points = input_label_points;
            this.output_polygon_feature_class = output_polygon_feature_class;
        }
        #endregion

        #region Properties
        public object input_boundary_lines
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        public object input_label_points
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }

        public object output_polygon_feature_class
        {
            get { return m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
        }

        /// <summary>
        /// This is typed as object, so any value, string or otherwise, is stored unchanged and
        /// passed on as it is.
        /// </summary>
        public object boundary_line_filter_expression
        {
            get { return m_gpParameters[3]; }
            set { m_gpParameters[3] = value; }
        }

        public object point_filter_expression
        {
            get { return m_gpParameters[4]; }
            set { m_gpParameters[4] = value; }
        }

        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }

        public string ToolboxName
        {
            get { return "Samples.tbx"; }
        }

        public string ToolName
        {
            get { return "CADLinestoPolygonFeatures"; }
        }

        public string Alias
        {
            get { return "samples"; }
        }

        /// <summary>
        /// Exposes the same array the properties write into, so any change through a property after
        /// this call is still seen through the returned array.
        /// </summary>
        public object[] ParameterInfo
        {
            get { return m_gpParameters; }
        }

        #endregion

        #region Private Functions
        private string ResolveDirectory()
        {
            // This is the value returned when no config file or no matching toolbox element
            // exists.
            string toolboxpath = "[SYSTEMTOOLBOXLOCATION]";
            string configfile = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            System.IO.FileInfo fi = new System.IO.FileInfo(configfile);
            if (fi.Exists)
            {
                System.Xml.XmlDocument xmldoc = new System.Xml.XmlDocument();
                xmldoc.XmlResolver = null;
                xmldoc.Load(configfile);
                System.Xml.XmlNode selectNode = xmldoc.SelectSingleNode("configuration/toolbox");
                if (selectNode != null)
                    toolboxpath = selectNode.Attributes["directory"].Value;
            }
            return toolboxpath;
        }
        #endregion
    }

    /// <summary>
    /// CADtoFeatureClass
    /// </summary>
    public class CADtoFeatureClass : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Five slots: 0 the input CAD file, 1 the output feature class, 2 the feature class type,
        /// 3 the filter expression and 4 the output field settings.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        #region Constructors
        public CADtoFeatureClass()
        {
            m_gpParameters = new object[5];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Sets slots 0 and 1; slots 2 to 4 stay null until their properties are set.
        /// </summary>
        public CADtoFeatureClass(object input_CAD_file, object output_feature_class)
        {
            m_gpParameters = new object[5];
            m_ToolboxDirectory = ResolveDirectory();
            this.input_CAD_file = input_CAD_file;
            this.output_feature_class = output_feature_class;
        }
        #endregion

        #region Properties
        public object input_CAD_file
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        public object output_feature_class
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }

        /// <summary>
        /// This is the only argument in this class read through "as string"; a non-string in slot 2
        /// reads back as null.
        /// </summary>
        public string select_feature_class_type
        {
            get { return m_gpParameters[2] as string; }
            set { m_gpParameters[2] = value; }
        }

        public object filter_expression
        {
            get { return m_gpParameters[3]; }
            set { m_gpParameters[3] = value; }
        }

        /// <summary>
        /// Slot 4, the highest index, is why the array holds 5 entries.
        /// </summary>
        public object modify_output_fields
        {
            get { return m_gpParameters[4]; }
            set { m_gpParameters[4] = value; }
        }

        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }

        public string ToolboxName
        {
            get { return "Samples.tbx"; }
        }

        public string ToolName
        {
            get { return "CADtoFeatureClass"; }
        }

        public string Alias
        {
            get { return "samples"; }
        }

        public object[] ParameterInfo
        {
            get { return m_gpParameters; }
        }

        #endregion

        #region Private Functions
        /// <summary>
        /// If the config file exists but is unreadable or is not valid XML, the exception from Load
        /// escapes out of this class's constructor.
        /// </summary>
        private string ResolveDirectory()
        {
            string toolboxpath = "[SYSTEMTOOLBOXLOCATION]";
            string configfile = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            System.IO.FileInfo fi = new System.IO.FileInfo(configfile);
            if (fi.Exists)
            {
                System.Xml.XmlDocument xmldoc = new System.Xml.XmlDocument();
                xmldoc.XmlResolver = null;
                xmldoc.Load(configfile);
                System.Xml.XmlNode selectNode = xmldoc.SelectSingleNode("configuration/toolbox");
                if (selectNode != null)
                    toolboxpath = selectNode.Attributes["directory"].Value;
            }
            return toolboxpath;
        }
        #endregion
    }

    /// <summary>
    /// CADtoFeatureClasswithAttributeofNearestPoint
    /// </summary>
    public class CADtoFeatureClasswithAttributeofNearestPoint : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Seven slots, 0 to 6: input CAD file, output feature class, main filter, near-feature
        /// choice, near-point filter, search radius and output feature type.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        #region Constructors
        public CADtoFeatureClasswithAttributeofNearestPoint()
        {
            m_gpParameters = new object[7];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Sets only slots 0 and 1; the remaining five slots stay null until assigned.
        /// </summary>
        public CADtoFeatureClasswithAttributeofNearestPoint(object input_CAD_file, object output_feature_class)
        {
            m_gpParameters = new object[7];
            m_ToolboxDirectory = ResolveDirectory();
            this.input_CAD_file = input_CAD_file;
            this.output_feature_class = output_feature_class;
        }
        #endregion

        #region Properties
        public object input_CAD_file
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        public object output_feature_class
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }

        public object main_features_filter_expression
        {
            get { return m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
        }

        /// <summary>
        /// Returns null for an unset slot or for a non-string value stored in slot 3.
        /// </summary>
        public string select_near_points_or_annotation
        {
            get { return m_gpParameters[3] as string; }
            set { m_gpParameters[3] = value; }
        }

        public object near_point_filter_expression
        {
            get { return m_gpParameters[4]; }
            set { m_gpParameters[4] = value; }
        }

        /// <summary>
        /// The radius is kept as an object with no numeric check here, so whatever value is stored
        /// is passed on as given.
        /// </summary>
        public object search_radius
        {
            get { return m_gpParameters[5]; }
            set { m_gpParameters[5] = value; }
        }

        /// <summary>
        /// Slot 6 is the last index; shrinking the array below 7 would make this property throw
        /// IndexOutOfRangeException.
        /// </summary>
        public string select_output_feature_type
        {
            get { return m_gpParameters[6] as string; }
            set { m_gpParameters[6] = value; }
        }

        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }

        public string ToolboxName
        {
            get { return "Samples.tbx"; }
        }

        public string ToolName
        {
            get { return "CADtoFeatureClasswithAttributeofNearestPoint"; }
        }

        public string Alias
        {
            get { return "samples"; }
        }

        public object[] ParameterInfo
        {
            get { return m_gpParameters; }
        }

        #endregion

        #region Private Functions
        /// <summary>
        /// Returns the directory attribute of the first configuration/toolbox element in the
        /// assembly's config file, or the placeholder token when the file or element is missing.
        /// </summary>
        private string ResolveDirectory()
        {
            string toolboxpath = "[SYSTEMTOOLBOXLOCATION]";
            string configfile = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            System.IO.FileInfo fi = new System.IO.FileInfo(configfile);
            if (fi.Exists)
            {
                System.Xml.XmlDocument xmldoc = new System.Xml.XmlDocument();
                xmldoc.XmlResolver = null;
                xmldoc.Load(configfile);
                System.Xml.XmlNode selectNode = xmldoc.SelectSingleNode("configuration/toolbox");
                if (selectNode != null)
                    toolboxpath = selectNode.Attributes["directory"].Value;
            }
            return toolboxpath;
        }
        #endregion
    }

    /// <summary>
    /// Create Feature Class with All Joins
    /// </summary>
    public class CreateFeatureClasswithAllJoinsfromStagingGeodatabase : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Five slots: 0 the staging geodatabase, then 1 to 4 the text point, point, line and area
        /// output feature classes.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        #region Constructors
        public CreateFeatureClasswithAllJoinsfromStagingGeodatabase()
        {
            m_gpParameters = new object[5];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Unlike most of the other classes, this constructor fills every slot, 0 to 4, in the same
        /// order as the properties.
        /// </summary>
        public CreateFeatureClasswithAllJoinsfromStagingGeodatabase(object input_CAD_staging_geodatabase, object output_CAD_text_point_feature_class, object output_CAD_point_feature_class, object output_CAD_line_feature_class, object output_CAD_area_feature_class)
        {
            m_gpParameters = new object[5];
            m_ToolboxDirectory = ResolveDirectory();
            this.input_CAD_staging_geodatabase = input_CAD_staging_geodatabase;
            this.output_CAD_text_point_feature_class = output_CAD_text_point_feature_class;
            this.output_CAD_point_feature_class = output_CAD_point_feature_class;
            this.output_CAD_line_feature_class = output_CAD_line_feature_class;
            this.output_CAD_area_feature_class = output_CAD_area_feature_class;
        }
        #endregion

        #region Properties
        /// <summary>
        /// The parameterized constructor writes this first, through the setter, into slot 0.
        /// </summary>
        public object input_CAD_staging_geodatabase
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        public object output_CAD_text_point_feature_class
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }

        public object output_CAD_point_feature_class
        {
            get { return m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
        }

        public object output_CAD_line_feature_class
        {
            get { return m_gpParameters[3]; }
            set { m_gpParameters[3] = value; }
        }

        public object output_CAD_area_feature_class
        {
            get { return m_gpParameters[4]; }
            set { m_gpParameters[4] = value; }
        }

        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }

        public string ToolboxName
        {
            get { return "Samples.tbx"; }
        }

        public string ToolName
        {
            get { return "CreateFeatureClasswithAllJoinsfromStagingGeodatabase"; }
        }

        public string Alias
        {
            get { return "samples"; }
        }

        /// <summary>
        /// Slot order here is the positional order the geoprocessor receives, so moving a property
        /// to another index changes which argument it feeds.
        /// </summary>
        public object[] ParameterInfo
        {
            get { return m_gpParameters; }
        }

        #endregion

        #region Private Functions
        /// <summary>
        /// Falls back to the placeholder token when there is no config file or when the file has no
        /// configuration/toolbox element.
        /// </summary>
        private string ResolveDirectory()
        {
            string toolboxpath = "[SYSTEMTOOLBOXLOCATION]";
            string configfile = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            System.IO.FileInfo fi = new System.IO.FileInfo(configfile);
            if (fi.Exists)
            {
                System.Xml.XmlDocument xmldoc = new System.Xml.XmlDocument();
                xmldoc.XmlResolver = null;
                xmldoc.Load(configfile);
                System.Xml.XmlNode selectNode = xmldoc.SelectSingleNode("configuration/toolbox");
                if (selectNode != null)
                    toolboxpath = selectNode.Attributes["directory"].Value;
            }
            return toolboxpath;
        }
        #endregion
    }

    /// <summary>
    /// PolygonFeatureClasstoCADLines
    /// </summary>
    public class PolygonFeatureClasstoCADLines : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Four slots: 0 the input features, 1 the output type, 2 the seed file and 3 the output
        /// file.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        #region Constructors
        public PolygonFeatureClasstoCADLines()
        {
            m_gpParameters = new object[4];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// The constructor's arguments skip slot 2: Output_File goes to slot 3, and Seed_File stays
        /// null unless it is set separately.
        /// </summary>
        public PolygonFeatureClasstoCADLines(object input_features, string Output_Type, object Output_File)
        {
            m_gpParameters = new object[4];
            m_ToolboxDirectory = ResolveDirectory();
            this.input_features = input_features;
            this.Output_Type = Output_Type;
            this.Output_File = Output_File;
        }
        #endregion

        #region Properties
        public object input_features
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        /// <summary>
        /// Uses "as string", so a non-string in slot 1 reads back as null.
        /// </summary>
        public string Output_Type
        {
            get { return m_gpParameters[1] as string; }
            set { m_gpParameters[1] = value; }
        }

        /// <summary>
        /// Sits between Output_Type and Output_File in slot order even though the constructor does
        /// not take it.
        /// </summary>
        public object Seed_File
        {
            get { return m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
        }

        public object Output_File
        {
            get { return m_gpParameters[3]; }
            set { m_gpParameters[3] = value; }
        }

        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }

        public string ToolboxName
        {
            get { return "Samples.tbx"; }
        }

        public string ToolName
        {
            get { return "PolygonFeatureClasstoCADLines"; }
        }

        public string Alias
        {
            get { return "samples"; }
        }

        public object[] ParameterInfo
        {
            get { return m_gpParameters; }
        }

        #endregion

        #region Private Functions
        /// <summary>
        /// The XmlDocument is discarded after one attribute is read; nothing from the config file
        /// is kept except the returned path.
        /// </summary>
        private string ResolveDirectory()
        {
            string toolboxpath = "[SYSTEMTOOLBOXLOCATION]";
            string configfile = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            System.IO.FileInfo fi = new System.IO.FileInfo(configfile);
            if (fi.Exists)
            {
                System.Xml.XmlDocument xmldoc = new System.Xml.XmlDocument();
                xmldoc.XmlResolver = null;
                xmldoc.Load(configfile);
                System.Xml.XmlNode selectNode = xmldoc.SelectSingleNode("configuration/toolbox");
                if (selectNode != null)
                    toolboxpath = selectNode.Attributes["directory"].Value;
            }
            return toolboxpath;
        }
        #endregion
    }

    /// <summary>
    /// SubModelMemoryLayerWithAllJoins
    /// </summary>
    public class SubModelMemoryLayerWithAllJoins : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Three slots: 0 the staging geodatabase, 1 the geometry type and 2 the memory layer.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        #region Constructors
        public SubModelMemoryLayerWithAllJoins()
        {
            m_gpParameters = new object[3];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Sets only slot 0; the geometry type and the memory layer slots stay null.
        /// </summary>
        public SubModelMemoryLayerWithAllJoins(object input_CAD_staging_geodatabase)
        {
            m_gpParameters = new object[3];
            m_ToolboxDirectory = ResolveDirectory();
            this.input_CAD_staging_geodatabase = input_CAD_staging_geodatabase;
        }
        #endregion

        #region Properties
        public object input_CAD_staging_geodatabase
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        public string select_geometry_type
        {
            get { return m_gpParameters[1] as string; }
            set { m_gpParameters[1] = value; }
        }

        /// <summary>
        /// Slot 2 is the last index, matching the array length of 3.
        /// </summary>
        public object memory_layer_with_joins
        {
            get { return m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
        }

        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }

        public string ToolboxName
        {
            get { return "Samples.tbx"; }
        }

        public string ToolName
        {
            get { return "SubModelMemoryLayerWithAllJoins"; }
        }

        public string Alias
        {
            get { return "samples"; }
        }

        public object[] ParameterInfo
        {
            get { return m_gpParameters; }
        }

        #endregion

        #region Private Functions
        /// <summary>
        /// Every construction repeats this file check and XML load, so creating many instances
        /// reads the config file many times.
        /// </summary>
        private string ResolveDirectory()
        {
            string toolboxpath = "[SYSTEMTOOLBOXLOCATION]";
            string configfile = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            System.IO.FileInfo fi = new System.IO.FileInfo(configfile);
            if (fi.Exists)
            {
                System.Xml.XmlDocument xmldoc = new System.Xml.XmlDocument();
                xmldoc.XmlResolver = null;
                xmldoc.Load(configfile);
                System.Xml.XmlNode selectNode = xmldoc.SelectSingleNode("configuration/toolbox");
                if (selectNode != null)
                    toolboxpath = selectNode.Attributes["directory"].Value;
            }
            return toolboxpath;
        }
        #endregion
    }

    /// <summary>
    /// Workspace To New Raster Catalog
    /// </summary>
    public class WorkspaceToNewRasterCatalog : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Six slots: 0 the input workspace, 1 the output location, 2 the catalog name, 3 the
        /// configuration keyword, 4 the management type and 5 the derived catalog.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        #region Constructors
        public WorkspaceToNewRasterCatalog()
        {
            m_gpParameters = new object[6];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Fills slots 0 to 2; the keyword, management type and derived catalog slots stay null.
        /// </summary>
        public WorkspaceToNewRasterCatalog(object Input_Workspace, object Output_Location, string Raster_Catalog_Name)
        {
            m_gpParameters = new object[6];
            m_ToolboxDirectory = ResolveDirectory();
            this.Input_Workspace = Input_Workspace;
            this.Output_Location = Output_Location;
            this.Raster_Catalog_Name = Raster_Catalog_Name;
        }
        #endregion

        #region Properties
        public object Input_Workspace
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        public object Output_Location
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }

        public string Raster_Catalog_Name
        {
            get { return m_gpParameters[2] as string; }
            set { m_gpParameters[2] = value; }
        }

        /// <summary>
        /// Slots 3 and 4 are read through "as string", so a non-string value in either reads back
        /// as null.
        /// </summary>
        public string Configuration_Keyword
        {
            get { return m_gpParameters[3] as string; }
            set { m_gpParameters[3] = value; }
        }

        public string Management_Type
        {
            get { return m_gpParameters[4] as string; }
            set { m_gpParameters[4] = value; }
        }

        /// <summary>
        /// Slot 5 is the last index and is not set by either constructor, so it stays null unless
        /// it is assigned.
        /// </summary>
        public object Derived_Raster_Catalog
        {
            get { return m_gpParameters[5]; }
            set { m_gpParameters[5] = value; }
        }

        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }

        public string ToolboxName
        {
            get { return "Samples.tbx"; }
        }

        public string ToolName
        {
            get { return "WorkspaceToNewRasterCatalog"; }
        }

        public string Alias
        {
            get { return "samples"; }
        }

        public object[] ParameterInfo
        {
            get { return m_gpParameters; }
        }

        #endregion

        #region Private Functions
        /// <summary>
        /// Uses the same config lookup as the other tools; if the toolbox element lacks a directory
        /// attribute, reading Value throws out of the constructor.
        /// </summary>
        private string ResolveDirectory()
        {
            string toolboxpath = "[SYSTEMTOOLBOXLOCATION]";
            string configfile = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            System.IO.FileInfo fi = new System.IO.FileInfo(configfile);
            if (fi.Exists)
            {
                System.Xml.XmlDocument xmldoc = new System.Xml.XmlDocument();
                xmldoc.XmlResolver = null;
                xmldoc.Load(configfile);
                System.Xml.XmlNode selectNode = xmldoc.SelectSingleNode("configuration/toolbox");
                if (selectNode != null)
                    toolboxpath = selectNode.Attributes["directory"].Value;
            }
            return toolboxpath;
        }
        #endregion
    }

    /// <summary>
    /// Workspace To Mosaic
    /// </summary>
    public class WorkspaceToMosaic : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Nine slots, 0 to 8: input workspace, output raster, mosaic method, colormap mode,
        /// background value, nodata value, 1-bit conversion, tolerance and derived output.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        #region Constructors
        public WorkspaceToMosaic()
        {
            m_gpParameters = new object[9];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Leaves the three double slots (4, 5 and 7) null, so reading their properties right after
        /// this constructor throws NullReferenceException until they are set.
        /// </summary>
        public WorkspaceToMosaic(object Input_Workspace, object Output_Raster, string Mosaic_Colormap_Mode)
        {
            m_gpParameters = new object[9];
            m_ToolboxDirectory = ResolveDirectory();
            this.Input_Workspace = Input_Workspace;
            this.Output_Raster = Output_Raster;
            this.Mosaic_Colormap_Mode = Mosaic_Colormap_Mode;
        }
        #endregion

        #region Properties
        public object Input_Workspace
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        public object Output_Raster
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }

        public string Mosaic_Method
        {
            get { return m_gpParameters[2] as string; }
            set { m_gpParameters[2] = value; }
        }

        public string Mosaic_Colormap_Mode
        {
            get { return m_gpParameters[3] as string; }
            set { m_gpParameters[3] = value; }
        }

        /// <summary>
        /// The getter unboxes with a (double) cast: a null slot throws NullReferenceException, and
        /// a boxed int such as 0 placed in the array directly throws InvalidCastException. The
        /// setter always boxes a double, so values set through this property read back without
        /// error.
        /// </summary>
        public double Ignore_Background_Value
        {
            get { return (double)m_gpParameters[4]; }
            set { m_gpParameters[4] = value; }
        }

        /// <summary>
        /// Reads slot 5 with the same unboxing cast, so it must already hold a boxed double before
        /// it is read.
        /// </summary>
        public double Nodata_Value
        {
            get { return (double)m_gpParameters[5]; }
            set { m_gpParameters[5] = value; }
        }

        public string Convert_1_bit_data_to_8_bit
        {
            get { return m_gpParameters[6] as string; }
            set { m_gpParameters[6] = value; }
        }

        /// <summary>
        /// Slot 7 follows the same rule: set it through this property before reading it, or the
        /// cast fails.
        /// </summary>
        public double Mosaic_Tolerance
        {
            get { return (double)m_gpParameters[7]; }
            set { m_gpParameters[7] = value; }
        }

        public object Derived_Output_Raster
        {
            get { return m_gpParameters[8]; }
            set { m_gpParameters[8] = value; }
        }

        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }

        public string ToolboxName
        {
            get { return "Samples.tbx"; }
        }

        public string ToolName
        {
            get { return "WorkspaceToMosaic"; }
        }

        public string Alias
        {
            get { return "samples"; }
        }

        public object[] ParameterInfo
        {
            get { return m_gpParameters; }
        }

        #endregion

        #region Private Functions
        /// <summary>
        /// With no config file, the returned directory is the placeholder token, and
        /// ToolboxDirectory reports that token until it is overwritten.
        /// </summary>
        private string ResolveDirectory()
        {
            string toolboxpath = "[SYSTEMTOOLBOXLOCATION]";
            string configfile = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            System.IO.FileInfo fi = new System.IO.FileInfo(configfile);
            if (fi.Exists)
            {
                System.Xml.XmlDocument xmldoc = new System.Xml.XmlDocument();
                xmldoc.XmlResolver = null;
                xmldoc.Load(configfile);
                System.Xml.XmlNode selectNode = xmldoc.SelectSingleNode("configuration/toolbox");
                if (selectNode != null)
                    toolboxpath = selectNode.Attributes["directory"].Value;
            }
            return toolboxpath;
        }
        #endregion
    }

    /// <summary>
    /// Workspace To New Mosaic
    /// </summary>
    public class WorkspaceToNewMosaic : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Twelve slots, 0 to 11; slots 7, 8 and 10 hold doubles that are unboxed on read, and slot
        /// 11 is the derived raster.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        #region Constructors
        public WorkspaceToNewMosaic()
        {
            m_gpParameters = new object[12];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Fills slots 0 to 2; every other slot, including the three double slots, stays null until
        /// it is assigned.
        /// </summary>
        public WorkspaceToNewMosaic(object Input_Workspace, object Output_Location, string Ouput_Raster_Name)
        {
            m_gpParameters = new object[12];
            m_ToolboxDirectory = ResolveDirectory();
            this.Input_Workspace = Input_Workspace;
            this.Output_Location = Output_Location;
            this.Ouput_Raster_Name = Ouput_Raster_Name;
        }
        #endregion

        #region Properties
        public object Input_Workspace
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        public object Output_Location
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }

        public string Ouput_Raster_Name
        {
            get { return m_gpParameters[2] as string; }
            set { m_gpParameters[2] = value; }
        }

        public string Config_Keyword
        {
            get { return m_gpParameters[3] as string; }
            set { m_gpParameters[3] = value; }
        }

        public string Mosaic_Mode
        {
            get { return m_gpParameters[4] as string; }
            set { m_gpParameters[4] = value; }
        }

        public string Colormap_Mode
        {
            get { return m_gpParameters[5] as string; }
            set { m_gpParameters[5] = value; }
        }

        /// <summary>
        /// This is typed as object, so the value is stored and returned without any conversion or
        /// check.
        /// </summary>
        public object Pyramid_Origin
        {
            get { return m_gpParameters[6]; }
            set { m_gpParameters[6] = value; }
        }

        /// <summary>
        /// Unboxes slot 7; reading it before it is set throws NullReferenceException, and a
        /// non-double boxed value throws InvalidCastException.
        /// </summary>
        public double Ignore_Background_Value
        {
            get { return (double)m_gpParameters[7]; }
            set { m_gpParameters[7] = value; }
        }

        public double Nodata_Value
        {
            get { return (double)m_gpParameters[8]; }
            set { m_gpParameters[8] = value; }
        }

        public string Convert_1_bit_data_to_8_bit
        {
            get { return m_gpParameters[9] as string; }
            set { m_gpParameters[9] = value; }
        }

        /// <summary>
        /// Slot 10 needs a boxed double; setting it through this property ensures that the later
        /// read succeeds.
        /// </summary>
        public double Mosaic_Tolerance
        {
            get { return (double)m_gpParameters[10]; }
            set { m_gpParameters[10] = value; }
        }

        /// <summary>
        /// Slot 11 is the highest index, which sets the array length of 12; it is not filled by
        /// either constructor.
        /// </summary>
        public object Derived_Raster
        {
            get { return m_gpParameters[11]; }
            set { m_gpParameters[11] = value; }
        }

        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }

        public string ToolboxName
        {
            get { return "Samples.tbx"; }
        }

        public string ToolName
        {
            get { return "WorkspaceToNewMosaic"; }
        }

        public string Alias
        {
            get { return "samples"; }
        }

        public object[] ParameterInfo
        {
            get { return m_gpParameters; }
        }

        #endregion

        #region Private Functions
        /// <summary>
        /// Returns the configured toolbox directory from the assembly's config file, or the
        /// placeholder token when none is found; callers can still override it through
        /// ToolboxDirectory.
        /// </summary>
        private string ResolveDirectory()
        {
            string toolboxpath = "[SYSTEMTOOLBOXLOCATION]";
            string configfile = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            System.IO.FileInfo fi = new System.IO.FileInfo(configfile);
            if (fi.Exists)
            {
                System.Xml.XmlDocument xmldoc = new System.Xml.XmlDocument();
                xmldoc.XmlResolver = null;
                xmldoc.Load(configfile);
                System.Xml.XmlNode selectNode = xmldoc.SelectSingleNode("configuration/toolbox");
                if (selectNode != null)
                    toolboxpath = selectNode.Attributes["directory"].Value;
            }
            return toolboxpath;
        }
        #endregion
    }
}
