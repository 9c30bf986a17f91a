/*
 * Packages the arguments for the tool named Statistics in "Analysis Tools.tbx" (alias "analysis")
 * as an IGPProcess. Input table, output table, statistics fields and an optional case field are
 * kept by position in a four-slot object array. Properties read and write fixed indices, and
 * ParameterInfo returns the array. The toolbox directory is looked up from the assembly's config
 * file during construction.
 */
namespace ESRI.ArcGIS.AnalysisTools
{
    using ESRI.ArcGIS.Geoprocessor;
    using System.Reflection;
    
    public class Statistics : IGPProcess
    {
        /// <summary>
        /// Slots: 0 in_table, 1 out_table, 2 statistics_fields, 3 case_field. Unset slots are null.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;
        
        public Statistics()
        {
            this.m_gpParameters = new object[4];
            this.m_ToolboxDirectory = this.ResolveDirectory();
        }
        
        /// <summary>
        /// Assigns slots 0 to 2, and case_field in slot 3 stays null. The array allocation has to
        /// come before these setter calls.
        /// </summary>
        public Statistics(object in_table, object out_table, object statistics_fields)
        {
            this.m_gpParameters = new object[4];
            this.m_ToolboxDirectory = this.ResolveDirectory();
            this.in_table = in_table;
            this.out_table = out_table;
            this.statistics_fields = statistics_fields;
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
        
        public object statistics_fields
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
        /// An object-typed slot, returned without a cast.
        /// </summary>
        public object case_field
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
                return "Statistics";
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
        /// The same array the properties use, shared rather than copied.
        /// </summary>
        public object[] ParameterInfo
        {
            get
            {
                return this.m_gpParameters;
            }
        }
        /// <summary>
        /// Returns the literal default unless the config file is found and contains
        /// configuration/toolbox.
        /// </summary>
        private string ResolveDirectory()
        {
            string directory = "[SYSTEMTOOLBOXLOCATION]";
            string configFile = Assembly.GetExecutingAssembly().Location + ".config";

            // When no config file exists, the XML is never loaded and the default is returned
            // directly.
            if (new System.IO.FileInfo(configFile).Exists == true)
            {
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                doc.XmlResolver = null;
                doc.Load(configFile);
                System.Xml.XmlNode node = doc.SelectSingleNode("configuration/toolbox");

                if (node != null)
                    directory = node.Attributes["directory"].Value;
            }
            return directory;
        }
    }
}
