/*
 * Bundles the parameters of one spatial statistics tool in a fixed ten-slot object array and
 * exposes it, together with the tool name, toolbox file name, alias and toolbox directory, through
 * the IGPProcess members. Each typed property reads or writes one slot by index, so ParameterInfo
 * hands out the same array the properties fill, in slot order. Both constructors size the array
 * and resolve the toolbox directory from an optional XML file beside the assembly. The second
 * constructor also fills the first two slots.
 */
using System.Reflection;

namespace ESRI.ArcGIS.SpatialStatisticsTools
{
    public class AverageNearestNeighbor : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// A parameter's index in this array is its position in ParameterInfo; the properties below
        /// use indexes 0 through 9, so adding a parameter means growing the array in both
        /// constructors.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public AverageNearestNeighbor()
        {
            m_gpParameters = new object[10];
            m_ToolboxDirectory = ResolveDirectory();
        }

        public AverageNearestNeighbor(object Input_Feature_Class, string Distance_Method)
        {
            m_gpParameters = new object[10];
            m_ToolboxDirectory = ResolveDirectory();
            this.Input_Feature_Class = Input_Feature_Class;
            this.Distance_Method = Distance_Method;
        }

        public object Input_Feature_Class
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        public string Distance_Method
        {
            // The as cast yields null for an empty slot or a non-string value instead of throwing.
            get { return m_gpParameters[1] as string; }
            set { m_gpParameters[1] = value; }
        }

        public string Generate_Report
        {
            get { return m_gpParameters[2] as string; }
            set { m_gpParameters[2] = value; }
        }

        public double Area
        {
            // Unboxing an empty slot throws NullReferenceException, so this and the other double
            // getters fail until a double has been stored; a slot filled through ParameterInfo
            // with another boxed type, such as an int, throws InvalidCastException.
            get { return (double) m_gpParameters[3]; }
            set { m_gpParameters[3] = value; }
        }

        public double NNRatio
        {
            get { return (double) m_gpParameters[4]; }
            set { m_gpParameters[4] = value; }
        }

        public double NNZScore
        {
            get { return (double) m_gpParameters[5]; }
            set { m_gpParameters[5] = value; }
        }

        public double PValue
        {
            get { return (double) m_gpParameters[6]; }
            set { m_gpParameters[6] = value; }
        }

        public double NNExpected
        {
            get { return (double) m_gpParameters[7]; }
            set { m_gpParameters[7] = value; }
        }

        public double NNObserved
        {
            get { return (double) m_gpParameters[8]; }
            set { m_gpParameters[8] = value; }
        }

        public object Report_File
        {
            get { return m_gpParameters[9]; }
            set { m_gpParameters[9] = value; }
        }

        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }

        public string ToolboxName
        {
          get { return "Spatial Statistics Tools.tbx"; }
        }

        public string ToolName
        {
            get { return "AverageNearestNeighbor"; }
        }

        public string Alias
        {
            get { return "stats"; }
        }

        public object[] ParameterInfo
        {
            // Returns the live array rather than a copy, so writes through it change what the
            // properties return.
            get { return m_gpParameters; }
        }

        private string ResolveDirectory()
        {
            // This value is returned unchanged when the config file is absent or has no toolbox
            // element.
            string directory = "[SYSTEMTOOLBOXLOCATION]";

            // Example: an assembly loaded from Tools.dll is paired with Tools.dll.config in the
            // same folder.
            string path = Assembly.GetExecutingAssembly().Location + ".config";
            System.IO.FileInfo fileInfo = new System.IO.FileInfo(path);
            if (fileInfo.Exists)
            {
                System.Xml.XmlDocument configDoc = new System.Xml.XmlDocument();
                // With no resolver, loading does not fetch any external DTD or entity the file
                // refers to.
                configDoc.XmlResolver = null;
                // Malformed XML makes Load throw, and the exception propagates out of the
                // constructor.
                configDoc.Load(path);
                System.Xml.XmlNode node = configDoc.SelectSingleNode("configuration/toolbox");
                // A toolbox element without a directory attribute makes the indexer return null,
                // and reading Value then throws NullReferenceException.
                if (node != null)
                    directory = node.Attributes["directory"].Value;
            }

            return directory;
        }
    }
}
