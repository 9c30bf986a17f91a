/*
 * Stores the sixteen arguments of the MakeVehicleRoutingProblemLayer tool in the "na" toolbox as a
 * positional object array behind the IGPProcess members. Each constructor first reads the toolbox
 * directory from an optional config file next to the assembly. The three-argument form then fills
 * the dataset, layer name and time impedance slots. Every other slot is null until its property is
 * set, and ParameterInfo exposes the array itself.
 */
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.NetworkAnalystTools
{ 
    public class MakeVehicleRoutingProblemLayer : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Slot positions follow the property declarations below, from in_network_dataset at 0 to
        /// output_layer at 15.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public MakeVehicleRoutingProblemLayer()
        {
            m_gpParameters = new object[16];
            m_ToolboxDirectory = ResolveDirectory(); 
        }

        /// <summary>
        /// Fills slots 0 to 2. capacity_count at slot 7 stays null, so its getter throws until it
        /// is assigned.
        /// </summary>
        public MakeVehicleRoutingProblemLayer(object in_network_dataset, string out_network_analysis_layer, string time_impedance)
        {
            m_gpParameters = new object[16];
            m_ToolboxDirectory = ResolveDirectory(); 
            this.in_network_dataset = in_network_dataset;
            this.out_network_analysis_layer = out_network_analysis_layer;
            this.time_impedance = time_impedance;
        }

        public object in_network_dataset
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        public string out_network_analysis_layer
        {
            // A slot that is unset or holds a non-string gives null.
            get { return m_gpParameters[1] as string; }
            set { m_gpParameters[1] = value; }
        }

        public string time_impedance
        {
            get { return m_gpParameters[2] as string; }
            set { m_gpParameters[2] = value; }
        }

        public string distance_impedance
        {
            get { return m_gpParameters[3] as string; }
            set { m_gpParameters[3] = value; }
        }

        public string time_units
        {
            get { return m_gpParameters[4] as string; }
            set { m_gpParameters[4] = value; }
        }

        public string distance_units
        {
            get { return m_gpParameters[5] as string; }
            set { m_gpParameters[5] = value; }
        }

        public object default_date
        {
            // Typed as object, so any value passes through unchanged with no date check.
            get { return m_gpParameters[6]; }
            set { m_gpParameters[6] = value; }
        }

        public int capacity_count
        {
            // Unboxes a boxed int. Null throws NullReferenceException, and a boxed long or double
            // stored through ParameterInfo throws InvalidCastException.
            get { return (int)m_gpParameters[7]; }
            set { m_gpParameters[7] = value; }
        }

        public string time_window_factor
        {
            // Although the name suggests a factor, the slot holds a string here, and a number
            // placed in it through ParameterInfo reads back as null.
            get { return m_gpParameters[8] as string; }
            set { m_gpParameters[8] = value; }
        }

        public string excess_transit_factor
        {
            get { return m_gpParameters[9] as string; }
            set { m_gpParameters[9] = value; }
        }

        public string UTurn_policy
        {
            get { return m_gpParameters[10] as string; }
            set { m_gpParameters[10] = value; }
        }

        public object restriction_attribute_name
        {
            get { return m_gpParameters[11]; }
            set { m_gpParameters[11] = value; }
        }

        public string hierarchy
        {
            get { return m_gpParameters[12] as string; }
            set { m_gpParameters[12] = value; }
        }

        public object hierarchy_settings
        {
            // Any object, including null, is stored and returned as is.
            get { return m_gpParameters[13]; }
            set { m_gpParameters[13] = value; }
        }

        public string output_path_shape
        {
            get { return m_gpParameters[14] as string; }
            set { m_gpParameters[14] = value; }
        }

        public object output_layer
        {
            get { return m_gpParameters[15]; }
            set { m_gpParameters[15] = value; }
        }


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
            get { return "MakeVehicleRoutingProblemLayer"; }
        }

        public string Alias
        {
            get { return "na"; }
        }

        /// <summary>
        /// Returns the field itself, so edits through this array are seen by the properties.
        /// </summary>
        public object[] ParameterInfo
        {
            get { return m_gpParameters; }
        }

        /// <summary>
        /// Both constructors run this, so the config file is checked again for every instance.
        /// </summary>
        private string ResolveDirectory()
        { 
            // Obtain the toolbox installing directory from the assembly config file.

            string toolbox = @"[SYSTEMTOOLBOXLOCATION]"; 
            // Appending ".config" to the assembly path gives, for example, Tools.dll.config beside
            // Tools.dll.
            string configPath = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config"; 
            System.IO.FileInfo configFile = new System.IO.FileInfo(configPath); 
            if (configFile.Exists) 
            { 
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument(); 
                // Without a resolver, Load does not fetch external DTDs or entities.
                doc.XmlResolver = null;
                doc.Load(configPath); 
                System.Xml.XmlNode toolboxNode = doc.SelectSingleNode("configuration/toolbox"); 
                // No matching element leaves the bracketed default. A matching element with no
                // directory attribute makes Value throw.
                if (toolboxNode != null) 
                    toolbox = toolboxNode.Attributes["directory"].Value; 
            } 
            return toolbox; 
        } 
    } 
}
