/*
 * Wraps the parameters of the TrainMaximumLikelihoodClassifier geoprocessing tool for IGPProcess
 * callers. Five object-typed properties map to slots 0 to 4 of one array that ParameterInfo
 * returns directly. Every getter just returns its slot, so it can be read while unset and then
 * yields null. Both constructors allocate the array, then resolve the toolbox directory from an
 * optional .config file next to the assembly. The three-argument form fills slots 0 to 2.
 */
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.SpatialAnalystTools
{
    public class TrainMaximumLikelihoodClassifier : IGPProcess
    {
        private object[] m_gpParameters;
        public string ToolboxDirectory
        {
            get => m_ToolboxDirectory;
            set => m_ToolboxDirectory = value;
        }

        private string m_ToolboxDirectory;

        public TrainMaximumLikelihoodClassifier()
        {
            // Five slots, one per property, indices 0 to 4.
            m_gpParameters = new object[5];
            m_ToolboxDirectory = ResolveDirectory();
        }

        public TrainMaximumLikelihoodClassifier(
            object in_raster,
            object in_training_features,
            object out_classifier_definition)
        {
            m_gpParameters = new object[5];
            // Runs before the parameter assignments. It reads no parameter, so this order does not
            // affect the result.
            m_ToolboxDirectory = ResolveDirectory();
            this.in_raster = in_raster;
            this.in_training_features = in_training_features;
            // Slots 3 and 4, the additional raster and the used attributes, stay null until set.
            this.out_classifier_definition = out_classifier_definition;
        }

        /// <summary>
        /// 采集分类结果(TrainMaximumLikelihoodClassifier):in_raster
        /// </summary>
        public object in_raster
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }
        
        /// <summary>
        /// 采集分类结果(TrainMaximumLikelihoodClassifier):in_training_features
        /// </summary>
        public object in_training_features
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }
        
        /// <summary>
        /// 采集分类结果(TrainMaximumLikelihoodClassifier):out_classifier_definition
        /// </summary>
        public object out_classifier_definition
        {
            get { return m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
        }
        
        /// <summary>
        /// 采集分类结果(TrainMaximumLikelihoodClassifier):in_additional_raster
        /// </summary>
        public object in_additional_raster
        {
            get { return m_gpParameters[3]; }
            set { m_gpParameters[3] = value; }
        }
        
        /// <summary>
        /// 采集分类结果(TrainMaximumLikelihoodClassifier):used_attributes
        /// </summary>
        public object used_attributes
        {
            get { return m_gpParameters[4]; }
            set { m_gpParameters[4] = value; }
        }

        /// <summary>
        /// IGPProcess Member: ToolboxName - localized name of Toolbox which contains this tool
        /// </summary>
        public string ToolboxName
        {
            // ToolboxName, ToolName and Alias are fixed strings, the same for every instance.
            get { return "Spatial Analyst Tools.tbx"; }
        }

        /// <summary>
        /// IGPProcess Member: Name of the tool
        /// </summary>
        public string ToolName
        {
            get { return "TrainMaximumLikelihoodClassifier"; }
        }

        /// <summary>
        /// IGPProcess Member: Alias Name of the Toolbox
        /// </summary>
        public string Alias
        {
            get { return "sa"; }
        }

        /// <summary>
        /// IGPProcess Member: parameter information array
        /// </summary>
        public object[] ParameterInfo
        {
            // The live array, shared with the properties above.
            get { return m_gpParameters; }
        }
        
        /// <summary>
        /// Resolves full directory path of Toolbox based upon configuration file.
        /// </summary>
        private string ResolveDirectory()
        {
            // Default kept when the file or its configuration/toolbox element is missing.
            string resolvedDirectory = "[SYSTEMTOOLBOXLOCATION]";
            // The config path is the assembly's full path with .config appended; for example,
            // Tools.dll becomes Tools.dll.config.
            string configFileFullName = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            
            //load the configuration file if it exists
            System.IO.FileInfo fileInfo = new System.IO.FileInfo(configFileFullName);
            if (fileInfo.Exists)
            {
                //load the config 
                System.Xml.XmlDocument configDocument = new System.Xml.XmlDocument();
                // Clearing the resolver keeps Load from fetching any external resource the file
                // refers to.
                configDocument.XmlResolver = null;
                configDocument.Load(configFileFullName);
                System.Xml.XmlNode xmlNode = configDocument.SelectSingleNode("configuration/toolbox");
                if (xmlNode != null)
                {
                   // Replaces the default with the attribute text unchanged; the ToolboxDirectory
                   // setter can still override it later.
                   resolvedDirectory = xmlNode.Attributes["directory"].Value;
                }
            }

            return resolvedDirectory;
        }
    }
}
