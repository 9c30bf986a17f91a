/*
 * Describes one call of the CreateTurnFeatureClass tool from the "na" toolbox as an IGPProcess
 * object whose twelve arguments sit in a positional object array. Each typed property reads or
 * writes a single fixed slot, and ParameterInfo hands out that same array. Both constructors
 * resolve the toolbox directory first by reading the assembly's optional config file. The
 * two-argument constructor then fills the location and name slots, and every other slot stays null
 * until its property is set.
 */
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.NetworkAnalystTools
{ 
    public class CreateTurnFeatureClass : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Slot order: 0 location, 1 class name, 2 maximum edges, 3 network dataset, 4 template, 5
        /// spatial reference, 6 config keyword, 7 to 9 spatial grids, 10 has_z, 11 output features.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public CreateTurnFeatureClass()
        {
            m_gpParameters = new object[12];
            m_ToolboxDirectory = ResolveDirectory(); 
        }

        /// <summary>
        /// Sets only slots 0 and 1, so ten slots remain null.
        /// </summary>
        public CreateTurnFeatureClass(object out_location, string out_feature_class_name)
        {
            m_gpParameters = new object[12];
            m_ToolboxDirectory = ResolveDirectory(); 
            this.out_location = out_location;
            this.out_feature_class_name = out_feature_class_name;
        }

        public object out_location
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        public string out_feature_class_name
        {
            // "as string" yields null both for an unset slot and for a non-string value that was
            // stored through ParameterInfo.
            get { return m_gpParameters[1] as string; }
            set { m_gpParameters[1] = value; }
        }

        public int maximum_edges
        {
            // Unboxing needs a boxed int. An unset (null) slot throws NullReferenceException, and
            // a boxed long or double placed through ParameterInfo throws InvalidCastException, so
            // read this only after setting it.
            get { return (int)m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
        }

        public object in_network_dataset
        {
            get { return m_gpParameters[3]; }
            set { m_gpParameters[3] = value; }
        }

        public object in_template_feature_class
        {
            get { return m_gpParameters[4]; }
            set { m_gpParameters[4] = value; }
        }

        public object spatial_reference
        {
            get { return m_gpParameters[5]; }
            set { m_gpParameters[5] = value; }
        }

        public string config_keyword
        {
            get { return m_gpParameters[6] as string; }
            set { m_gpParameters[6] = value; }
        }

        public double spatial_grid_1
        {
            // Follows the same unboxing rule with double. The setter converts an int argument such
            // as 5 to 5.0 before boxing, but a boxed int stored directly in the array fails this
            // cast.
            get { return (double)m_gpParameters[7]; }
            set { m_gpParameters[7] = value; }
        }

        public double spatial_grid_2
        {
            get { return (double)m_gpParameters[8]; }
            set { m_gpParameters[8] = value; }
        }

        public double spatial_grid_3
        {
            get { return (double)m_gpParameters[9]; }
            set { m_gpParameters[9] = value; }
        }

        public string has_z
        {
            get { return m_gpParameters[10] as string; }
            set { m_gpParameters[10] = value; }
        }

        public object out_turn_features
        {
            get { return m_gpParameters[11]; }
            set { m_gpParameters[11] = value; }
        }


        /// <summary>
        /// The constructors set this from ResolveDirectory. Assigning it replaces the value for
        /// this instance only.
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
            get { return "CreateTurnFeatureClass"; }
        }

        public string Alias
        {
            get { return "na"; }
        }

        public object[] ParameterInfo
        {
            get { return m_gpParameters; }
        }

        /// <summary>
        /// Runs inside both constructors, so every new instance reads the config file again.
        /// </summary>
        private string ResolveDirectory()
        { 
            // Obtain the toolbox installing directory from the assembly config file.

            string toolbox = @"[SYSTEMTOOLBOXLOCATION]"; 
            // Appends ".config" to the assembly's full path, so Tools.dll maps to Tools.dll.config
            // in the same folder.
            string configPath = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config"; 
            System.IO.FileInfo configFile = new System.IO.FileInfo(configPath); 
            if (configFile.Exists) 
            { 
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument(); 
                // Clearing the resolver keeps Load from pulling in external DTDs or entities.
                doc.XmlResolver = null;
                doc.Load(configPath); 
                System.Xml.XmlNode toolboxNode = doc.SelectSingleNode("configuration/toolbox"); 
                // The first matching element is used. If it has no directory attribute, Value is
                // read on null and throws.
                if (toolboxNode != null) 
                    toolbox = toolboxNode.Attributes["directory"].Value; 
            } 
            return toolbox; 
        } 
    } 
}
