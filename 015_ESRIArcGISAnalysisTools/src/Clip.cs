/*
 * Packages the arguments for the tool named Clip in "Analysis Tools.tbx" (alias "analysis") as an
 * IGPProcess. Input features, clip features, the output feature class and an optional cluster
 * tolerance are held by position in a four-slot object array. Properties read and write fixed
 * indices of that array, and ParameterInfo returns it. The toolbox directory is read from the
 * assembly's config file whenever an instance is built.
 */
namespace ESRI.ArcGIS.AnalysisTools
{
    using ESRI.ArcGIS.Geoprocessor;
    using System.Reflection;
    
    public class Clip : IGPProcess
    {
        /// <summary>
        /// Slot 0 holds the input features, 1 the clip features, 2 the output feature class and 3
        /// the cluster tolerance. Slot 3 stays null unless cluster_tolerance is assigned.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public Clip()
        {
            this.m_gpParameters = new object[4];
            this.m_ToolboxDirectory = this.ResolveDirectory();
        }
        
        /// <summary>
        /// Allocates the array before calling the setters, because each setter writes into it. The
        /// three arguments go to slots 0, 1 and 2.
        /// </summary>
        public Clip(object in_features, object clip_features, object out_feature_class)
        {
            this.m_gpParameters = new object[4];
            this.m_ToolboxDirectory = this.ResolveDirectory();
            this.in_features = in_features;
            this.clip_features = clip_features;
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
        
        public object clip_features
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
                return "Clip";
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
        /// Returns the array instance held in the field, so a property write made later is also
        /// visible in an array obtained earlier from here.
        /// </summary>
        public object[] ParameterInfo
        {
            get
            {
                return this.m_gpParameters;
            }
        }
        /// <summary>
        /// Returns the default string unless the config file exists and has a configuration/toolbox
        /// node. When it does, that node's directory attribute is used instead.
        /// </summary>
        private string ResolveDirectory()
        {
            string directory = "[SYSTEMTOOLBOXLOCATION]";
            string configFile = Assembly.GetExecutingAssembly().Location + ".config";

            if (new System.IO.FileInfo(configFile).Exists == true)
            {
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                // Clearing the resolver keeps Load from retrieving external resources that the
                // config file references.
                doc.XmlResolver = null;
                doc.Load(configFile);
                System.Xml.XmlNode node = doc.SelectSingleNode("configuration/toolbox");

                // Without a toolbox node, the default string set at the top of the method survives
                // and is returned.
                if (node != null)
                    directory = node.Attributes["directory"].Value;
            }
            return directory;
        }
    }
}
