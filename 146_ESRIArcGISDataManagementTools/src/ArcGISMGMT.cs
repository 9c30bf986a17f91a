using System;
using ESRI.ArcGIS;
using ESRI.ArcGIS.Geoprocessor;
using ESRI.ArcGIS.DataManagementTools;

namespace ESRI.ArcGIS.DataManagementTools  // modify this namespace as needed
{
    //Tool: Pivot Table
    public class PivotTable : ESRI.ArcGIS.Geoprocessor.IGPProcess  // new 9.2 interface for command-line tools
    {
        /// <summary>
        /// Slot order matches the tool's parameter order, because this array is handed to the
        /// geoprocessor as it is. Every property below reads and writes a fixed index into it.
        /// </summary>
        private object[] m_gpParameters;    // storage location for Geoprocessing parameters
        private string m_ToolboxDirectory;  // storage location for the tool box directory


        public PivotTable()
        {
            // Five slots, one for each PivotTable parameter. Slots that are never set stay null.
            this.m_gpParameters = new object[5];

            // Resolve the location of the Geoprocessing Toolbox containing this tool
            this.m_ToolboxDirectory = this.ResolveDirectory();
        }

        /// <summary>
        /// Sets the five properties in index order. Any of them may be null, and nothing is checked
        /// here.
        /// </summary>
        public PivotTable(object in_table,object fields,object pivot_field,object value_field,object out_table)
        {
            this.m_gpParameters = new object[5];

            // Resolve the location of the Geoprocessing Toolbox containing this tool
            this.m_ToolboxDirectory = this.ResolveDirectory();

            this.in_table = in_table;
            this.fields = fields;
            this.pivot_field = pivot_field;
            this.value_field = value_field;
            this.out_table = out_table;
        }
        public object in_table
        {
            get{return this.m_gpParameters[0];}
            set{this.m_gpParameters[0] = value;}
        }
        public object fields
        {
            get{return this.m_gpParameters[1];}
            set{this.m_gpParameters[1] = value;}
        }
        public object pivot_field
        {
            get{return this.m_gpParameters[2];}
            set{this.m_gpParameters[2] = value;}
        }
        public object value_field
        {
            get{return this.m_gpParameters[3];}
            set{this.m_gpParameters[3] = value;}
        }
        public object out_table
        {
            get{return this.m_gpParameters[4];}
            set{this.m_gpParameters[4] = value;}
        }
        /// <summary>
		/// Returns the complete filepath for the Geoprocessing Toolbox "...\\windows\\system32"
		/// </summary>
		public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            set {m_ToolboxDirectory = value;}
        }
        public string ToolboxName
        {
            // Together with ToolName and Alias, this names the tool to the geoprocessor. The
            // strings must match the toolbox exactly.
            get { return "Data Management Tools.tbx"; }
        }
        public string ToolName
        {
            get { return "PivotTable"; }
        }
        public string Alias
        {
            // Every wrapper in this file shares the "management" alias, so tools are told apart
            // only by ToolName.
            get { return "management"; }
        }
        /// <summary>
        /// Returns the live backing array, not a copy. Writing to an element here changes what the
        /// matching property returns, and the reverse also holds.
        /// </summary>
        public object[] ParameterInfo
        {
            get
            {
                // Populate the gp parameter array
                return this.m_gpParameters;
            }
        }

        /// <summary>
        /// Resolve the directory where the tool and its related tools reside for inclusion into the Arguments collection
        /// This needs to be dynamically resolved at runtime as the installdir is based on the user unique installation
        /// of the component
        /// </summary>
        private string ResolveDirectory()
        {
            // Resolve the correct installation directory or fall back to [SYSTEMTOOLBOXLOCATION]
            string directory = "[SYSTEMTOOLBOXLOCATION]";

            // The config file sits beside the loaded assembly and is named after it, for example
            // "C:\bin\Tools.dll" gives "C:\bin\Tools.dll.config". The lookup is tied to this
            // assembly, not to the host executable's config.
            string configFg = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            System.IO.FileInfo configFile = new System.IO.FileInfo(configFg);
            // With no config file the placeholder "[SYSTEMTOOLBOXLOCATION]" is returned unchanged,
            // so every tool falls back to the system toolbox location.
            if (configFile.Exists)
            {
                // Resolve the installation directory for this component
                var xmlDoc = new System.Xml.XmlDocument();
                // With no resolver, loading the config never fetches external DTDs or entities
                // that the file refers to, so resolving the directory does no network or extra
                // file access.
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(configFg);
                // Only the first "configuration/toolbox" element counts. The path is relative to
                // the document node, so the root element must be named "configuration" for any
                // match.
                var toolBoxNode = xmlDoc.SelectSingleNode("configuration/toolbox");
                // With the file present but no toolbox element, the placeholder default stays in
                // force.
                if (toolBoxNode != null)
                    directory = toolBoxNode.Attributes["directory"].Value;
            }
            // The config file is read again for every wrapper built, because each constructor
            // calls this method. Changes to the file apply to wrappers created afterwards, never
            // to existing ones.
            return directory;
        }
    }
//Tool: Create Feature Class
public class CreateFeatureclass : ESRI.ArcGIS.Geoprocessor.IGPProcess  // new 9.2 interface for command-line tools
{
    private object[] m_gpParameters;    // storage location for Geoprocessing parameters
    private string m_ToolboxDirectory;  // storage location for the tool box directory


    public CreateFeatureclass()
    {
        // Twelve slots. The three spatial grid doubles live at indexes 8 to 10 and start out null.
        this.m_gpParameters = new object[12];

        // Resolve the location of the Geoprocessing Toolbox containing this tool
        this.m_ToolboxDirectory = this.ResolveDirectory();
    }

    /// <summary>
    /// Only out_path and out_name are set. All other slots stay null until they are assigned.
    /// </summary>
    public CreateFeatureclass(object out_path,string out_name)
    {
        this.m_gpParameters = new object[12];

        // Resolve the location of the Geoprocessing Toolbox containing this tool
        this.m_ToolboxDirectory = this.ResolveDirectory();

        this.out_path = out_path;
        this.out_name = out_name;
    }
    public object out_path
    {
        get{return this.m_gpParameters[0];}
        set{this.m_gpParameters[0] = value;}
    }
    public string out_name
    {
        // "as string" makes any non-string value stored in this slot read back as null instead of
        // throwing.
        get{return this.m_gpParameters[1] as string;}
        set{this.m_gpParameters[1] = value;}
    }
    public string geometry_type
    {
        get{return this.m_gpParameters[2] as string;}
        set{this.m_gpParameters[2] = value;}
    }
    public object template
    {
        get{return this.m_gpParameters[3];}
        set{this.m_gpParameters[3] = value;}
    }
    public string has_m
    {
        get{return this.m_gpParameters[4] as string;}
        set{this.m_gpParameters[4] = value;}
    }
    public string has_z
    {
        get{return this.m_gpParameters[5] as string;}
        set{this.m_gpParameters[5] = value;}
    }
    public object spatial_reference
    {
        get{return this.m_gpParameters[6];}
        set{this.m_gpParameters[6] = value;}
    }
    public string config_keyword
    {
        get{return this.m_gpParameters[7] as string;}
        set{this.m_gpParameters[7] = value;}
    }
    /// <summary>
    /// The cast unboxes the slot, so reading before a value has been set throws, because the slot
    /// is still null. Set the grid size before reading it.
    /// </summary>
    public double spatial_grid_1
    {
        // A value boxed as another numeric type, such as an int, also fails this cast. Assign
        // through the setter so the slot always holds a double.
        get{return (double)this.m_gpParameters[8];}
        set{this.m_gpParameters[8] = value;}
    }
    public double spatial_grid_2
    {
        get{return (double)this.m_gpParameters[9];}
        set{this.m_gpParameters[9] = value;}
    }
    public double spatial_grid_3
    {
        get{return (double)this.m_gpParameters[10];}
        set{this.m_gpParameters[10] = value;}
    }
    /// <summary>
    /// Last slot, index 11. It is never set by either constructor.
    /// </summary>
    public object out_feature_class
    {
        get{return this.m_gpParameters[11];}
        set{this.m_gpParameters[11] = value;}
    }
    /// <summary>
    /// Returns the complete filepath for the Geoprocessing Toolbox "...\\windows\\system32"
    /// </summary>
    public string ToolboxDirectory
    {
        get { return m_ToolboxDirectory; }
        set {m_ToolboxDirectory = value;}
    }
    public string ToolboxName
    {
        get { return "Data Management Tools.tbx"; }
    }
    public string ToolName
    {
        get { return "CreateFeatureclass"; }
    }
    public string Alias
    {
        get { return "management"; }
    }
    /// <summary>
    /// Exposes the live twelve-slot array. Its length must stay 12 for the indexes above to remain
    /// valid.
    /// </summary>
    public object[] ParameterInfo
    {
        get
        {
            // Populate the gp parameter array
            return this.m_gpParameters;
        }
    }

    /// <summary>
    /// Resolve the directory where the tool and its related tools reside for inclusion into the Arguments collection
    /// This needs to be dynamically resolved at runtime as the installdir is based on the user unique installation
    /// of the component
    /// </summary>
    private string ResolveDirectory()
    {
        // Resolve the correct installation directory or fall back to [SYSTEMTOOLBOXLOCATION]
        string directory = "[SYSTEMTOOLBOXLOCATION]";

        string configFg = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
        System.IO.FileInfo configFile = new System.IO.FileInfo(configFg);
        if (configFile.Exists)
        {
            // Resolve the installation directory for this component
            var xmlDoc = new System.Xml.XmlDocument();
            xmlDoc.XmlResolver = null;
            xmlDoc.Load(configFg);
            var toolBoxNode = xmlDoc.SelectSingleNode("configuration/toolbox");
            if (toolBoxNode != null)
                directory = toolBoxNode.Attributes["directory"].Value;
        }
        return directory;
    }
}
//Tool: Create Table
public class CreateTable : ESRI.ArcGIS.Geoprocessor.IGPProcess  // new 9.2 interface for command-line tools
{
    private object[] m_gpParameters;    // storage location for Geoprocessing parameters
    private string m_ToolboxDirectory;  // storage location for the tool box directory


    public CreateTable()
    {
        this.m_gpParameters = new object[5];

        // Resolve the location of the Geoprocessing Toolbox containing this tool
        this.m_ToolboxDirectory = this.ResolveDirectory();
    }

    /// <summary>
    /// Sets only the required out_path and out_name. template, config_keyword and out_table start
    /// as null.
    /// </summary>
    public CreateTable(object out_path,string out_name)
    {
        this.m_gpParameters = new object[5];

        // Resolve the location of the Geoprocessing Toolbox containing this tool
        this.m_ToolboxDirectory = this.ResolveDirectory();

        this.out_path = out_path;
        this.out_name = out_name;
    }
    public object out_path
    {
        get{return this.m_gpParameters[0];}
        set{this.m_gpParameters[0] = value;}
    }
    public string out_name
    {
        // A non-string value in slot 1 reads back as null.
        get{return this.m_gpParameters[1] as string;}
        set{this.m_gpParameters[1] = value;}
    }
    public object template
    {
        get{return this.m_gpParameters[2];}
        set{this.m_gpParameters[2] = value;}
    }
    public string config_keyword
    {
        get{return this.m_gpParameters[3] as string;}
        set{this.m_gpParameters[3] = value;}
    }
    public object out_table
    {
        get{return this.m_gpParameters[4];}
        set{this.m_gpParameters[4] = value;}
    }
    /// <summary>
    /// Returns the complete filepath for the Geoprocessing Toolbox "...\\windows\\system32"
    /// </summary>
    public string ToolboxDirectory
    {
        get { return m_ToolboxDirectory; }
        set {m_ToolboxDirectory = value;}
    }
    public string ToolboxName
    {
        get { return "Data Management Tools.tbx"; }
    }
    public string ToolName
    {
        get { return "CreateTable"; }
    }
    public string Alias
    {
        get { return "management"; }
    }
    /// <summary>
    /// Returns the live array, so callers see any later property changes.
    /// </summary>
    public object[] ParameterInfo
    {
        get
        {
            // Populate the gp parameter array
            return this.m_gpParameters;
        }
    }

    /// <summary>
    /// Resolve the directory where the tool and its related tools reside for inclusion into the Arguments collection
    /// This needs to be dynamically resolved at runtime as the installdir is based on the user unique installation
    /// of the component
    /// </summary>
    private string ResolveDirectory()
    {
        // Resolve the correct installation directory or fall back to [SYSTEMTOOLBOXLOCATION]
        string directory = "[SYSTEMTOOLBOXLOCATION]";

        string configFg = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
        System.IO.FileInfo configFile = new System.IO.FileInfo(configFg);
        if (configFile.Exists)
        {
            // Resolve the installation directory for this component
            var xmlDoc = new System.Xml.XmlDocument();
            xmlDoc.XmlResolver = null;
            xmlDoc.Load(configFg);
            var toolBoxNode = xmlDoc.SelectSingleNode("configuration/toolbox");
            if (toolBoxNode != null)
                directory = toolBoxNode.Attributes["directory"].Value;
        }
        return directory;
    }
}
//Tool: Make Table View
public class MakeTableView : ESRI.ArcGIS.Geoprocessor.IGPProcess  // new 9.2 interface for command-line tools
{
    private object[] m_gpParameters;    // storage location for Geoprocessing parameters
    private string m_ToolboxDirectory;  // storage location for the tool box directory


    public MakeTableView()
    {
        this.m_gpParameters = new object[5];

        // Resolve the location of the Geoprocessing Toolbox containing this tool
        this.m_ToolboxDirectory = this.ResolveDirectory();
    }

    /// <summary>
    /// Only in_table and out_view are set. The other three slots stay null.
    /// </summary>
    public MakeTableView(object in_table,object out_view)
    {
        this.m_gpParameters = new object[5];

        // Resolve the location of the Geoprocessing Toolbox containing this tool
        this.m_ToolboxDirectory = this.ResolveDirectory();

        this.in_table = in_table;
        this.out_view = out_view;
    }
    public object in_table
    {
        get{return this.m_gpParameters[0];}
        set{this.m_gpParameters[0] = value;}
    }
    public object out_view
    {
        get{return this.m_gpParameters[1];}
        set{this.m_gpParameters[1] = value;}
    }
    public object where_clause
    {
        get{return this.m_gpParameters[2];}
        set{this.m_gpParameters[2] = value;}
    }
    public object workspace
    {
        get{return this.m_gpParameters[3];}
        set{this.m_gpParameters[3] = value;}
    }
    public object field_info
    {
        get{return this.m_gpParameters[4];}
        set{this.m_gpParameters[4] = value;}
    }
    /// <summary>
    /// Returns the complete filepath for the Geoprocessing Toolbox "...\\windows\\system32"
    /// </summary>
    public string ToolboxDirectory
    {
        get { return m_ToolboxDirectory; }
        set {m_ToolboxDirectory = value;}
    }
    public string ToolboxName
    {
        get { return "Data Management Tools.tbx"; }
    }
    public string ToolName
    {
        get { return "MakeTableView"; }
    }
    public string Alias
    {
        get { return "management"; }
    }
    /// <summary>
    /// Returns the live five-slot array.
    /// </summary>
    public object[] ParameterInfo
    {
        get
        {
            // Populate the gp parameter array
            return this.m_gpParameters;
        }
    }

    /// <summary>
    /// Resolve the directory where the tool and its related tools reside for inclusion into the Arguments collection
    /// This needs to be dynamically resolved at runtime as the installdir is based on the user unique installation
    /// of the component
    /// </summary>
    private string ResolveDirectory()
    {
        // Resolve the correct installation directory or fall back to [SYSTEMTOOLBOXLOCATION]
        string directory = "[SYSTEMTOOLBOXLOCATION]";

        string configFg = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
        System.IO.FileInfo configFile = new System.IO.FileInfo(configFg);
        if (configFile.Exists)
        {
            // Resolve the installation directory for this component
            var xmlDoc = new System.Xml.XmlDocument();
            xmlDoc.XmlResolver = null;
            xmlDoc.Load(configFg);
            var toolBoxNode = xmlDoc.SelectSingleNode("configuration/toolbox");
            if (toolBoxNode != null)
                directory = toolBoxNode.Attributes["directory"].Value;
        }
        return directory;
    }
}
//Tool: Add Attribute Index
public class AddIndex : ESRI.ArcGIS.Geoprocessor.IGPProcess  // new 9.2 interface for command-line tools
{
    private object[] m_gpParameters;    // storage location for Geoprocessing parameters
    private string m_ToolboxDirectory;  // storage location for the tool box directory


    public AddIndex()
    {
        this.m_gpParameters = new object[6];

        // Resolve the location of the Geoprocessing Toolbox containing this tool
        this.m_ToolboxDirectory = this.ResolveDirectory();
    }

    /// <summary>
    /// Sets in_table and fields. The other four slots stay null.
    /// </summary>
    public AddIndex(object in_table,object fields)
    {
        this.m_gpParameters = new object[6];

        // Resolve the location of the Geoprocessing Toolbox containing this tool
        this.m_ToolboxDirectory = this.ResolveDirectory();

        this.in_table = in_table;
        this.fields = fields;
    }
    public object in_table
    {
        get{return this.m_gpParameters[0];}
        set{this.m_gpParameters[0] = value;}
    }
    public object fields
    {
        get{return this.m_gpParameters[1];}
        set{this.m_gpParameters[1] = value;}
    }
    public string index_name
    {
        get{return this.m_gpParameters[2] as string;}
        set{this.m_gpParameters[2] = value;}
    }
    /// <summary>
    /// Stored as a string, not a bool. A non-string value in slot 3 reads back as null.
    /// </summary>
    public string unique
    {
        get{return this.m_gpParameters[3] as string;}
        set{this.m_gpParameters[3] = value;}
    }
    public string ascending
    {
        get{return this.m_gpParameters[4] as string;}
        set{this.m_gpParameters[4] = value;}
    }
    /// <summary>
    /// Index 5 is the last slot, so the array length must remain 6.
    /// </summary>
    public object out_table
    {
        get{return this.m_gpParameters[5];}
        set{this.m_gpParameters[5] = value;}
    }
    /// <summary>
    /// Returns the complete filepath for the Geoprocessing Toolbox "...\\windows\\system32"
    /// </summary>
    public string ToolboxDirectory
    {
        get { return m_ToolboxDirectory; }
        set {m_ToolboxDirectory = value;}
    }
    public string ToolboxName
    {
        get { return "Data Management Tools.tbx"; }
    }
    public string ToolName
    {
        get { return "AddIndex"; }
    }
    public string Alias
    {
        get { return "management"; }
    }
    public object[] ParameterInfo
    {
        get
        {
            // Populate the gp parameter array
            return this.m_gpParameters;
        }
    }

    /// <summary>
    /// Resolve the directory where the tool and its related tools reside for inclusion into the Arguments collection
    /// This needs to be dynamically resolved at runtime as the installdir is based on the user unique installation
    /// of the component
    /// </summary>
    private string ResolveDirectory()
    {
        // Resolve the correct installation directory or fall back to [SYSTEMTOOLBOXLOCATION]
        string directory = "[SYSTEMTOOLBOXLOCATION]";

        string configFg = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
        System.IO.FileInfo configFile = new System.IO.FileInfo(configFg);
        if (configFile.Exists)
        {
            // Resolve the installation directory for this component
            var xmlDoc = new System.Xml.XmlDocument();
            xmlDoc.XmlResolver = null;
            xmlDoc.Load(configFg);
            var toolBoxNode = xmlDoc.SelectSingleNode("configuration/toolbox");
            if (toolBoxNode != null)
                directory = toolBoxNode.Attributes["directory"].Value;
        }
        return directory;
    }
}
//Tool: Remove Attribute Index
public class RemoveIndex : ESRI.ArcGIS.Geoprocessor.IGPProcess  // new 9.2 interface for command-line tools
{
    private object[] m_gpParameters;    // storage location for Geoprocessing parameters
    private string m_ToolboxDirectory;  // storage location for the tool box directory


    public RemoveIndex()
    {
        this.m_gpParameters = new object[3];

        // Resolve the location of the Geoprocessing Toolbox containing this tool
        this.m_ToolboxDirectory = this.ResolveDirectory();
    }

    public RemoveIndex(object in_table,object index_name)
    {
        this.m_gpParameters = new object[3];

        // Resolve the location of the Geoprocessing Toolbox containing this tool
        this.m_ToolboxDirectory = this.ResolveDirectory();

        this.in_table = in_table;
        this.index_name = index_name;
    }
    public object in_table
    {
        get{return this.m_gpParameters[0];}
        set{this.m_gpParameters[0] = value;}
    }
    /// <summary>
    /// Unlike AddIndex, index_name here is an object, so no "as string" conversion is applied on
    /// read.
    /// </summary>
    public object index_name
    {
        get{return this.m_gpParameters[1];}
        set{this.m_gpParameters[1] = value;}
    }
    public object out_table
    {
        get{return this.m_gpParameters[2];}
        set{this.m_gpParameters[2] = value;}
    }
    /// <summary>
    /// Returns the complete filepath for the Geoprocessing Toolbox "...\\windows\\system32"
    /// </summary>
    public string ToolboxDirectory
    {
        get { return m_ToolboxDirectory; }
        set {m_ToolboxDirectory = value;}
    }
    public string ToolboxName
    {
        get { return "Data Management Tools.tbx"; }
    }
    public string ToolName
    {
        get { return "RemoveIndex"; }
    }
    public string Alias
    {
        get { return "management"; }
    }
    public object[] ParameterInfo
    {
        get
        {
            // Populate the gp parameter array
            return this.m_gpParameters;
        }
    }

    /// <summary>
    /// Resolve the directory where the tool and its related tools reside for inclusion into the Arguments collection
    /// This needs to be dynamically resolved at runtime as the installdir is based on the user unique installation
    /// of the component
    /// </summary>
    private string ResolveDirectory()
    {
        // Resolve the correct installation directory or fall back to [SYSTEMTOOLBOXLOCATION]
        string directory = "[SYSTEMTOOLBOXLOCATION]";

        string configFg = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
        System.IO.FileInfo configFile = new System.IO.FileInfo(configFg);
        if (configFile.Exists)
        {
            // Resolve the installation directory for this component
            var xmlDoc = new System.Xml.XmlDocument();
            xmlDoc.XmlResolver = null;
            xmlDoc.Load(configFg);
            var toolBoxNode = xmlDoc.SelectSingleNode("configuration/toolbox");
            if (toolBoxNode != null)
                directory = toolBoxNode.Attributes["directory"].Value;
        }
        return directory;
    }
}
//Tool: Add Spatial Index
public class AddSpatialIndex : ESRI.ArcGIS.Geoprocessor.IGPProcess  // new 9.2 interface for command-line tools
{
    private object[] m_gpParameters;    // storage location for Geoprocessing parameters
    private string m_ToolboxDirectory;  // storage location for the tool box directory


    public AddSpatialIndex()
    {
        this.m_gpParameters = new object[5];

        // Resolve the location of the Geoprocessing Toolbox containing this tool
        this.m_ToolboxDirectory = this.ResolveDirectory();
    }

    /// <summary>
    /// Only in_features is set. The grid slots stay null, so reading any grid property before
    /// assigning it throws.
    /// </summary>
    public AddSpatialIndex(object in_features)
    {
        this.m_gpParameters = new object[5];

        // Resolve the location of the Geoprocessing Toolbox containing this tool
        this.m_ToolboxDirectory = this.ResolveDirectory();

        this.in_features = in_features;
    }
    public object in_features
    {
        get{return this.m_gpParameters[0];}
        set{this.m_gpParameters[0] = value;}
    }
    public double spatial_grid_1
    {
        // Unboxing cast. A null slot or a non-double boxed value fails here, so assign through the
        // setter before reading.
        get{return (double)this.m_gpParameters[1];}
        set{this.m_gpParameters[1] = value;}
    }
    public double spatial_grid_2
    {
        get{return (double)this.m_gpParameters[2];}
        set{this.m_gpParameters[2] = value;}
    }
    public double spatial_grid_3
    {
        get{return (double)this.m_gpParameters[3];}
        set{this.m_gpParameters[3] = value;}
    }
    public object out_feature_class
    {
        get{return this.m_gpParameters[4];}
        set{this.m_gpParameters[4] = value;}
    }
    /// <summary>
    /// Returns the complete filepath for the Geoprocessing Toolbox "...\\windows\\system32"
    /// </summary>
    public string ToolboxDirectory
    {
        get { return m_ToolboxDirectory; }
        set {m_ToolboxDirectory = value;}
    }
    public string ToolboxName
    {
        get { return "Data Management Tools.tbx"; }
    }
    public string ToolName
    {
        get { return "AddSpatialIndex"; }
    }
    public string Alias
    {
        get { return "management"; }
    }
    /// <summary>
    /// Returns the live array. The grid slots are included as boxed doubles, or null if never set.
    /// </summary>
    public object[] ParameterInfo
    {
        get
        {
            // Populate the gp parameter array
            return this.m_gpParameters;
        }
    }

    /// <summary>
    /// Resolve the directory where the tool and its related tools reside for inclusion into the Arguments collection
    /// This needs to be dynamically resolved at runtime as the installdir is based on the user unique installation
    /// of the component
    /// </summary>
    private string ResolveDirectory()
    {
        // Resolve the correct installation directory or fall back to [SYSTEMTOOLBOXLOCATION]
        string directory = "[SYSTEMTOOLBOXLOCATION]";

        string configFg = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
        System.IO.FileInfo configFile = new System.IO.FileInfo(configFg);
        if (configFile.Exists)
        {
            // Resolve the installation directory for this component
            var xmlDoc = new System.Xml.XmlDocument();
            xmlDoc.XmlResolver = null;
            xmlDoc.Load(configFg);
            var toolBoxNode = xmlDoc.SelectSingleNode("configuration/toolbox");
            if (toolBoxNode != null)
                directory = toolBoxNode.Attributes["directory"].Value;
        }
        return directory;
    }
}
//Tool: Remove Spatial Index
public class RemoveSpatialIndex : ESRI.ArcGIS.Geoprocessor.IGPProcess  // new 9.2 interface for command-line tools
{
    private object[] m_gpParameters;    // storage location for Geoprocessing parameters
    private string m_ToolboxDirectory;  // storage location for the tool box directory


    public RemoveSpatialIndex()
    {
        this.m_gpParameters = new object[2];

        // Resolve the location of the Geoprocessing Toolbox containing this tool
        this.m_ToolboxDirectory = this.ResolveDirectory();
    }

    /// <summary>
    /// Only slot 0 is set. out_feature_class stays null.
    /// </summary>
    public RemoveSpatialIndex(object in_features)
    {
        this.m_gpParameters = new object[2];

        // Resolve the location of the Geoprocessing Toolbox containing this tool
        this.m_ToolboxDirectory = this.ResolveDirectory();

        this.in_features = in_features;
    }
    public object in_features
    {
        get{return this.m_gpParameters[0];}
        set{this.m_gpParameters[0] = value;}
    }
    public object out_feature_class
    {
        get{return this.m_gpParameters[1];}
        set{this.m_gpParameters[1] = value;}
    }
    /// <summary>
    /// Returns the complete filepath for the Geoprocessing Toolbox "...\\windows\\system32"
    /// </summary>
    public string ToolboxDirectory
    {
        get { return m_ToolboxDirectory; }
        set {m_ToolboxDirectory = value;}
    }
    public string ToolboxName
    {
        get { return "Data Management Tools.tbx"; }
    }
    public string ToolName
    {
        get { return "RemoveSpatialIndex"; }
    }
    public string Alias
    {
        get { return "management"; }
    }
    public object[] ParameterInfo
    {
        get
        {
            // Populate the gp parameter array
            return this.m_gpParameters;
        }
    }

    /// <summary>
    /// Resolve the directory where the tool and its related tools reside for inclusion into the Arguments collection
    /// This needs to be dynamically resolved at runtime as the installdir is based on the user unique installation
    /// of the component
    /// </summary>
    private string ResolveDirectory()
    {
        // Resolve the correct installation directory or fall back to [SYSTEMTOOLBOXLOCATION]
        string directory = "[SYSTEMTOOLBOXLOCATION]";

        string configFg = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
        System.IO.FileInfo configFile = new System.IO.FileInfo(configFg);
        if (configFile.Exists)
        {
            // Resolve the installation directory for this component
            var xmlDoc = new System.Xml.XmlDocument();
            xmlDoc.XmlResolver = null;
            xmlDoc.Load(configFg);
            var toolBoxNode = xmlDoc.SelectSingleNode("configuration/toolbox");
            if (toolBoxNode != null)
                directory = toolBoxNode.Attributes["directory"].Value;
        }
        return directory;
    }
}
//Tool: Create Domain
public class CreateDomain : ESRI.ArcGIS.Geoprocessor.IGPProcess  // new 9.2 interface for command-line tools
{
    private object[] m_gpParameters;    // storage location for Geoprocessing parameters
    private string m_ToolboxDirectory;  // storage location for the tool box directory


    public CreateDomain()
    {
        this.m_gpParameters = new object[8];

        // Resolve the location of the Geoprocessing Toolbox containing this tool
        this.m_ToolboxDirectory = this.ResolveDirectory();
    }

    /// <summary>
    /// Sets the workspace, domain name and field type. The description, domain type and both
    /// policies stay null.
    /// </summary>
    public CreateDomain(object in_workspace,string domain_name,string field_type)
    {
        this.m_gpParameters = new object[8];

        // Resolve the location of the Geoprocessing Toolbox containing this tool
        this.m_ToolboxDirectory = this.ResolveDirectory();

        this.in_workspace = in_workspace;
        this.domain_name = domain_name;
        this.field_type = field_type;
    }
    public object in_workspace
    {
        get{return this.m_gpParameters[0];}
        set{this.m_gpParameters[0] = value;}
    }
    public string domain_name
    {
        get{return this.m_gpParameters[1] as string;}
        set{this.m_gpParameters[1] = value;}
    }
    public string domain_description
    {
        get{return this.m_gpParameters[2] as string;}
        set{this.m_gpParameters[2] = value;}
    }
    public string field_type
    {
        get{return this.m_gpParameters[3] as string;}
        set{this.m_gpParameters[3] = value;}
    }
    public string domain_type
    {
        get{return this.m_gpParameters[4] as string;}
        set{this.m_gpParameters[4] = value;}
    }
    /// <summary>
    /// A non-string value in slot 5 reads back as null. The same holds for merge_policy in slot 6.
    /// </summary>
    public string split_policy
    {
        get{return this.m_gpParameters[5] as string;}
        set{this.m_gpParameters[5] = value;}
    }
    public string merge_policy
    {
        get{return this.m_gpParameters[6] as string;}
        set{this.m_gpParameters[6] = value;}
    }
    public object out_workspace
    {
        get{return this.m_gpParameters[7];}
        set{this.m_gpParameters[7] = value;}
    }
    /// <summary>
    /// Returns the complete filepath for the Geoprocessing Toolbox "...\\windows\\system32"
    /// </summary>
    public string ToolboxDirectory
    {
        get { return m_ToolboxDirectory; }
        set {m_ToolboxDirectory = value;}
    }
    public string ToolboxName
    {
        get { return "Data Management Tools.tbx"; }
    }
    public string ToolName
    {
        get { return "CreateDomain"; }
    }
    public string Alias
    {
        get { return "management"; }
    }
    /// <summary>
    /// Returns the live eight-slot array.
    /// </summary>
    public object[] ParameterInfo
    {
        get
        {
            // Populate the gp parameter array
            return this.m_gpParameters;
        }
    }

    /// <summary>
    /// Resolve the directory where the tool and its related tools reside for inclusion into the Arguments collection
    /// This needs to be dynamically resolved at runtime as the installdir is based on the user unique installation
    /// of the component
    /// </summary>
    private string ResolveDirectory()
    {
        // Resolve the correct installation directory or fall back to [SYSTEMTOOLBOXLOCATION]
        string directory = "[SYSTEMTOOLBOXLOCATION]";

        string configFg = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
        System.IO.FileInfo configFile = new System.IO.FileInfo(configFg);
        if (configFile.Exists)
        {
            // Resolve the installation directory for this component
            var xmlDoc = new System.Xml.XmlDocument();
            xmlDoc.XmlResolver = null;
            xmlDoc.Load(configFg);
            var toolBoxNode = xmlDoc.SelectSingleNode("configuration/toolbox");
            if (toolBoxNode != null)
                directory = toolBoxNode.Attributes["directory"].Value;
        }
        return directory;
    }
}
//Tool: Delete Domain
public class DeleteDomain : ESRI.ArcGIS.Geoprocessor.IGPProcess  // new 9.2 interface for command-line tools
{
    private object[] m_gpParameters;    // storage location for Geoprocessing parameters
    private string m_ToolboxDirectory;  // storage location for the tool box directory


    public DeleteDomain()
    {
        this.m_gpParameters = new object[3];

        // Resolve the location of the Geoprocessing Toolbox containing this tool
        this.m_ToolboxDirectory = this.ResolveDirectory();
    }

    /// <summary>
    /// Sets in_workspace and domain_name. out_workspace stays null.
    /// </summary>
    public DeleteDomain(object in_workspace,string domain_name)
    {
        this.m_gpParameters = new object[3];

        // Resolve the location of the Geoprocessing Toolbox containing this tool
        this.m_ToolboxDirectory = this.ResolveDirectory();

        this.in_workspace = in_workspace;
        this.domain_name = domain_name;
    }
    public object in_workspace
    {
        get{return this.m_gpParameters[0];}
        set{this.m_gpParameters[0] = value;}
    }
    public string domain_name
    {
        get{return this.m_gpParameters[1] as string;}
        set{this.m_gpParameters[1] = value;}
    }
    public object out_workspace
    {
        get{return this.m_gpParameters[2];}
        set{this.m_gpParameters[2] = value;}
    }
    /// <summary>
    /// Returns the complete filepath for the Geoprocessing Toolbox "...\\windows\\system32"
    /// </summary>
    public string ToolboxDirectory
    {
        get { return m_ToolboxDirectory; }
        set {m_ToolboxDirectory = value;}
    }
    public string ToolboxName
    {
        get { return "Data Management Tools.tbx"; }
    }
    public string ToolName
    {
        get { return "DeleteDomain"; }
    }
    public string Alias
    {
        get { return "management"; }
    }
    public object[] ParameterInfo
    {
        get
        {
            // Populate the gp parameter array
            return this.m_gpParameters;
        }
    }

    /// <summary>
    /// Resolve the directory where the tool and its related tools reside for inclusion into the Arguments collection
    /// This needs to be dynamically resolved at runtime as the installdir is based on the user unique installation
    /// of the component
    /// </summary>
    private string ResolveDirectory()
    {
        // Resolve the correct installation directory or fall back to [SYSTEMTOOLBOXLOCATION]
        string directory = "[SYSTEMTOOLBOXLOCATION]";

        string configFg = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
        System.IO.FileInfo configFile = new System.IO.FileInfo(configFg);
        if (configFile.Exists)
        {
            // Resolve the installation directory for this component
            var xmlDoc = new System.Xml.XmlDocument();
            xmlDoc.XmlResolver = null;
            xmlDoc.Load(configFg);
            var toolBoxNode = xmlDoc.SelectSingleNode("configuration/toolbox");
            if (toolBoxNode != null)
                directory = toolBoxNode.Attributes["directory"].Value;
        }
        return directory;
    }
}
//Tool: Add Coded Value To Domain
public class AddCodedValueToDomain : ESRI.ArcGIS.Geoprocessor.IGPProcess  // new 9.2 interface for command-line tools
{
    private object[] m_gpParameters;    // storage location for Geoprocessing parameters
    private string m_ToolboxDirectory;  // storage location for the tool box directory


    public AddCodedValueToDomain()
    {
        this.m_gpParameters = new object[5];

        // Resolve the location of the Geoprocessing Toolbox containing this tool
        this.m_ToolboxDirectory = this.ResolveDirectory();
    }

    /// <summary>
    /// Sets the first four slots in index order. out_workspace stays null.
    /// </summary>
    public AddCodedValueToDomain(object in_workspace,string domain_name,string code,string code_description)
    {
        this.m_gpParameters = new object[5];

        // Resolve the location of the Geoprocessing Toolbox containing this tool
        this.m_ToolboxDirectory = this.ResolveDirectory();

        this.in_workspace = in_workspace;
        this.domain_name = domain_name;
        this.code = code;
        this.code_description = code_description;
    }
    public object in_workspace
    {
        get{return this.m_gpParameters[0];}
        set{this.m_gpParameters[0] = value;}
    }
    public string domain_name
    {
        get{return this.m_gpParameters[1] as string;}
        set{this.m_gpParameters[1] = value;}
    }
    /// <summary>
    /// Typed as string here, while DeleteCodedValueFromDomain keeps code as an object. A non-string
    /// value in this slot reads back as null.
    /// </summary>
    public string code
    {
        get{return this.m_gpParameters[2] as string;}
        set{this.m_gpParameters[2] = value;}
    }
    public string code_description
    {
        get{return this.m_gpParameters[3] as string;}
        set{this.m_gpParameters[3] = value;}
    }
    public object out_workspace
    {
        get{return this.m_gpParameters[4];}
        set{this.m_gpParameters[4] = value;}
    }
    /// <summary>
    /// Returns the complete filepath for the Geoprocessing Toolbox "...\\windows\\system32"
    /// </summary>
    public string ToolboxDirectory
    {
        get { return m_ToolboxDirectory; }
        set {m_ToolboxDirectory = value;}
    }
    public string ToolboxName
    {
        get { return "Data Management Tools.tbx"; }
    }
    public string ToolName
    {
        get { return "AddCodedValueToDomain"; }
    }
    public string Alias
    {
        get { return "management"; }
    }
    public object[] ParameterInfo
    {
        get
        {
            // Populate the gp parameter array
            return this.m_gpParameters;
        }
    }

    /// <summary>
    /// Resolve the directory where the tool and its related tools reside for inclusion into the Arguments collection
    /// This needs to be dynamically resolved at runtime as the installdir is based on the user unique installation
    /// of the component
    /// </summary>
    private string ResolveDirectory()
    {
        // Resolve the correct installation directory or fall back to [SYSTEMTOOLBOXLOCATION]
        string directory = "[SYSTEMTOOLBOXLOCATION]";

        string configFg = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
        System.IO.FileInfo configFile = new System.IO.FileInfo(configFg);
        if (configFile.Exists)
        {
            // Resolve the installation directory for this component
            var xmlDoc = new System.Xml.XmlDocument();
            xmlDoc.XmlResolver = null;
            xmlDoc.Load(configFg);
            var toolBoxNode = xmlDoc.SelectSingleNode("configuration/toolbox");
            if (toolBoxNode != null)
                directory = toolBoxNode.Attributes["directory"].Value;
        }
        return directory;
    }
}
//Tool: Delete Coded Value From Domain
public class DeleteCodedValueFromDomain : ESRI.ArcGIS.Geoprocessor.IGPProcess  // new 9.2 interface for command-line tools
{
    private object[] m_gpParameters;    // storage location for Geoprocessing parameters
    private string m_ToolboxDirectory;  // storage location for the tool box directory


    public DeleteCodedValueFromDomain()
    {
        this.m_gpParameters = new object[4];

        // Resolve the location of the Geoprocessing Toolbox containing this tool
        this.m_ToolboxDirectory = this.ResolveDirectory();
    }

    public DeleteCodedValueFromDomain(object in_workspace,string domain_name,object code)
    {
        this.m_gpParameters = new object[4];

        // Resolve the location of the Geoprocessing Toolbox containing this tool
        this.m_ToolboxDirectory = this.ResolveDirectory();

        this.in_workspace = in_workspace;
        this.domain_name = domain_name;
        this.code = code;
    }
    public object in_workspace
    {
        get{return this.m_gpParameters[0];}
        set{this.m_gpParameters[0] = value;}
    }
    public string domain_name
    {
        get{return this.m_gpParameters[1] as string;}
        set{this.m_gpParameters[1] = value;}
    }
    /// <summary>
    /// An object slot, so whatever value is given is passed through unchanged.
    /// </summary>
    public object code
    {
        get{return this.m_gpParameters[2];}
        set{this.m_gpParameters[2] = value;}
    }
    public object out_workspace
    {
        get{return this.m_gpParameters[3];}
        set{this.m_gpParameters[3] = value;}
    }
    /// <summary>
    /// Returns the complete filepath for the Geoprocessing Toolbox "...\\windows\\system32"
    /// </summary>
    public string ToolboxDirectory
    {
        get { return m_ToolboxDirectory; }
        set {m_ToolboxDirectory = value;}
    }
    public string ToolboxName
    {
        get { return "Data Management Tools.tbx"; }
    }
    public string ToolName
    {
        get { return "DeleteCodedValueFromDomain"; }
    }
    public string Alias
    {
        get { return "management"; }
    }
    public object[] ParameterInfo
    {
        get
        {
            // Populate the gp parameter array
            return this.m_gpParameters;
        }
    }

    /// <summary>
    /// Resolve the directory where the tool and its related tools reside for inclusion into the Arguments collection
    /// This needs to be dynamically resolved at runtime as the installdir is based on the user unique installation
    /// of the component
    /// </summary>
    private string ResolveDirectory()
    {
        // Resolve the correct installation directory or fall back to [SYSTEMTOOLBOXLOCATION]
        string directory = "[SYSTEMTOOLBOXLOCATION]";

        string configFg = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
        System.IO.FileInfo configFile = new System.IO.FileInfo(configFg);
        if (configFile.Exists)
        {
            // Resolve the installation directory for this component
            var xmlDoc = new System.Xml.XmlDocument();
            xmlDoc.XmlResolver = null;
            xmlDoc.Load(configFg);
            var toolBoxNode = xmlDoc.SelectSingleNode("configuration/toolbox");
            if (toolBoxNode != null)
                directory = toolBoxNode.Attributes["directory"].Value;
        }
        return directory;
    }
}
//Tool: Set Value For Range Domain
public class SetValueForRangeDomain : ESRI.ArcGIS.Geoprocessor.IGPProcess  // new 9.2 interface for command-line tools
{
    private object[] m_gpParameters;    // storage location for Geoprocessing parameters
    private string m_ToolboxDirectory;  // storage location for the tool box directory


    public SetValueForRangeDomain()
    {
        this.m_gpParameters = new object[5];

        // Resolve the location of the Geoprocessing Toolbox containing this tool
        this.m_ToolboxDirectory = this.ResolveDirectory();
    }

    /// <summary>
    /// Sets min_value and max_value exactly as given. Nothing here compares them or parses them as
    /// numbers.
    /// </summary>
    public SetValueForRangeDomain(object in_workspace,string domain_name,string min_value,string max_value)
    {
        this.m_gpParameters = new object[5];

        // Resolve the location of the Geoprocessing Toolbox containing this tool
        this.m_ToolboxDirectory = this.ResolveDirectory();

        this.in_workspace = in_workspace;
        this.domain_name = domain_name;
        this.min_value = min_value;
        this.max_value = max_value;
    }
    public object in_workspace
    {
        get{return this.m_gpParameters[0];}
        set{this.m_gpParameters[0] = value;}
    }
    public string domain_name
    {
        get{return this.m_gpParameters[1] as string;}
        set{this.m_gpParameters[1] = value;}
    }
    public string min_value
    {
        get{return this.m_gpParameters[2] as string;}
        set{this.m_gpParameters[2] = value;}
    }
    public string max_value
    {
        get{return this.m_gpParameters[3] as string;}
        set{this.m_gpParameters[3] = value;}
    }
    public object out_workspace
    {
        get{return this.m_gpParameters[4];}
        set{this.m_gpParameters[4] = value;}
    }
    /// <summary>
    /// Returns the complete filepath for the Geoprocessing Toolbox "...\\windows\\system32"
    /// </summary>
    public string ToolboxDirectory
    {
        get { return m_ToolboxDirectory; }
        set {m_ToolboxDirectory = value;}
    }
    public string ToolboxName
    {
        get { return "Data Management Tools.tbx"; }
    }
    public string ToolName
    {
        get { return "SetValueForRangeDomain"; }
    }
    public string Alias
    {
        get { return "management"; }
    }
    public object[] ParameterInfo
    {
        get
        {
            // Populate the gp parameter array
            return this.m_gpParameters;
        }
    }

    /// <summary>
    /// Resolve the directory where the tool and its related tools reside for inclusion into the Arguments collection
    /// This needs to be dynamically resolved at runtime as the installdir is based on the user unique installation
    /// of the component
    /// </summary>
    private string ResolveDirectory()
    {
        // Resolve the correct installation directory or fall back to [SYSTEMTOOLBOXLOCATION]
        string directory = "[SYSTEMTOOLBOXLOCATION]";

        string configFg = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
        System.IO.FileInfo configFile = new System.IO.FileInfo(configFg);
        if (configFile.Exists)
        {
            // Resolve the installation directory for this component
            var xmlDoc = new System.Xml.XmlDocument();
            xmlDoc.XmlResolver = null;
            xmlDoc.Load(configFg);
            var toolBoxNode = xmlDoc.SelectSingleNode("configuration/toolbox");
            if (toolBoxNode != null)
                directory = toolBoxNode.Attributes["directory"].Value;
        }
        return directory;
    }
}
//Tool: Assign Domain To Field
public class AssignDomainToField : ESRI.ArcGIS.Geoprocessor.IGPProcess  // new 9.2 interface for command-line tools
{
    private object[] m_gpParameters;    // storage location for Geoprocessing parameters
    private string m_ToolboxDirectory;  // storage location for the tool box directory


    public AssignDomainToField()
    {
        this.m_gpParameters = new object[5];

        // Resolve the location of the Geoprocessing Toolbox containing this tool
        this.m_ToolboxDirectory = this.ResolveDirectory();
    }

    /// <summary>
    /// Sets the table, field and domain name. subtype_code and out_table stay null.
    /// </summary>
    public AssignDomainToField(object in_table,object field_name,string domain_name)
    {
        this.m_gpParameters = new object[5];

        // Resolve the location of the Geoprocessing Toolbox containing this tool
        this.m_ToolboxDirectory = this.ResolveDirectory();

        this.in_table = in_table;
        this.field_name = field_name;
        this.domain_name = domain_name;
    }
    public object in_table
    {
        get{return this.m_gpParameters[0];}
        set{this.m_gpParameters[0] = value;}
    }
    public object field_name
    {
        get{return this.m_gpParameters[1];}
        set{this.m_gpParameters[1] = value;}
    }
    public string domain_name
    {
        get{return this.m_gpParameters[2] as string;}
        set{this.m_gpParameters[2] = value;}
    }
    /// <summary>
    /// Typed as object, so a subtype code of any type is stored as given.
    /// </summary>
    public object subtype_code
    {
        get{return this.m_gpParameters[3];}
        set{this.m_gpParameters[3] = value;}
    }
    public object out_table
    {
        get{return this.m_gpParameters[4];}
        set{this.m_gpParameters[4] = value;}
    }
    /// <summary>
    /// Returns the complete filepath for the Geoprocessing Toolbox "...\\windows\\system32"
    /// </summary>
    public string ToolboxDirectory
    {
        get { return m_ToolboxDirectory; }
        set {m_ToolboxDirectory = value;}
    }
    public string ToolboxName
    {
        get { return "Data Management Tools.tbx"; }
    }
    public string ToolName
    {
        get { return "AssignDomainToField"; }
    }
    public string Alias
    {
        get { return "management"; }
    }
    /// <summary>
    /// Returns the live five-slot array.
    /// </summary>
    public object[] ParameterInfo
    {
        get
        {
            // Populate the gp parameter array
            return this.m_gpParameters;
        }
    }

    /// <summary>
    /// Resolve the directory where the tool and its related tools reside for inclusion into the Arguments collection
    /// This needs to be dynamically resolved at runtime as the installdir is based on the user unique installation
    /// of the component
    /// </summary>
    private string ResolveDirectory()
    {
        // Resolve the correct installation directory or fall back to [SYSTEMTOOLBOXLOCATION]
        string directory = "[SYSTEMTOOLBOXLOCATION]";

        string configFg = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
        System.IO.FileInfo configFile = new System.IO.FileInfo(configFg);
        if (configFile.Exists)
        {
            // Resolve the installation directory for this component
            var xmlDoc = new System.Xml.XmlDocument();
            xmlDoc.XmlResolver = null;
            xmlDoc.Load(configFg);
            var toolBoxNode = xmlDoc.SelectSingleNode("configuration/toolbox");
            if (toolBoxNode != null)
                directory = toolBoxNode.Attributes["directory"].Value;
        }
        return directory;
    }
}
}
