/*
 * Gathers the ten arguments of the TurnTableToTurnFeatureClass tool in the "na" toolbox into a
 * positional object array exposed through IGPProcess. The three-argument constructor fills the
 * turn table, reference lines and output name. Slots for the nodes table, edge limit, keyword,
 * grid sizes and output features wait for their properties. Both constructors first resolve the
 * toolbox directory from an optional config file beside the assembly.
 */
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.NetworkAnalystTools
{ 
    public class TurnTableToTurnFeatureClass : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Slots: 0 turn table, 1 reference lines, 2 class name, 3 nodes table, 4 maximum edges, 5
        /// config keyword, 6 to 8 spatial grids, 9 output features.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public TurnTableToTurnFeatureClass()
        {
            m_gpParameters = new object[10];
            m_ToolboxDirectory = ResolveDirectory(); 
        }

        /// <summary>
        /// Fills slots 0 to 2. The int slot 4 and the double slots 6 to 8 stay null, so their
        /// getters throw until assigned.
        /// </summary>
        public TurnTableToTurnFeatureClass(object in_turn_table, object reference_line_features, string out_feature_class_name)
        {
            m_gpParameters = new object[10];
            m_ToolboxDirectory = ResolveDirectory(); 
            this.in_turn_table = in_turn_table;
            this.reference_line_features = reference_line_features;
            this.out_feature_class_name = out_feature_class_name;
        }

        public object in_turn_table
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        public object reference_line_features
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }

        public string out_feature_class_name
        {
            // A slot that is unset or holds a non-string reads as null.
            get { return m_gpParameters[2] as string; }
            set { m_gpParameters[2] = value; }
        }

        public object reference_nodes_table
        {
            get { return m_gpParameters[3]; }
            set { m_gpParameters[3] = value; }
        }

        public int maximum_edges
        {
            // Unboxes an int. Null throws NullReferenceException, and a boxed long or double
            // stored through ParameterInfo throws InvalidCastException.
            get { return (int)m_gpParameters[4]; }
            set { m_gpParameters[4] = value; }
        }

        public string config_keyword
        {
            get { return m_gpParameters[5] as string; }
            set { m_gpParameters[5] = value; }
        }

        public double spatial_grid_1
        {
            // The setter converts an int such as 2 to 2.0 before boxing, so the cast succeeds. A
            // boxed int written straight into the array fails it.
            get { return (double)m_gpParameters[6]; }
            set { m_gpParameters[6] = value; }
        }

        public double spatial_grid_2
        {
            get { return (double)m_gpParameters[7]; }
            set { m_gpParameters[7] = value; }
        }

        public double spatial_grid_3
        {
            get { return (double)m_gpParameters[8]; }
            set { m_gpParameters[8] = value; }
        }

        /// <summary>
        /// Typed as object, so any value is returned exactly as stored.
        /// </summary>
        public object out_turn_features
        {
            get { return m_gpParameters[9]; }
            set { m_gpParameters[9] = value; }
        }


        /// <summary>
        /// Starts as the value ResolveDirectory found. Setting it overrides that for this instance
        /// only.
        /// </summary>
        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }

        public string ToolboxName
        {
            get { return "Network Analyst Tools.tbx"; }
        }

        public string ToolName
        {
            get { return "TurnTableToTurnFeatureClass"; }
        }

        public string Alias
        {
            get { return "na"; }
        }

        /// <summary>
        /// Returns the field itself rather than a copy.
        /// </summary>
        public object[] ParameterInfo
        {
            get { return m_gpParameters; }
        }

        /// <summary>
        /// Runs in every constructor, so each instance rechecks the config file.
        /// </summary>
        private string ResolveDirectory()
        { 
            // Obtain the toolbox installing directory from the assembly config file.

            string toolbox = @"[SYSTEMTOOLBOXLOCATION]"; 
            // For C:\x\Tools.dll, the file checked is C:\x\Tools.dll.config.
            string configPath = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config"; 
            System.IO.FileInfo configFile = new System.IO.FileInfo(configPath); 
            if (configFile.Exists) 
            { 
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument(); 
                // With no resolver, Load fetches no external DTDs or entities.
                doc.XmlResolver = null;
                doc.Load(configPath); 
                System.Xml.XmlNode toolboxNode = doc.SelectSingleNode("configuration/toolbox"); 
                // Without the element, the bracketed default stays. With the element but no
                // directory attribute, Value throws.
                if (toolboxNode != null) 
                    toolbox = toolboxNode.Attributes["directory"].Value; 
            } 
            return toolbox; 
        } 
    } 
}
