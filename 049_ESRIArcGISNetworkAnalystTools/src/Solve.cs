/*
 * Wraps a call of the Solve tool from the "na" toolbox as an IGPProcess object with seven
 * positional argument slots. Only slot 0, the analysis layer, is filled by the one-argument
 * constructor. The flag, tolerance, layer and overrides slots are set through their properties. As
 * in the other wrappers, the toolbox directory comes from the assembly's config file during
 * construction, and ParameterInfo exposes the array directly.
 */
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.NetworkAnalystTools
{ 
    public class Solve : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Order: 0 analysis layer, 1 ignore_invalids, 2 terminate_on_solve_error, 3 simplification
        /// tolerance, 4 output layer, 5 solve_succeeded, 6 overrides.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public Solve()
        {
            m_gpParameters = new object[7];
            m_ToolboxDirectory = ResolveDirectory(); 
        }

        /// <summary>
        /// Sets slot 0 only. Slots 1 to 6 stay null.
        /// </summary>
        public Solve(object in_network_analysis_layer)
        {
            m_gpParameters = new object[7];
            m_ToolboxDirectory = ResolveDirectory(); 
            this.in_network_analysis_layer = in_network_analysis_layer;
        }

        public object in_network_analysis_layer
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        public string ignore_invalids
        {
            // The flag is held as a string, not a bool. A boxed bool stored through ParameterInfo
            // reads back as null here.
            get { return m_gpParameters[1] as string; }
            set { m_gpParameters[1] = value; }
        }

        public string terminate_on_solve_error
        {
            get { return m_gpParameters[2] as string; }
            set { m_gpParameters[2] = value; }
        }

        public object simplification_tolerance
        {
            // Typed as object, so a number or a string passes through unchanged.
            get { return m_gpParameters[3]; }
            set { m_gpParameters[3] = value; }
        }

        public object output_layer
        {
            get { return m_gpParameters[4]; }
            set { m_gpParameters[4] = value; }
        }

        public string solve_succeeded
        {
            // Reads back whatever string is in slot 5, or null when the slot is empty or holds a
            // non-string.
            get { return m_gpParameters[5] as string; }
            set { m_gpParameters[5] = value; }
        }

        public string overrides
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
            get { return "Network Analyst Tools.tbx"; }
        }

        public string ToolName
        {
            get { return "Solve"; }
        }

        public string Alias
        {
            get { return "na"; }
        }

        /// <summary>
        /// Returns the field itself, so a consumer's writes to slot 5 or any other slot are visible
        /// through the properties.
        /// </summary>
        public object[] ParameterInfo
        {
            get { return m_gpParameters; }
        }

        /// <summary>
        /// Both constructors call this, reading the config file anew for each instance.
        /// </summary>
        private string ResolveDirectory()
        { 
            // Obtain the toolbox installing directory from the assembly config file.

            string toolbox = @"[SYSTEMTOOLBOXLOCATION]"; 
            // Tools.dll, for example, is paired with Tools.dll.config in the same folder.
            string configPath = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config"; 
            System.IO.FileInfo configFile = new System.IO.FileInfo(configPath); 
            if (configFile.Exists) 
            { 
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument(); 
                // Clearing the resolver stops Load from fetching external DTDs or entities.
                doc.XmlResolver = null;
                doc.Load(configPath); 
                System.Xml.XmlNode toolboxNode = doc.SelectSingleNode("configuration/toolbox"); 
                // Absent element: the bracketed default is returned. Element without a directory
                // attribute: Value is read on null and throws.
                if (toolboxNode != null) 
                    toolbox = toolboxNode.Attributes["directory"].Value; 
            } 
            return toolbox; 
        } 
    } 
}
