/*
 * Packages the arguments for the tool named Erase in "Analysis Tools.tbx" (alias "analysis") as an
 * IGPProcess. Four arguments sit at fixed positions in an object array, and each public property
 * maps to exactly one index. ParameterInfo exposes the array itself. Construction also resolves
 * the toolbox directory from a .config file next to the executing assembly, falling back to a
 * fixed default string.
 */
namespace ESRI.ArcGIS.AnalysisTools
{
    using ESRI.ArcGIS.Geoprocessor;
    using System.Reflection;
    
    public class Erase : IGPProcess
    {
        /// <summary>
        /// Slot order is in_features (0), erase_features (1), out_feature_class (2),
        /// cluster_tolerance (3). The array length of 4 must match the highest index used, plus
        /// one.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;
        
        public Erase()
        {
            this.m_gpParameters = new object[4];
            this.m_ToolboxDirectory = this.ResolveDirectory();
        }
        
        /// <summary>
        /// Sets slots 0 to 2 and leaves slot 3 null. The array exists before the setters run, so
        /// their writes cannot hit a null field.
        /// </summary>
        public Erase(object in_features, object erase_features, object out_feature_class)
        {
            this.m_gpParameters = new object[4];
            this.m_ToolboxDirectory = this.ResolveDirectory();
            this.in_features = in_features;
            this.erase_features = erase_features;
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
        
        public object erase_features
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
        
        public object cluster_tolerance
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
                return "Erase";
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
        /// Gives callers the same array the properties use, with no copy made, so changes made
        /// either way stay in step.
        /// </summary>
        public object[] ParameterInfo
        {
            get
            {
                return this.m_gpParameters;
            }
        }
        /// <summary>
        /// Runs once per constructor call, so every new instance rereads the config file from disk.
        /// </summary>
        private string ResolveDirectory()
        {
            string directory = "[SYSTEMTOOLBOXLOCATION]";
            // The config name is the assembly's full path with ".config" appended, for example
            // X.dll becomes X.dll.config.
            string configFile = Assembly.GetExecutingAssembly().Location + ".config";

            if (new System.IO.FileInfo(configFile).Exists == true)
            {
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                doc.XmlResolver = null;
                doc.Load(configFile);
                System.Xml.XmlNode node = doc.SelectSingleNode("configuration/toolbox");

                // A missing configuration/toolbox node leaves the default string in place. A node
                // that exists must have a directory attribute, since its Value is read without a
                // check.
                if (node != null)
                    directory = node.Attributes["directory"].Value;
            }
            return directory;
        }
    }
}
