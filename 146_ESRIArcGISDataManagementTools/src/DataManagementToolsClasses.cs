/*
 * Wraps fifteen tools from the "Data Management Tools.tbx" toolbox as IGPProcess objects that a
 * geoprocessor can be handed to run. Each class keeps the tool's arguments in its own fixed-size
 * object array, exposes each slot through a named property, and returns that same array as
 * ParameterInfo together with constant toolbox name, tool name and the alias "management". Every
 * constructor first sizes the array and then resolves the toolbox directory from the .config file
 * beside the executing assembly, falling back to a fixed default string. The argument constructors
 * fill only the leading slots, so later optional slots stay null until their properties are
 * assigned. Instances share no state with one another.
 */
namespace ESRI.ArcGIS.DataManagementTools
{
    using ESRI.ArcGIS.Geoprocessor;

    public class Rotate : IGPProcess
    {
        /// <summary>
        /// Argument slots for the Rotate tool, six in all; the index each property uses fixes where
        /// its value sits in ParameterInfo, so moving an index moves the argument to another
        /// position.
        /// </summary>
        private object[] m_gpParameters;
        /// <summary>
        /// Filled once by ResolveDirectory during construction and replaced only through the
        /// ToolboxDirectory setter.
        /// </summary>
        private string m_ToolboxDirectory;

        #region Constructor

        /// <summary>
        /// Leaves all six slots null; callers set the properties they need before handing the
        /// object on.
        /// </summary>
        public Rotate()
        {
            // The array length must cover the highest index any property uses (5 here); a smaller
            // array would make clipping_extent throw IndexOutOfRangeException.
            m_gpParameters = new object[6];
            // Reads the .config file from disk, so every new instance repeats that file access.
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Fills slots 0 to 2 only; pivot_point, resampling_type and clipping_extent stay null
        /// until set.
        /// </summary>
        public Rotate(object in_raster, object out_raster, double angle)
        {
            m_gpParameters = new object[6];
            m_ToolboxDirectory = ResolveDirectory();
            // The array must exist before these property setters run, which is why it is allocated
            // first.
            this.in_raster = in_raster;
            this.out_raster = out_raster;
            // Assigning the double boxes it into slot 2, so the angle getter can later unbox it
            // with a plain cast.
            this.angle = angle;
        }

        #endregion

        #region Properties

        public object in_raster
        {
            get
            {
                return m_gpParameters[0];
            }
            set
            {
                m_gpParameters[0] = value;
            }
        }

        public object out_raster
        {
            get
            {
                return m_gpParameters[1];
            }
            set
            {
                m_gpParameters[1] = value;
            }
        }

        public double angle
        {
            get
            {
                // Unboxing needs a boxed double: reading angle before it is set throws
                // NullReferenceException, and a boxed int or float written through ParameterInfo
                // throws InvalidCastException.
                return (double)m_gpParameters[2];
            }
            set
            {
                m_gpParameters[2] = value;
            }
        }

        public object pivot_point
        {
            get
            {
                return m_gpParameters[3];
            }
            set
            {
                m_gpParameters[3] = value;
            }
        }

        public string resampling_type
        {
            get
            {
                // The as cast yields null both when the slot is unset and when it holds something
                // other than a string.
                return m_gpParameters[4] as string;
            }
            set
            {
                m_gpParameters[4] = value;
            }
        }

        public object clipping_extent
        {
            get
            {
                return m_gpParameters[5];
            }
            set
            {
                m_gpParameters[5] = value;
            }
        }

        #endregion

        #region IGPTool Members

        /// <summary>
        /// Overwriting this replaces the directory found by ResolveDirectory for this instance
        /// only; other instances keep their own value.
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

        public string ToolboxName
        {
            get
            {
                return "Data Management Tools.tbx";
            }
        }

        public string ToolName
        {
            get
            {
                return "Rotate";
            }
        }

        public string Alias
        {
            get
            {
                return "management";
            }
        }

        /// <summary>
        /// Returns the live array, not a copy, so writing an element through it changes what the
        /// matching property reads, e.g. ParameterInfo[2] = 90.0 makes angle return 90.
        /// </summary>
        public object[] ParameterInfo
        {
            get
            {
                return m_gpParameters;
            }
        }

        #endregion
    
        #region Methods

        /// <summary>
        /// Looks for the assembly's .config file, takes the directory attribute of its
        /// configuration/toolbox element, and otherwise keeps the literal default string.
        /// </summary>
        private string ResolveDirectory()
        {
            // Returned unchanged when the .config file is absent or has no toolbox element.
            string sToolboxDirectory = "[SYSTEMTOOLBOXLOCATION]";
            // The path is the location of the assembly holding this code with ".config" appended,
            // e.g. "Tools.dll" gives "Tools.dll.config".
            System.IO.FileInfo m_AssemblyFileInfo = new System.IO.FileInfo(System.Reflection.Assembly.GetExecutingAssembly().Location + ".config");
            // With no such file the XML steps are skipped and no exception is raised.
            if (m_AssemblyFileInfo.Exists)
            {
                System.Xml.XmlDocument m_gpToolboxXMLDocument = new System.Xml.XmlDocument();
                // With no resolver, loading does not fetch external DTDs or entities that the file
                // may reference.
                m_gpToolboxXMLDocument.XmlResolver = null;
                // A file that exists but is not well-formed XML makes Load throw XmlException,
                // which escapes the constructor.
                m_gpToolboxXMLDocument.Load(m_AssemblyFileInfo.FullName);
                // The path is relative to the document node, so it matches only a root element
                // named configuration with a direct toolbox child; the first such child wins if
                // several exist.
                System.Xml.XmlNode m_Node = m_gpToolboxXMLDocument.SelectSingleNode("configuration/toolbox");
                if (m_Node != null)
                {
                    // The toolbox element must carry a directory attribute: without it the indexer
                    // gives null and reading Value throws NullReferenceException. With <toolbox
                    // directory="tbx"/> the result is "tbx".
                    sToolboxDirectory = m_Node.Attributes["directory"].Value;
                }
            }
            // The result is whatever text the attribute held, with no check that the directory
            // exists.
            return sToolboxDirectory;
        }

        #endregion

    }

    /// <summary>
    /// Wraps the Shift tool with five slots: input raster, output raster, x and y offsets, and an
    /// optional snap raster at index 4.
    /// </summary>
    public class Shift : IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        #region Constructor

        /// <summary>
        /// All five slots start null, so x_value and y_value cannot be read until assigned.
        /// </summary>
        public Shift()
        {
            m_gpParameters = new object[5];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Fills slots 0 to 3; in_snap_raster is the only slot left null.
        /// </summary>
        public Shift(object in_raster, object out_raster, double x_value, double y_value)
        {
            m_gpParameters = new object[5];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_raster = in_raster;
            this.out_raster = out_raster;
            // The two offsets are boxed as doubles into slots 2 and 3 in that order.
            this.x_value = x_value;
            this.y_value = y_value;
        }

        #endregion

        #region Properties

        public object in_raster
        {
            get
            {
                return m_gpParameters[0];
            }
            set
            {
                m_gpParameters[0] = value;
            }
        }

        public object out_raster
        {
            get
            {
                return m_gpParameters[1];
            }
            set
            {
                m_gpParameters[1] = value;
            }
        }

        public double x_value
        {
            get
            {
                // Same unboxing rule as the other double slots: an unset slot throws
                // NullReferenceException, a non-double box throws InvalidCastException.
                return (double)m_gpParameters[2];
            }
            set
            {
                m_gpParameters[2] = value;
            }
        }

        public double y_value
        {
            get
            {
                // Reads slot 3 independently of x_value, so setting only one offset leaves the
                // other unreadable.
                return (double)m_gpParameters[3];
            }
            set
            {
                m_gpParameters[3] = value;
            }
        }

        public object in_snap_raster
        {
            get
            {
                return m_gpParameters[4];
            }
            set
            {
                m_gpParameters[4] = value;
            }
        }

        #endregion

        #region IGPTool Members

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

        public string ToolboxName
        {
            get
            {
                return "Data Management Tools.tbx";
            }
        }

        public string ToolName
        {
            get
            {
                return "Shift";
            }
        }

        public string Alias
        {
            get
            {
                return "management";
            }
        }

        /// <summary>
        /// Exposes the instance's own five-element array; changes through it show up in the
        /// properties.
        /// </summary>
        public object[] ParameterInfo
        {
            get
            {
                return m_gpParameters;
            }
        }

        #endregion
    
        #region Methods

        /// <summary>
        /// Resolves the directory the same way for each Shift instance: the .config beside the
        /// assembly, else the literal default.
        /// </summary>
        private string ResolveDirectory()
        {
            string sToolboxDirectory = "[SYSTEMTOOLBOXLOCATION]";
            System.IO.FileInfo m_AssemblyFileInfo = new System.IO.FileInfo(System.Reflection.Assembly.GetExecutingAssembly().Location + ".config");
            if (m_AssemblyFileInfo.Exists)
            {
                System.Xml.XmlDocument m_gpToolboxXMLDocument = new System.Xml.XmlDocument();
                // Keeps Load from pulling in external resources named in the file.
                m_gpToolboxXMLDocument.XmlResolver = null;
                m_gpToolboxXMLDocument.Load(m_AssemblyFileInfo.FullName);
                System.Xml.XmlNode m_Node = m_gpToolboxXMLDocument.SelectSingleNode("configuration/toolbox");
                if (m_Node != null)
                {
                    // Throws NullReferenceException if the toolbox element lacks a directory
                    // attribute.
                    sToolboxDirectory = m_Node.Attributes["directory"].Value;
                }
            }
            return sToolboxDirectory;
        }

        #endregion

    }

    /// <summary>
    /// Wraps the Warp tool with six slots; the output raster is at index 3, after the two control
    /// point slots, unlike Rotate and Shift where it is at index 1.
    /// </summary>
    public class Warp : IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        #region Constructor

        public Warp()
        {
            m_gpParameters = new object[6];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// The constructor's argument order matches the slot order 0 to 3; transformation_type and
        /// resampling_type at 4 and 5 stay null.
        /// </summary>
        public Warp(object in_raster, object source_control_points, object target_control_points, object out_raster)
        {
            m_gpParameters = new object[6];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_raster = in_raster;
            // Source and target control points are kept as plain objects, so no type is checked
            // here.
            this.source_control_points = source_control_points;
            this.target_control_points = target_control_points;
            // Written to index 3, so ParameterInfo[3], not ParameterInfo[1], holds the output.
            this.out_raster = out_raster;
        }

        #endregion

        #region Properties

        public object in_raster
        {
            get
            {
                return m_gpParameters[0];
            }
            set
            {
                m_gpParameters[0] = value;
            }
        }

        public object source_control_points
        {
            get
            {
                return m_gpParameters[1];
            }
            set
            {
                m_gpParameters[1] = value;
            }
        }

        public object target_control_points
        {
            get
            {
                return m_gpParameters[2];
            }
            set
            {
                m_gpParameters[2] = value;
            }
        }

        public object out_raster
        {
            get
            {
                // Index 3 is the output slot for this tool; reading it after the default
                // constructor gives null.
                return m_gpParameters[3];
            }
            set
            {
                m_gpParameters[3] = value;
            }
        }

        public string transformation_type
        {
            get
            {
                // Returns null when unset, which leaves the choice of transformation to whatever
                // runs the tool.
                return m_gpParameters[4] as string;
            }
            set
            {
                m_gpParameters[4] = value;
            }
        }

        public string resampling_type
        {
            get
            {
                // The last slot; the array length of 6 is exactly enough for index 5.
                return m_gpParameters[5] as string;
            }
            set
            {
                m_gpParameters[5] = value;
            }
        }

        #endregion

        #region IGPTool Members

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

        public string ToolboxName
        {
            get
            {
                return "Data Management Tools.tbx";
            }
        }

        public string ToolName
        {
            get
            {
                return "Warp";
            }
        }

        public string Alias
        {
            get
            {
                return "management";
            }
        }

        /// <summary>
        /// The same array object is returned on each read for the lifetime of the instance.
        /// </summary>
        public object[] ParameterInfo
        {
            get
            {
                return m_gpParameters;
            }
        }

        #endregion
    
        #region Methods

        /// <summary>
        /// Falls back to the literal default when the .config file or its toolbox element is
        /// missing.
        /// </summary>
        private string ResolveDirectory()
        {
            string sToolboxDirectory = "[SYSTEMTOOLBOXLOCATION]";
            System.IO.FileInfo m_AssemblyFileInfo = new System.IO.FileInfo(System.Reflection.Assembly.GetExecutingAssembly().Location + ".config");
            if (m_AssemblyFileInfo.Exists)
            {
                System.Xml.XmlDocument m_gpToolboxXMLDocument = new System.Xml.XmlDocument();
                m_gpToolboxXMLDocument.XmlResolver = null;
                // Reads the whole file at construction time of every Warp instance.
                m_gpToolboxXMLDocument.Load(m_AssemblyFileInfo.FullName);
                System.Xml.XmlNode m_Node = m_gpToolboxXMLDocument.SelectSingleNode("configuration/toolbox");
                if (m_Node != null)
                {
                    sToolboxDirectory = m_Node.Attributes["directory"].Value;
                }
            }
            return sToolboxDirectory;
        }

        #endregion

    }

    /// <summary>
    /// Wraps the Append tool with six slots: inputs, target, schema type, field mapping, subtype,
    /// and an output slot at index 5.
    /// </summary>
    public class Append : IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        #region Constructor

        public Append()
        {
            m_gpParameters = new object[6];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Sets only inputs and target; the other four slots stay null until assigned.
        /// </summary>
        public Append(object inputs, object target)
        {
            m_gpParameters = new object[6];
            m_ToolboxDirectory = ResolveDirectory();
            // inputs is an untyped object, so a single value or any collection form is stored as
            // given.
            this.inputs = inputs;
            this.target = target;
        }

        #endregion

        #region Properties

        public object inputs
        {
            get
            {
                return m_gpParameters[0];
            }
            set
            {
                m_gpParameters[0] = value;
            }
        }

        public object target
        {
            get
            {
                return m_gpParameters[1];
            }
            set
            {
                m_gpParameters[1] = value;
            }
        }

        public string schema_type
        {
            get
            {
                // Yields null if the slot holds a non-string, for example a value written straight
                // into ParameterInfo[2].
                return m_gpParameters[2] as string;
            }
            set
            {
                m_gpParameters[2] = value;
            }
        }

        public object field_mapping
        {
            get
            {
                return m_gpParameters[3];
            }
            set
            {
                m_gpParameters[3] = value;
            }
        }

        public string subtype
        {
            get
            {
                return m_gpParameters[4] as string;
            }
            set
            {
                m_gpParameters[4] = value;
            }
        }

        public object output
        {
            get
            {
                // The output slot sits last at index 5 and is never filled by either constructor.
                return m_gpParameters[5];
            }
            set
            {
                m_gpParameters[5] = value;
            }
        }

        #endregion

        #region IGPTool Members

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

        public string ToolboxName
        {
            get
            {
                return "Data Management Tools.tbx";
            }
        }

        public string ToolName
        {
            get
            {
                return "Append";
            }
        }

        public string Alias
        {
            get
            {
                return "management";
            }
        }

        /// <summary>
        /// Writes through this array bypass the typed setters, so any object can land in a string
        /// slot.
        /// </summary>
        public object[] ParameterInfo
        {
            get
            {
                return m_gpParameters;
            }
        }

        #endregion
    
        #region Methods

        /// <summary>
        /// Resolves the directory for Append from the .config file beside the assembly when one
        /// exists.
        /// </summary>
        private string ResolveDirectory()
        {
            string sToolboxDirectory = "[SYSTEMTOOLBOXLOCATION]";
            System.IO.FileInfo m_AssemblyFileInfo = new System.IO.FileInfo(System.Reflection.Assembly.GetExecutingAssembly().Location + ".config");
            if (m_AssemblyFileInfo.Exists)
            {
                System.Xml.XmlDocument m_gpToolboxXMLDocument = new System.Xml.XmlDocument();
                m_gpToolboxXMLDocument.XmlResolver = null;
                m_gpToolboxXMLDocument.Load(m_AssemblyFileInfo.FullName);
                // Missing configuration or toolbox elements give null here and leave the default
                // string in place.
                System.Xml.XmlNode m_Node = m_gpToolboxXMLDocument.SelectSingleNode("configuration/toolbox");
                if (m_Node != null)
                {
                    sToolboxDirectory = m_Node.Attributes["directory"].Value;
                }
            }
            return sToolboxDirectory;
        }

        #endregion

    }

    /// <summary>
    /// Wraps the DeleteFeatures tool with two slots: the input features and an output slot at index
    /// 1.
    /// </summary>
    public class DeleteFeatures : IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        #region Constructor

        public DeleteFeatures()
        {
            m_gpParameters = new object[2];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Sets only slot 0; out_feature_class is left null.
        /// </summary>
        public DeleteFeatures(object in_features)
        {
            m_gpParameters = new object[2];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_features = in_features;
        }

        #endregion

        #region Properties

        public object in_features
        {
            get
            {
                return m_gpParameters[0];
            }
            set
            {
                m_gpParameters[0] = value;
            }
        }

        public object out_feature_class
        {
            get
            {
                // Index 1 is read back as it was stored, or null when never set.
                return m_gpParameters[1];
            }
            set
            {
                m_gpParameters[1] = value;
            }
        }

        #endregion

        #region IGPTool Members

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

        public string ToolboxName
        {
            get
            {
                return "Data Management Tools.tbx";
            }
        }

        public string ToolName
        {
            get
            {
                return "DeleteFeatures";
            }
        }

        public string Alias
        {
            get
            {
                return "management";
            }
        }

        /// <summary>
        /// Two elements long; indexing beyond 1 through this array throws IndexOutOfRangeException.
        /// </summary>
        public object[] ParameterInfo
        {
            get
            {
                return m_gpParameters;
            }
        }

        #endregion
    
        #region Methods

        /// <summary>
        /// Each DeleteFeatures instance looks up the directory from the .config file, else keeps
        /// the default.
        /// </summary>
        private string ResolveDirectory()
        {
            string sToolboxDirectory = "[SYSTEMTOOLBOXLOCATION]";
            System.IO.FileInfo m_AssemblyFileInfo = new System.IO.FileInfo(System.Reflection.Assembly.GetExecutingAssembly().Location + ".config");
            if (m_AssemblyFileInfo.Exists)
            {
                System.Xml.XmlDocument m_gpToolboxXMLDocument = new System.Xml.XmlDocument();
                m_gpToolboxXMLDocument.XmlResolver = null;
                // Malformed XML here throws XmlException from the constructor.
                m_gpToolboxXMLDocument.Load(m_AssemblyFileInfo.FullName);
                System.Xml.XmlNode m_Node = m_gpToolboxXMLDocument.SelectSingleNode("configuration/toolbox");
                if (m_Node != null)
                {
                    sToolboxDirectory = m_Node.Attributes["directory"].Value;
                }
            }
            return sToolboxDirectory;
        }

        #endregion

    }

    /// <summary>
    /// Wraps the MakeRasterCatalogLayer tool with five slots: catalog, layer name, where clause,
    /// workspace and field info.
    /// </summary>
    public class MakeRasterCatalogLayer : IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        #region Constructor

        public MakeRasterCatalogLayer()
        {
            m_gpParameters = new object[5];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Fills the catalog and layer name slots; the query, workspace and field info slots stay
        /// null.
        /// </summary>
        public MakeRasterCatalogLayer(object in_raster_catalog, object layer_name)
        {
            m_gpParameters = new object[5];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_raster_catalog = in_raster_catalog;
            this.layer_name = layer_name;
        }

        #endregion

        #region Properties

        public object in_raster_catalog
        {
            get
            {
                return m_gpParameters[0];
            }
            set
            {
                m_gpParameters[0] = value;
            }
        }

        public object layer_name
        {
            get
            {
                return m_gpParameters[1];
            }
            set
            {
                m_gpParameters[1] = value;
            }
        }

        public object where_clause
        {
            get
            {
                // Stored as an untyped object, so any clause text or object is kept without
                // validation.
                return m_gpParameters[2];
            }
            set
            {
                m_gpParameters[2] = value;
            }
        }

        public object workspace
        {
            get
            {
                return m_gpParameters[3];
            }
            set
            {
                m_gpParameters[3] = value;
            }
        }

        public object field_info
        {
            get
            {
                return m_gpParameters[4];
            }
            set
            {
                m_gpParameters[4] = value;
            }
        }

        #endregion

        #region IGPTool Members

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

        public string ToolboxName
        {
            get
            {
                return "Data Management Tools.tbx";
            }
        }

        public string ToolName
        {
            get
            {
                return "MakeRasterCatalogLayer";
            }
        }

        public string Alias
        {
            get
            {
                return "management";
            }
        }

        /// <summary>
        /// Returns the five-element array itself, shared with the properties.
        /// </summary>
        public object[] ParameterInfo
        {
            get
            {
                return m_gpParameters;
            }
        }

        #endregion
    
        #region Methods

        /// <summary>
        /// Resolves the directory for this tool from the assembly's .config file.
        /// </summary>
        private string ResolveDirectory()
        {
            string sToolboxDirectory = "[SYSTEMTOOLBOXLOCATION]";
            System.IO.FileInfo m_AssemblyFileInfo = new System.IO.FileInfo(System.Reflection.Assembly.GetExecutingAssembly().Location + ".config");
            if (m_AssemblyFileInfo.Exists)
            {
                System.Xml.XmlDocument m_gpToolboxXMLDocument = new System.Xml.XmlDocument();
                m_gpToolboxXMLDocument.XmlResolver = null;
                m_gpToolboxXMLDocument.Load(m_AssemblyFileInfo.FullName);
                System.Xml.XmlNode m_Node = m_gpToolboxXMLDocument.SelectSingleNode("configuration/toolbox");
                if (m_Node != null)
                {
                    // A toolbox element with no directory attribute throws NullReferenceException
                    // at this step.
                    sToolboxDirectory = m_Node.Attributes["directory"].Value;
                }
            }
            return sToolboxDirectory;
        }

        #endregion

    }

    /// <summary>
    /// Wraps the AddField tool with eleven slots: table, name, type, three integer sizes at 3 to 5,
    /// four string options at 6 to 9 and the output table at 10.
    /// </summary>
    public class AddField : IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        #region Constructor

        public AddField()
        {
            m_gpParameters = new object[11];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Fills table, name and type in slots 0 to 2; the other eight stay null.
        /// </summary>
        public AddField(object in_table, string field_name, string field_type)
        {
            m_gpParameters = new object[11];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_table = in_table;
            this.field_name = field_name;
            // field_type is stored as the given string; no check against allowed types is made
            // here.
            this.field_type = field_type;
        }

        #endregion

        #region Properties

        public object in_table
        {
            get
            {
                return m_gpParameters[0];
            }
            set
            {
                m_gpParameters[0] = value;
            }
        }

        public string field_name
        {
            get
            {
                return m_gpParameters[1] as string;
            }
            set
            {
                m_gpParameters[1] = value;
            }
        }

        public string field_type
        {
            get
            {
                return m_gpParameters[2] as string;
            }
            set
            {
                m_gpParameters[2] = value;
            }
        }

        public int field_precision
        {
            get
            {
                // Unboxes an int: an unset slot throws NullReferenceException, and a boxed long or
                // double throws InvalidCastException.
                return (int)m_gpParameters[3];
            }
            set
            {
                m_gpParameters[3] = value;
            }
        }

        public int field_scale
        {
            get
            {
                // Same rule as field_precision for slot 4; each integer slot must be set before it
                // is read.
                return (int)m_gpParameters[4];
            }
            set
            {
                m_gpParameters[4] = value;
            }
        }

        public int field_length
        {
            get
            {
                // Slot 5 follows the same unboxing rule, so the three integer getters cannot
                // report "not set".
                return (int)m_gpParameters[5];
            }
            set
            {
                m_gpParameters[5] = value;
            }
        }

        public string field_alias
        {
            get
            {
                return m_gpParameters[6] as string;
            }
            set
            {
                m_gpParameters[6] = value;
            }
        }

        public string field_is_nullable
        {
            get
            {
                // Stored as a string, so a bool written through ParameterInfo makes this getter
                // return null.
                return m_gpParameters[7] as string;
            }
            set
            {
                m_gpParameters[7] = value;
            }
        }

        public string field_is_required
        {
            get
            {
                return m_gpParameters[8] as string;
            }
            set
            {
                m_gpParameters[8] = value;
            }
        }

        public string field_domain
        {
            get
            {
                return m_gpParameters[9] as string;
            }
            set
            {
                m_gpParameters[9] = value;
            }
        }

        public object out_table
        {
            get
            {
                // Index 10 is the last slot, which the array length of 11 just covers.
                return m_gpParameters[10];
            }
            set
            {
                m_gpParameters[10] = value;
            }
        }

        #endregion

        #region IGPTool Members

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

        public string ToolboxName
        {
            get
            {
                return "Data Management Tools.tbx";
            }
        }

        public string ToolName
        {
            get
            {
                return "AddField";
            }
        }

        public string Alias
        {
            get
            {
                return "management";
            }
        }

        /// <summary>
        /// The eleven-element array is handed out directly, so the integer slots can be overwritten
        /// with other types through it.
        /// </summary>
        public object[] ParameterInfo
        {
            get
            {
                return m_gpParameters;
            }
        }

        #endregion
    
        #region Methods

        /// <summary>
        /// Looks up the toolbox directory for AddField in the .config file next to the assembly.
        /// </summary>
        private string ResolveDirectory()
        {
            string sToolboxDirectory = "[SYSTEMTOOLBOXLOCATION]";
            System.IO.FileInfo m_AssemblyFileInfo = new System.IO.FileInfo(System.Reflection.Assembly.GetExecutingAssembly().Location + ".config");
            if (m_AssemblyFileInfo.Exists)
            {
                System.Xml.XmlDocument m_gpToolboxXMLDocument = new System.Xml.XmlDocument();
                m_gpToolboxXMLDocument.XmlResolver = null;
                // The whole .config file is parsed for every AddField that is created.
                m_gpToolboxXMLDocument.Load(m_AssemblyFileInfo.FullName);
                System.Xml.XmlNode m_Node = m_gpToolboxXMLDocument.SelectSingleNode("configuration/toolbox");
                if (m_Node != null)
                {
                    sToolboxDirectory = m_Node.Attributes["directory"].Value;
                }
            }
            return sToolboxDirectory;
        }

        #endregion

    }

    /// <summary>
    /// Wraps the AssignDefaultToField tool with six slots; here field_name is an untyped object,
    /// whereas AddField stores it as a string.
    /// </summary>
    public class AssignDefaultToField : IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        #region Constructor

        public AssignDefaultToField()
        {
            m_gpParameters = new object[6];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Sets slots 0 and 1 only; the default value, subtype code, clear flag and output slots
        /// stay null.
        /// </summary>
        public AssignDefaultToField(object in_table, object field_name)
        {
            m_gpParameters = new object[6];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_table = in_table;
            this.field_name = field_name;
        }

        #endregion

        #region Properties

        public object in_table
        {
            get
            {
                return m_gpParameters[0];
            }
            set
            {
                m_gpParameters[0] = value;
            }
        }

        public object field_name
        {
            get
            {
                return m_gpParameters[1];
            }
            set
            {
                m_gpParameters[1] = value;
            }
        }

        public string default_value
        {
            get
            {
                // Returns null both when no default is set and when a non-string was stored in
                // slot 2.
                return m_gpParameters[2] as string;
            }
            set
            {
                m_gpParameters[2] = value;
            }
        }

        public object subtype_code
        {
            get
            {
                // Kept as an object, so a single code or a collection of codes is stored
                // unchanged.
                return m_gpParameters[3];
            }
            set
            {
                m_gpParameters[3] = value;
            }
        }

        public string clear_value
        {
            get
            {
                // The string form means a bool placed in slot 4 through ParameterInfo reads back
                // as null.
                return m_gpParameters[4] as string;
            }
            set
            {
                m_gpParameters[4] = value;
            }
        }

        public object out_table
        {
            get
            {
                return m_gpParameters[5];
            }
            set
            {
                m_gpParameters[5] = value;
            }
        }

        #endregion

        #region IGPTool Members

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

        public string ToolboxName
        {
            get
            {
                return "Data Management Tools.tbx";
            }
        }

        public string ToolName
        {
            get
            {
                return "AssignDefaultToField";
            }
        }

        public string Alias
        {
            get
            {
                return "management";
            }
        }

        /// <summary>
        /// Shares the six-element array with the properties above.
        /// </summary>
        public object[] ParameterInfo
        {
            get
            {
                return m_gpParameters;
            }
        }

        #endregion
    
        #region Methods

        /// <summary>
        /// Resolves the directory from the .config file, keeping the literal default when nothing
        /// is found.
        /// </summary>
        private string ResolveDirectory()
        {
            string sToolboxDirectory = "[SYSTEMTOOLBOXLOCATION]";
            System.IO.FileInfo m_AssemblyFileInfo = new System.IO.FileInfo(System.Reflection.Assembly.GetExecutingAssembly().Location + ".config");
            if (m_AssemblyFileInfo.Exists)
            {
                System.Xml.XmlDocument m_gpToolboxXMLDocument = new System.Xml.XmlDocument();
                m_gpToolboxXMLDocument.XmlResolver = null;
                m_gpToolboxXMLDocument.Load(m_AssemblyFileInfo.FullName);
                System.Xml.XmlNode m_Node = m_gpToolboxXMLDocument.SelectSingleNode("configuration/toolbox");
                if (m_Node != null)
                {
                    // Requires the directory attribute; its absence throws NullReferenceException.
                    sToolboxDirectory = m_Node.Attributes["directory"].Value;
                }
            }
            return sToolboxDirectory;
        }

        #endregion

    }

    /// <summary>
    /// Wraps the CalculateField tool with six slots: table, field, expression, expression type,
    /// code block and output table.
    /// </summary>
    public class CalculateField : IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        #region Constructor

        public CalculateField()
        {
            m_gpParameters = new object[6];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Fills the first three slots; expression_type, code_block and out_table stay null.
        /// </summary>
        public CalculateField(object in_table, object field, object expression)
        {
            m_gpParameters = new object[6];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_table = in_table;
            this.field = field;
            // The expression is kept as an untyped object and is not parsed or checked here.
            this.expression = expression;
        }

        #endregion

        #region Properties

        public object in_table
        {
            get
            {
                return m_gpParameters[0];
            }
            set
            {
                m_gpParameters[0] = value;
            }
        }

        public object field
        {
            get
            {
                return m_gpParameters[1];
            }
            set
            {
                m_gpParameters[1] = value;
            }
        }

        public object expression
        {
            get
            {
                return m_gpParameters[2];
            }
            set
            {
                m_gpParameters[2] = value;
            }
        }

        public string expression_type
        {
            get
            {
                return m_gpParameters[3] as string;
            }
            set
            {
                m_gpParameters[3] = value;
            }
        }

        public string code_block
        {
            get
            {
                // A code block is read back as a string, or null if unset or not a string.
                return m_gpParameters[4] as string;
            }
            set
            {
                m_gpParameters[4] = value;
            }
        }

        public object out_table
        {
            get
            {
                // Slot 5 is output only and neither constructor fills it.
                return m_gpParameters[5];
            }
            set
            {
                m_gpParameters[5] = value;
            }
        }

        #endregion

        #region IGPTool Members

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

        public string ToolboxName
        {
            get
            {
                return "Data Management Tools.tbx";
            }
        }

        public string ToolName
        {
            get
            {
                return "CalculateField";
            }
        }

        public string Alias
        {
            get
            {
                return "management";
            }
        }

        /// <summary>
        /// Returns the live six-element array used by the properties.
        /// </summary>
        public object[] ParameterInfo
        {
            get
            {
                return m_gpParameters;
            }
        }

        #endregion
    
        #region Methods

        /// <summary>
        /// Resolves the directory for CalculateField in the same steps: file check, XML load,
        /// toolbox lookup.
        /// </summary>
        private string ResolveDirectory()
        {
            string sToolboxDirectory = "[SYSTEMTOOLBOXLOCATION]";
            System.IO.FileInfo m_AssemblyFileInfo = new System.IO.FileInfo(System.Reflection.Assembly.GetExecutingAssembly().Location + ".config");
            if (m_AssemblyFileInfo.Exists)
            {
                System.Xml.XmlDocument m_gpToolboxXMLDocument = new System.Xml.XmlDocument();
                m_gpToolboxXMLDocument.XmlResolver = null;
                // External DTDs are not fetched because the resolver was cleared first.
                m_gpToolboxXMLDocument.Load(m_AssemblyFileInfo.FullName);
                System.Xml.XmlNode m_Node = m_gpToolboxXMLDocument.SelectSingleNode("configuration/toolbox");
                if (m_Node != null)
                {
                    sToolboxDirectory = m_Node.Attributes["directory"].Value;
                }
            }
            return sToolboxDirectory;
        }

        #endregion

    }

    /// <summary>
    /// Wraps the DeleteField tool with three slots: table, the field or fields to drop, and an
    /// output table.
    /// </summary>
    public class DeleteField : IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        #region Constructor

        public DeleteField()
        {
            m_gpParameters = new object[3];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Fills both required slots; only out_table at index 2 remains null.
        /// </summary>
        public DeleteField(object in_table, object drop_field)
        {
            m_gpParameters = new object[3];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_table = in_table;
            this.drop_field = drop_field;
        }

        #endregion

        #region Properties

        public object in_table
        {
            get
            {
                return m_gpParameters[0];
            }
            set
            {
                m_gpParameters[0] = value;
            }
        }

        public object drop_field
        {
            get
            {
                // drop_field is an untyped object, so one name or a list is stored as passed.
                return m_gpParameters[1];
            }
            set
            {
                m_gpParameters[1] = value;
            }
        }

        public object out_table
        {
            get
            {
                return m_gpParameters[2];
            }
            set
            {
                m_gpParameters[2] = value;
            }
        }

        #endregion

        #region IGPTool Members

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

        public string ToolboxName
        {
            get
            {
                return "Data Management Tools.tbx";
            }
        }

        public string ToolName
        {
            get
            {
                return "DeleteField";
            }
        }

        public string Alias
        {
            get
            {
                return "management";
            }
        }

        /// <summary>
        /// Three elements long, matching the highest index 2 used above.
        /// </summary>
        public object[] ParameterInfo
        {
            get
            {
                return m_gpParameters;
            }
        }

        #endregion
    
        #region Methods

        /// <summary>
        /// Finds the directory from the .config file beside the assembly, else the literal default.
        /// </summary>
        private string ResolveDirectory()
        {
            string sToolboxDirectory = "[SYSTEMTOOLBOXLOCATION]";
            System.IO.FileInfo m_AssemblyFileInfo = new System.IO.FileInfo(System.Reflection.Assembly.GetExecutingAssembly().Location + ".config");
            if (m_AssemblyFileInfo.Exists)
            {
                System.Xml.XmlDocument m_gpToolboxXMLDocument = new System.Xml.XmlDocument();
                m_gpToolboxXMLDocument.XmlResolver = null;
                m_gpToolboxXMLDocument.Load(m_AssemblyFileInfo.FullName);
                System.Xml.XmlNode m_Node = m_gpToolboxXMLDocument.SelectSingleNode("configuration/toolbox");
                if (m_Node != null)
                {
                    // With <toolbox directory="tbx"/> this yields "tbx" for DeleteField as well.
                    sToolboxDirectory = m_Node.Attributes["directory"].Value;
                }
            }
            return sToolboxDirectory;
        }

        #endregion

    }

    /// <summary>
    /// Wraps the MultipartToSinglepart tool with two slots, input features and output feature
    /// class, both filled by the argument constructor.
    /// </summary>
    public class MultipartToSinglepart : IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        #region Constructor

        public MultipartToSinglepart()
        {
            m_gpParameters = new object[2];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// The only constructor here that fills every slot, so nothing stays null after it.
        /// </summary>
        public MultipartToSinglepart(object in_features, object out_feature_class)
        {
            m_gpParameters = new object[2];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_features = in_features;
            this.out_feature_class = out_feature_class;
        }

        #endregion

        #region Properties

        public object in_features
        {
            get
            {
                return m_gpParameters[0];
            }
            set
            {
                m_gpParameters[0] = value;
            }
        }

        public object out_feature_class
        {
            get
            {
                return m_gpParameters[1];
            }
            set
            {
                m_gpParameters[1] = value;
            }
        }

        #endregion

        #region IGPTool Members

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

        public string ToolboxName
        {
            get
            {
                return "Data Management Tools.tbx";
            }
        }

        public string ToolName
        {
            get
            {
                return "MultipartToSinglepart";
            }
        }

        public string Alias
        {
            get
            {
                return "management";
            }
        }

        /// <summary>
        /// Two elements, both set when the argument constructor was used.
        /// </summary>
        public object[] ParameterInfo
        {
            get
            {
                return m_gpParameters;
            }
        }

        #endregion
    
        #region Methods

        /// <summary>
        /// Each instance reads the .config file to set its toolbox directory.
        /// </summary>
        private string ResolveDirectory()
        {
            string sToolboxDirectory = "[SYSTEMTOOLBOXLOCATION]";
            System.IO.FileInfo m_AssemblyFileInfo = new System.IO.FileInfo(System.Reflection.Assembly.GetExecutingAssembly().Location + ".config");
            if (m_AssemblyFileInfo.Exists)
            {
                System.Xml.XmlDocument m_gpToolboxXMLDocument = new System.Xml.XmlDocument();
                m_gpToolboxXMLDocument.XmlResolver = null;
                m_gpToolboxXMLDocument.Load(m_AssemblyFileInfo.FullName);
                System.Xml.XmlNode m_Node = m_gpToolboxXMLDocument.SelectSingleNode("configuration/toolbox");
                if (m_Node != null)
                {
                    sToolboxDirectory = m_Node.Attributes["directory"].Value;
                }
            }
            return sToolboxDirectory;
        }

        #endregion

    }

    /// <summary>
    /// Wraps the Integrate tool with three slots: input features, cluster tolerance and output
    /// features.
    /// </summary>
    public class Integrate : IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        #region Constructor

        public Integrate()
        {
            m_gpParameters = new object[3];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Sets only the input features; the tolerance and output slots stay null.
        /// </summary>
        public Integrate(object in_features)
        {
            m_gpParameters = new object[3];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_features = in_features;
        }

        #endregion

        #region Properties

        public object in_features
        {
            get
            {
                return m_gpParameters[0];
            }
            set
            {
                m_gpParameters[0] = value;
            }
        }

        public object cluster_tolerance
        {
            get
            {
                // The tolerance is kept as an object, so a number or a string with units is stored
                // unchanged.
                return m_gpParameters[1];
            }
            set
            {
                m_gpParameters[1] = value;
            }
        }

        public object out_features
        {
            get
            {
                return m_gpParameters[2];
            }
            set
            {
                m_gpParameters[2] = value;
            }
        }

        #endregion

        #region IGPTool Members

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

        public string ToolboxName
        {
            get
            {
                return "Data Management Tools.tbx";
            }
        }

        public string ToolName
        {
            get
            {
                return "Integrate";
            }
        }

        public string Alias
        {
            get
            {
                return "management";
            }
        }

        /// <summary>
        /// The three-element array returned here is the one the properties read and write.
        /// </summary>
        public object[] ParameterInfo
        {
            get
            {
                return m_gpParameters;
            }
        }

        #endregion
    
        #region Methods

        /// <summary>
        /// Resolves Integrate's toolbox directory from the .config file when present.
        /// </summary>
        private string ResolveDirectory()
        {
            string sToolboxDirectory = "[SYSTEMTOOLBOXLOCATION]";
            System.IO.FileInfo m_AssemblyFileInfo = new System.IO.FileInfo(System.Reflection.Assembly.GetExecutingAssembly().Location + ".config");
            if (m_AssemblyFileInfo.Exists)
            {
                System.Xml.XmlDocument m_gpToolboxXMLDocument = new System.Xml.XmlDocument();
                m_gpToolboxXMLDocument.XmlResolver = null;
                m_gpToolboxXMLDocument.Load(m_AssemblyFileInfo.FullName);
                System.Xml.XmlNode m_Node = m_gpToolboxXMLDocument.SelectSingleNode("configuration/toolbox");
                if (m_Node != null)
                {
                    sToolboxDirectory = m_Node.Attributes["directory"].Value;
                }
            }
            return sToolboxDirectory;
        }

        #endregion

    }

    /// <summary>
    /// Wraps the Merge tool with three slots: inputs, output at index 1 and field mappings at index
    /// 2.
    /// </summary>
    public class Merge : IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        #region Constructor

        public Merge()
        {
            m_gpParameters = new object[3];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Fills inputs and output; field_mappings stays null until set.
        /// </summary>
        public Merge(object inputs, object output)
        {
            m_gpParameters = new object[3];
            m_ToolboxDirectory = ResolveDirectory();
            this.inputs = inputs;
            this.output = output;
        }

        #endregion

        #region Properties

        public object inputs
        {
            get
            {
                return m_gpParameters[0];
            }
            set
            {
                m_gpParameters[0] = value;
            }
        }

        public object output
        {
            get
            {
                return m_gpParameters[1];
            }
            set
            {
                m_gpParameters[1] = value;
            }
        }

        public object field_mappings
        {
            get
            {
                // Field mappings are held as a plain object with no type check.
                return m_gpParameters[2];
            }
            set
            {
                m_gpParameters[2] = value;
            }
        }

        #endregion

        #region IGPTool Members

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

        public string ToolboxName
        {
            get
            {
                return "Data Management Tools.tbx";
            }
        }

        public string ToolName
        {
            get
            {
                return "Merge";
            }
        }

        public string Alias
        {
            get
            {
                return "management";
            }
        }

        /// <summary>
        /// Exposes the three-element array directly, so writes to it change these properties.
        /// </summary>
        public object[] ParameterInfo
        {
            get
            {
                return m_gpParameters;
            }
        }

        #endregion
    
        #region Methods

        /// <summary>
        /// Resolves the directory for Merge the same way as the other tools in this namespace.
        /// </summary>
        private string ResolveDirectory()
        {
            string sToolboxDirectory = "[SYSTEMTOOLBOXLOCATION]";
            System.IO.FileInfo m_AssemblyFileInfo = new System.IO.FileInfo(System.Reflection.Assembly.GetExecutingAssembly().Location + ".config");
            if (m_AssemblyFileInfo.Exists)
            {
                System.Xml.XmlDocument m_gpToolboxXMLDocument = new System.Xml.XmlDocument();
                m_gpToolboxXMLDocument.XmlResolver = null;
                // An unreadable or malformed file here throws out of the Merge constructor.
                m_gpToolboxXMLDocument.Load(m_AssemblyFileInfo.FullName);
                System.Xml.XmlNode m_Node = m_gpToolboxXMLDocument.SelectSingleNode("configuration/toolbox");
                if (m_Node != null)
                {
                    sToolboxDirectory = m_Node.Attributes["directory"].Value;
                }
            }
            return sToolboxDirectory;
        }

        #endregion

    }

    /// <summary>
    /// Wraps the FeatureCompare tool with thirteen slots; the two double tolerances sit at 6 and 7,
    /// and compare_status is last at 12.
    /// </summary>
    public class FeatureCompare : IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        #region Constructor

        public FeatureCompare()
        {
            m_gpParameters = new object[13];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Fills base features, test features and sort field in slots 0 to 2; the other ten slots
        /// stay null.
        /// </summary>
        public FeatureCompare(object in_base_features, object in_test_features, object sort_field)
        {
            m_gpParameters = new object[13];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_base_features = in_base_features;
            this.in_test_features = in_test_features;
            // sort_field is stored as an untyped object, so one field or several are kept as
            // given.
            this.sort_field = sort_field;
        }

        #endregion

        #region Properties

        public object in_base_features
        {
            get
            {
                return m_gpParameters[0];
            }
            set
            {
                m_gpParameters[0] = value;
            }
        }

        public object in_test_features
        {
            get
            {
                return m_gpParameters[1];
            }
            set
            {
                m_gpParameters[1] = value;
            }
        }

        public object sort_field
        {
            get
            {
                return m_gpParameters[2];
            }
            set
            {
                m_gpParameters[2] = value;
            }
        }

        public string compare_type
        {
            get
            {
                return m_gpParameters[3] as string;
            }
            set
            {
                m_gpParameters[3] = value;
            }
        }

        public object ignore_options
        {
            get
            {
                return m_gpParameters[4];
            }
            set
            {
                m_gpParameters[4] = value;
            }
        }

        public object xy_tolerance
        {
            get
            {
                // Unlike the tolerances at 6 and 7, this one is an object, so a null slot reads
                // back as null rather than throwing.
                return m_gpParameters[5];
            }
            set
            {
                m_gpParameters[5] = value;
            }
        }

        public double m_tolerance
        {
            get
            {
                // Despite its name this is a property, not a field; reading it before setting slot
                // 6 throws NullReferenceException during unboxing.
                return (double)m_gpParameters[6];
            }
            set
            {
                m_gpParameters[6] = value;
            }
        }

        public double z_tolerance
        {
            get
            {
                // Slot 7 follows the same rule: it must hold a boxed double before it is read.
                return (double)m_gpParameters[7];
            }
            set
            {
                m_gpParameters[7] = value;
            }
        }

        public object attribute_tolerances
        {
            get
            {
                return m_gpParameters[8];
            }
            set
            {
                m_gpParameters[8] = value;
            }
        }

        public object omit_field
        {
            get
            {
                return m_gpParameters[9];
            }
            set
            {
                m_gpParameters[9] = value;
            }
        }

        public string continue_compare
        {
            get
            {
                // Returns null when unset or when a non-string value was placed in slot 10.
                return m_gpParameters[10] as string;
            }
            set
            {
                m_gpParameters[10] = value;
            }
        }

        public object out_compare_file
        {
            get
            {
                return m_gpParameters[11];
            }
            set
            {
                m_gpParameters[11] = value;
            }
        }

        public string compare_status
        {
            get
            {
                // The last slot, index 12, covered by the array length of 13.
                return m_gpParameters[12] as string;
            }
            set
            {
                m_gpParameters[12] = value;
            }
        }

        #endregion

        #region IGPTool Members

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

        public string ToolboxName
        {
            get
            {
                return "Data Management Tools.tbx";
            }
        }

        public string ToolName
        {
            get
            {
                return "FeatureCompare";
            }
        }

        public string Alias
        {
            get
            {
                return "management";
            }
        }

        /// <summary>
        /// Returns the thirteen-element array itself; the double slots can be replaced with other
        /// types through it, which then makes their getters throw InvalidCastException.
        /// </summary>
        public object[] ParameterInfo
        {
            get
            {
                return m_gpParameters;
            }
        }

        #endregion
    
        #region Methods

        /// <summary>
        /// Resolves the toolbox directory for FeatureCompare from the .config file beside the
        /// assembly.
        /// </summary>
        private string ResolveDirectory()
        {
            string sToolboxDirectory = "[SYSTEMTOOLBOXLOCATION]";
            System.IO.FileInfo m_AssemblyFileInfo = new System.IO.FileInfo(System.Reflection.Assembly.GetExecutingAssembly().Location + ".config");
            if (m_AssemblyFileInfo.Exists)
            {
                System.Xml.XmlDocument m_gpToolboxXMLDocument = new System.Xml.XmlDocument();
                m_gpToolboxXMLDocument.XmlResolver = null;
                m_gpToolboxXMLDocument.Load(m_AssemblyFileInfo.FullName);
                // Only a toolbox element directly under a root configuration element matches;
                // nested elsewhere it is not found and the default stays.
                System.Xml.XmlNode m_Node = m_gpToolboxXMLDocument.SelectSingleNode("configuration/toolbox");
                if (m_Node != null)
                {
                    sToolboxDirectory = m_Node.Attributes["directory"].Value;
                }
            }
            // Returns either the attribute text or the literal default, never null unless the
            // attribute's value itself is null.
            return sToolboxDirectory;
        }

        #endregion

    }

}
