/*
 * Each class here wraps one named tool from the "Conversion Tools.tbx" toolbox and implements
 * IGPProcess by exposing the tool's inputs as properties over a fixed-length object array. A
 * property reads or writes one index of that array. ParameterInfo returns the same array, so the
 * array's order, not the property names, decides which value sits at which position. Each
 * constructor also calls a private ResolveDirectory. It looks for a ".config" file next to the
 * assembly that holds this code and takes the toolbox directory from it. If no such file or
 * element is found, it falls back to a fixed placeholder string. Apart from its constant names,
 * each class keeps only its two fields, so instances share no state with each other.
 */
using System.Reflection;
using System.IO;
using System.Xml;
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.ConversionTools
{
    /// <summary>
    /// Holds two positional values: slot 0 is read and written through Input_GPX_File and slot 1
    /// through Output_Feature_class.
    /// </summary>
    public class GPXtoFeatures : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Positional parameter store, sized once in the constructor and never resized. Each
        /// property maps to exactly one index. Moving an index or changing the length changes what
        /// ParameterInfo reports at each position.
        /// </summary>
        private object[] m_gpParameters;
        /// <summary>
        /// Filled by ResolveDirectory during construction. It changes afterwards only through the
        /// ToolboxDirectory setter.
        /// </summary>
        private string m_ToolboxDirectory;

        /// <summary>
        /// Leaves both slots null. Until the properties are assigned, ParameterInfo returns an
        /// array of two nulls.
        /// </summary>
        public GPXtoFeatures()
        {
            m_gpParameters = new object[2];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Assigns through the property setters rather than indexing the array directly, so the
        /// slot mapping is written down only once.
        /// </summary>
        public GPXtoFeatures(object Input_GPX_File, object Output_Feature_class)
        {
            m_gpParameters = new object[2];
            m_ToolboxDirectory = ResolveDirectory();

            this.Input_GPX_File = Input_GPX_File;
            this.Output_Feature_class = Output_Feature_class;
        }

        public object Input_GPX_File
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        public object Output_Feature_class
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }

        /// <summary>
        /// The setter replaces whatever ResolveDirectory found. The config file is not read again,
        /// so a value set here stays for the life of the instance.
        /// </summary>
        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }

        /// <summary>
        /// ToolboxName and Alias return the same constants in every class here. ToolName returns
        /// the class's own name.
        /// </summary>
        public string ToolboxName
        {
            get { return "Conversion Tools.tbx"; }
        }

        public string ToolName
        {
            get { return "GPXtoFeatures"; }
        }

        public string Alias
        {
            get { return "conversion"; }
        }

        /// <summary>
        /// Returns the live array, not a copy. Properties set after this getter is called show up
        /// in the returned array, and writes into that array change what the properties return.
        /// </summary>
        public object[] ParameterInfo
        {
            get { return m_gpParameters; }
        }

        /// <summary>
        /// Starts from a placeholder and replaces it only when a config file exists and contains a
        /// toolbox element. A missing file or a missing element both give the placeholder back
        /// unchanged. A malformed file makes Load throw an XmlException, which escapes the
        /// constructor.
        /// </summary>
        private string ResolveDirectory()
        {
            // Returned unchanged whenever the lookup below does not succeed.
            string resolvedAddress = "[SYSTEMTOOLBOXLOCATION]";
            // The config path is the assembly's full path with ".config" appended. For example, a
            // library at C:\tools\Conv.dll is paired with C:\tools\Conv.dll.config.
            string configPath = Assembly.GetExecutingAssembly().Location + ".config";
            FileInfo configFile = new FileInfo(configPath);
            if (configFile.Exists)
            {
                XmlDocument config = new XmlDocument();
                // With no resolver, Load does not fetch external DTDs or entities that the config
                // file refers to.
                config.XmlResolver = null;
                config.Load(configPath);
                // The XPath is evaluated from the document node. It matches only when the root
                // element is named "configuration" and has a direct child named "toolbox". If
                // several match, the first is used.
                XmlNode directoryNode = config.SelectSingleNode("configuration/toolbox");
                // The toolbox element must carry a "directory" attribute. If it does not, the
                // attribute indexer yields null and reading Value throws a NullReferenceException.
                if (directoryNode != null)
                    resolvedAddress = directoryNode.Attributes["directory"].Value;
            }
            return resolvedAddress;
        }
    }

    /// <summary>
    /// Eight slots. The constructor fills slots 0 and 1, and slots 2 to 7 stay null until their
    /// properties are set.
    /// </summary>
    public class LasDatasetToRaster : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public LasDatasetToRaster()
        {
            // The length of 8 matches the highest index used, slot 7 for z_factor. A shorter array
            // would make that property throw IndexOutOfRangeException.
            m_gpParameters = new object[8];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// The remaining six options are not constructor arguments and must be set through their
        /// properties afterwards.
        /// </summary>
        public LasDatasetToRaster(object in_las_dataset, object out_raster)
        {
            m_gpParameters = new object[8];
            m_ToolboxDirectory = ResolveDirectory();

            this.in_las_dataset = in_las_dataset;
            this.out_raster = out_raster;
        }

        public object in_las_dataset
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        public object out_raster
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }

        /// <summary>
        /// The string-typed slots read back with "as string". They return null both when unset and
        /// when something other than a string was put into the slot through ParameterInfo.
        /// </summary>
        public string value_field
        {
            get { return m_gpParameters[2] as string; }
            set { m_gpParameters[2] = value; }
        }

        /// <summary>
        /// Typed as object, so any value passes through without conversion.
        /// </summary>
        public object interpolation_type
        {
            get { return m_gpParameters[3]; }
            set { m_gpParameters[3] = value; }
        }

        public string data_type
        {
            get { return m_gpParameters[4] as string; }
            set { m_gpParameters[4] = value; }
        }

        public string sampling_type
        {
            get { return m_gpParameters[5] as string; }
            set { m_gpParameters[5] = value; }
        }

        /// <summary>
        /// The getter unboxes slot 6 directly. Reading it before it is set throws a
        /// NullReferenceException. If a boxed int such as 5 was placed in the slot through
        /// ParameterInfo, it throws InvalidCastException, because unboxing requires exactly a
        /// double.
        /// </summary>
        public double sampling_value
        {
            get { return (double)m_gpParameters[6]; }
            set { m_gpParameters[6] = value; }
        }

        /// <summary>
        /// The same unboxing rule applies to slot 7. The setter always stores a boxed double, so
        /// values written through this property read back cleanly.
        /// </summary>
        public double z_factor
        {
            get { return (double)m_gpParameters[7]; }
            set { m_gpParameters[7] = value; }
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
            get { return "LasDatasetToRaster"; }
        }

        public string Alias
        {
            get { return "conversion"; }
        }

        public object[] ParameterInfo
        {
            get { return m_gpParameters; }
        }

        /// <summary>
        /// This repeats the lookup from GPXtoFeatures. Every construction of this class reads the
        /// config file again, so edits to that file affect instances created after the edit.
        /// </summary>
        private string ResolveDirectory()
        {
            string resolvedAddress = "[SYSTEMTOOLBOXLOCATION]";
            string configPath = Assembly.GetExecutingAssembly().Location + ".config";
            FileInfo configFile = new FileInfo(configPath);
            if (configFile.Exists)
            {
                XmlDocument config = new XmlDocument();
                config.XmlResolver = null;
                config.Load(configPath);
                XmlNode directoryNode = config.SelectSingleNode("configuration/toolbox");
                if (directoryNode != null)
                    resolvedAddress = directoryNode.Attributes["directory"].Value;
            }
            return resolvedAddress;
        }
    }

    /// <summary>
    /// Four slots. The two object slots come from the constructor, and the two string options at
    /// slots 2 and 3 start as null.
    /// </summary>
    public class TableToExcel : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        /// <summary>
        /// After this constructor the array holds four nulls, and ParameterInfo reports them as
        /// such.
        /// </summary>
        public TableToExcel()
        {
            m_gpParameters = new object[4];
            m_ToolboxDirectory = ResolveDirectory();
        }

        public TableToExcel(object Input_Table, object Output_Excel_File)
        {
            m_gpParameters = new object[4];
            m_ToolboxDirectory = ResolveDirectory();

            this.Input_Table = Input_Table;
            this.Output_Excel_File = Output_Excel_File;
        }

        public object Input_Table
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        public object Output_Excel_File
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }

        /// <summary>
        /// The string is stored as given, with no check that it holds any particular value.
        /// </summary>
        public string Use_field_alias_as_column_header
        {
            get { return m_gpParameters[2] as string; }
            set { m_gpParameters[2] = value; }
        }

        /// <summary>
        /// Slot 3 is the last index, matching the array length of 4.
        /// </summary>
        public string Use_domain_and_subtype_description
        {
            get { return m_gpParameters[3] as string; }
            set { m_gpParameters[3] = value; }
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
            get { return "TableToExcel"; }
        }

        public string Alias
        {
            get { return "conversion"; }
        }

        public object[] ParameterInfo
        {
            get { return m_gpParameters; }
        }

        /// <summary>
        /// Because the lookup runs inside the constructor, an unreadable or malformed config file
        /// prevents any TableToExcel from being created.
        /// </summary>
        private string ResolveDirectory()
        {
            string resolvedAddress = "[SYSTEMTOOLBOXLOCATION]";
            string configPath = Assembly.GetExecutingAssembly().Location + ".config";
            FileInfo configFile = new FileInfo(configPath);
            if (configFile.Exists)
            {
                XmlDocument config = new XmlDocument();
                config.XmlResolver = null;
                config.Load(configPath);
                XmlNode directoryNode = config.SelectSingleNode("configuration/toolbox");
                if (directoryNode != null)
                    resolvedAddress = directoryNode.Attributes["directory"].Value;
            }
            return resolvedAddress;
        }
    }

    /// <summary>
    /// Three slots: input and output objects at 0 and 1, and a string at 2 read through Sheet.
    /// </summary>
    public class ExcelToTable : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public ExcelToTable()
        {
            m_gpParameters = new object[3];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Only slots 0 and 1 are set here, and Sheet stays null until assigned.
        /// </summary>
        public ExcelToTable(object Input_Excel_File, object Output_Table)
        {
            m_gpParameters = new object[3];
            m_ToolboxDirectory = ResolveDirectory();

            this.Input_Excel_File = Input_Excel_File;
            this.Output_Table = Output_Table;
        }

        public object Input_Excel_File
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        public object Output_Table
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }

        /// <summary>
        /// Returns null when unset, so callers cannot tell an empty option from one set to a
        /// non-string value.
        /// </summary>
        public string Sheet
        {
            get { return m_gpParameters[2] as string; }
            set { m_gpParameters[2] = value; }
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
            get { return "ExcelToTable"; }
        }

        public string Alias
        {
            get { return "conversion"; }
        }

        public object[] ParameterInfo
        {
            get { return m_gpParameters; }
        }

        /// <summary>
        /// FileInfo.Exists is false for a path that names a directory or cannot be accessed. In
        /// either case the placeholder is returned instead of an exception.
        /// </summary>
        private string ResolveDirectory()
        {
            string resolvedAddress = "[SYSTEMTOOLBOXLOCATION]";
            string configPath = Assembly.GetExecutingAssembly().Location + ".config";
            FileInfo configFile = new FileInfo(configPath);
            if (configFile.Exists)
            {
                XmlDocument config = new XmlDocument();
                config.XmlResolver = null;
                config.Load(configPath);
                XmlNode directoryNode = config.SelectSingleNode("configuration/toolbox");
                if (directoryNode != null)
                    resolvedAddress = directoryNode.Attributes["directory"].Value;
            }
            return resolvedAddress;
        }
    }

    /// <summary>
    /// Six slots: two object slots, then four string options at indices 2 through 5.
    /// </summary>
    public class FeaturesToJSON : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public FeaturesToJSON()
        {
            m_gpParameters = new object[6];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// The four string options are left null and must be set through their properties.
        /// </summary>
        public FeaturesToJSON(object in_features, object out_json_file)
        {
            m_gpParameters = new object[6];
            m_ToolboxDirectory = ResolveDirectory();

            this.in_features = in_features;
            this.out_json_file = out_json_file;
        }

        public object in_features
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        public object out_json_file
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }

        public string format_json
        {
            get { return m_gpParameters[2] as string; }
            set { m_gpParameters[2] = value; }
        }

        /// <summary>
        /// Slots 3 and 4 are independent strings, and neither property looks at the other.
        /// </summary>
        public string include_z_values
        {
            get { return m_gpParameters[3] as string; }
            set { m_gpParameters[3] = value; }
        }

        public string include_m_values
        {
            get { return m_gpParameters[4] as string; }
            set { m_gpParameters[4] = value; }
        }

        /// <summary>
        /// Slot 5 is the last index and fits the array length of 6.
        /// </summary>
        public string geoJSON
        {
            get { return m_gpParameters[5] as string; }
            set { m_gpParameters[5] = value; }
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
            get { return "FeaturesToJSON"; }
        }

        public string Alias
        {
            get { return "conversion"; }
        }

        public object[] ParameterInfo
        {
            get { return m_gpParameters; }
        }

        /// <summary>
        /// The element and attribute names in the lookup are matched case-sensitively, as XML
        /// requires. "Configuration" or "Directory" would not be found.
        /// </summary>
        private string ResolveDirectory()
        {
            string resolvedAddress = "[SYSTEMTOOLBOXLOCATION]";
            string configPath = Assembly.GetExecutingAssembly().Location + ".config";
            FileInfo configFile = new FileInfo(configPath);
            if (configFile.Exists)
            {
                XmlDocument config = new XmlDocument();
                config.XmlResolver = null;
                config.Load(configPath);
                XmlNode directoryNode = config.SelectSingleNode("configuration/toolbox");
                if (directoryNode != null)
                    resolvedAddress = directoryNode.Attributes["directory"].Value;
            }
            return resolvedAddress;
        }
    }

    /// <summary>
    /// The smallest layout here: two object slots and no optional parameters, so the two-argument
    /// constructor fills the whole array.
    /// </summary>
    public class JSONToFeatures : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        /// <summary>
        /// Both slots remain null until set.
        /// </summary>
        public JSONToFeatures()
        {
            m_gpParameters = new object[2];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// After this call every slot of the array is filled.
        /// </summary>
        public JSONToFeatures(object in_json_file, object out_features)
        {
            m_gpParameters = new object[2];
            m_ToolboxDirectory = ResolveDirectory();

            this.in_json_file = in_json_file;
            this.out_features = out_features;
        }

        public object in_json_file
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        public object out_features
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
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
            get { return "JSONToFeatures"; }
        }

        public string Alias
        {
            get { return "conversion"; }
        }

        public object[] ParameterInfo
        {
            get { return m_gpParameters; }
        }

        /// <summary>
        /// The attribute value is returned as written. It is not checked for existence and not
        /// normalized, so a relative or wrong path passes straight into ToolboxDirectory.
        /// </summary>
        private string ResolveDirectory()
        {
            string resolvedAddress = "[SYSTEMTOOLBOXLOCATION]";
            string configPath = Assembly.GetExecutingAssembly().Location + ".config";
            FileInfo configFile = new FileInfo(configPath);
            if (configFile.Exists)
            {
                XmlDocument config = new XmlDocument();
                config.XmlResolver = null;
                config.Load(configPath);
                XmlNode directoryNode = config.SelectSingleNode("configuration/toolbox");
                if (directoryNode != null)
                    resolvedAddress = directoryNode.Attributes["directory"].Value;
            }
            return resolvedAddress;
        }
    }

    /// <summary>
    /// Three slots. The constructor sets slots 0 and 1, and cell_size at slot 2 stays null unless
    /// assigned.
    /// </summary>
    public class MultipatchToRaster : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public MultipatchToRaster()
        {
            m_gpParameters = new object[3];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Leaves slot 2 unset.
        /// </summary>
        public MultipatchToRaster(object in_multipatch_features, object out_raster)
        {
            m_gpParameters = new object[3];
            m_ToolboxDirectory = ResolveDirectory();

            this.in_multipatch_features = in_multipatch_features;
            this.out_raster = out_raster;
        }

        public object in_multipatch_features
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        public object out_raster
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }

        /// <summary>
        /// Typed as object, so no cast happens and reading it unset simply yields null.
        /// </summary>
        public object cell_size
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
            get { return "Conversion Tools.tbx"; }
        }

        public string ToolName
        {
            get { return "MultipatchToRaster"; }
        }

        public string Alias
        {
            get { return "conversion"; }
        }

        public object[] ParameterInfo
        {
            get { return m_gpParameters; }
        }

        /// <summary>
        /// GetExecutingAssembly returns the assembly containing this method, not the program's
        /// entry assembly. The config file is therefore looked for beside this library.
        /// </summary>
        private string ResolveDirectory()
        {
            string resolvedAddress = "[SYSTEMTOOLBOXLOCATION]";
            string configPath = Assembly.GetExecutingAssembly().Location + ".config";
            FileInfo configFile = new FileInfo(configPath);
            if (configFile.Exists)
            {
                XmlDocument config = new XmlDocument();
                config.XmlResolver = null;
                config.Load(configPath);
                XmlNode directoryNode = config.SelectSingleNode("configuration/toolbox");
                if (directoryNode != null)
                    resolvedAddress = directoryNode.Attributes["directory"].Value;
            }
            return resolvedAddress;
        }
    }

    /// <summary>
    /// Three slots. Unlike most classes here, the constructor's second argument is a string stored
    /// at slot 1. Output_Metadata at slot 2 is never filled by a constructor.
    /// </summary>
    public class UpgradeMetadata : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public UpgradeMetadata()
        {
            m_gpParameters = new object[3];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Upgrade_Type is typed as string, so it arrives already as a string and reads back
        /// unchanged.
        /// </summary>
        public UpgradeMetadata(object Source_Metadata, string Upgrade_Type)
        {
            m_gpParameters = new object[3];
            m_ToolboxDirectory = ResolveDirectory();

            this.Source_Metadata = Source_Metadata;
            this.Upgrade_Type = Upgrade_Type;
        }

        public object Source_Metadata
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        /// <summary>
        /// Reads slot 1 with "as string", so a non-string placed there through ParameterInfo reads
        /// back as null.
        /// </summary>
        public string Upgrade_Type
        {
            get { return m_gpParameters[1] as string; }
            set { m_gpParameters[1] = value; }
        }

        /// <summary>
        /// No constructor assigns slot 2, so it stays null until set through this property or
        /// through the array.
        /// </summary>
        public object Output_Metadata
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
            get { return "Conversion Tools.tbx"; }
        }

        public string ToolName
        {
            get { return "UpgradeMetadata"; }
        }

        public string Alias
        {
            get { return "conversion"; }
        }

        public object[] ParameterInfo
        {
            get { return m_gpParameters; }
        }

        /// <summary>
        /// If the config file contains several toolbox elements under the root, only the first
        /// one's directory is used.
        /// </summary>
        private string ResolveDirectory()
        {
            string resolvedAddress = "[SYSTEMTOOLBOXLOCATION]";
            string configPath = Assembly.GetExecutingAssembly().Location + ".config";
            FileInfo configFile = new FileInfo(configPath);
            if (configFile.Exists)
            {
                XmlDocument config = new XmlDocument();
                config.XmlResolver = null;
                config.Load(configPath);
                XmlNode directoryNode = config.SelectSingleNode("configuration/toolbox");
                if (directoryNode != null)
                    resolvedAddress = directoryNode.Attributes["directory"].Value;
            }
            return resolvedAddress;
        }
    }

    /// <summary>
    /// Two object slots, both filled by the two-argument constructor, with no optional parameters.
    /// </summary>
    public class CopyRuntimeGdbToFileGdb : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        /// <summary>
        /// Both slots remain null until assigned.
        /// </summary>
        public CopyRuntimeGdbToFileGdb()
        {
            m_gpParameters = new object[2];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// After this call the array is complete.
        /// </summary>
        public CopyRuntimeGdbToFileGdb(object in_file, object out_file)
        {
            m_gpParameters = new object[2];
            m_ToolboxDirectory = ResolveDirectory();

            this.in_file = in_file;
            this.out_file = out_file;
        }

        public object in_file
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        public object out_file
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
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
            get { return "CopyRuntimeGdbToFileGdb"; }
        }

        public string Alias
        {
            get { return "conversion"; }
        }

        public object[] ParameterInfo
        {
            get { return m_gpParameters; }
        }

        /// <summary>
        /// The lookup is repeated here on every construction. Creating many instances reads and
        /// parses the config file once per instance.
        /// </summary>
        private string ResolveDirectory()
        {
            string resolvedAddress = "[SYSTEMTOOLBOXLOCATION]";
            string configPath = Assembly.GetExecutingAssembly().Location + ".config";
            FileInfo configFile = new FileInfo(configPath);
            if (configFile.Exists)
            {
                XmlDocument config = new XmlDocument();
                config.XmlResolver = null;
                config.Load(configPath);
                XmlNode directoryNode = config.SelectSingleNode("configuration/toolbox");
                if (directoryNode != null)
                    resolvedAddress = directoryNode.Attributes["directory"].Value;
            }
            return resolvedAddress;
        }
    }

    /// <summary>
    /// The largest layout here, with ten slots. Slots 3 and 6 are unboxed as int, and the rest are
    /// objects or strings.
    /// </summary>
    public class PDFToTIFF : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public PDFToTIFF()
        {
            // Slot indices run 0 through 9, so the length must stay 10.
            m_gpParameters = new object[10];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Fills only slots 0 and 1. The eight options, including the int-typed ones, stay null.
        /// </summary>
        public PDFToTIFF(object in_pdf_file, object out_tiff_file)
        {
            m_gpParameters = new object[10];
            m_ToolboxDirectory = ResolveDirectory();

            this.in_pdf_file = in_pdf_file;
            this.out_tiff_file = out_tiff_file;
        }

        public object in_pdf_file
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        public object out_tiff_file
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }

        /// <summary>
        /// Stored as an object without conversion, and null when unset.
        /// </summary>
        public object pdf_password
        {
            get { return m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
        }

        /// <summary>
        /// Unboxes slot 3 as int. Reading it while null throws a NullReferenceException. A boxed
        /// long or double placed in the slot through ParameterInfo throws InvalidCastException.
        /// </summary>
        public int pdf_page_number
        {
            get { return (int)m_gpParameters[3]; }
            set { m_gpParameters[3] = value; }
        }

        public string pdf_map
        {
            get { return m_gpParameters[4] as string; }
            set { m_gpParameters[4] = value; }
        }

        public string clip_option
        {
            get { return m_gpParameters[5] as string; }
            set { m_gpParameters[5] = value; }
        }

        /// <summary>
        /// The same int unboxing rule applies to slot 6, so read it only after it has been set.
        /// </summary>
        public int resolution
        {
            get { return (int)m_gpParameters[6]; }
            set { m_gpParameters[6] = value; }
        }

        public string color_mode
        {
            get { return m_gpParameters[7] as string; }
            set { m_gpParameters[7] = value; }
        }

        public string tiff_compression
        {
            get { return m_gpParameters[8] as string; }
            set { m_gpParameters[8] = value; }
        }

        /// <summary>
        /// Slot 9 is the highest index in this class.
        /// </summary>
        public string geotiff_tags
        {
            get { return m_gpParameters[9] as string; }
            set { m_gpParameters[9] = value; }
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
            get { return "PDFToTIFF"; }
        }

        public string Alias
        {
            get { return "conversion"; }
        }

        public object[] ParameterInfo
        {
            get { return m_gpParameters; }
        }

        /// <summary>
        /// With no config file present, ToolboxDirectory starts as the placeholder literal for this
        /// class as well.
        /// </summary>
        private string ResolveDirectory()
        {
            string resolvedAddress = "[SYSTEMTOOLBOXLOCATION]";
            string configPath = Assembly.GetExecutingAssembly().Location + ".config";
            FileInfo configFile = new FileInfo(configPath);
            if (configFile.Exists)
            {
                XmlDocument config = new XmlDocument();
                config.XmlResolver = null;
                config.Load(configPath);
                XmlNode directoryNode = config.SelectSingleNode("configuration/toolbox");
                if (directoryNode != null)
                    resolvedAddress = directoryNode.Attributes["directory"].Value;
            }
            return resolvedAddress;
        }
    }

    /// <summary>
    /// Six slots. Slots 0 and 1 come from the constructor, two string options sit at 2 and 3, and
    /// slots 4 and 5 hold objects that no constructor sets.
    /// </summary>
    public class KMLToLayer : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public KMLToLayer()
        {
            m_gpParameters = new object[6];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Leaves slots 2 through 5 null.
        /// </summary>
        public KMLToLayer(object in_kml_file, object output_folder)
        {
            m_gpParameters = new object[6];
            m_ToolboxDirectory = ResolveDirectory();

            this.in_kml_file = in_kml_file;
            this.output_folder = output_folder;
        }

        public object in_kml_file
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        public object output_folder
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }

        /// <summary>
        /// Both string options at 2 and 3 read back as null until assigned.
        /// </summary>
        public string output_data
        {
            get { return m_gpParameters[2] as string; }
            set { m_gpParameters[2] = value; }
        }

        public string include_groundoverlay
        {
            get { return m_gpParameters[3] as string; }
            set { m_gpParameters[3] = value; }
        }

        /// <summary>
        /// Slot 4 is typed as object, so values pass through without conversion.
        /// </summary>
        public object output_layer
        {
            get { return m_gpParameters[4]; }
            set { m_gpParameters[4] = value; }
        }

        public object out_geodatabase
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
            get { return "Conversion Tools.tbx"; }
        }

        public string ToolName
        {
            get { return "KMLToLayer"; }
        }

        public string Alias
        {
            get { return "conversion"; }
        }

        public object[] ParameterInfo
        {
            get { return m_gpParameters; }
        }

        /// <summary>
        /// A missing directory attribute on the toolbox element surfaces as an exception from this
        /// class's constructors.
        /// </summary>
        private string ResolveDirectory()
        {
            string resolvedAddress = "[SYSTEMTOOLBOXLOCATION]";
            string configPath = Assembly.GetExecutingAssembly().Location + ".config";
            FileInfo configFile = new FileInfo(configPath);
            if (configFile.Exists)
            {
                XmlDocument config = new XmlDocument();
                config.XmlResolver = null;
                config.Load(configPath);
                XmlNode directoryNode = config.SelectSingleNode("configuration/toolbox");
                if (directoryNode != null)
                    resolvedAddress = directoryNode.Attributes["directory"].Value;
            }
            return resolvedAddress;
        }
    }

    /// <summary>
    /// Eight slots of mixed types: a double at 2, ints at 5 and 6, strings at 3 and 7, and objects
    /// elsewhere.
    /// </summary>
    public class LayerToKML : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public LayerToKML()
        {
            m_gpParameters = new object[8];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Sets slots 0 and 1. The double and int slots stay null, so their getters throw until
        /// they are assigned.
        /// </summary>
        public LayerToKML(object layer, object out_kmz_file)
        {
            m_gpParameters = new object[8];
            m_ToolboxDirectory = ResolveDirectory();

            this.layer = layer;
            this.out_kmz_file = out_kmz_file;
        }

        public object layer
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        public object out_kmz_file
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }

        /// <summary>
        /// Unboxes slot 2 as double. An unset slot, or one holding a boxed int written through
        /// ParameterInfo, throws on read.
        /// </summary>
        public double layer_output_scale
        {
            get { return (double)m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
        }

        /// <summary>
        /// This is a plain string slot, with no conversion to or from bool.
        /// </summary>
        public string is_composite
        {
            get { return m_gpParameters[3] as string; }
            set { m_gpParameters[3] = value; }
        }

        public object boundary_box_extent
        {
            get { return m_gpParameters[4]; }
            set { m_gpParameters[4] = value; }
        }

        /// <summary>
        /// Slots 5 and 6 are both unboxed as int and follow the same read-before-set rule.
        /// </summary>
        public int image_size
        {
            get { return (int)m_gpParameters[5]; }
            set { m_gpParameters[5] = value; }
        }

        public int dpi_of_client
        {
            get { return (int)m_gpParameters[6]; }
            set { m_gpParameters[6] = value; }
        }

        /// <summary>
        /// Slot 7 is the last index and matches the array length of 8.
        /// </summary>
        public string ignore_zvalue
        {
            get { return m_gpParameters[7] as string; }
            set { m_gpParameters[7] = value; }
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
            get { return "LayerToKML"; }
        }

        public string Alias
        {
            get { return "conversion"; }
        }

        public object[] ParameterInfo
        {
            get { return m_gpParameters; }
        }

        /// <summary>
        /// Only the root-level configuration/toolbox path is searched, so a toolbox element nested
        /// deeper is ignored.
        /// </summary>
        private string ResolveDirectory()
        {
            string resolvedAddress = "[SYSTEMTOOLBOXLOCATION]";
            string configPath = Assembly.GetExecutingAssembly().Location + ".config";
            FileInfo configFile = new FileInfo(configPath);
            if (configFile.Exists)
            {
                XmlDocument config = new XmlDocument();
                config.XmlResolver = null;
                config.Load(configPath);
                XmlNode directoryNode = config.SelectSingleNode("configuration/toolbox");
                if (directoryNode != null)
                    resolvedAddress = directoryNode.Attributes["directory"].Value;
            }
            return resolvedAddress;
        }
    }

    /// <summary>
    /// Ten slots. The output object is at slot 2 because data_frame occupies slot 1. This layout
    /// differs from LayerToKML, which keeps its output at slot 1.
    /// </summary>
    public class MapToKML : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public MapToKML()
        {
            m_gpParameters = new object[10];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Takes three arguments and fills slots 0, 1 and 2 in that order. The seven options after
        /// them stay null.
        /// </summary>
        public MapToKML(object in_map_document, string data_frame, object out_kmz_file)
        {
            m_gpParameters = new object[10];
            m_ToolboxDirectory = ResolveDirectory();

            this.in_map_document = in_map_document;
            this.data_frame = data_frame;
            this.out_kmz_file = out_kmz_file;
        }

        public object in_map_document
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        /// <summary>
        /// This string occupies slot 1, which in LayerToKML holds the output.
        /// </summary>
        public string data_frame
        {
            get { return m_gpParameters[1] as string; }
            set { m_gpParameters[1] = value; }
        }

        public object out_kmz_file
        {
            get { return m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
        }

        /// <summary>
        /// Unboxes slot 3 as double and throws if read before assignment.
        /// </summary>
        public double map_output_scale
        {
            get { return (double)m_gpParameters[3]; }
            set { m_gpParameters[3] = value; }
        }

        public string is_composite
        {
            get { return m_gpParameters[4] as string; }
            set { m_gpParameters[4] = value; }
        }

        public string is_vector_to_raster
        {
            get { return m_gpParameters[5] as string; }
            set { m_gpParameters[5] = value; }
        }

        public object extent_to_export
        {
            get { return m_gpParameters[6]; }
            set { m_gpParameters[6] = value; }
        }

        /// <summary>
        /// Slots 7 and 8 are unboxed as int.
        /// </summary>
        public int image_size
        {
            get { return (int)m_gpParameters[7]; }
            set { m_gpParameters[7] = value; }
        }

        public int dpi_of_client
        {
            get { return (int)m_gpParameters[8]; }
            set { m_gpParameters[8] = value; }
        }

        /// <summary>
        /// Slot 9 is the highest index in this class.
        /// </summary>
        public string ignore_zvalue
        {
            get { return m_gpParameters[9] as string; }
            set { m_gpParameters[9] = value; }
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
            get { return "MapToKML"; }
        }

        public string Alias
        {
            get { return "conversion"; }
        }

        public object[] ParameterInfo
        {
            get { return m_gpParameters; }
        }

        /// <summary>
        /// The config file is the same one used by every other class in this namespace, since they
        /// all live in one assembly.
        /// </summary>
        private string ResolveDirectory()
        {
            string resolvedAddress = "[SYSTEMTOOLBOXLOCATION]";
            string configPath = Assembly.GetExecutingAssembly().Location + ".config";
            FileInfo configFile = new FileInfo(configPath);
            if (configFile.Exists)
            {
                XmlDocument config = new XmlDocument();
                config.XmlResolver = null;
                config.Load(configPath);
                XmlNode directoryNode = config.SelectSingleNode("configuration/toolbox");
                if (directoryNode != null)
                    resolvedAddress = directoryNode.Attributes["directory"].Value;
            }
            return resolvedAddress;
        }
    }

    /// <summary>
    /// Seven slots. The constructor fills 0 to 2, and slots 3 to 6 stay null.
    /// </summary>
    public class AddRasterToGeoPackage : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public AddRasterToGeoPackage()
        {
            m_gpParameters = new object[7];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// The third argument is a string and goes into slot 2 through raster_name.
        /// </summary>
        public AddRasterToGeoPackage(object in_dataset, object target_geopackage, string raster_name)
        {
            m_gpParameters = new object[7];
            m_ToolboxDirectory = ResolveDirectory();

            this.in_dataset = in_dataset;
            this.target_geopackage = target_geopackage;
            this.raster_name = raster_name;
        }

        public object in_dataset
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        public object target_geopackage
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }

        public string raster_name
        {
            get { return m_gpParameters[2] as string; }
            set { m_gpParameters[2] = value; }
        }

        /// <summary>
        /// A string slot, returning null when unset or when it holds a non-string value.
        /// </summary>
        public string tiling_scheme
        {
            get { return m_gpParameters[3] as string; }
            set { m_gpParameters[3] = value; }
        }

        /// <summary>
        /// Slot 4 is typed as object, so any value passes through unchanged.
        /// </summary>
        public object tiling_scheme_file
        {
            get { return m_gpParameters[4]; }
            set { m_gpParameters[4] = value; }
        }

        /// <summary>
        /// No constructor sets slot 5, so it reads null until assigned.
        /// </summary>
        public object out_geopackage_raster
        {
            get { return m_gpParameters[5]; }
            set { m_gpParameters[5] = value; }
        }

        /// <summary>
        /// Slot 6 is the last index and fits the array length of 7.
        /// </summary>
        public object area_of_interest
        {
            get { return m_gpParameters[6]; }
            set { m_gpParameters[6] = value; }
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
            get { return "AddRasterToGeoPackage"; }
        }

        public string Alias
        {
            get { return "conversion"; }
        }

        public object[] ParameterInfo
        {
            get { return m_gpParameters; }
        }

        /// <summary>
        /// Returns either the config file's directory attribute or the placeholder. The result is
        /// stored in m_ToolboxDirectory by both constructors.
        /// </summary>
        private string ResolveDirectory()
        {
            string resolvedAddress = "[SYSTEMTOOLBOXLOCATION]";
            string configPath = Assembly.GetExecutingAssembly().Location + ".config";
            FileInfo configFile = new FileInfo(configPath);
            if (configFile.Exists)
            {
                XmlDocument config = new XmlDocument();
                config.XmlResolver = null;
                config.Load(configPath);
                XmlNode directoryNode = config.SelectSingleNode("configuration/toolbox");
                if (directoryNode != null)
                    resolvedAddress = directoryNode.Attributes["directory"].Value;
            }
            return resolvedAddress;
        }
    }
}
