/*
 * Packages the arguments for the tool named PointDistance in "Analysis Tools.tbx" (alias
 * "analysis") as an IGPProcess. Input features, near features, an output table and an optional
 * search radius fill a four-slot object array, with one property per slot. ParameterInfo gives out
 * the array. Construction reads the toolbox directory from the assembly's config file if that file
 * exists.
 */
namespace ESRI.ArcGIS.AnalysisTools
{
    using ESRI.ArcGIS.Geoprocessor;
    using System.Reflection;
    
    public class PointDistance : IGPProcess
    {
        /// <summary>
        /// Index 0 in_features, 1 near_features, 2 out_table, 3 search_radius. A slot holds null
        /// until it is assigned.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;
        
        public PointDistance()
        {
            this.m_gpParameters = new object[4];
            this.m_ToolboxDirectory = this.ResolveDirectory();
        }
        
        /// <summary>
        /// Fills slots 0 to 2, leaving search_radius null. The array must exist before the setters
        /// run because they index into it.
        /// </summary>
        public PointDistance(object in_features, object near_features, object out_table)
        {
            this.m_gpParameters = new object[4];
            this.m_ToolboxDirectory = this.ResolveDirectory();
            this.in_features = in_features;
            this.near_features = near_features;
            this.out_table = out_table;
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
        
        public object near_features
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
        
        public object out_table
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
        /// Typed as object, so a value of any type stored here is returned as is.
        /// </summary>
        public object search_radius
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
                return "PointDistance";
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
        /// The array returned here is the one the properties write to, so it reflects later
        /// changes.
        /// </summary>
        public object[] ParameterInfo
        {
            get
            {
                return this.m_gpParameters;
            }
        }
        /// <summary>
        /// Reads the config file on every construction and returns the fixed default when the file
        /// or the toolbox node is absent.
        /// </summary>
        private string ResolveDirectory()
        {
            string directory = "[SYSTEMTOOLBOXLOCATION]";
            // Appends ".config" to the assembly's full path, so X.dll is paired with X.dll.config.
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
