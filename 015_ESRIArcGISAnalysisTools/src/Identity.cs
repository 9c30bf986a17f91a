/*
 * Packages the arguments for the tool named Identity in "Analysis Tools.tbx" (alias "analysis") as
 * an IGPProcess. Six arguments are stored by position in one object array: three feature
 * arguments, plus join_attributes, cluster_tolerance and relationship. Each property gets or sets
 * one index, and ParameterInfo returns the array unchanged. Each construction reads the toolbox
 * directory from the executing assembly's .config file when that file provides one.
 */
namespace ESRI.ArcGIS.AnalysisTools
{
    using ESRI.ArcGIS.Geoprocessor;
    using System.Reflection;
    
    public class Identity : IGPProcess
    {
        /// <summary>
        /// Index map: 0 in_features, 1 identity_features, 2 out_feature_class, 3 join_attributes, 4
        /// cluster_tolerance, 5 relationship.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;
        
        public Identity()
        {
            this.m_gpParameters = new object[6];
            this.m_ToolboxDirectory = this.ResolveDirectory();
        }
        
        /// <summary>
        /// Writes slots 0 to 2 only; slots 3 to 5 keep null until assigned. The array is created
        /// before these writes, which need it.
        /// </summary>
        public Identity(object in_features, object identity_features, object out_feature_class)
        {
            this.m_gpParameters = new object[6];
            this.m_ToolboxDirectory = this.ResolveDirectory();
            this.in_features = in_features;
            this.identity_features = identity_features;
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
        
        public object identity_features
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
        
        public object out_feature_class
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
        /// A string view of slot 3 using as. A non-string placed there through the exposed array
        /// reads back as null.
        /// </summary>
        public string join_attributes
        {
            get
            {
                return (m_gpParameters[3] as string);
            }
            set
            {
                this.m_gpParameters[3] = value;
            }
        }
        
        public object cluster_tolerance
        {
            get
            {
                return this.m_gpParameters[4];
            }
            set
            {
                this.m_gpParameters[4] = value;
            }
        }
        
        /// <summary>
        /// Slot 5 is also read with as string. This differs from cluster_tolerance in slot 4, which
        /// returns whatever object is stored.
        /// </summary>
        public string relationship
        {
            get
            {
                return (m_gpParameters[5] as string);
            }
            set
            {
                this.m_gpParameters[5] = value;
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
                return "Identity";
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
        /// Hands out the live parameter array rather than a copy.
        /// </summary>
        public object[] ParameterInfo
        {
            get
            {
                return this.m_gpParameters;
            }
        }
        /// <summary>
        /// Returns the fixed default string unless a readable config file beside the assembly names
        /// a directory.
        /// </summary>
        private string ResolveDirectory()
        {
            string directory = "[SYSTEMTOOLBOXLOCATION]";
            string configFile = Assembly.GetExecutingAssembly().Location + ".config";

            if (new System.IO.FileInfo(configFile).Exists == true)
            {
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                // No resolver is set, so Load does not fetch external references from the config
                // file.
                doc.XmlResolver = null;
                doc.Load(configFile);
                System.Xml.XmlNode node = doc.SelectSingleNode("configuration/toolbox");

                // Takes the directory attribute only when the toolbox node exists. That node must
                // have the attribute, because Value is dereferenced directly.
                if (node != null)
                    directory = node.Attributes["directory"].Value;
            }
            return directory;
        }
    }
}
