/*
 * Nine geoprocessing tools from the "Analysis Tools.tbx" toolbox are wrapped as IGPProcess
 * objects, each keeping its tool arguments in a fixed-length object array that named properties
 * read and write by index. A caller builds an instance, either empty or through a constructor
 * taking the required arguments, then sets any optional properties before passing the object to
 * code that consumes the interface. ParameterInfo hands out that same array rather than a copy, so
 * property writes and direct array writes always see each other. Every constructor resolves the
 * toolbox folder from an XML file named after the executing assembly and falls back to a fixed
 * literal when no setting is found.
 */
using System.Reflection;
using System.Xml;
using ESRI.ArcGIS.Geoprocessor;
namespace ESRI.ArcGIS.AnalysisTools
{
    /// <summary>
    /// Wraps the CreateThiessenPolygons tool as three indexed arguments: input features in slot 0,
    /// output feature class in slot 1, and an optional fields-to-copy string in slot 2.
    /// </summary>
    public class CreateThiessenPolygons : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Backing store for every argument property in this class. Its length, 3 here, must be at
        /// least the highest property index plus one, or that property's getter and setter throw
        /// IndexOutOfRangeException.
        /// </summary>
        private object[] m_gpParameters;
        /// <summary>
        /// Filled once by the constructor from ResolveDirectory, and replaced only through the
        /// ToolboxDirectory setter.
        /// </summary>
        private string m_ToolboxDirectory;
        /// <summary>
        /// Leaves all three slots null, so in_features and out_feature_class have to be assigned
        /// before the object is used.
        /// </summary>
        public CreateThiessenPolygons()
        {
            m_gpParameters = new object[3];
            // Reads the .config file beside the assembly during construction, so a malformed
            // config file makes the constructor itself throw.
            m_ToolboxDirectory = ResolveDirectory();
        }
        /// <summary>
        /// Assigns through the properties rather than the array, so the mapping from argument to
        /// index is defined only once, in the property bodies.
        /// </summary>
        public CreateThiessenPolygons(object in_features, object out_feature_class)
        {
            m_gpParameters = new object[3];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_features = in_features;
            this.out_feature_class = out_feature_class;
        }
        /// <summary>
        /// The array index used here fixes this argument's position in ParameterInfo; reordering
        /// indexes changes which value sits in which position.
        /// </summary>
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
        public string fields_to_copy
        {
            // The `as` cast returns null both when the slot is unset and when something other than
            // a string was written into slot 2 directly through ParameterInfo.
            get { return m_gpParameters[2] as string; }
            set { m_gpParameters[2] = value; }
        }




        /// <summary>
        /// Settable so a caller can redirect the toolbox folder after construction; the config file
        /// is not read again afterwards.
        /// </summary>
        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }
        /// <summary>
        /// Every wrapper class here returns this same toolbox file name and the same Alias; only
        /// ToolName differs.
        /// </summary>
        public string ToolboxName
        {
            get
            {
                return "Analysis Tools.tbx";
            }
        }
        public string ToolName
        {
            get
            {
                return "CreateThiessenPolygons";
            }
        }
        public string Alias
        {
            get
            {
                return "analysis";
            }
        }
        /// <summary>
        /// Returns the live field, not a copy. For example, setting in_features after reading
        /// ParameterInfo still changes element 0 of the array the caller already holds.
        /// </summary>
        public object[] ParameterInfo
        {
            get
            {
                return m_gpParameters;
            }
        }
        /// <summary>
        /// Example: an assembly loaded from Tools.dll reads Tools.dll.config. If that file has a
        /// toolbox element under its configuration root with directory="D", the result is "D". If
        /// the file or the element is missing, the literal default is returned unchanged.
        /// </summary>
        private string ResolveDirectory()
        {
            // Default result, kept whenever the config file or its toolbox element is absent.
            string directory = @"[SYSTEMTOOLBOXLOCATION]";
            // Location is the file path of the assembly containing this class, so the lookup
            // depends on where that assembly was loaded from, not on the current directory.
            string configPath = Assembly.GetExecutingAssembly().Location + ".config";
            System.IO.FileInfo configFile = new System.IO.FileInfo(configPath);
            if (configFile.Exists)
            {
                XmlDocument configXml = new XmlDocument();
                // With no resolver, external resources the document refers to, such as DTDs or
                // external entities, are not fetched while loading.
                configXml.XmlResolver = null;
                // Throws an XmlException on malformed content. Nothing here catches it, so it
                // escapes through the constructor.
                configXml.Load(configPath);
                // The path is evaluated from the document node, so the root element must be named
                // configuration. If several toolbox elements exist, only the first is used.
                XmlNode node = configXml.SelectSingleNode("configuration/toolbox");
                // Precondition: a matching element must carry a directory attribute. Without one,
                // the indexer yields null and reading Value throws NullReferenceException.
                if (node != null)
                    directory = node.Attributes["directory"].Value;
            }
            return directory;
        }
    }
    /// <summary>
    /// Wraps the SpatialJoin tool with nine argument slots. The three-argument constructor fills
    /// slots 0 to 2 and leaves the join operation, join type, field mapping, match option, search
    /// radius and distance field name null.
    /// </summary>
    public class SpatialJoin : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;
        public SpatialJoin()
        {
            // Nine slots, matching the highest property index of 8.
            m_gpParameters = new object[9];
            m_ToolboxDirectory = ResolveDirectory();
        }
        /// <summary>
        /// The parameter order follows the slot order 0, 1, 2, so the constructor and ParameterInfo
        /// agree on positions.
        /// </summary>
        public SpatialJoin(object target_features, object join_features, object out_feature_class)
        {
            m_gpParameters = new object[9];
            m_ToolboxDirectory = ResolveDirectory();
            this.target_features = target_features;
            this.join_features = join_features;
            this.out_feature_class = out_feature_class;
        }
        public object target_features
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }
        public object join_features
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }
        public object out_feature_class
        {
            get { return m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
        }
        /// <summary>
        /// Stored as whatever string the caller gives. The wrapper does no checking of allowed
        /// values, so a wrong keyword is passed on as is.
        /// </summary>
        public string join_operation
        {
            get { return m_gpParameters[3] as string; }
            set { m_gpParameters[3] = value; }
        }
        public string join_type
        {
            get { return m_gpParameters[4] as string; }
            set { m_gpParameters[4] = value; }
        }
        /// <summary>
        /// Typed object, so any value, whether a string or another object, is stored and returned
        /// unchanged with no conversion.
        /// </summary>
        public object field_mapping
        {
            get { return m_gpParameters[5]; }
            set { m_gpParameters[5] = value; }
        }
        public string match_option
        {
            get { return m_gpParameters[6] as string; }
            set { m_gpParameters[6] = value; }
        }
        /// <summary>
        /// Also typed object, so a number and a string with units are both kept as given.
        /// </summary>
        public object search_radius
        {
            get { return m_gpParameters[7]; }
            set { m_gpParameters[7] = value; }
        }
        /// <summary>
        /// Slot 8 is the last index; adding an argument would need the array in both constructors
        /// to grow to 10.
        /// </summary>
        public string distance_field_name
        {
            get { return m_gpParameters[8] as string; }
            set { m_gpParameters[8] = value; }
        }




        /// <summary>
        /// Same override point as in the other wrappers. It holds whatever ResolveDirectory
        /// produced until it is reassigned.
        /// </summary>
        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }
        public string ToolboxName
        {
            get
            {
                return "Analysis Tools.tbx";
            }
        }
        public string ToolName
        {
            get
            {
                return "SpatialJoin";
            }
        }
        public string Alias
        {
            get
            {
                return "analysis";
            }
        }
        /// <summary>
        /// Callers receive the nine-element array itself, with null in every slot that has not been
        /// assigned.
        /// </summary>
        public object[] ParameterInfo
        {
            get
            {
                return m_gpParameters;
            }
        }
        /// <summary>
        /// The same lookup is repeated in every class, so a change to how the directory is found
        /// must be made in each copy.
        /// </summary>
        private string ResolveDirectory()
        {
            string directory = @"[SYSTEMTOOLBOXLOCATION]";
            string configPath = Assembly.GetExecutingAssembly().Location + ".config";
            System.IO.FileInfo configFile = new System.IO.FileInfo(configPath);
            if (configFile.Exists)
            {
                XmlDocument configXml = new XmlDocument();
                configXml.XmlResolver = null;
                configXml.Load(configPath);
                XmlNode node = configXml.SelectSingleNode("configuration/toolbox");
                if (node != null)
                    directory = node.Attributes["directory"].Value;
            }
            return directory;
        }
    }
    /// <summary>
    /// Wraps the MultipleRingBuffer tool with seven slots. Input features, output feature class and
    /// distances are required, and the unit, field name, dissolve option and outside-only flag are
    /// optional strings.
    /// </summary>
    public class MultipleRingBuffer : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;
        public MultipleRingBuffer()
        {
            // Seven slots for properties indexed 0 through 6.
            m_gpParameters = new object[7];
            m_ToolboxDirectory = ResolveDirectory();
        }
        /// <summary>
        /// Distances is typed object, so whatever list or string the caller passes is stored as is
        /// in slot 2.
        /// </summary>
        public MultipleRingBuffer(object Input_Features, object Output_Feature_class, object Distances)
        {
            m_gpParameters = new object[7];
            m_ToolboxDirectory = ResolveDirectory();
            this.Input_Features = Input_Features;
            this.Output_Feature_class = Output_Feature_class;
            this.Distances = Distances;
        }
        public object Input_Features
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
        /// No conversion happens here, so the form of the distance value is entirely up to the
        /// caller.
        /// </summary>
        public object Distances
        {
            get { return m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
        }
        public string Buffer_Unit
        {
            get { return m_gpParameters[3] as string; }
            set { m_gpParameters[3] = value; }
        }
        public string Field_Name
        {
            get { return m_gpParameters[4] as string; }
            set { m_gpParameters[4] = value; }
        }
        public string Dissolve_Option
        {
            get { return m_gpParameters[5] as string; }
            set { m_gpParameters[5] = value; }
        }
        /// <summary>
        /// Held as a string, not a bool, so the caller supplies the tool's keyword text directly.
        /// </summary>
        public string Outside_Polygons_Only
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
            get
            {
                return "Analysis Tools.tbx";
            }
        }
        public string ToolName
        {
            get
            {
                return "MultipleRingBuffer";
            }
        }
        public string Alias
        {
            get
            {
                return "analysis";
            }
        }
        /// <summary>
        /// Exposes the array with its seven entries in index order, including nulls for any unset
        /// optional settings.
        /// </summary>
        public object[] ParameterInfo
        {
            get
            {
                return m_gpParameters;
            }
        }
        /// <summary>
        /// Resolved once per instance: constructing many wrappers reads and parses the config file
        /// once per construction.
        /// </summary>
        private string ResolveDirectory()
        {
            string directory = @"[SYSTEMTOOLBOXLOCATION]";
            string configPath = Assembly.GetExecutingAssembly().Location + ".config";
            System.IO.FileInfo configFile = new System.IO.FileInfo(configPath);
            if (configFile.Exists)
            {
                XmlDocument configXml = new XmlDocument();
                configXml.XmlResolver = null;
                configXml.Load(configPath);
                XmlNode node = configXml.SelectSingleNode("configuration/toolbox");
                if (node != null)
                    directory = node.Attributes["directory"].Value;
            }
            return directory;
        }
    }
    /// <summary>
    /// Wraps the GenerateNearTable tool with nine slots. Input features, near features and output
    /// table are required, and the search radius, location, angle, closest, closest_count and
    /// method settings are optional.
    /// </summary>
    public class GenerateNearTable : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;
        public GenerateNearTable()
        {
            // Nine slots for properties indexed 0 through 8. On a new instance, closest_count's
            // slot is null like all the others.
            m_gpParameters = new object[9];
            m_ToolboxDirectory = ResolveDirectory();
        }
        /// <summary>
        /// Fills slots 0, 1 and 2 through the properties and leaves the six optional slots null.
        /// </summary>
        public GenerateNearTable(object in_features, object near_features, object out_table)
        {
            m_gpParameters = new object[9];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_features = in_features;
            this.near_features = near_features;
            this.out_table = out_table;
        }
        public object in_features
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }
        public object near_features
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }
        public object out_table
        {
            get { return m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
        }
        /// <summary>
        /// Typed object, so a numeric radius or a string with units is stored as given.
        /// </summary>
        public object search_radius
        {
            get { return m_gpParameters[3]; }
            set { m_gpParameters[3] = value; }
        }
        public string location
        {
            get { return m_gpParameters[4] as string; }
            set { m_gpParameters[4] = value; }
        }
        public string angle
        {
            get { return m_gpParameters[5] as string; }
            set { m_gpParameters[5] = value; }
        }
        public string closest
        {
            get { return m_gpParameters[6] as string; }
            set { m_gpParameters[6] = value; }
        }
        /// <summary>
        /// The getter unboxes slot 7 directly. If the slot is unset it throws
        /// NullReferenceException, and if a boxed value of another type, such as a long written
        /// through ParameterInfo, is stored there it throws InvalidCastException. Example: after
        /// closest_count = 3, the slot holds a boxed int 3 and the getter returns 3.
        /// </summary>
        public int closest_count
        {
            get { return (int)m_gpParameters[7]; }
            set { m_gpParameters[7] = value; }
        }
        /// <summary>
        /// Slot 8 is the final argument; both constructors size the array to fit it.
        /// </summary>
        public string method
        {
            get { return m_gpParameters[8] as string; }
            set { m_gpParameters[8] = value; }
        }




        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }
        public string ToolboxName
        {
            get
            {
                return "Analysis Tools.tbx";
            }
        }
        public string ToolName
        {
            get
            {
                return "GenerateNearTable";
            }
        }
        public string Alias
        {
            get
            {
                return "analysis";
            }
        }
        public object[] ParameterInfo
        {
            get
            {
                return m_gpParameters;
            }
        }
        /// <summary>
        /// Same lookup as the other wrappers. A missing directory attribute on the found element
        /// throws here, during construction.
        /// </summary>
        private string ResolveDirectory()
        {
            string directory = @"[SYSTEMTOOLBOXLOCATION]";
            string configPath = Assembly.GetExecutingAssembly().Location + ".config";
            System.IO.FileInfo configFile = new System.IO.FileInfo(configPath);
            if (configFile.Exists)
            {
                XmlDocument configXml = new XmlDocument();
                configXml.XmlResolver = null;
                configXml.Load(configPath);
                XmlNode node = configXml.SelectSingleNode("configuration/toolbox");
                if (node != null)
                    directory = node.Attributes["directory"].Value;
            }
            return directory;
        }
    }
    /// <summary>
    /// Wraps the Union tool with five slots. The input features and output feature class are
    /// required, and join attributes, cluster tolerance and gaps are optional.
    /// </summary>
    public class Union : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;
        public Union()
        {
            // Five slots, matching the highest property index of 4.
            m_gpParameters = new object[5];
            m_ToolboxDirectory = ResolveDirectory();
        }
        /// <summary>
        /// Stores in_features exactly as passed. Whether it holds one input or several is not
        /// checked here.
        /// </summary>
        public Union(object in_features, object out_feature_class)
        {
            m_gpParameters = new object[5];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_features = in_features;
            this.out_feature_class = out_feature_class;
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
        public string join_attributes
        {
            get { return m_gpParameters[2] as string; }
            set { m_gpParameters[2] = value; }
        }
        /// <summary>
        /// Typed object, so a distance may be given as a number or as text with units.
        /// </summary>
        public object cluster_tolerance
        {
            get { return m_gpParameters[3]; }
            set { m_gpParameters[3] = value; }
        }
        /// <summary>
        /// A string keyword stored unchecked. The getter returns null if the slot is unset.
        /// </summary>
        public string gaps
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
            get
            {
                return "Analysis Tools.tbx";
            }
        }
        public string ToolName
        {
            get
            {
                return "Union";
            }
        }
        public string Alias
        {
            get
            {
                return "analysis";
            }
        }
        /// <summary>
        /// Returns the shared five-element array, so later property writes still appear in a
        /// reference obtained earlier.
        /// </summary>
        public object[] ParameterInfo
        {
            get
            {
                return m_gpParameters;
            }
        }
        /// <summary>
        /// The config path depends on the executing assembly's location, so tests run from another
        /// folder may fall back to the default literal.
        /// </summary>
        private string ResolveDirectory()
        {
            string directory = @"[SYSTEMTOOLBOXLOCATION]";
            string configPath = Assembly.GetExecutingAssembly().Location + ".config";
            System.IO.FileInfo configFile = new System.IO.FileInfo(configPath);
            if (configFile.Exists)
            {
                XmlDocument configXml = new XmlDocument();
                configXml.XmlResolver = null;
                configXml.Load(configPath);
                XmlNode node = configXml.SelectSingleNode("configuration/toolbox");
                if (node != null)
                    directory = node.Attributes["directory"].Value;
            }
            return directory;
        }
    }
    /// <summary>
    /// Wraps the TabulateIntersection tool with eight slots. Zone features, zone fields, class
    /// features and output table are required, and class fields, sum fields, XY tolerance and
    /// output units are optional.
    /// </summary>
    public class TabulateIntersection : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;
        public TabulateIntersection()
        {
            // Eight slots for properties indexed 0 through 7.
            m_gpParameters = new object[8];
            m_ToolboxDirectory = ResolveDirectory();
        }
        /// <summary>
        /// Zone fields sit in slot 1, between the two feature inputs, and the constructor's
        /// parameter order mirrors slots 0 to 3 exactly.
        /// </summary>
        public TabulateIntersection(object in_zone_features, object zone_fields, object in_class_features, object out_table)
        {
            m_gpParameters = new object[8];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_zone_features = in_zone_features;
            this.zone_fields = zone_fields;
            this.in_class_features = in_class_features;
            this.out_table = out_table;
        }
        public object in_zone_features
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }
        public object zone_fields
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }
        public object in_class_features
        {
            get { return m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
        }
        public object out_table
        {
            get { return m_gpParameters[3]; }
            set { m_gpParameters[3] = value; }
        }
        /// <summary>
        /// The class and sum field lists are typed object, so any list form the caller chooses is
        /// stored untouched.
        /// </summary>
        public object class_fields
        {
            get { return m_gpParameters[4]; }
            set { m_gpParameters[4] = value; }
        }
        public object sum_fields
        {
            get { return m_gpParameters[5]; }
            set { m_gpParameters[5] = value; }
        }
        /// <summary>
        /// Stored as given. No numeric parsing or unit handling happens in this wrapper.
        /// </summary>
        public object xy_tolerance
        {
            get { return m_gpParameters[6]; }
            set { m_gpParameters[6] = value; }
        }
        public string out_units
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
            get
            {
                return "Analysis Tools.tbx";
            }
        }
        public string ToolName
        {
            get
            {
                return "TabulateIntersection";
            }
        }
        public string Alias
        {
            get
            {
                return "analysis";
            }
        }
        /// <summary>
        /// Gives out the eight-slot array, with the optional entries null until they are set.
        /// </summary>
        public object[] ParameterInfo
        {
            get
            {
                return m_gpParameters;
            }
        }
        /// <summary>
        /// Falls back to the literal default when no config file sits beside the assembly.
        /// </summary>
        private string ResolveDirectory()
        {
            string directory = @"[SYSTEMTOOLBOXLOCATION]";
            string configPath = Assembly.GetExecutingAssembly().Location + ".config";
            System.IO.FileInfo configFile = new System.IO.FileInfo(configPath);
            if (configFile.Exists)
            {
                XmlDocument configXml = new XmlDocument();
                configXml.XmlResolver = null;
                configXml.Load(configPath);
                XmlNode node = configXml.SelectSingleNode("configuration/toolbox");
                if (node != null)
                    directory = node.Attributes["directory"].Value;
            }
            return directory;
        }
    }
    /// <summary>
    /// Wraps the PolygonNeighbors tool with eight slots. Input features and output table are
    /// required, and report fields, the area-overlap and both-sides flags, cluster tolerance and
    /// the two unit settings are optional.
    /// </summary>
    public class PolygonNeighbors : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;
        public PolygonNeighbors()
        {
            // Eight slots. The two-argument constructor leaves slots 2 to 7 null.
            m_gpParameters = new object[8];
            m_ToolboxDirectory = ResolveDirectory();
        }
        /// <summary>
        /// Sets only slots 0 and 1. Every other argument keeps its null default unless assigned
        /// later.
        /// </summary>
        public PolygonNeighbors(object in_features, object out_table)
        {
            m_gpParameters = new object[8];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_features = in_features;
            this.out_table = out_table;
        }
        public object in_features
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }
        public object out_table
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }
        public object in_fields
        {
            get { return m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
        }
        public string area_overlap
        {
            get { return m_gpParameters[3] as string; }
            set { m_gpParameters[3] = value; }
        }
        /// <summary>
        /// A flag held as keyword text rather than a bool, and passed on exactly as set.
        /// </summary>
        public string both_sides
        {
            get { return m_gpParameters[4] as string; }
            set { m_gpParameters[4] = value; }
        }
        public object cluster_tolerance
        {
            get { return m_gpParameters[5]; }
            set { m_gpParameters[5] = value; }
        }
        public string out_linear_units
        {
            get { return m_gpParameters[6] as string; }
            set { m_gpParameters[6] = value; }
        }
        /// <summary>
        /// Slot 7 is the last, so the array length of 8 in both constructors must stay in step with
        /// it.
        /// </summary>
        public string out_area_units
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
            get
            {
                return "Analysis Tools.tbx";
            }
        }
        public string ToolName
        {
            get
            {
                return "PolygonNeighbors";
            }
        }
        public string Alias
        {
            get
            {
                return "analysis";
            }
        }
        public object[] ParameterInfo
        {
            get
            {
                return m_gpParameters;
            }
        }
        /// <summary>
        /// Loads the whole config document just to read one attribute. A config without a toolbox
        /// element leaves the default in place.
        /// </summary>
        private string ResolveDirectory()
        {
            string directory = @"[SYSTEMTOOLBOXLOCATION]";
            string configPath = Assembly.GetExecutingAssembly().Location + ".config";
            System.IO.FileInfo configFile = new System.IO.FileInfo(configPath);
            if (configFile.Exists)
            {
                XmlDocument configXml = new XmlDocument();
                configXml.XmlResolver = null;
                configXml.Load(configPath);
                XmlNode node = configXml.SelectSingleNode("configuration/toolbox");
                if (node != null)
                    directory = node.Attributes["directory"].Value;
            }
            return directory;
        }
    }
    /// <summary>
    /// Wraps the SplitByAttributes tool with four slots: input table, target workspace and split
    /// fields are required, and a second workspace slot is optional.
    /// </summary>
    public class SplitByAttributes : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;
        public SplitByAttributes()
        {
            // Four slots for properties indexed 0 through 3.
            m_gpParameters = new object[4];
            m_ToolboxDirectory = ResolveDirectory();
        }
        /// <summary>
        /// Fills slots 0 to 2. Target_Workspace2 in slot 3 stays null unless it is set separately.
        /// </summary>
        public SplitByAttributes(object Input_Table, object Target_Workspace, object Split_Fields)
        {
            m_gpParameters = new object[4];
            m_ToolboxDirectory = ResolveDirectory();
            this.Input_Table = Input_Table;
            this.Target_Workspace = Target_Workspace;
            this.Split_Fields = Split_Fields;
        }
        public object Input_Table
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }
        public object Target_Workspace
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }
        /// <summary>
        /// Typed object, so one field name or several are stored in whatever form the caller
        /// supplies.
        /// </summary>
        public object Split_Fields
        {
            get { return m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
        }
        /// <summary>
        /// A separate argument in slot 3, independent of Target_Workspace in slot 1. Setting one
        /// never changes the other.
        /// </summary>
        public object Target_Workspace2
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
            get
            {
                return "Analysis Tools.tbx";
            }
        }
        public string ToolName
        {
            get
            {
                return "SplitByAttributes";
            }
        }
        public string Alias
        {
            get
            {
                return "analysis";
            }
        }
        /// <summary>
        /// Returns the four-element array directly. Replacing an element there also changes the
        /// matching property.
        /// </summary>
        public object[] ParameterInfo
        {
            get
            {
                return m_gpParameters;
            }
        }
        /// <summary>
        /// An XmlException from a malformed config propagates out of this method and out of either
        /// constructor.
        /// </summary>
        private string ResolveDirectory()
        {
            string directory = @"[SYSTEMTOOLBOXLOCATION]";
            string configPath = Assembly.GetExecutingAssembly().Location + ".config";
            System.IO.FileInfo configFile = new System.IO.FileInfo(configPath);
            if (configFile.Exists)
            {
                XmlDocument configXml = new XmlDocument();
                configXml.XmlResolver = null;
                configXml.Load(configPath);
                XmlNode node = configXml.SelectSingleNode("configuration/toolbox");
                if (node != null)
                    directory = node.Attributes["directory"].Value;
            }
            return directory;
        }
    }
    /// <summary>
    /// Wraps the GraphicBuffer tool with seven slots. Input features, output feature class and the
    /// buffer distance or field are required, and the line caps, line joins, miter limit and
    /// maximum deviation are optional.
    /// </summary>
    public class GraphicBuffer : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;
        public GraphicBuffer()
        {
            // Seven slots. miter_limit's slot starts null, just like the object-typed ones.
            m_gpParameters = new object[7];
            m_ToolboxDirectory = ResolveDirectory();
        }
        /// <summary>
        /// buffer_distance_or_field is typed object, so either a distance value or a field name is
        /// stored as passed.
        /// </summary>
        public GraphicBuffer(object in_features, object out_feature_class, object buffer_distance_or_field)
        {
            m_gpParameters = new object[7];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_features = in_features;
            this.out_feature_class = out_feature_class;
            this.buffer_distance_or_field = buffer_distance_or_field;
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
        public object buffer_distance_or_field
        {
            get { return m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
        }
        public string line_caps
        {
            get { return m_gpParameters[3] as string; }
            set { m_gpParameters[3] = value; }
        }
        public string line_joins
        {
            get { return m_gpParameters[4] as string; }
            set { m_gpParameters[4] = value; }
        }
        /// <summary>
        /// Unboxes slot 5 directly. It throws NullReferenceException if the slot is unset, and
        /// InvalidCastException if a boxed value of another type, such as an int written through
        /// ParameterInfo, is stored there. Setting 2.5 stores a boxed double, which reads back as
        /// 2.5.
        /// </summary>
        public double miter_limit
        {
            get { return (double)m_gpParameters[5]; }
            set { m_gpParameters[5] = value; }
        }
        /// <summary>
        /// Typed object, unlike miter_limit, so reading an unset slot simply returns null instead
        /// of throwing.
        /// </summary>
        public object max_deviation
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
            get
            {
                return "Analysis Tools.tbx";
            }
        }
        public string ToolName
        {
            get
            {
                return "GraphicBuffer";
            }
        }
        public string Alias
        {
            get
            {
                return "analysis";
            }
        }
        /// <summary>
        /// Shares the live seven-element array with the properties above.
        /// </summary>
        public object[] ParameterInfo
        {
            get
            {
                return m_gpParameters;
            }
        }
        /// <summary>
        /// Repeats the same directory lookup as the other classes. Its result is cached in
        /// m_ToolboxDirectory for the life of the instance.
        /// </summary>
        private string ResolveDirectory()
        {
            string directory = @"[SYSTEMTOOLBOXLOCATION]";
            string configPath = Assembly.GetExecutingAssembly().Location + ".config";
            System.IO.FileInfo configFile = new System.IO.FileInfo(configPath);
            if (configFile.Exists)
            {
                XmlDocument configXml = new XmlDocument();
                configXml.XmlResolver = null;
                configXml.Load(configPath);
                XmlNode node = configXml.SelectSingleNode("configuration/toolbox");
                if (node != null)
                    directory = node.Attributes["directory"].Value;
            }
            return directory;
        }
    }
}
