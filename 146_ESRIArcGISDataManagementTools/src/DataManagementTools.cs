using System.Xml;
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.DataManagementTools
{
    /// <summary>
    /// Wrapper for the DeleteRows tool. The geoprocessor reads parameters by position from
    /// ParameterInfo, so slot 0 is in_rows and slot 1 is out_table. The array length of 2 must
    /// match the tool's parameter count.
    /// </summary>
    public class DeleteRows : IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public DeleteRows()
        {
            // Every slot starts null, and an optional parameter the caller never sets is passed on
            // as null.
            m_gpParameters = new object[2];
            // The config file is read from disk on every construction, and nothing is cached
            // between instances. Creating many wrappers means many file reads.
            m_ToolboxDirectory = ResolveDirectory();
        }

        public DeleteRows(object in_rows)
        {
            m_gpParameters = new object[2];
            m_ToolboxDirectory = ResolveDirectory();
            // Only in_rows is filled here; out_table stays null unless set afterwards.
            this.in_rows = in_rows;
        }

        public object in_rows
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        public object out_table
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }

        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            // Assigning this after construction replaces whatever ResolveDirectory found,
            // including the fallback token.
            set { m_ToolboxDirectory = value; }
        }

        public string ToolboxName
        {
            // This value is the same in every wrapper here; only ToolName and the parameter layout
            // differ between tools.
            get { return "Data Management Tools.tbx"; }
        }

        public string ToolName
        {
            // This must match the tool's name inside the toolbox exactly.
            get { return "DeleteRows"; }
        }

        public string Alias
        {
            get { return "management"; }
        }

        public object[] ParameterInfo
        {
            // This returns the live array, not a copy. Property setters used after the array has
            // been handed out change what the geoprocessor sees, and writes into the array change
            // what the properties return.
            get { return m_gpParameters; }
        }

        // If this has not been set by the caller, look for a
        // configured XML file (based on the assembly location).  
        // If that's not here either, fall back to a token 
        // telling the GP API to ask IGPFunctionFactoryControl for the toolbox location 
        // at design time, when the user picks this tool.
        // This avoids hardcoding a toolbox location in every tool AND allows context
        // sensitivity in Desigener, where the user knows better...
        private string ResolveDirectory()
        {
            string DefaultToolboxDirectory = "[SYSTEMTOOLBOXLOCATION]"; // Request from GPFunctionFactory

            // For example, an assembly at C:\Tools\Wrappers.dll is paired with
            // C:\Tools\Wrappers.dll.config. GetExecutingAssembly gives the assembly holding this
            // class, which need not be the host's executable, so the host's own config file is not
            // what is read here.
            string configPath = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config"; 
            System.IO.FileInfo configFile = new System.IO.FileInfo(configPath);

            // If there is no file, the token is returned unchanged.
            if (configFile.Exists)
            {	// we have the XML!  Try and parse it..
                XmlDocument doc = new XmlDocument();
                // With no resolver, Load does not fetch external resources, such as a DTD or an
                // external entity the file refers to.
                doc.XmlResolver = null;
                // A malformed file makes Load throw XmlException. The exception escapes the
                // constructor, so no wrapper can be created until the file is fixed or removed.
                doc.Load(configPath);
                // The path is evaluated from the document node, so it only matches a root element
                // named configuration that has a toolbox child. Element names are case-sensitive.
                // If there are several toolbox elements, the first one in document order wins.
                XmlNode root = doc.SelectSingleNode("configuration/toolbox");
                // A toolbox element with no directory attribute makes the indexer return null, and
                // reading Value then throws NullReferenceException from inside the constructor.
                // The attribute text is returned exactly as written, with no check that the folder
                // exists. For example, <toolbox directory="D:\Toolboxes"/> yields "D:\Toolboxes".
                if (root != null)
                    DefaultToolboxDirectory = root.Attributes["directory"].Value;
            }
            return DefaultToolboxDirectory;
        }
    }
}

namespace ESRI.ArcGIS.DataManagementTools
{
    /// <summary>
    /// Wrapper for CopyRows with three slots: in_rows at 0, out_table at 1 and config_keyword at 2.
    /// Adding a parameter means enlarging the array in both constructors and keeping the tool's
    /// parameter order.
    /// </summary>
    public class CopyRows : IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public CopyRows()
        {
            m_gpParameters = new object[3];
            m_ToolboxDirectory = ResolveDirectory();
        }

        public CopyRows(object in_rows, object out_table)
        {
            m_gpParameters = new object[3];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_rows = in_rows;
            this.out_table = out_table;
        }

        public object in_rows
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        public object out_table
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }

        public string config_keyword
        {
            // The as cast returns null rather than throwing when slot 2 holds a non-string that
            // was placed there through ParameterInfo.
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
            get { return "Data Management Tools.tbx"; }
        }

        public string ToolName
        {
            get { return "CopyRows"; }
        }

        public string Alias
        {
            get { return "management"; }
        }

        public object[] ParameterInfo
        {
            // This is the same live array that the properties write into.
            get { return m_gpParameters; }
        }

        // If this has not been set by the caller, look for a
        // configured XML file (based on the assembly location).  
        // If that's not here either, fall back to a token 
        // telling the GP API to ask IGPFunctionFactoryControl for the toolbox location 
        // at design time, when the user picks this tool.
        // This avoids hardcoding a toolbox location in every tool AND allows context
        // sensitivity in Desigener, where the user knows better...
        private string ResolveDirectory()
        {
            string DefaultToolboxDirectory = "[SYSTEMTOOLBOXLOCATION]"; // Request from GPFunctionFactory

            string configPath = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config"; 
            System.IO.FileInfo configFile = new System.IO.FileInfo(configPath);

            if (configFile.Exists)
            {	// we have the XML!  Try and parse it..
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                // Same failure rules as in DeleteRows: a malformed file throws out of the
                // constructor.
                doc.Load(configPath);
                XmlNode root = doc.SelectSingleNode("configuration/toolbox");
                // A missing directory attribute throws NullReferenceException here as well.
                if (root != null)
                    DefaultToolboxDirectory = root.Attributes["directory"].Value;
            }
            return DefaultToolboxDirectory;
        }
    }
}

namespace ESRI.ArcGIS.DataManagementTools
{
    /// <summary>
    /// Wrapper for CopyFeatures with six slots: 0 in_features, 1 out_feature_class, 2
    /// config_keyword, and 3 to 5 for the three spatial grid values.
    /// </summary>
    public class CopyFeatures : IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public CopyFeatures()
        {
            // The spatial grid slots start null, not 0.0, so their getters cannot be read before a
            // value is set.
            m_gpParameters = new object[6];
            m_ToolboxDirectory = ResolveDirectory();
        }

        public CopyFeatures(object in_features, object out_feature_class)
        {
            m_gpParameters = new object[6];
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

        public string config_keyword
        {
            get { return m_gpParameters[2] as string; }
            set { m_gpParameters[2] = value; }
        }

        public double spatial_grid_1
        {
            // Unboxing throws NullReferenceException while slot 3 is still null, so read this only
            // after setting it. If a value other than a boxed double was stored through
            // ParameterInfo, for example a boxed int 1, the unbox throws InvalidCastException.
            get { return (double)m_gpParameters[3]; }
            set { m_gpParameters[3] = value; }
        }

        public double spatial_grid_2
        {
            // Same rule as spatial_grid_1: slot 4 must hold a boxed double before it is read.
            get { return (double)m_gpParameters[4]; }
            set { m_gpParameters[4] = value; }
        }

        public double spatial_grid_3
        {
            // Same rule as spatial_grid_1: slot 5 must hold a boxed double before it is read.
            get { return (double)m_gpParameters[5]; }
            set { m_gpParameters[5] = value; }
        }

        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }

        public string ToolboxName
        {
            get { return "Data Management Tools.tbx"; }
        }

        public string ToolName
        {
            get { return "CopyFeatures"; }
        }

        public string Alias
        {
            get { return "management"; }
        }

        public object[] ParameterInfo
        {
            get { return m_gpParameters; }
        }

        // If this has not been set by the caller, look for a
        // configured XML file (based on the assembly location).  
        // If that's not here either, fall back to a token 
        // telling the GP API to ask IGPFunctionFactoryControl for the toolbox location 
        // at design time, when the user picks this tool.
        // This avoids hardcoding a toolbox location in every tool AND allows context
        // sensitivity in Desigener, where the user knows better...
        private string ResolveDirectory()
        {
            string DefaultToolboxDirectory = "[SYSTEMTOOLBOXLOCATION]"; // Request from GPFunctionFactory

            string configPath = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config"; 
            System.IO.FileInfo configFile = new System.IO.FileInfo(configPath);

            if (configFile.Exists)
            {	// we have the XML!  Try and parse it..
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                // A malformed config file throws out of the constructor.
                doc.Load(configPath);
                XmlNode root = doc.SelectSingleNode("configuration/toolbox");
                // A toolbox element without a directory attribute throws here.
                if (root != null)
                    DefaultToolboxDirectory = root.Attributes["directory"].Value;
            }
            return DefaultToolboxDirectory;
        }
    }
}

namespace ESRI.ArcGIS.DataManagementTools
{
    /// <summary>
    /// Wrapper for Dissolve with six slots: 0 in_features, 1 out_feature_class, 2 dissolve_field, 3
    /// statistics_fields, 4 multi_part and 5 unsplit_lines.
    /// </summary>
    public class Dissolve : IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public Dissolve()
        {
            m_gpParameters = new object[6];
            m_ToolboxDirectory = ResolveDirectory();
        }

        public Dissolve(object in_features, object out_feature_class)
        {
            m_gpParameters = new object[6];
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

        public object dissolve_field
        {
            // This is typed object, so whatever the caller stores is passed through unchanged.
            get { return m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
        }

        public object statistics_fields
        {
            get { return m_gpParameters[3]; }
            set { m_gpParameters[3] = value; }
        }

        public string multi_part
        {
            // The as cast returns null for a non-string stored through ParameterInfo.
            get { return m_gpParameters[4] as string; }
            set { m_gpParameters[4] = value; }
        }

        public string unsplit_lines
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
            get { return "Data Management Tools.tbx"; }
        }

        public string ToolName
        {
            get { return "Dissolve"; }
        }

        public string Alias
        {
            get { return "management"; }
        }

        public object[] ParameterInfo
        {
            get { return m_gpParameters; }
        }

        // If this has not been set by the caller, look for a
        // configured XML file (based on the assembly location).  
        // If that's not here either, fall back to a token 
        // telling the GP API to ask IGPFunctionFactoryControl for the toolbox location 
        // at design time, when the user picks this tool.
        // This avoids hardcoding a toolbox location in every tool AND allows context
        // sensitivity in Desigener, where the user knows better...
        private string ResolveDirectory()
        {
            string DefaultToolboxDirectory = "[SYSTEMTOOLBOXLOCATION]"; // Request from GPFunctionFactory

            string configPath = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config"; 
            System.IO.FileInfo configFile = new System.IO.FileInfo(configPath);

            if (configFile.Exists)
            {	// we have the XML!  Try and parse it..
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                // A malformed config file throws out of the constructor.
                doc.Load(configPath);
                XmlNode root = doc.SelectSingleNode("configuration/toolbox");
                // A missing directory attribute throws here.
                if (root != null)
                    DefaultToolboxDirectory = root.Attributes["directory"].Value;
            }
            return DefaultToolboxDirectory;
        }
    }
}

namespace ESRI.ArcGIS.DataManagementTools
{
    /// <summary>
    /// Wrapper for MakeFeatureLayer with five slots: 0 in_features, 1 out_layer, 2 where_clause, 3
    /// workspace and 4 field_info.
    /// </summary>
    public class MakeFeatureLayer : IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public MakeFeatureLayer()
        {
            m_gpParameters = new object[5];
            m_ToolboxDirectory = ResolveDirectory();
        }

        public MakeFeatureLayer(object in_features, object out_layer)
        {
            m_gpParameters = new object[5];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_features = in_features;
            // where_clause, workspace and field_info stay null unless set afterwards.
            this.out_layer = out_layer;
        }

        public object in_features
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        public object out_layer
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }

        public object where_clause
        {
            get { return m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
        }

        public object workspace
        {
            get { return m_gpParameters[3]; }
            set { m_gpParameters[3] = value; }
        }

        public object field_info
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
            get { return "Data Management Tools.tbx"; }
        }

        public string ToolName
        {
            get { return "MakeFeatureLayer"; }
        }

        public string Alias
        {
            get { return "management"; }
        }

        public object[] ParameterInfo
        {
            get { return m_gpParameters; }
        }

        // If this has not been set by the caller, look for a
        // configured XML file (based on the assembly location).  
        // If that's not here either, fall back to a token 
        // telling the GP API to ask IGPFunctionFactoryControl for the toolbox location 
        // at design time, when the user picks this tool.
        // This avoids hardcoding a toolbox location in every tool AND allows context
        // sensitivity in Desigener, where the user knows better...
        private string ResolveDirectory()
        {
            string DefaultToolboxDirectory = "[SYSTEMTOOLBOXLOCATION]"; // Request from GPFunctionFactory

            string configPath = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config"; 
            System.IO.FileInfo configFile = new System.IO.FileInfo(configPath);

            if (configFile.Exists)
            {	// we have the XML!  Try and parse it..
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                // A malformed config file throws out of the constructor.
                doc.Load(configPath);
                XmlNode root = doc.SelectSingleNode("configuration/toolbox");
                // A missing directory attribute throws here.
                if (root != null)
                    DefaultToolboxDirectory = root.Attributes["directory"].Value;
            }
            return DefaultToolboxDirectory;
        }
    }
}

namespace ESRI.ArcGIS.DataManagementTools
{
    /// <summary>
    /// Wrapper for SaveToLayerFile with four slots: 0 in_layer, 1 out_layer, 2 is_relative_path and
    /// 3 version. Both of the last two are held as strings.
    /// </summary>
    public class SaveToLayerFile : IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public SaveToLayerFile()
        {
            m_gpParameters = new object[4];
            m_ToolboxDirectory = ResolveDirectory();
        }

        public SaveToLayerFile(object in_layer, object out_layer)
        {
            m_gpParameters = new object[4];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_layer = in_layer;
            this.out_layer = out_layer;
        }

        public object in_layer
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        public object out_layer
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }

        public string is_relative_path
        {
            // The as cast returns null if slot 2 was given a non-string through ParameterInfo.
            get { return m_gpParameters[2] as string; }
            set { m_gpParameters[2] = value; }
        }

        public string version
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
            get { return "Data Management Tools.tbx"; }
        }

        public string ToolName
        {
            get { return "SaveToLayerFile"; }
        }

        public string Alias
        {
            get { return "management"; }
        }

        public object[] ParameterInfo
        {
            get { return m_gpParameters; }
        }

        // If this has not been set by the caller, look for a
        // configured XML file (based on the assembly location).  
        // If that's not here either, fall back to a token 
        // telling the GP API to ask IGPFunctionFactoryControl for the toolbox location 
        // at design time, when the user picks this tool.
        // This avoids hardcoding a toolbox location in every tool AND allows context
        // sensitivity in Desigener, where the user knows better...
        private string ResolveDirectory()
        {
            string DefaultToolboxDirectory = "[SYSTEMTOOLBOXLOCATION]"; // Request from GPFunctionFactory

            string configPath = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config"; 
            System.IO.FileInfo configFile = new System.IO.FileInfo(configPath);

            if (configFile.Exists)
            {	// we have the XML!  Try and parse it..
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                // A malformed config file throws out of the constructor.
                doc.Load(configPath);
                XmlNode root = doc.SelectSingleNode("configuration/toolbox");
                // A missing directory attribute throws here.
                if (root != null)
                    DefaultToolboxDirectory = root.Attributes["directory"].Value;
            }
            return DefaultToolboxDirectory;
        }
    }
}

namespace ESRI.ArcGIS.DataManagementTools
{
    /// <summary>
    /// Wrapper for AddJoin with six slots: 0 in_layer_or_view, 1 in_field, 2 join_table, 3
    /// join_field, 4 join_type and 5 out_layer_or_view.
    /// </summary>
    public class AddJoin : IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public AddJoin()
        {
            m_gpParameters = new object[6];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// This fills slots 0 to 3 in the tool's order. join_type and out_layer_or_view stay null.
        /// </summary>
        public AddJoin(object in_layer_or_view, object in_field, object join_table, object join_field)
        {
            m_gpParameters = new object[6];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_layer_or_view = in_layer_or_view;
            this.in_field = in_field;
            this.join_table = join_table;
            this.join_field = join_field;
        }

        public object in_layer_or_view
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        public object in_field
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }

        public object join_table
        {
            get { return m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
        }

        public object join_field
        {
            get { return m_gpParameters[3]; }
            set { m_gpParameters[3] = value; }
        }

        public string join_type
        {
            get { return m_gpParameters[4] as string; }
            set { m_gpParameters[4] = value; }
        }

        public object out_layer_or_view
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
            get { return "Data Management Tools.tbx"; }
        }

        public string ToolName
        {
            get { return "AddJoin"; }
        }

        public string Alias
        {
            get { return "management"; }
        }

        public object[] ParameterInfo
        {
            get { return m_gpParameters; }
        }

        // If this has not been set by the caller, look for a
        // configured XML file (based on the assembly location).  
        // If that's not here either, fall back to a token 
        // telling the GP API to ask IGPFunctionFactoryControl for the toolbox location 
        // at design time, when the user picks this tool.
        // This avoids hardcoding a toolbox location in every tool AND allows context
        // sensitivity in Desigener, where the user knows better...
        private string ResolveDirectory()
        {
            string DefaultToolboxDirectory = "[SYSTEMTOOLBOXLOCATION]"; // Request from GPFunctionFactory

            string configPath = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config"; 
            System.IO.FileInfo configFile = new System.IO.FileInfo(configPath);

            if (configFile.Exists)
            {	// we have the XML!  Try and parse it..
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                // A malformed config file throws out of the constructor.
                doc.Load(configPath);
                XmlNode root = doc.SelectSingleNode("configuration/toolbox");
                // A missing directory attribute throws here.
                if (root != null)
                    DefaultToolboxDirectory = root.Attributes["directory"].Value;
            }
            return DefaultToolboxDirectory;
        }
    }
}

namespace ESRI.ArcGIS.DataManagementTools
{
    /// <summary>
    /// Wrapper for RemoveJoin with three slots: 0 in_layer_or_view, 1 join_name and 2
    /// out_layer_or_view.
    /// </summary>
    public class RemoveJoin : IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public RemoveJoin()
        {
            m_gpParameters = new object[3];
            m_ToolboxDirectory = ResolveDirectory();
        }

        public RemoveJoin(object in_layer_or_view)
        {
            m_gpParameters = new object[3];
            m_ToolboxDirectory = ResolveDirectory();
            // join_name stays null unless set afterwards.
            this.in_layer_or_view = in_layer_or_view;
        }

        public object in_layer_or_view
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        public string join_name
        {
            get { return m_gpParameters[1] as string; }
            set { m_gpParameters[1] = value; }
        }

        public object out_layer_or_view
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
            get { return "Data Management Tools.tbx"; }
        }

        public string ToolName
        {
            get { return "RemoveJoin"; }
        }

        public string Alias
        {
            get { return "management"; }
        }

        public object[] ParameterInfo
        {
            get { return m_gpParameters; }
        }

        // If this has not been set by the caller, look for a
        // configured XML file (based on the assembly location).  
        // If that's not here either, fall back to a token 
        // telling the GP API to ask IGPFunctionFactoryControl for the toolbox location 
        // at design time, when the user picks this tool.
        // This avoids hardcoding a toolbox location in every tool AND allows context
        // sensitivity in Desigener, where the user knows better...
        private string ResolveDirectory()
        {
            string DefaultToolboxDirectory = "[SYSTEMTOOLBOXLOCATION]"; // Request from GPFunctionFactory

            string configPath = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config"; 
            System.IO.FileInfo configFile = new System.IO.FileInfo(configPath);

            if (configFile.Exists)
            {	// we have the XML!  Try and parse it..
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                // A malformed config file throws out of the constructor.
                doc.Load(configPath);
                XmlNode root = doc.SelectSingleNode("configuration/toolbox");
                // A missing directory attribute throws here.
                if (root != null)
                    DefaultToolboxDirectory = root.Attributes["directory"].Value;
            }
            return DefaultToolboxDirectory;
        }
    }
}

namespace ESRI.ArcGIS.DataManagementTools
{
    /// <summary>
    /// Wrapper for the Copy tool with three slots: 0 in_data, 1 out_data and 2 data_type.
    /// </summary>
    public class Copy : IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public Copy()
        {
            m_gpParameters = new object[3];
            m_ToolboxDirectory = ResolveDirectory();
        }

        public Copy(object in_data, object out_data)
        {
            m_gpParameters = new object[3];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_data = in_data;
            this.out_data = out_data;
        }

        public object in_data
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        public object out_data
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }

        public string data_type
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
            get { return "Data Management Tools.tbx"; }
        }

        public string ToolName
        {
            get { return "Copy"; }
        }

        public string Alias
        {
            get { return "management"; }
        }

        public object[] ParameterInfo
        {
            get { return m_gpParameters; }
        }

        // If this has not been set by the caller, look for a
        // configured XML file (based on the assembly location).  
        // If that's not here either, fall back to a token 
        // telling the GP API to ask IGPFunctionFactoryControl for the toolbox location 
        // at design time, when the user picks this tool.
        // This avoids hardcoding a toolbox location in every tool AND allows context
        // sensitivity in Desigener, where the user knows better...
        private string ResolveDirectory()
        {
            string DefaultToolboxDirectory = "[SYSTEMTOOLBOXLOCATION]"; // Request from GPFunctionFactory

            string configPath = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config"; 
            System.IO.FileInfo configFile = new System.IO.FileInfo(configPath);

            if (configFile.Exists)
            {	// we have the XML!  Try and parse it..
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                // A malformed config file throws out of the constructor.
                doc.Load(configPath);
                XmlNode root = doc.SelectSingleNode("configuration/toolbox");
                // A missing directory attribute throws here.
                if (root != null)
                    DefaultToolboxDirectory = root.Attributes["directory"].Value;
            }
            return DefaultToolboxDirectory;
        }
    }
}

namespace ESRI.ArcGIS.DataManagementTools
{
    /// <summary>
    /// Wrapper for the Delete tool. Here data_type is at slot 1, not at slot 2 as in Copy and
    /// Rename, so property code copied between wrappers needs its index checked.
    /// </summary>
    public class Delete : IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public Delete()
        {
            m_gpParameters = new object[3];
            m_ToolboxDirectory = ResolveDirectory();
        }

        public Delete(object in_data)
        {
            m_gpParameters = new object[3];
            m_ToolboxDirectory = ResolveDirectory();
            // data_type and out_results stay null unless set afterwards.
            this.in_data = in_data;
        }

        public object in_data
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        public string data_type
        {
            // Index 1 here. Moving this to match Copy would put the value in the wrong tool
            // parameter.
            get { return m_gpParameters[1] as string; }
            set { m_gpParameters[1] = value; }
        }

        public string out_results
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
            get { return "Data Management Tools.tbx"; }
        }

        public string ToolName
        {
            get { return "Delete"; }
        }

        public string Alias
        {
            get { return "management"; }
        }

        public object[] ParameterInfo
        {
            get { return m_gpParameters; }
        }

        // If this has not been set by the caller, look for a
        // configured XML file (based on the assembly location).  
        // If that's not here either, fall back to a token 
        // telling the GP API to ask IGPFunctionFactoryControl for the toolbox location 
        // at design time, when the user picks this tool.
        // This avoids hardcoding a toolbox location in every tool AND allows context
        // sensitivity in Desigener, where the user knows better...
        private string ResolveDirectory()
        {
            string DefaultToolboxDirectory = "[SYSTEMTOOLBOXLOCATION]"; // Request from GPFunctionFactory

            string configPath = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config"; 
            System.IO.FileInfo configFile = new System.IO.FileInfo(configPath);

            if (configFile.Exists)
            {	// we have the XML!  Try and parse it..
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                // A malformed config file throws out of the constructor.
                doc.Load(configPath);
                XmlNode root = doc.SelectSingleNode("configuration/toolbox");
                // A missing directory attribute throws here.
                if (root != null)
                    DefaultToolboxDirectory = root.Attributes["directory"].Value;
            }
            return DefaultToolboxDirectory;
        }
    }
}

namespace ESRI.ArcGIS.DataManagementTools
{
    /// <summary>
    /// Wrapper for Rename with the same layout as Copy: 0 in_data, 1 out_data and 2 data_type.
    /// </summary>
    public class Rename : IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public Rename()
        {
            m_gpParameters = new object[3];
            m_ToolboxDirectory = ResolveDirectory();
        }

        public Rename(object in_data, object out_data)
        {
            m_gpParameters = new object[3];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_data = in_data;
            this.out_data = out_data;
        }

        public object in_data
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        public object out_data
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }

        public string data_type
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
            get { return "Data Management Tools.tbx"; }
        }

        public string ToolName
        {
            get { return "Rename"; }
        }

        public string Alias
        {
            get { return "management"; }
        }

        public object[] ParameterInfo
        {
            get { return m_gpParameters; }
        }

        // If this has not been set by the caller, look for a
        // configured XML file (based on the assembly location).  
        // If that's not here either, fall back to a token 
        // telling the GP API to ask IGPFunctionFactoryControl for the toolbox location 
        // at design time, when the user picks this tool.
        // This avoids hardcoding a toolbox location in every tool AND allows context
        // sensitivity in Desigener, where the user knows better...
        private string ResolveDirectory()
        {
            string DefaultToolboxDirectory = "[SYSTEMTOOLBOXLOCATION]"; // Request from GPFunctionFactory

            string configPath = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config"; 
            System.IO.FileInfo configFile = new System.IO.FileInfo(configPath);

            if (configFile.Exists)
            {	// we have the XML!  Try and parse it..
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                // A malformed config file throws out of the constructor.
                doc.Load(configPath);
                XmlNode root = doc.SelectSingleNode("configuration/toolbox");
                // A missing directory attribute throws here.
                if (root != null)
                    DefaultToolboxDirectory = root.Attributes["directory"].Value;
            }
            return DefaultToolboxDirectory;
        }
    }
}

namespace ESRI.ArcGIS.DataManagementTools
{
    /// <summary>
    /// Wrapper for CreatePersonalGDB with four slots: 0 out_folder_path, 1 out_name, 2 out_version
    /// and 3 out_personal_gdb.
    /// </summary>
    public class CreatePersonalGDB : IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public CreatePersonalGDB()
        {
            m_gpParameters = new object[4];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// out_name is typed string here, unlike the object-typed folder path. out_version and
        /// out_personal_gdb stay null.
        /// </summary>
        public CreatePersonalGDB(object out_folder_path, string out_name)
        {
            m_gpParameters = new object[4];
            m_ToolboxDirectory = ResolveDirectory();
            this.out_folder_path = out_folder_path;
            this.out_name = out_name;
        }

        public object out_folder_path
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        public string out_name
        {
            get { return m_gpParameters[1] as string; }
            set { m_gpParameters[1] = value; }
        }

        public string out_version
        {
            get { return m_gpParameters[2] as string; }
            set { m_gpParameters[2] = value; }
        }

        public object out_personal_gdb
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
            get { return "Data Management Tools.tbx"; }
        }

        public string ToolName
        {
            get { return "CreatePersonalGDB"; }
        }

        public string Alias
        {
            get { return "management"; }
        }

        public object[] ParameterInfo
        {
            get { return m_gpParameters; }
        }

        // If this has not been set by the caller, look for a
        // configured XML file (based on the assembly location).  
        // If that's not here either, fall back to a token 
        // telling the GP API to ask IGPFunctionFactoryControl for the toolbox location 
        // at design time, when the user picks this tool.
        // This avoids hardcoding a toolbox location in every tool AND allows context
        // sensitivity in Desigener, where the user knows better...
        private string ResolveDirectory()
        {
            string DefaultToolboxDirectory = "[SYSTEMTOOLBOXLOCATION]"; // Request from GPFunctionFactory

            string configPath = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config"; 
            System.IO.FileInfo configFile = new System.IO.FileInfo(configPath);

            if (configFile.Exists)
            {	// we have the XML!  Try and parse it..
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                // A malformed config file throws out of the constructor.
                doc.Load(configPath);
                XmlNode root = doc.SelectSingleNode("configuration/toolbox");
                // A missing directory attribute throws here.
                if (root != null)
                    DefaultToolboxDirectory = root.Attributes["directory"].Value;
            }
            return DefaultToolboxDirectory;
        }
    }
}

namespace ESRI.ArcGIS.DataManagementTools
{
    /// <summary>
    /// Wrapper for CreateArcInfoWorkspace with three slots: 0 out_folder_path, 1 out_name and 2
    /// out_workspace.
    /// </summary>
    public class CreateArcInfoWorkspace : IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public CreateArcInfoWorkspace()
        {
            m_gpParameters = new object[3];
            m_ToolboxDirectory = ResolveDirectory();
        }

        public CreateArcInfoWorkspace(object out_folder_path, string out_name)
        {
            m_gpParameters = new object[3];
            m_ToolboxDirectory = ResolveDirectory();
            this.out_folder_path = out_folder_path;
            this.out_name = out_name;
        }

        public object out_folder_path
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        public string out_name
        {
            get { return m_gpParameters[1] as string; }
            set { m_gpParameters[1] = value; }
        }

        public object out_workspace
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
            get { return "Data Management Tools.tbx"; }
        }

        public string ToolName
        {
            get { return "CreateArcInfoWorkspace"; }
        }

        public string Alias
        {
            get { return "management"; }
        }

        public object[] ParameterInfo
        {
            get { return m_gpParameters; }
        }

        // If this has not been set by the caller, look for a
        // configured XML file (based on the assembly location).  
        // If that's not here either, fall back to a token 
        // telling the GP API to ask IGPFunctionFactoryControl for the toolbox location 
        // at design time, when the user picks this tool.
        // This avoids hardcoding a toolbox location in every tool AND allows context
        // sensitivity in Desigener, where the user knows better...
        private string ResolveDirectory()
        {
            string DefaultToolboxDirectory = "[SYSTEMTOOLBOXLOCATION]"; // Request from GPFunctionFactory

            string configPath = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config"; 
            System.IO.FileInfo configFile = new System.IO.FileInfo(configPath);

            if (configFile.Exists)
            {	// we have the XML!  Try and parse it..
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                // A malformed config file throws out of the constructor.
                doc.Load(configPath);
                XmlNode root = doc.SelectSingleNode("configuration/toolbox");
                // A missing directory attribute throws here.
                if (root != null)
                    DefaultToolboxDirectory = root.Attributes["directory"].Value;
            }
            return DefaultToolboxDirectory;
        }
    }
}

namespace ESRI.ArcGIS.DataManagementTools
{
    /// <summary>
    /// Wrapper for CreateFolder with three slots: 0 out_folder_path, 1 out_name and 2 out_folder.
    /// </summary>
    public class CreateFolder : IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public CreateFolder()
        {
            m_gpParameters = new object[3];
            m_ToolboxDirectory = ResolveDirectory();
        }

        public CreateFolder(object out_folder_path, string out_name)
        {
            m_gpParameters = new object[3];
            m_ToolboxDirectory = ResolveDirectory();
            this.out_folder_path = out_folder_path;
            this.out_name = out_name;
        }

        public object out_folder_path
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        public string out_name
        {
            get { return m_gpParameters[1] as string; }
            set { m_gpParameters[1] = value; }
        }

        public object out_folder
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
            get { return "Data Management Tools.tbx"; }
        }

        public string ToolName
        {
            get { return "CreateFolder"; }
        }

        public string Alias
        {
            get { return "management"; }
        }

        public object[] ParameterInfo
        {
            get { return m_gpParameters; }
        }

        // If this has not been set by the caller, look for a
        // configured XML file (based on the assembly location).  
        // If that's not here either, fall back to a token 
        // telling the GP API to ask IGPFunctionFactoryControl for the toolbox location 
        // at design time, when the user picks this tool.
        // This avoids hardcoding a toolbox location in every tool AND allows context
        // sensitivity in Desigener, where the user knows better...
        private string ResolveDirectory()
        {
            string DefaultToolboxDirectory = "[SYSTEMTOOLBOXLOCATION]"; // Request from GPFunctionFactory

            string configPath = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config"; 
            System.IO.FileInfo configFile = new System.IO.FileInfo(configPath);

            if (configFile.Exists)
            {	// we have the XML!  Try and parse it..
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                // A malformed config file throws out of the constructor.
                doc.Load(configPath);
                XmlNode root = doc.SelectSingleNode("configuration/toolbox");
                // A missing directory attribute throws here.
                if (root != null)
                    DefaultToolboxDirectory = root.Attributes["directory"].Value;
            }
            return DefaultToolboxDirectory;
        }
    }
}

namespace ESRI.ArcGIS.DataManagementTools
{
    /// <summary>
    /// Wrapper for CreateFeatureDataset with four slots: 0 out_dataset_path, 1 out_name, 2
    /// spatial_reference and 3 out_dataset.
    /// </summary>
    public class CreateFeatureDataset : IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public CreateFeatureDataset()
        {
            m_gpParameters = new object[4];
            m_ToolboxDirectory = ResolveDirectory();
        }

        public CreateFeatureDataset(object out_dataset_path, string out_name)
        {
            m_gpParameters = new object[4];
            m_ToolboxDirectory = ResolveDirectory();
            this.out_dataset_path = out_dataset_path;
            // spatial_reference and out_dataset stay null unless set afterwards.
            this.out_name = out_name;
        }

        public object out_dataset_path
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        public string out_name
        {
            get { return m_gpParameters[1] as string; }
            set { m_gpParameters[1] = value; }
        }

        public object spatial_reference
        {
            get { return m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
        }

        public object out_dataset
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
            get { return "Data Management Tools.tbx"; }
        }

        public string ToolName
        {
            get { return "CreateFeatureDataset"; }
        }

        public string Alias
        {
            get { return "management"; }
        }

        public object[] ParameterInfo
        {
            get { return m_gpParameters; }
        }

        // If this has not been set by the caller, look for a
        // configured XML file (based on the assembly location).  
        // If that's not here either, fall back to a token 
        // telling the GP API to ask IGPFunctionFactoryControl for the toolbox location 
        // at design time, when the user picks this tool.
        // This avoids hardcoding a toolbox location in every tool AND allows context
        // sensitivity in Desigener, where the user knows better...
        private string ResolveDirectory()
        {
            string DefaultToolboxDirectory = "[SYSTEMTOOLBOXLOCATION]"; // Request from GPFunctionFactory

            string configPath = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config"; 
            System.IO.FileInfo configFile = new System.IO.FileInfo(configPath);

            if (configFile.Exists)
            {	// we have the XML!  Try and parse it..
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                // A malformed config file throws out of the constructor.
                doc.Load(configPath);
                XmlNode root = doc.SelectSingleNode("configuration/toolbox");
                // A missing directory attribute throws here.
                if (root != null)
                    DefaultToolboxDirectory = root.Attributes["directory"].Value;
            }
            return DefaultToolboxDirectory;
        }
    }
}
