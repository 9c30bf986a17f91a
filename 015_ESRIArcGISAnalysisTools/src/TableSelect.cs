/*
 * Packages the arguments for the tool named TableSelect in "Analysis Tools.tbx" (alias "analysis")
 * as an IGPProcess. An input table, an output table and an optional where_clause sit in a
 * three-slot object array. Properties read and write those slots, and ParameterInfo returns the
 * array. Construction reads the toolbox directory from the assembly's config file when one is
 * present.
 */
namespace ESRI.ArcGIS.AnalysisTools
{
    using ESRI.ArcGIS.Geoprocessor;
    using System.Reflection;
    
    public class TableSelect : IGPProcess
    {
        /// <summary>
        /// Slots: 0 in_table, 1 out_table, 2 where_clause.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;
        
        public TableSelect()
        {
            this.m_gpParameters = new object[3];
            this.m_ToolboxDirectory = this.ResolveDirectory();
        }
        
        /// <summary>
        /// Sets slots 0 and 1 and leaves slot 2 null. The array must already exist when the setters
        /// run.
        /// </summary>
        public TableSelect(object in_table, object out_table)
        {
            this.m_gpParameters = new object[3];
            this.m_ToolboxDirectory = this.ResolveDirectory();
            this.in_table = in_table;
            this.out_table = out_table;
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
        
        /// <summary>
        /// Stored and returned as a plain object, without any type conversion.
        /// </summary>
        public object where_clause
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
                return "TableSelect";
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
        /// Returns the array instance itself, so later property writes are visible through it.
        /// </summary>
        public object[] ParameterInfo
        {
            get
            {
                return this.m_gpParameters;
            }
        }
        /// <summary>
        /// Returns the default string unless a config file beside the assembly has a
        /// configuration/toolbox node with a directory attribute.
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
                System.Xml.XmlNode node = doc.SelectSingleNode("configuration/toolbox");

                if (node != null)
                    directory = node.Attributes["directory"].Value;
            }
            return directory;
        }
    }
}
