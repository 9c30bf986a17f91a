/*
 * Holds the twelve parameters of a multi-distance clustering tool in one object array and exposes
 * them, with fixed tool and toolbox names, through IGPProcess. Each property is a view over one
 * index, and ParameterInfo hands out the array in slot order. Each constructor reads the toolbox
 * directory from an optional config file next to the assembly; the second constructor also sets
 * the input, output and band count.
 */
using System.Reflection;

namespace ESRI.ArcGIS.SpatialStatisticsTools
{
    public class MultiDistanceSpatialClustering : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public MultiDistanceSpatialClustering()
        {
            // Twelve slots, indexes 0 to 11.
            m_gpParameters = new object[12];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Fills slots 0 to 2 only; slots 3 to 11 stay null.
        /// </summary>
        public MultiDistanceSpatialClustering(object Input_Feature_Class, object Output_Table, 
            int Number_of_Distance_Bands)
        {
            m_gpParameters = new object[12];
            m_ToolboxDirectory = ResolveDirectory();
            this.Input_Feature_Class = Input_Feature_Class;
            this.Output_Table = Output_Table;
            this.Number_of_Distance_Bands = Number_of_Distance_Bands;
        }

        public object Input_Feature_Class
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        public object Output_Table
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }

        public int Number_of_Distance_Bands
        {
            // Works after the three-argument constructor, which boxes an int into slot 2; after
            // the default constructor it throws NullReferenceException until set.
            get { return (int) m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
        }

        public string Compute_Confidence_Envelope
        {
            // Returns null while unset, since as does not throw.
            get { return m_gpParameters[3] as string; }
            set { m_gpParameters[3] = value; }
        }

        public string Display_Results_Graphically
        {
            get { return m_gpParameters[4] as string; }
            set { m_gpParameters[4] = value; }
        }

        public object Weight_Field
        {
            get { return m_gpParameters[5]; }
            set { m_gpParameters[5] = value; }
        }

        public double Beginning_Distance
        {
            // Beginning_Distance and Distance_Increment unbox doubles: an empty slot throws
            // NullReferenceException and a boxed int throws InvalidCastException.
            get { return (double) m_gpParameters[6]; }
            set { m_gpParameters[6] = value; }
        }

        public double Distance_Increment
        {
            get { return (double) m_gpParameters[7]; }
            set { m_gpParameters[7] = value; }
        }

        public string Boundary_Correction_Method
        {
            // An empty slot or a non-string value reads back as null.
            get { return m_gpParameters[8] as string; }
            set { m_gpParameters[8] = value; }
        }

        public string Study_Area_Method
        {
            get { return m_gpParameters[9] as string; }
            set { m_gpParameters[9] = value; }
        }

        public object Study_Area_Feature_Class
        {
            get { return m_gpParameters[10]; }
            set { m_gpParameters[10] = value; }
        }

        public object Result_Image
        {
            get { return m_gpParameters[11]; }
            set { m_gpParameters[11] = value; }
        }

        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            // A value set here replaces the one ResolveDirectory found.
            set { m_ToolboxDirectory = value; }
        }

        public string ToolboxName
        {
          get { return "Spatial Statistics Tools.tbx"; }
        }

        public string ToolName
        {
            get { return "MultiDistanceSpatialClustering"; }
        }

        public string Alias
        {
            get { return "stats"; }
        }

        public object[] ParameterInfo
        {
            // The live array, so outside changes reach every property.
            get { return m_gpParameters; }
        }

        private string ResolveDirectory()
        {
            // Kept when the config file or its toolbox node is absent.
            string directory = "[SYSTEMTOOLBOXLOCATION]";

            string path = Assembly.GetExecutingAssembly().Location + ".config";
            System.IO.FileInfo fileInfo = new System.IO.FileInfo(path);
            // Without the file nothing is parsed and the fallback is returned.
            if (fileInfo.Exists)
            {
                System.Xml.XmlDocument configDoc = new System.Xml.XmlDocument();
                // A null resolver stops Load from fetching external DTDs or entities.
                configDoc.XmlResolver = null;
                configDoc.Load(path);
                System.Xml.XmlNode node = configDoc.SelectSingleNode("configuration/toolbox");
                // A missing directory attribute makes the next line throw NullReferenceException.
                if (node != null)
                    directory = node.Attributes["directory"].Value;
            }

            return directory;
        }
    }
}
