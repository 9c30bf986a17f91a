/*
 * Holds the five arguments of the SubsetFeatures tool in a positional object array for IGPProcess
 * callers, with one typed property per slot and constant tool, toolbox and alias names. The
 * two-argument constructor sets the input features and the training output. The test output,
 * training size and size units stay null until assigned. Each constructor takes the toolbox
 * directory from an optional config file.
 */
namespace ESRI.ArcGIS.GeostatisticalAnalystTools
{
    public class SubsetFeatures : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Slots: 0 input features, 1 training output, 2 test output, 3 size_of_training_dataset, 4
        /// subset_size_units.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public SubsetFeatures()
        {
            m_gpParameters = new object[5];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Only slots 0 and 1 are written; reading size_of_training_dataset right after this
        /// constructor throws because slot 3 is still null.
        /// </summary>
        public SubsetFeatures(object in_features, object out_training_feature_class)
        {
            m_gpParameters = new object[5];
            m_ToolboxDirectory = ResolveDirectory();

            this.in_features = in_features;
            this.out_training_feature_class = out_training_feature_class;
        }

        /// <summary>in_features - in_features</summary>
        public object in_features
        {
            get
            {
                return m_gpParameters[0];
            }
            set
            {
                m_gpParameters[0] = value;
            }
        }

        /// <summary>out_training_feature_class - out_training_feature_class</summary>
        public object out_training_feature_class
        {
            get
            {
                return m_gpParameters[1];
            }
            set
            {
                m_gpParameters[1] = value;
            }
        }

        /// <summary>out_test_feature_class - out_test_feature_class</summary>
        public object out_test_feature_class
        {
            get
            {
                return m_gpParameters[2];
            }
            set
            {
                m_gpParameters[2] = value;
            }
        }

        /// <summary>size_of_training_dataset - size_of_training_dataset</summary>
        public double size_of_training_dataset
        {
            get
            {
                // Unboxes a double. Setting 50 through the property stores 50.0 and reads it back,
                // but an int 50 placed straight into ParameterInfo[3] throws InvalidCastException.
                return (double)m_gpParameters[3];
            }
            set
            {
                m_gpParameters[3] = value;
            }
        }

        /// <summary>subset_size_units - subset_size_units</summary>
        public string subset_size_units
        {
            get
            {
                // Units are kept as text; the as cast yields null for an empty slot or a
                // non-string value.
                return m_gpParameters[4] as string;
            }
            set
            {
                m_gpParameters[4] = value;
            }
        }

        /// <summary>
        /// The fully qualified path for the toolbox containing this tool. Can be Set.
        /// </summary>
        public string ToolboxDirectory
        {
            get
            {
                return m_ToolboxDirectory;
            }
            // Replaces the directory resolved at construction; nothing rereads the config file.
            set
            {
                m_ToolboxDirectory = value;
            }
        }

        /// <summary>
        /// The name of the toolbox containing this tool, including the .tbx extension.
        /// </summary>
        public string ToolboxName
        {
            get
            {
                return "Geostatistical Analyst Tools.tbx";
            }
        }

        /// <summary>
        /// The name of this tool.
        /// </summary>
        public string ToolName
        {
            get
            {
                return "SubsetFeatures";
            }
        }

        /// <summary>
        /// The alias is the unique ID that is used to refer to the toolbox containing this tool.
        /// </summary>
        public string Alias
        {
            get
            {
                return "ga";
            }
        }

        /// <summary>
        /// Property to get the Collection of parameters being used.
        /// </summary>
        public object[] ParameterInfo
        {
            get
            {
                // Returns the live array, so edits made outside change what the properties return.
                return m_gpParameters;

            }
        }

        private string ResolveDirectory()
        {
            string AssemblyDirectory = "[SYSTEMTOOLBOXLOCATION]";

            // The assembly's own file path with .config added, so Tools.dll gives Tools.dll.config
            // next to it.
            string configFilePath = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";

            System.IO.FileInfo configInfo = new System.IO.FileInfo(configFilePath);

            if (configInfo.Exists == true)
            {
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                // Null resolver: Load does not reach out to external DTDs or entities the file
                // mentions.
                doc.XmlResolver = null;
                doc.Load(configFilePath);
                System.Xml.XmlNode node = doc.SelectSingleNode("configuration/toolbox");

                // Without the element the default is kept. With it, a missing directory attribute
                // makes the Value read throw NullReferenceException.
                if (node != null)
                    AssemblyDirectory = node.Attributes["directory"].Value;
            }
            return AssemblyDirectory;
        }
    }
}
