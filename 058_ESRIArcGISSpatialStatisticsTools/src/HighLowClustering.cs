/*
 * Packs the twelve parameters of a high/low clustering tool into an object array and exposes it,
 * with fixed tool and toolbox names and alias, through IGPProcess. Properties are views over fixed
 * indexes, so ParameterInfo returns the same values in slot order. Construction sizes the array
 * and reads the toolbox directory from an optional config file next to the executing assembly. The
 * double slots at 6 and 8 to 10 must hold a boxed double before their getters are read.
 */
using System.Reflection;

namespace ESRI.ArcGIS.SpatialStatisticsTools
{
    public class HighLowClustering : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public HighLowClustering()
        {
            // Twelve slots, indexes 0 to 11; the array size must cover the highest index any
            // property uses.
            m_gpParameters = new object[12];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Sets slots 0, 1 and 3 to 5; slot 2 (Generate_Report) is skipped and stays null, as do 6
        /// to 11.
        /// </summary>
        public HighLowClustering(object Input_Feature_Class, object Input_Field, 
            string Conceptualization_of_Spatial_Relationships, string Distance_Method, string Standardization)
        {
            m_gpParameters = new object[12];
            m_ToolboxDirectory = ResolveDirectory();
            this.Input_Feature_Class = Input_Feature_Class;
            this.Input_Field = Input_Field;
            this.Conceptualization_of_Spatial_Relationships = Conceptualization_of_Spatial_Relationships;
            this.Distance_Method = Distance_Method;
            this.Standardization = Standardization;
        }

        public object Input_Feature_Class
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        public object Input_Field
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }

        public string Generate_Report
        {
            // With slot 2 unset, this returns null rather than throwing.
            get { return m_gpParameters[2] as string; }
            set { m_gpParameters[2] = value; }
        }

        public string Conceptualization_of_Spatial_Relationships
        {
            get { return m_gpParameters[3] as string; }
            set { m_gpParameters[3] = value; }
        }

        public string Distance_Method
        {
            get { return m_gpParameters[4] as string; }
            set { m_gpParameters[4] = value; }
        }

        public string Standardization
        {
            get { return m_gpParameters[5] as string; }
            set { m_gpParameters[5] = value; }
        }

        public double Distance_Band_or_Threshold_Distance
        {
            // Unboxing a null slot throws NullReferenceException; a boxed int stored through
            // ParameterInfo throws InvalidCastException.
            get { return (double) m_gpParameters[6]; }
            set { m_gpParameters[6] = value; }
        }

        public object Weights_Matrix_File
        {
            get { return m_gpParameters[7]; }
            set { m_gpParameters[7] = value; }
        }

        public double Observed_General_G
        {
            // Like the other double getters, this throws until slot 8 holds a double.
            get { return (double) m_gpParameters[8]; }
            set { m_gpParameters[8] = value; }
        }

        public double ZScore
        {
            get { return (double) m_gpParameters[9]; }
            set { m_gpParameters[9] = value; }
        }

        public double PValue
        {
            get { return (double) m_gpParameters[10]; }
            set { m_gpParameters[10] = value; }
        }

        public object Report_File
        {
            get { return m_gpParameters[11]; }
            set { m_gpParameters[11] = value; }
        }

        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            // Overrides the value ResolveDirectory stored at construction.
            set { m_ToolboxDirectory = value; }
        }

        public string ToolboxName
        {
          get { return "Spatial Statistics Tools.tbx"; }
        }

        public string ToolName
        {
            get { return "HighLowClustering"; }
        }

        public string Alias
        {
            get { return "stats"; }
        }

        public object[] ParameterInfo
        {
            // Callers get the live array; changing it changes the properties.
            get { return m_gpParameters; }
        }

        private string ResolveDirectory()
        {
            // Used when the config file or its toolbox element is missing.
            string directory = "[SYSTEMTOOLBOXLOCATION]";

            // Example: Stats.dll is paired with Stats.dll.config beside it.
            string path = Assembly.GetExecutingAssembly().Location + ".config";
            System.IO.FileInfo fileInfo = new System.IO.FileInfo(path);
            if (fileInfo.Exists)
            {
                System.Xml.XmlDocument configDoc = new System.Xml.XmlDocument();
                // A null resolver keeps external DTDs and entities from being fetched.
                configDoc.XmlResolver = null;
                // A parse failure throws from here and propagates out of the constructor.
                configDoc.Load(path);
                System.Xml.XmlNode node = configDoc.SelectSingleNode("configuration/toolbox");
                // If the directory attribute is missing, the next line throws
                // NullReferenceException.
                if (node != null)
                    directory = node.Attributes["directory"].Value;
            }

            return directory;
        }
    }
}
