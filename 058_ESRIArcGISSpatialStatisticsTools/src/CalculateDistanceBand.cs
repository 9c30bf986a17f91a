/*
 * Holds the six parameters of a distance-band tool in an object array and presents them with the
 * tool's name, toolbox and directory through IGPProcess. The properties read and write fixed
 * indexes in that array, and ParameterInfo returns the array itself. Both constructors call
 * ResolveDirectory, which reads the toolbox directory from an optional config file next to the
 * assembly.
 */
using System.Reflection;

namespace ESRI.ArcGIS.SpatialStatisticsTools
{
    public class CalculateDistanceBand : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Indexes 0 to 5 map to Input_Features, Neighbors, Distance_Method and three double slots.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public CalculateDistanceBand()
        {
            m_gpParameters = new object[6];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Fills slots 0 to 2; slots 3 to 5 stay null, so their double getters throw until
        /// something stores a value there.
        /// </summary>
        public CalculateDistanceBand(object Input_Features, int Neighbors, 
            string Distance_Method)
        {
            m_gpParameters = new object[6];
            m_ToolboxDirectory = ResolveDirectory();
            this.Input_Features = Input_Features;
            this.Neighbors = Neighbors;
            this.Distance_Method = Distance_Method;
        }

        public object Input_Features
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        public int Neighbors
        {
            // Unboxing requires a boxed int: a null slot throws NullReferenceException and a boxed
            // long or double throws InvalidCastException.
            get { return (int) m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }

        public string Distance_Method
        {
            get { return m_gpParameters[2] as string; }
            set { m_gpParameters[2] = value; }
        }

        public double Minimum_Distance
        {
            get { return (double) m_gpParameters[3]; }
            set { m_gpParameters[3] = value; }
        }

        public double Average_Distance
        {
            get { return (double) m_gpParameters[4]; }
            set { m_gpParameters[4] = value; }
        }

        public double Maximum_Distance
        {
            get { return (double) m_gpParameters[5]; }
            set { m_gpParameters[5] = value; }
        }

        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            // A value set here replaces whatever ResolveDirectory found during construction.
            set { m_ToolboxDirectory = value; }
        }

        public string ToolboxName
        {
          get { return "Spatial Statistics Tools.tbx"; }
        }

        public string ToolName
        {
            get { return "CalculateDistanceBand"; }
        }

        public string Alias
        {
            get { return "stats"; }
        }

        public object[] ParameterInfo
        {
            // The caller receives the same array instance, not a copy.
            get { return m_gpParameters; }
        }

        private string ResolveDirectory()
        {
            // Fallback used when no config file exists or it has no configuration/toolbox node.
            string directory = "[SYSTEMTOOLBOXLOCATION]";

            string path = Assembly.GetExecutingAssembly().Location + ".config";
            System.IO.FileInfo fileInfo = new System.IO.FileInfo(path);
            // The file checked is the assembly's full path with .config appended, for example
            // Tools.dll.config.
            if (fileInfo.Exists)
            {
                System.Xml.XmlDocument configDoc = new System.Xml.XmlDocument();
                configDoc.XmlResolver = null;
                // Load throws on unreadable or malformed XML, which aborts construction.
                configDoc.Load(path);
                System.Xml.XmlNode node = configDoc.SelectSingleNode("configuration/toolbox");
                if (node != null)
                    directory = node.Attributes["directory"].Value;
            }

            return directory;
        }
    }
}
