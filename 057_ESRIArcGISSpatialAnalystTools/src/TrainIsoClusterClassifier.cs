/*
 * Wraps the parameters of the TrainIsoClusterClassifier geoprocessing tool for IGPProcess callers.
 * Ten properties each map to one fixed slot of an object array, slots 0 to 9. ParameterInfo
 * exposes that same array, so a property's index is its parameter position. Constructors allocate
 * the array, then resolve the toolbox directory from an optional .config file beside the assembly.
 * The three-argument constructor sets the input raster, the class count and the output definition,
 * and leaves slots 3 to 9 null.
 */
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.SpatialAnalystTools
{
    public class TrainIsoClusterClassifier : IGPProcess
    {
        private object[] m_gpParameters;
        public string ToolboxDirectory
        {
            get => m_ToolboxDirectory;
            set => m_ToolboxDirectory = value;
        }

        private string m_ToolboxDirectory;

        public TrainIsoClusterClassifier()
        {
            // Ten slots; the count must be raised before any new property can use index 10.
            m_gpParameters = new object[10];
            m_ToolboxDirectory = ResolveDirectory();
        }

        public TrainIsoClusterClassifier(
            object in_raster,
            int max_classes,
            object out_classifier_definition)
        {
            m_gpParameters = new object[10];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_raster = in_raster;
            // Goes through the int setter, so slot 1 holds a boxed int and max_classes can be read
            // back right away.
            this.max_classes = max_classes;
            this.out_classifier_definition = out_classifier_definition;
        }

        /// <summary>
        /// ISO 聚类分类采集(TrainIsoClusterClassifier):in_raster
        /// </summary>
        public object in_raster
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }
        
        /// <summary>
        /// ISO 聚类分类采集(TrainIsoClusterClassifier):max_classes
        /// </summary>
        public int max_classes
        {
            // A null slot throws NullReferenceException on unboxing. That cannot happen after the
            // three-argument constructor but can after the parameterless one.
            get { return (int)m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }
        
        /// <summary>
        /// ISO 聚类分类采集(TrainIsoClusterClassifier):out_classifier_definition
        /// </summary>
        public object out_classifier_definition
        {
            get { return m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
        }
        
        /// <summary>
        /// ISO 聚类分类采集(TrainIsoClusterClassifier):in_additional_raster
        /// </summary>
        public object in_additional_raster
        {
            get { return m_gpParameters[3]; }
            set { m_gpParameters[3] = value; }
        }
        
        /// <summary>
        /// ISO 聚类分类采集(TrainIsoClusterClassifier):max_iterations
        /// </summary>
        public int max_iterations
        {
            // Slots 4, 5, 6 and 8 hold boxed ints. Reading any of them before it is set throws,
            // since the constructors leave them null.
            get { return (int)m_gpParameters[4]; }
            set { m_gpParameters[4] = value; }
        }
        
        /// <summary>
        /// ISO 聚类分类采集(TrainIsoClusterClassifier):min_samples_per_cluster
        /// </summary>
        public int min_samples_per_cluster
        {
            get { return (int)m_gpParameters[5]; }
            set { m_gpParameters[5] = value; }
        }
        
        /// <summary>
        /// ISO 聚类分类采集(TrainIsoClusterClassifier):skip_factor
        /// </summary>
        public int skip_factor
        {
            get { return (int)m_gpParameters[6]; }
            set { m_gpParameters[6] = value; }
        }
        
        /// <summary>
        /// ISO 聚类分类采集(TrainIsoClusterClassifier):used_attributes
        /// </summary>
        public object used_attributes
        {
            // Typed as object, so unlike its int neighbours it may be read while unset, and it
            // then returns null.
            get { return m_gpParameters[7]; }
            set { m_gpParameters[7] = value; }
        }
        
        /// <summary>
        /// ISO 聚类分类采集(TrainIsoClusterClassifier):max_merge_per_iter
        /// </summary>
        public int max_merge_per_iter
        {
            get { return (int)m_gpParameters[8]; }
            set { m_gpParameters[8] = value; }
        }
        
        /// <summary>
        /// ISO 聚类分类采集(TrainIsoClusterClassifier):max_merge_distance
        /// </summary>
        public double max_merge_distance
        {
            // Must hold a boxed double. An int stored here through ParameterInfo, for example 2
            // rather than 2.0, makes this getter throw InvalidCastException.
            get { return (double)m_gpParameters[9]; }
            set { m_gpParameters[9] = value; }
        }

        /// <summary>
        /// IGPProcess Member: ToolboxName - localized name of Toolbox which contains this tool
        /// </summary>
        public string ToolboxName
        {
            get { return "Spatial Analyst Tools.tbx"; }
        }

        /// <summary>
        /// IGPProcess Member: Name of the tool
        /// </summary>
        public string ToolName
        {
            get { return "TrainIsoClusterClassifier"; }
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
            // Returns the field itself, so property writes and writes through this array share
            // state.
            get { return m_gpParameters; }
        }
        
        /// <summary>
        /// Resolves full directory path of Toolbox based upon configuration file.
        /// </summary>
        private string ResolveDirectory()
        {
            string resolvedDirectory = "[SYSTEMTOOLBOXLOCATION]";
            string configFileFullName = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            
            //load the configuration file if it exists
            System.IO.FileInfo fileInfo = new System.IO.FileInfo(configFileFullName);
            // A missing file is not an error; the placeholder default is kept.
            if (fileInfo.Exists)
            {
                //load the config 
                System.Xml.XmlDocument configDocument = new System.Xml.XmlDocument();
                configDocument.XmlResolver = null;
                // A malformed file makes Load throw, and the exception leaves the constructor, so
                // no instance is made.
                configDocument.Load(configFileFullName);
                System.Xml.XmlNode xmlNode = configDocument.SelectSingleNode("configuration/toolbox");
                if (xmlNode != null)
                {
                   // The matched element is expected to carry a directory attribute, whose text
                   // becomes the toolbox directory.
                   resolvedDirectory = xmlNode.Attributes["directory"].Value;
                }
            }

            return resolvedDirectory;
        }
    }
}
