/*
 * Packages the arguments for the tool named Frequency in "Analysis Tools.tbx" (alias "analysis")
 * as an IGPProcess. It works on tables: input table, output table, frequency fields and optional
 * summary fields fill four positions of an object array. Properties are thin views onto those
 * positions, and ParameterInfo returns the array. The toolbox directory comes from the assembly's
 * config file at construction and can be reassigned through ToolboxDirectory.
 */
namespace ESRI.ArcGIS.AnalysisTools
{
    using ESRI.ArcGIS.Geoprocessor;
    using System.Reflection;
    
    public class Frequency : IGPProcess
    {
        /// <summary>
        /// Indices: 0 in_table, 1 out_table, 2 frequency_fields, 3 summary_fields. Unassigned slots
        /// remain null.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;
        
        public Frequency()
        {
            this.m_gpParameters = new object[4];
            this.m_ToolboxDirectory = this.ResolveDirectory();
        }
        
        /// <summary>
        /// Puts the three arguments into slots 0 to 2; summary_fields in slot 3 stays null unless
        /// set later. The array is created first because the setters depend on it.
        /// </summary>
        public Frequency(object in_table, object out_table, object frequency_fields)
        {
            this.m_gpParameters = new object[4];
            this.m_ToolboxDirectory = this.ResolveDirectory();
            this.in_table = in_table;
            this.out_table = out_table;
            this.frequency_fields = frequency_fields;
        }
        
        public object in_table
        {
            get
            {
                return this.m_gpParameters[0];
            }
            set
            {
                this.m_gpParameters[0] = value;
            }
        }
        
        public object out_table
        {
            get
            {
                return this.m_gpParameters[1];
            }
            set
            {
                this.m_gpParameters[1] = value;
            }
        }
        
        public object frequency_fields
        {
            get
            {
                return this.m_gpParameters[2];
            }
            set
            {
                this.m_gpParameters[2] = value;
            }
        }
        
        /// <summary>
        /// Typed as object, not string, so any value stored here is returned unchanged with no
        /// cast.
        /// </summary>
        public object summary_fields
        {
            get
            {
                return this.m_gpParameters[3];
            }
            set
            {
                this.m_gpParameters[3] = value;
            }
        }

        public string ToolboxDirectory
        {
            get
            {
                return this.m_ToolboxDirectory;
            }
            set
            {
                this.m_ToolboxDirectory = value;
            }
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
                return "Frequency";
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
        /// Returns the field itself, so a caller holding this array sees every later property
        /// assignment.
        /// </summary>
        public object[] ParameterInfo
        {
            get
            {
                return this.m_gpParameters;
            }
        }
        /// <summary>
        /// The result is the directory attribute of configuration/toolbox when the config file has
        /// that node; otherwise it is the literal default set first.
        /// </summary>
        private string ResolveDirectory()
        {
            string directory = "[SYSTEMTOOLBOXLOCATION]";
            string configFile = Assembly.GetExecutingAssembly().Location + ".config";

            if (new System.IO.FileInfo(configFile).Exists == true)
            {
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                doc.XmlResolver = null;
                doc.Load(configFile);
                // SelectSingleNode returns null when the path is absent, and that case falls
                // through to the default.
                System.Xml.XmlNode node = doc.SelectSingleNode("configuration/toolbox");

                if (node != null)
                    directory = node.Attributes["directory"].Value;
            }
            return directory;
        }
    }
}
