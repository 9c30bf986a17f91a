/*
 * Collects the eighteen arguments of the MakeLocationAllocationLayer tool from the "na" toolbox in
 * one positional object array that the IGPProcess members expose. Constructors resolve the toolbox
 * directory from the assembly's config file, and the three-argument form then fills slots 0 to 2.
 * The remaining properties each map to one later slot. Value-typed properties unbox on read and so
 * need their slot set first, while string and object properties return null when the slot is
 * empty.
 */
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.NetworkAnalystTools
{ 
    public class MakeLocationAllocationLayer : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Slots 0 to 17 run from the network dataset, layer name and impedance attribute through
        /// to output_layer at slot 17, in the order the properties below declare.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public MakeLocationAllocationLayer()
        {
            m_gpParameters = new object[18];
            m_ToolboxDirectory = ResolveDirectory(); 
        }

        /// <summary>
        /// Sets slots 0, 1 and 2 only. The numeric slots 5, 6, 8, 9 and 15 stay null, so reading
        /// their properties before assigning them throws.
        /// </summary>
        public MakeLocationAllocationLayer(object in_network_dataset, string out_network_analysis_layer, string impedance_attribute)
        {
            m_gpParameters = new object[18];
            m_ToolboxDirectory = ResolveDirectory(); 
            this.in_network_dataset = in_network_dataset;
            this.out_network_analysis_layer = out_network_analysis_layer;
            this.impedance_attribute = impedance_attribute;
        }

        public object in_network_dataset
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        public string out_network_analysis_layer
        {
            // Returns null when the slot is empty or holds something other than a string.
            get { return m_gpParameters[1] as string; }
            set { m_gpParameters[1] = value; }
        }

        public string impedance_attribute
        {
            get { return m_gpParameters[2] as string; }
            set { m_gpParameters[2] = value; }
        }

        public string loc_alloc_from_to
        {
            get { return m_gpParameters[3] as string; }
            set { m_gpParameters[3] = value; }
        }

        public string loc_alloc_problem_type
        {
            get { return m_gpParameters[4] as string; }
            set { m_gpParameters[4] = value; }
        }

        public int number_facilities_to_find
        {
            // Unboxes slot 5 as int. Null throws NullReferenceException, and a boxed long or
            // double stored through ParameterInfo throws InvalidCastException.
            get { return (int)m_gpParameters[5]; }
            set { m_gpParameters[5] = value; }
        }

        public double impedance_cutoff
        {
            // A double getter: assigning an int such as 10 stores 10.0, so the cast works, but a
            // boxed int placed directly in the array does not.
            get { return (double)m_gpParameters[6]; }
            set { m_gpParameters[6] = value; }
        }

        public string impedance_transformation
        {
            get { return m_gpParameters[7] as string; }
            set { m_gpParameters[7] = value; }
        }

        public double impedance_parameter
        {
            get { return (double)m_gpParameters[8]; }
            set { m_gpParameters[8] = value; }
        }

        public double target_market_share
        {
            get { return (double)m_gpParameters[9]; }
            set { m_gpParameters[9] = value; }
        }

        public object accumulate_attribute_name
        {
            // Typed as object, so any value, including null, goes in and comes out with no
            // conversion or check.
            get { return m_gpParameters[10]; }
            set { m_gpParameters[10] = value; }
        }

        public string UTurn_policy
        {
            get { return m_gpParameters[11] as string; }
            set { m_gpParameters[11] = value; }
        }

        public object restriction_attribute_name
        {
            get { return m_gpParameters[12]; }
            set { m_gpParameters[12] = value; }
        }

        public string hierarchy
        {
            get { return m_gpParameters[13] as string; }
            set { m_gpParameters[13] = value; }
        }

        public string output_path_shape
        {
            get { return m_gpParameters[14] as string; }
            set { m_gpParameters[14] = value; }
        }

        public double default_capacity
        {
            // Slot 15 follows the same unboxing rule as the other double properties and throws
            // while unset.
            get { return (double)m_gpParameters[15]; }
            set { m_gpParameters[15] = value; }
        }

        public object time_of_day
        {
            // Any object is accepted and returned as stored.
            get { return m_gpParameters[16]; }
            set { m_gpParameters[16] = value; }
        }

        public object output_layer
        {
            get { return m_gpParameters[17]; }
            set { m_gpParameters[17] = value; }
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
            get { return "MakeLocationAllocationLayer"; }
        }

        public string Alias
        {
            get { return "na"; }
        }

        /// <summary>
        /// Returns the array field itself, not a copy, so the array and the properties stay in
        /// step.
        /// </summary>
        public object[] ParameterInfo
        {
            get { return m_gpParameters; }
        }

        /// <summary>
        /// Called from both constructors, so each instance reads the config file afresh.
        /// </summary>
        private string ResolveDirectory()
        { 
            // Obtain the toolbox installing directory from the assembly config file.

            string toolbox = @"[SYSTEMTOOLBOXLOCATION]"; 
            // For an assembly at C:\x\Tools.dll, the path checked is C:\x\Tools.dll.config.
            string configPath = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config"; 
            System.IO.FileInfo configFile = new System.IO.FileInfo(configPath); 
            if (configFile.Exists) 
            { 
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument(); 
                // A null resolver stops Load from fetching external DTDs or entities named in the
                // file.
                doc.XmlResolver = null;
                doc.Load(configPath); 
                System.Xml.XmlNode toolboxNode = doc.SelectSingleNode("configuration/toolbox"); 
                // If no configuration/toolbox element exists, the bracketed default is returned.
                // If the element has no directory attribute, reading Value on the null attribute
                // throws.
                if (toolboxNode != null) 
                    toolbox = toolboxNode.Attributes["directory"].Value; 
            } 
            return toolbox; 
        } 
    } 
}
