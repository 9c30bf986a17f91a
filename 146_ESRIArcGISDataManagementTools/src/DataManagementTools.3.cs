using ESRI.ArcGIS.Geoprocessor;
using System.Xml;
using System.Reflection;
using System.IO;
namespace ESRI.ArcGIS.DataManagementTools
{
    /// <summary>
    /// Class for CreateRelationshipClass
    /// </summary>
    public class CreateRelationshipClass : IGPProcess
    {
        /// <summary>
        /// Each slot holds one tool parameter, in the order the tool expects, so a property's index
        /// is its position on the tool. Slots 11 and 12 are never set by either constructor and
        /// stay null unless assigned through their properties.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        /// <summary>
        /// constructor
        /// </summary>
        public CreateRelationshipClass()
        {
            // There are 13 slots, one per tool parameter. The length must match the tool's
            // parameter count, and the highest index any property uses is 12.
            m_gpParameters = new object[13];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// constructor using args
        /// </summary>
        public CreateRelationshipClass(object origin_table, object destination_table, object out_relationship_class, string relationship_type, string forward_label, string backward_label, string message_direction, string cardinality, string attributed, string origin_primary_key, string origin_foreign_key)
        {
            // The argument constructor fills slots 0 to 10 only. The destination key slots stay
            // null.
            m_gpParameters = new object[13];
            m_ToolboxDirectory = ResolveDirectory();
            this.origin_table = origin_table;
            this.destination_table = destination_table;
            this.out_relationship_class = out_relationship_class;
            this.relationship_type = relationship_type;
            this.forward_label = forward_label;
            this.backward_label = backward_label;
            this.message_direction = message_direction;
            this.cardinality = cardinality;
            this.attributed = attributed;
            this.origin_primary_key = origin_primary_key;
            this.origin_foreign_key = origin_foreign_key;
        }

        /// <summary>
        /// The origin table
        /// </summary>
        public object origin_table
        {
            // Object-typed parameters are stored as given, so the caller may pass a path string or
            // a dataset object.
            get { return m_gpParameters[0]; }
            
            set { m_gpParameters[0] = value; }
        }

        /// <summary>
        /// The destination table
        /// </summary>
        public object destination_table
        {
            get { return m_gpParameters[1]; }
            
            set { m_gpParameters[1] = value; }
        }

        /// <summary>
        /// The relationship class that will be created
        /// </summary>
        public object out_relationship_class
        {
            get { return m_gpParameters[2]; }
            
            set { m_gpParameters[2] = value; }
        }

        /// <summary>
        /// The type of relationship to be established
        /// </summary>
        public string relationship_type
        {
            // A non-string value placed in this slot through ParameterInfo reads back as null
            // here.
            get { return m_gpParameters[3] as string; }
            
            set { m_gpParameters[3] = value; }
        }

        /// <summary>
        /// Representative label for the forward relationship from the origin table to the destination table
        /// </summary>
        public string forward_label
        {
            get { return m_gpParameters[4] as string; }
            
            set { m_gpParameters[4] = value; }
        }

        /// <summary>
        /// Representative label for the backward relationship from the destination table to the origin table
        /// </summary>
        public string backward_label
        {
            get { return m_gpParameters[5] as string; }
            
            set { m_gpParameters[5] = value; }
        }

        /// <summary>
        /// Flow of messages between the participating objects, either None, Forward (from origin to destination), Backward (from destination to origin), or Both
        /// </summary>
        public string message_direction
        {
            get { return m_gpParameters[6] as string; }
            
            set { m_gpParameters[6] = value; }
        }

        /// <summary>
        /// Maximum number of relationships per origin and destination feature
        /// </summary>
        public string cardinality
        {
            get { return m_gpParameters[7] as string; }
            
            set { m_gpParameters[7] = value; }
        }

        /// <summary>
        /// Determines whether the relationship class is attributed.
        /// </summary>
        public string attributed
        {
            get { return m_gpParameters[8] as string; }
            
            set { m_gpParameters[8] = value; }
        }

        /// <summary>
        /// The key field in the origin table that is used to associate itself with the destination table
        /// </summary>
        public string origin_primary_key
        {
            get { return m_gpParameters[9] as string; }
            
            set { m_gpParameters[9] = value; }
        }

        /// <summary>
        /// In a 1:N, 1:1, or simple relationship the foreign key is located in the destination table. For M:N relationships the foreign key will be stored in the intermediate (or junction) table. This is the field that will store the unique identifier associated with a particular origin feature.
        /// </summary>
        public string origin_foreign_key
        {
            get { return m_gpParameters[10] as string; }
            
            set { m_gpParameters[10] = value; }
        }

        /// <summary>
        /// The primary key field in the destination table
        /// </summary>
        public string destination_primary_key
        {
            get { return m_gpParameters[11] as string; }
            
            set { m_gpParameters[11] = value; }
        }

        /// <summary>
        /// Intermediate Table Foreign Key to Destination
        /// </summary>
        public string destination_foreign_key
        {
            get { return m_gpParameters[12] as string; }
            
            set { m_gpParameters[12] = value; }
        }

        /// <summary>
        /// Toolbox Directory
        /// </summary>
        public string ToolboxDirectory
        {
            // The constructor sets this from the config file or the placeholder. Assigning it
            // afterwards replaces that value for this instance only.
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }

        /// <summary>
        /// Toolbox Name
        /// </summary>
        public string ToolboxName
        {
            // Together with ToolboxDirectory and ToolName, this names the tool to run, so it must
            // match the toolbox file name exactly.
            get { return "Data Management Tools.tbx"; }
        }

        /// <summary>
        /// Tool Name
        /// </summary>
        public string ToolName
        {
            get { return "CreateRelationshipClass"; }
        }

        /// <summary>
        /// Tool Alias Name
        /// </summary>
        public string Alias
        {
            // All wrappers here share this alias, so the tool name alone tells them apart.
            get { return "management"; }
        }

        /// <summary>
        /// Tool Parameter Information
        /// </summary>
        public object[] ParameterInfo
        {
            // This returns the live array, not a copy. Writes through it change the properties,
            // and later property sets show up in it.
            get { return m_gpParameters; }
        }


        /// <summary>
        /// Returns the toolbox directory from the "directory" attribute of the first
        /// configuration/toolbox element in the config file beside this assembly. For an assembly
        /// at C:\app\Tools.dll the file read is C:\app\Tools.dll.config. With no such file, or no
        /// such element, the placeholder text is returned unchanged. It runs in every constructor,
        /// so the file is read again for each new wrapper.
        /// </summary>
        private string ResolveDirectory()
        {
            // This placeholder is returned as is when the config file gives no directory.
            string directory = "[SYSTEMTOOLBOXLOCATION]";
            string configPath = Assembly.GetExecutingAssembly().Location + ".config";
            FileInfo fileInfo = new FileInfo(configPath);
            if (fileInfo.Exists)
            {
                XmlDocument doc = new XmlDocument();
                // With no resolver, the loader does not fetch external DTDs or entities named in
                // the config file. Only the file itself is read.
                doc.XmlResolver = null;
                // A malformed config file makes Load throw, and the exception leaves the
                // constructor, so no wrapper is created.
                doc.Load(configPath);
                // The XPath is relative to the document node, so the root element must be named
                // configuration. Only the first matching toolbox element is used.
                XmlNode node = doc.SelectSingleNode("configuration/toolbox");
                if (node != null)
                {
                    directory = node.Attributes["directory"].Value;
                }
            }
            return directory;
        }
    }
    /// <summary>
    /// Class for TableToRelationshipClass
    /// </summary>
    public class TableToRelationshipClass : IGPProcess
    {
        /// <summary>
        /// There are 14 slots in tool order. The argument constructor sets every one of them,
        /// including both destination keys.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        /// <summary>
        /// constructor
        /// </summary>
        public TableToRelationshipClass()
        {
            // The array length 14 must cover index 13, the highest one the properties use.
            m_gpParameters = new object[14];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// constructor using args
        /// </summary>
        public TableToRelationshipClass(object origin_table, object destination_table, object out_relationship_class, string relationship_type, string forward_label, string backward_label, string message_direction, string cardinality, object relationship_table, object attribute_fields, string origin_primary_key, string origin_foreign_key, string destination_primary_key, string destination_foreign_key)
        {
            m_gpParameters = new object[14];
            m_ToolboxDirectory = ResolveDirectory();
            this.origin_table = origin_table;
            this.destination_table = destination_table;
            this.out_relationship_class = out_relationship_class;
            this.relationship_type = relationship_type;
            this.forward_label = forward_label;
            this.backward_label = backward_label;
            this.message_direction = message_direction;
            this.cardinality = cardinality;
            this.relationship_table = relationship_table;
            this.attribute_fields = attribute_fields;
            this.origin_primary_key = origin_primary_key;
            this.origin_foreign_key = origin_foreign_key;
            this.destination_primary_key = destination_primary_key;
            this.destination_foreign_key = destination_foreign_key;
        }

        /// <summary>
        /// The origin table
        /// </summary>
        public object origin_table
        {
            get { return m_gpParameters[0]; }
            
            set { m_gpParameters[0] = value; }
        }

        /// <summary>
        /// The destination table
        /// </summary>
        public object destination_table
        {
            get { return m_gpParameters[1]; }
            
            set { m_gpParameters[1] = value; }
        }

        /// <summary>
        /// The relationship class that will be created
        /// </summary>
        public object out_relationship_class
        {
            get { return m_gpParameters[2]; }
            
            set { m_gpParameters[2] = value; }
        }

        /// <summary>
        /// The type of relationship to be established
        /// </summary>
        public string relationship_type
        {
            get { return m_gpParameters[3] as string; }
            
            set { m_gpParameters[3] = value; }
        }

        /// <summary>
        /// Representative label for the forward relationship from the origin table to the destination table
        /// </summary>
        public string forward_label
        {
            get { return m_gpParameters[4] as string; }
            
            set { m_gpParameters[4] = value; }
        }

        /// <summary>
        /// Representative label for the backward relationship from the destination table to the origin table
        /// </summary>
        public string backward_label
        {
            get { return m_gpParameters[5] as string; }
            
            set { m_gpParameters[5] = value; }
        }

        /// <summary>
        /// Flow of messages between the participating objects, either None, Forward (from origin to destination), Backward (from destination to origin), or Both
        /// </summary>
        public string message_direction
        {
            get { return m_gpParameters[6] as string; }
            
            set { m_gpParameters[6] = value; }
        }

        /// <summary>
        /// Maximum number of relationships per origin and destination feature
        /// </summary>
        public string cardinality
        {
            get { return m_gpParameters[7] as string; }
            
            set { m_gpParameters[7] = value; }
        }

        /// <summary>
        /// Relate Table. The name of the intermediate table that stores the relationship attributes and the information about participating features in the relationship.
        /// </summary>
        public object relationship_table
        {
            // The intermediate table sits at index 8, between cardinality and the key fields, so
            // the keys are shifted by two compared with CreateRelationshipClass.
            get { return m_gpParameters[8]; }
            
            set { m_gpParameters[8] = value; }
        }

        /// <summary>
        /// The fields that hold the attribute values.
        /// </summary>
        public object attribute_fields
        {
            get { return m_gpParameters[9]; }
            
            set { m_gpParameters[9] = value; }
        }

        /// <summary>
        /// The primary key field in the origin dataset.
        /// </summary>
        public string origin_primary_key
        {
            get { return m_gpParameters[10] as string; }
            
            set { m_gpParameters[10] = value; }
        }

        /// <summary>
        /// In a 1:N, 1:1, or simple relationship the foreign key is located in the destination table. For M:N relationships the foreign key will be stored in the intermediate (or junction) table. This is the field that will store the unique identifier associated with a particular origin feature.
        /// </summary>
        public string origin_foreign_key
        {
            get { return m_gpParameters[11] as string; }
            
            set { m_gpParameters[11] = value; }
        }

        /// <summary>
        /// The primary key field in the destination dataset.
        /// </summary>
        public string destination_primary_key
        {
            get { return m_gpParameters[12] as string; }
            
            set { m_gpParameters[12] = value; }
        }

        /// <summary>
        /// Intermediate Table Foreign Key to Destination
        /// </summary>
        public string destination_foreign_key
        {
            get { return m_gpParameters[13] as string; }
            
            set { m_gpParameters[13] = value; }
        }

        /// <summary>
        /// Toolbox Directory
        /// </summary>
        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }

        /// <summary>
        /// Toolbox Name
        /// </summary>
        public string ToolboxName
        {
            get { return "Data Management Tools.tbx"; }
        }

        /// <summary>
        /// Tool Name
        /// </summary>
        public string ToolName
        {
            get { return "TableToRelationshipClass"; }
        }

        /// <summary>
        /// Tool Alias Name
        /// </summary>
        public string Alias
        {
            get { return "management"; }
        }

        /// <summary>
        /// Tool Parameter Information
        /// </summary>
        public object[] ParameterInfo
        {
            get { return m_gpParameters; }
        }


        private string ResolveDirectory()
        {
            string directory = "[SYSTEMTOOLBOXLOCATION]";
            string configPath = Assembly.GetExecutingAssembly().Location + ".config";
            FileInfo fileInfo = new FileInfo(configPath);
            if (fileInfo.Exists)
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(configPath);
                XmlNode node = doc.SelectSingleNode("configuration/toolbox");
                if (node != null)
                {
                    directory = node.Attributes["directory"].Value;
                }
            }
            return directory;
        }
    }
    /// <summary>
    /// Class for FeatureToPoint
    /// </summary>
    public class FeatureToPoint : IGPProcess
    {
        /// <summary>
        /// There are three slots. The argument constructor leaves slot 2, the point location, null.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        /// <summary>
        /// constructor
        /// </summary>
        public FeatureToPoint()
        {
            m_gpParameters = new object[3];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// constructor using args
        /// </summary>
        public FeatureToPoint(object in_features, object out_feature_class)
        {
            // Only the input and output are set here. point_location stays null unless assigned.
            m_gpParameters = new object[3];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_features = in_features;
            this.out_feature_class = out_feature_class;
        }

        /// <summary>
        /// The polygons, lines, or points to be converted
        /// </summary>
        public object in_features
        {
            get { return m_gpParameters[0]; }
            
            set { m_gpParameters[0] = value; }
        }

        /// <summary>
        /// The point feature class created as a result of the operation
        /// </summary>
        public object out_feature_class
        {
            get { return m_gpParameters[1]; }
            
            set { m_gpParameters[1] = value; }
        }

        /// <summary>
        /// Determines where the point features will be created.
        /// </summary>
        public string point_location
        {
            get { return m_gpParameters[2] as string; }
            
            set { m_gpParameters[2] = value; }
        }

        /// <summary>
        /// Toolbox Directory
        /// </summary>
        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }

        /// <summary>
        /// Toolbox Name
        /// </summary>
        public string ToolboxName
        {
            get { return "Data Management Tools.tbx"; }
        }

        /// <summary>
        /// Tool Name
        /// </summary>
        public string ToolName
        {
            get { return "FeatureToPoint"; }
        }

        /// <summary>
        /// Tool Alias Name
        /// </summary>
        public string Alias
        {
            get { return "management"; }
        }

        /// <summary>
        /// Tool Parameter Information
        /// </summary>
        public object[] ParameterInfo
        {
            get { return m_gpParameters; }
        }


        private string ResolveDirectory()
        {
            string directory = "[SYSTEMTOOLBOXLOCATION]";
            string configPath = Assembly.GetExecutingAssembly().Location + ".config";
            FileInfo fileInfo = new FileInfo(configPath);
            if (fileInfo.Exists)
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(configPath);
                XmlNode node = doc.SelectSingleNode("configuration/toolbox");
                if (node != null)
                {
                    directory = node.Attributes["directory"].Value;
                }
            }
            return directory;
        }
    }
    /// <summary>
    /// Class for FeatureVerticesToPoints
    /// </summary>
    public class FeatureVerticesToPoints : IGPProcess
    {
        /// <summary>
        /// This has the same three-slot layout as FeatureToPoint, but it names a different tool.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        /// <summary>
        /// constructor
        /// </summary>
        public FeatureVerticesToPoints()
        {
            m_gpParameters = new object[3];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// constructor using args
        /// </summary>
        public FeatureVerticesToPoints(object in_features, object out_feature_class)
        {
            m_gpParameters = new object[3];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_features = in_features;
            this.out_feature_class = out_feature_class;
        }

        /// <summary>
        /// The input line or polygon features.
        /// </summary>
        public object in_features
        {
            get { return m_gpParameters[0]; }
            
            set { m_gpParameters[0] = value; }
        }

        /// <summary>
        /// The point feature class created as a result of the operation.
        /// </summary>
        public object out_feature_class
        {
            get { return m_gpParameters[1]; }
            
            set { m_gpParameters[1] = value; }
        }

        /// <summary>
        /// Determines where the point features will be created.
        /// </summary>
        public string point_location
        {
            get { return m_gpParameters[2] as string; }
            
            set { m_gpParameters[2] = value; }
        }

        /// <summary>
        /// Toolbox Directory
        /// </summary>
        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }

        /// <summary>
        /// Toolbox Name
        /// </summary>
        public string ToolboxName
        {
            get { return "Data Management Tools.tbx"; }
        }

        /// <summary>
        /// Tool Name
        /// </summary>
        public string ToolName
        {
            get { return "FeatureVerticesToPoints"; }
        }

        /// <summary>
        /// Tool Alias Name
        /// </summary>
        public string Alias
        {
            get { return "management"; }
        }

        /// <summary>
        /// Tool Parameter Information
        /// </summary>
        public object[] ParameterInfo
        {
            get { return m_gpParameters; }
        }


        private string ResolveDirectory()
        {
            string directory = "[SYSTEMTOOLBOXLOCATION]";
            string configPath = Assembly.GetExecutingAssembly().Location + ".config";
            FileInfo fileInfo = new FileInfo(configPath);
            if (fileInfo.Exists)
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(configPath);
                XmlNode node = doc.SelectSingleNode("configuration/toolbox");
                if (node != null)
                {
                    directory = node.Attributes["directory"].Value;
                }
            }
            return directory;
        }
    }
    /// <summary>
    /// Class for FeatureToLine
    /// </summary>
    public class FeatureToLine : IGPProcess
    {
        /// <summary>
        /// There are four slots. Slots 2 and 3, the cluster tolerance and the attributes, stay null
        /// after the argument constructor.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        /// <summary>
        /// constructor
        /// </summary>
        public FeatureToLine()
        {
            m_gpParameters = new object[4];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// constructor using args
        /// </summary>
        public FeatureToLine(object in_features, object out_feature_class)
        {
            m_gpParameters = new object[4];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_features = in_features;
            this.out_feature_class = out_feature_class;
        }

        /// <summary>
        /// The polygons, lines, or points to be converted.
        /// </summary>
        public object in_features
        {
            get { return m_gpParameters[0]; }
            
            set { m_gpParameters[0] = value; }
        }

        /// <summary>
        /// The line feature class created as a result of the tool.
        /// </summary>
        public object out_feature_class
        {
            get { return m_gpParameters[1]; }
            
            set { m_gpParameters[1] = value; }
        }

        /// <summary>
        /// The minimum distance separating features. Connections between features within the specified distance will be removed.The default distance is the feature's XY resolution.
        /// </summary>
        public object cluster_tolerance
        {
            // The tolerance is kept as an object, so a number or a string with units can be stored
            // without conversion.
            get { return m_gpParameters[2]; }
            
            set { m_gpParameters[2] = value; }
        }

        /// <summary>
        /// Determines which attributes are written to the output features.
        /// </summary>
        public string attributes
        {
            get { return m_gpParameters[3] as string; }
            
            set { m_gpParameters[3] = value; }
        }

        /// <summary>
        /// Toolbox Directory
        /// </summary>
        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }

        /// <summary>
        /// Toolbox Name
        /// </summary>
        public string ToolboxName
        {
            get { return "Data Management Tools.tbx"; }
        }

        /// <summary>
        /// Tool Name
        /// </summary>
        public string ToolName
        {
            get { return "FeatureToLine"; }
        }

        /// <summary>
        /// Tool Alias Name
        /// </summary>
        public string Alias
        {
            get { return "management"; }
        }

        /// <summary>
        /// Tool Parameter Information
        /// </summary>
        public object[] ParameterInfo
        {
            get { return m_gpParameters; }
        }


        private string ResolveDirectory()
        {
            string directory = "[SYSTEMTOOLBOXLOCATION]";
            string configPath = Assembly.GetExecutingAssembly().Location + ".config";
            FileInfo fileInfo = new FileInfo(configPath);
            if (fileInfo.Exists)
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(configPath);
                XmlNode node = doc.SelectSingleNode("configuration/toolbox");
                if (node != null)
                {
                    directory = node.Attributes["directory"].Value;
                }
            }
            return directory;
        }
    }
    /// <summary>
    /// Class for FeatureToPolygon
    /// </summary>
    public class FeatureToPolygon : IGPProcess
    {
        /// <summary>
        /// There are five slots. Slots 2 to 4 stay null after the argument constructor.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        /// <summary>
        /// constructor
        /// </summary>
        public FeatureToPolygon()
        {
            m_gpParameters = new object[5];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// constructor using args
        /// </summary>
        public FeatureToPolygon(object in_features, object out_feature_class)
        {
            m_gpParameters = new object[5];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_features = in_features;
            this.out_feature_class = out_feature_class;
        }

        /// <summary>
        /// The polygons, lines, or points to be converted.
        /// </summary>
        public object in_features
        {
            get { return m_gpParameters[0]; }
            
            set { m_gpParameters[0] = value; }
        }

        /// <summary>
        /// The polygon feature class created as a result of the tool.
        /// </summary>
        public object out_feature_class
        {
            get { return m_gpParameters[1]; }
            
            set { m_gpParameters[1] = value; }
        }

        /// <summary>
        /// The minimum distance separating features. Vertices and edges that fall within the distance specified will be coincident in the output polygons. The default is the xy resolution of the input features, which is the minimum allowable separation between vertices without them being considered coincident.The value can be set to 0 to disable clustering. If the value is 0, the cluster tolerance is set to the xy resolution, which is the minimum allowable tolerance.The units of the tolerance are the units of the output coordinate system.
        /// </summary>
        public object cluster_tolerance
        {
            get { return m_gpParameters[2]; }
            
            set { m_gpParameters[2] = value; }
        }

        /// <summary>
        /// Determines which attributes are written to the output features.
        /// </summary>
        public string attributes
        {
            get { return m_gpParameters[3] as string; }
            
            set { m_gpParameters[3] = value; }
        }

        /// <summary>
        /// The label point features.
        /// </summary>
        public object label_features
        {
            // The label features sit last, at index 4, after the attributes.
            get { return m_gpParameters[4]; }
            
            set { m_gpParameters[4] = value; }
        }

        /// <summary>
        /// Toolbox Directory
        /// </summary>
        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }

        /// <summary>
        /// Toolbox Name
        /// </summary>
        public string ToolboxName
        {
            get { return "Data Management Tools.tbx"; }
        }

        /// <summary>
        /// Tool Name
        /// </summary>
        public string ToolName
        {
            get { return "FeatureToPolygon"; }
        }

        /// <summary>
        /// Tool Alias Name
        /// </summary>
        public string Alias
        {
            get { return "management"; }
        }

        /// <summary>
        /// Tool Parameter Information
        /// </summary>
        public object[] ParameterInfo
        {
            get { return m_gpParameters; }
        }


        private string ResolveDirectory()
        {
            string directory = "[SYSTEMTOOLBOXLOCATION]";
            string configPath = Assembly.GetExecutingAssembly().Location + ".config";
            FileInfo fileInfo = new FileInfo(configPath);
            if (fileInfo.Exists)
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(configPath);
                XmlNode node = doc.SelectSingleNode("configuration/toolbox");
                if (node != null)
                {
                    directory = node.Attributes["directory"].Value;
                }
            }
            return directory;
        }
    }
    /// <summary>
    /// Class for PolygonToLine
    /// </summary>
    public class PolygonToLine : IGPProcess
    {
        /// <summary>
        /// There are three slots. Slot 2, the neighbor option, stays null after the argument
        /// constructor.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        /// <summary>
        /// constructor
        /// </summary>
        public PolygonToLine()
        {
            m_gpParameters = new object[3];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// constructor using args
        /// </summary>
        public PolygonToLine(object in_features, object out_feature_class)
        {
            m_gpParameters = new object[3];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_features = in_features;
            this.out_feature_class = out_feature_class;
        }

        /// <summary>
        /// The polygon features to be converted.
        /// </summary>
        public object in_features
        {
            get { return m_gpParameters[0]; }
            
            set { m_gpParameters[0] = value; }
        }

        /// <summary>
        /// The line feature class created as a result of the tool.
        /// </summary>
        public object out_feature_class
        {
            get { return m_gpParameters[1]; }
            
            set { m_gpParameters[1] = value; }
        }

        /// <summary>
        /// Specifies whether to include the ID numbers of neighboring polygons.
        /// </summary>
        public string neighbor_option
        {
            get { return m_gpParameters[2] as string; }
            
            set { m_gpParameters[2] = value; }
        }

        /// <summary>
        /// Toolbox Directory
        /// </summary>
        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }

        /// <summary>
        /// Toolbox Name
        /// </summary>
        public string ToolboxName
        {
            get { return "Data Management Tools.tbx"; }
        }

        /// <summary>
        /// Tool Name
        /// </summary>
        public string ToolName
        {
            get { return "PolygonToLine"; }
        }

        /// <summary>
        /// Tool Alias Name
        /// </summary>
        public string Alias
        {
            get { return "management"; }
        }

        /// <summary>
        /// Tool Parameter Information
        /// </summary>
        public object[] ParameterInfo
        {
            get { return m_gpParameters; }
        }


        private string ResolveDirectory()
        {
            string directory = "[SYSTEMTOOLBOXLOCATION]";
            string configPath = Assembly.GetExecutingAssembly().Location + ".config";
            FileInfo fileInfo = new FileInfo(configPath);
            if (fileInfo.Exists)
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(configPath);
                XmlNode node = doc.SelectSingleNode("configuration/toolbox");
                if (node != null)
                {
                    directory = node.Attributes["directory"].Value;
                }
            }
            return directory;
        }
    }
    /// <summary>
    /// Class for SplitLine
    /// </summary>
    public class SplitLine : IGPProcess
    {
        /// <summary>
        /// There are two slots, input and output, and both constructors size the array to exactly
        /// that.
        /// </summary>
        private object[] m_gpParameters;
		private string m_ToolboxDirectory;

        /// <summary>
        /// constructor
        /// </summary>
        public SplitLine()
        {
            m_gpParameters = new object[2];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// constructor using args
        /// </summary>
        public SplitLine(object in_features, object out_feature_class)
        {
            m_gpParameters = new object[2];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_features = in_features;
            this.out_feature_class = out_feature_class;
        }

        /// <summary>
        /// The polyline features to be split.
        /// </summary>
        public object in_features
        {
            get { return m_gpParameters[0]; }
            
            set { m_gpParameters[0] = value; }
        }

        /// <summary>
        /// The features that will be created as a result of the split.
        /// </summary>
        public object out_feature_class
        {
            get { return m_gpParameters[1]; }
            
            set { m_gpParameters[1] = value; }
        }

		/// <summary>
		/// Toolbox Directory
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

        /// <summary>
        /// Toolbox Name
        /// </summary>
        public string ToolboxName
        {
            get { return "Data Management Tools.tbx"; }
        }

        /// <summary>
        /// Tool Name
        /// </summary>
        public string ToolName
        {
            get { return "SplitLine"; }
        }

        /// <summary>
        /// Tool Alias Name
        /// </summary>
        public string Alias
        {
            get { return "management"; }
        }

        /// <summary>
        /// Tool Parameter Information
        /// </summary>
        public object[] ParameterInfo
        {
            get { return m_gpParameters; }
        }


    private string ResolveDirectory()
    {
      string directory = "[SYSTEMTOOLBOXLOCATION]";
      string configPath = Assembly.GetExecutingAssembly().Location + ".config";
      FileInfo fileInfo = new FileInfo(configPath);
      if (fileInfo.Exists)
      {
        XmlDocument doc = new XmlDocument();
        doc.XmlResolver = null;
        doc.Load(configPath);
        XmlNode node = doc.SelectSingleNode("configuration/toolbox");
        if (node != null)
        {
          directory = node.Attributes["directory"].Value;
        }
      }
      return directory;
    }
  }
    /// <summary>
    /// Class for DefineProjection
    /// </summary>
    public class DefineProjection : IGPProcess
    {
        /// <summary>
        /// There are three slots. The output dataset at index 2 is not set by the argument
        /// constructor.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        /// <summary>
        /// constructor
        /// </summary>
        public DefineProjection()
        {
            m_gpParameters = new object[3];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// constructor using args
        /// </summary>
        public DefineProjection(object in_dataset, object coor_system)
        {
            m_gpParameters = new object[3];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_dataset = in_dataset;
            this.coor_system = coor_system;
        }

        /// <summary>
        /// The geodataset to define the coordinate system.
        /// </summary>
        public object in_dataset
        {
            get { return m_gpParameters[0]; }
            
            set { m_gpParameters[0] = value; }
        }

        /// <summary>
        /// The projection information that will be used to update the specified dataset.
        /// </summary>
        public object coor_system
        {
            get { return m_gpParameters[1]; }
            
            set { m_gpParameters[1] = value; }
        }

        /// <summary>
        /// The modified geodataset.
        /// </summary>
        public object out_dataset
        {
            // This slot is only ever filled by assignment. Neither constructor writes it.
            get { return m_gpParameters[2]; }
            
            set { m_gpParameters[2] = value; }
        }

        /// <summary>
        /// Toolbox Directory
        /// </summary>
        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }

        /// <summary>
        /// Toolbox Name
        /// </summary>
        public string ToolboxName
        {
            get { return "Data Management Tools.tbx"; }
        }

        /// <summary>
        /// Tool Name
        /// </summary>
        public string ToolName
        {
            get { return "DefineProjection"; }
        }

        /// <summary>
        /// Tool Alias Name
        /// </summary>
        public string Alias
        {
            get { return "management"; }
        }

        /// <summary>
        /// Tool Parameter Information
        /// </summary>
        public object[] ParameterInfo
        {
            get { return m_gpParameters; }
        }


        private string ResolveDirectory()
        {
            string directory = "[SYSTEMTOOLBOXLOCATION]";
            string configPath = Assembly.GetExecutingAssembly().Location + ".config";
            FileInfo fileInfo = new FileInfo(configPath);
            if (fileInfo.Exists)
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(configPath);
                XmlNode node = doc.SelectSingleNode("configuration/toolbox");
                if (node != null)
                {
                    directory = node.Attributes["directory"].Value;
                }
            }
            return directory;
        }
    }
    /// <summary>
    /// Class for Eliminate
    /// </summary>
    public class Eliminate : IGPProcess
    {
        /// <summary>
        /// There are five slots. The selection and the exclusion parameters, slots 2 to 4, stay
        /// null after the argument constructor.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        /// <summary>
        /// constructor
        /// </summary>
        public Eliminate()
        {
            m_gpParameters = new object[5];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// constructor using args
        /// </summary>
        public Eliminate(object in_features, object out_feature_class)
        {
            m_gpParameters = new object[5];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_features = in_features;
            this.out_feature_class = out_feature_class;
        }

        /// <summary>
        /// The layer containing features that will be selected for elimination.
        /// </summary>
        public object in_features
        {
            get { return m_gpParameters[0]; }
            
            set { m_gpParameters[0] = value; }
        }

        /// <summary>
        /// The output features that will be created as a result of the elimination.
        /// </summary>
        public object out_feature_class
        {
            get { return m_gpParameters[1]; }
            
            set { m_gpParameters[1] = value; }
        }

        /// <summary>
        /// Determines how the selected features will be eliminated.
        /// </summary>
        public string selection
        {
            get { return m_gpParameters[2] as string; }
            
            set { m_gpParameters[2] = value; }
        }

        /// <summary>
        /// The exclusion expression.
        /// </summary>
        public object ex_where_clause
        {
            // The exclusion expression is kept as an object, so it is stored as passed with no
            // check on its form.
            get { return m_gpParameters[3]; }
            
            set { m_gpParameters[3] = value; }
        }

        /// <summary>
        /// The exclusion features.
        /// </summary>
        public object ex_features
        {
            get { return m_gpParameters[4]; }
            
            set { m_gpParameters[4] = value; }
        }

        /// <summary>
        /// Toolbox Directory
        /// </summary>
        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }

        /// <summary>
        /// Toolbox Name
        /// </summary>
        public string ToolboxName
        {
            get { return "Data Management Tools.tbx"; }
        }

        /// <summary>
        /// Tool Name
        /// </summary>
        public string ToolName
        {
            get { return "Eliminate"; }
        }

        /// <summary>
        /// Tool Alias Name
        /// </summary>
        public string Alias
        {
            get { return "management"; }
        }

        /// <summary>
        /// Tool Parameter Information
        /// </summary>
        public object[] ParameterInfo
        {
            get { return m_gpParameters; }
        }


        private string ResolveDirectory()
        {
            string directory = "[SYSTEMTOOLBOXLOCATION]";
            string configPath = Assembly.GetExecutingAssembly().Location + ".config";
            FileInfo fileInfo = new FileInfo(configPath);
            if (fileInfo.Exists)
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(configPath);
                XmlNode node = doc.SelectSingleNode("configuration/toolbox");
                if (node != null)
                {
                    directory = node.Attributes["directory"].Value;
                }
            }
            return directory;
        }
    }
    /// <summary>
    /// Class for RepairGeometry
    /// </summary>
    public class RepairGeometry : IGPProcess
    {
        /// <summary>
        /// There are three slots. Here the output feature class comes after delete_null, at index
        /// 2, not index 1.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        /// <summary>
        /// constructor
        /// </summary>
        public RepairGeometry()
        {
            m_gpParameters = new object[3];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// constructor using args
        /// </summary>
        public RepairGeometry(object in_features)
        {
            // Only the input is set. delete_null and the output stay null.
            m_gpParameters = new object[3];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_features = in_features;
        }

        /// <summary>
        /// The feature class to be repaired.
        /// </summary>
        public object in_features
        {
            get { return m_gpParameters[0]; }
            
            set { m_gpParameters[0] = value; }
        }

        /// <summary>
        /// If FALSE, all features that have null geometry will not be removed from the output feature class. If TRUE, all features with null geometry are removed from the output feature class.
        /// </summary>
        public string delete_null
        {
            // The flag is stored as a string, such as "TRUE" or "FALSE", not as a bool.
            get { return m_gpParameters[1] as string; }
            
            set { m_gpParameters[1] = value; }
        }

        /// <summary>
        /// The repaired feature class.
        /// </summary>
        public object out_feature_class
        {
            get { return m_gpParameters[2]; }
            
            set { m_gpParameters[2] = value; }
        }

        /// <summary>
        /// Toolbox Directory
        /// </summary>
        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }

        /// <summary>
        /// Toolbox Name
        /// </summary>
        public string ToolboxName
        {
            get { return "Data Management Tools.tbx"; }
        }

        /// <summary>
        /// Tool Name
        /// </summary>
        public string ToolName
        {
            get { return "RepairGeometry"; }
        }

        /// <summary>
        /// Tool Alias Name
        /// </summary>
        public string Alias
        {
            get { return "management"; }
        }

        /// <summary>
        /// Tool Parameter Information
        /// </summary>
        public object[] ParameterInfo
        {
            get { return m_gpParameters; }
        }


        private string ResolveDirectory()
        {
            string directory = "[SYSTEMTOOLBOXLOCATION]";
            string configPath = Assembly.GetExecutingAssembly().Location + ".config";
            FileInfo fileInfo = new FileInfo(configPath);
            if (fileInfo.Exists)
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(configPath);
                XmlNode node = doc.SelectSingleNode("configuration/toolbox");
                if (node != null)
                {
                    directory = node.Attributes["directory"].Value;
                }
            }
            return directory;
        }
    }
    /// <summary>
    /// Class for CreateTopology
    /// </summary>
    public class CreateTopology : IGPProcess
    {
        /// <summary>
        /// There are four slots. The cluster tolerance and the output topology stay null after the
        /// argument constructor.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        /// <summary>
        /// constructor
        /// </summary>
        public CreateTopology()
        {
            m_gpParameters = new object[4];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// constructor using args
        /// </summary>
        public CreateTopology(object in_dataset, string out_name)
        {
            m_gpParameters = new object[4];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_dataset = in_dataset;
            this.out_name = out_name;
        }

        /// <summary>
        /// The input dataset for the new topology.
        /// </summary>
        public object in_dataset
        {
            get { return m_gpParameters[0]; }
            
            set { m_gpParameters[0] = value; }
        }

        /// <summary>
        /// The name of the output topology.
        /// </summary>
        public string out_name
        {
            get { return m_gpParameters[1] as string; }
            
            set { m_gpParameters[1] = value; }
        }

        /// <summary>
        /// The minimum distance separating all feature coordinates (nodes and vertices) as well as the distance a vertex can move during geometry editing. All feature coordinates within this distance will be considered coincident. Therefore, the cluster tolerance must be smaller than the smallest distance between unconnected coordinates. This prevents the cluster tolerance from moving one vertex onto another coincidentally.If no coordinate system is defined or its linear unit is not defined, the default cluster tolerance is 0.001 meters.If there is a defined coordinate system and it has a linear unit, the default cluster tolerance is:0.1 millimeters if the unit is meters or close to it or0.01 inches if the unit is feet or close to it. If the unit is not meters or feet, the default cluster tolerance is converted from 0.001 meters into the appropriate linear unit used by the coordinate system.For example, a coordinate system with units in miles would have a linear unit of 1609.344—that is, there are 1,609.344 meters in a mile. The default cluster tolerance would be 0.000001 miles instead of 0.1 millimeters.
        /// </summary>
        public double in_cluster_tolerance
        {
            // The slot holds a boxed double. Unboxing requires that a double was stored first, so
            // read this only after assigning it. A value of another numeric type, such as an int,
            // fails the cast.
            get { return (double)m_gpParameters[2]; }
            
            // Assigning through this property always stores a double, which the getter's cast
            // accepts.
            set { m_gpParameters[2] = value; }
        }

        /// <summary>
        /// The output topology.
        /// </summary>
        public object out_topology
        {
            get { return m_gpParameters[3]; }
            
            set { m_gpParameters[3] = value; }
        }

        /// <summary>
        /// Toolbox Directory
        /// </summary>
        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }

        /// <summary>
        /// Toolbox Name
        /// </summary>
        public string ToolboxName
        {
            get { return "Data Management Tools.tbx"; }
        }

        /// <summary>
        /// Tool Name
        /// </summary>
        public string ToolName
        {
            get { return "CreateTopology"; }
        }

        /// <summary>
        /// Tool Alias Name
        /// </summary>
        public string Alias
        {
            get { return "management"; }
        }

        /// <summary>
        /// Tool Parameter Information
        /// </summary>
        public object[] ParameterInfo
        {
            get { return m_gpParameters; }
        }


        private string ResolveDirectory()
        {
            string directory = "[SYSTEMTOOLBOXLOCATION]";
            string configPath = Assembly.GetExecutingAssembly().Location + ".config";
            FileInfo fileInfo = new FileInfo(configPath);
            if (fileInfo.Exists)
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(configPath);
                XmlNode node = doc.SelectSingleNode("configuration/toolbox");
                if (node != null)
                {
                    directory = node.Attributes["directory"].Value;
                }
            }
            return directory;
        }
    }
    /// <summary>
    /// Class for AddFeatureClassToTopology
    /// </summary>
    public class AddFeatureClassToTopology : IGPProcess
    {
        /// <summary>
        /// There are five slots. Both ranks are set by the argument constructor, but the output
        /// topology at index 4 is not.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        /// <summary>
        /// constructor
        /// </summary>
        public AddFeatureClassToTopology()
        {
            m_gpParameters = new object[5];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// constructor using args
        /// </summary>
        public AddFeatureClassToTopology(object in_topology, object in_featureclass, int xy_rank, int z_rank)
        {
            m_gpParameters = new object[5];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_topology = in_topology;
            this.in_featureclass = in_featureclass;
            // The ranks are stored as boxed ints, which keeps the getters' casts valid.
            this.xy_rank = xy_rank;
            this.z_rank = z_rank;
        }

        /// <summary>
        /// Specifies the topology.
        /// </summary>
        public object in_topology
        {
            get { return m_gpParameters[0]; }
            
            set { m_gpParameters[0] = value; }
        }

        /// <summary>
        /// Specifies the feature class to be added to the topology. The feature class specified cannot be empty.
        /// </summary>
        public object in_featureclass
        {
            get { return m_gpParameters[1]; }
            
            set { m_gpParameters[1] = value; }
        }

        /// <summary>
        /// Specifies a importance rank for a feature class to be used when a cluster point is moved within a topology. Valid values include 1-50,000 with 1 being highest priority and 50,000 being lowest priority. When clusters of topological elements occur, the element where the cluster tolerance centroid is computed to will be the one whose feature class has the lowest rank. In general, importance can be assigned a priority rank based on city, county, state, and country boundaries.
        /// </summary>
        public int xy_rank
        {
            // The slot holds a boxed int. The default constructor leaves it null, so assign
            // xy_rank before reading it.
            get { return (int)m_gpParameters[2]; }
            
            set { m_gpParameters[2] = value; }
        }

        /// <summary>
        /// Specifies a importance rank for a feature class to be used when a cluster point is moved within a topology using Z tolerance. Valid values include 1-50,000, with 1 being highest priority and 50,000 being lowest priority.
        /// </summary>
        public int z_rank
        {
            // As with xy_rank, this unboxes an int and needs a prior assignment when built with
            // the default constructor.
            get { return (int)m_gpParameters[3]; }
            
            set { m_gpParameters[3] = value; }
        }

        /// <summary>
        /// Specifies the output topology.
        /// </summary>
        public object out_topology
        {
            get { return m_gpParameters[4]; }
            
            set { m_gpParameters[4] = value; }
        }

        /// <summary>
        /// Toolbox Directory
        /// </summary>
        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }

        /// <summary>
        /// Toolbox Name
        /// </summary>
        public string ToolboxName
        {
            get { return "Data Management Tools.tbx"; }
        }

        /// <summary>
        /// Tool Name
        /// </summary>
        public string ToolName
        {
            get { return "AddFeatureClassToTopology"; }
        }

        /// <summary>
        /// Tool Alias Name
        /// </summary>
        public string Alias
        {
            get { return "management"; }
        }

        /// <summary>
        /// Tool Parameter Information
        /// </summary>
        public object[] ParameterInfo
        {
            get { return m_gpParameters; }
        }


        private string ResolveDirectory()
        {
            string directory = "[SYSTEMTOOLBOXLOCATION]";
            string configPath = Assembly.GetExecutingAssembly().Location + ".config";
            FileInfo fileInfo = new FileInfo(configPath);
            if (fileInfo.Exists)
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(configPath);
                XmlNode node = doc.SelectSingleNode("configuration/toolbox");
                if (node != null)
                {
                    directory = node.Attributes["directory"].Value;
                }
            }
            return directory;
        }
    }
}
