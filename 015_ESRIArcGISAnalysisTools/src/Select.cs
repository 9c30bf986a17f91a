/*
 * Packages the arguments for the tool named Select in "Analysis Tools.tbx" (alias "analysis") as
 * an IGPProcess. Input features, the output feature class and an optional where_clause sit in a
 * three-slot object array. Properties map one to one onto its indices, and ParameterInfo returns
 * it. The toolbox directory is resolved from the assembly's .config file when an instance is made.
 */
namespace ESRI.ArcGIS.AnalysisTools
{
    using ESRI.ArcGIS.Geoprocessor;
    using System.Reflection;
    
    public class Select : IGPProcess
    {
        /// <summary>
        /// Slots: 0 in_features, 1 out_feature_class, 2 where_clause.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;
        
        public Select()
        {
            this.m_gpParameters = new object[3];
            this.m_ToolboxDirectory = this.ResolveDirectory();
        }
        
        /// <summary>
        /// Fills slots 0 and 1, leaving where_clause null until it is set. The setters need the
        /// array allocated above them.
        /// </summary>
        public Select(object in_features, object out_feature_class)
        {
            this.m_gpParameters = new object[3];
            this.m_ToolboxDirectory = this.ResolveDirectory();
            this.in_features = in_features;
            this.out_feature_class = out_feature_class;
        }
        
        public object in_features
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
        
        public object out_feature_class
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
        /// Declared as object, so a where clause of any type is stored and returned without
        /// conversion.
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
                return "Select";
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
        /// Returns the live array, so assignments made through the properties after this call are
        /// still visible to its holder.
        /// </summary>
        public object[] ParameterInfo
        {
            get
            {
                return this.m_gpParameters;
            }
        }
        /// <summary>
        /// Returns the default string unless the config file exists and its configuration/toolbox
        /// node supplies a directory attribute.
        /// </summary>
        private string ResolveDirectory()
        {
            string directory = "[SYSTEMTOOLBOXLOCATION]";
            string configFile = Assembly.GetExecutingAssembly().Location + ".config";

            if (new System.IO.FileInfo(configFile).Exists == true)
            {
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                // A null resolver means Load does not follow external references in the config
                // file.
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
