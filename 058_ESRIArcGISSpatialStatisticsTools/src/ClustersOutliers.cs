/*
 * Carries the fifteen parameters of a cluster-and-outlier tool in a single object array and
 * exposes it, with fixed tool and toolbox names, through the IGPProcess members. The typed
 * properties are thin views over fixed indexes: strings read with as, doubles and ints unboxed,
 * the rest passed through as object. ParameterInfo returns the array itself, so its order must
 * match the index each property uses. Each constructor resolves the toolbox directory by reading
 * an optional config file next to the executing assembly before any slot is set.
 */
using System.Reflection;

namespace ESRI.ArcGIS.SpatialStatisticsTools
{
    public class ClustersOutliers : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public ClustersOutliers()
        {
            // Fifteen slots, indexes 0 to 14; a property using an index of 15 or more would throw
            // IndexOutOfRangeException.
            m_gpParameters = new object[15];
            m_ToolboxDirectory = ResolveDirectory();
        }

        public ClustersOutliers(object Input_Feature_Class, object Input_Field, 
            object Output_Feature_Class, string Conceptualization_of_Spatial_Relationships, 
            string Distance_Method, string Standardization)
        {
            // The array must exist before the property setters below run, or they would write to a
            // null array.
            m_gpParameters = new object[15];
            m_ToolboxDirectory = ResolveDirectory();
            // Slots 0 to 5 are filled here; slots 6 to 14 stay null.
            this.Input_Feature_Class = Input_Feature_Class;
            this.Input_Field = Input_Field;
            this.Output_Feature_Class = Output_Feature_Class;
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

        public object Output_Feature_Class
        {
            get { return m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
        }

        public string Conceptualization_of_Spatial_Relationships
        {
            // Returns null, without throwing, when the slot is empty or holds a non-string.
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
            // Throws NullReferenceException while slot 6 is empty, since neither constructor
            // stores a double there.
            get { return (double) m_gpParameters[6]; }
            set { m_gpParameters[6] = value; }
        }

        public object Weights_Matrix_File
        {
            get { return m_gpParameters[7]; }
            set { m_gpParameters[7] = value; }
        }

        public string Apply_False_Discovery_Rate__FDR__Correction
        {
            get { return m_gpParameters[8] as string; }
            set { m_gpParameters[8] = value; }
        }

        public object Index_Field_Name
        {
            get { return m_gpParameters[9]; }
            set { m_gpParameters[9] = value; }
        }

        public object ZScore_Field_Name
        {
            get { return m_gpParameters[10]; }
            set { m_gpParameters[10] = value; }
        }

        public object Probability_Field
        {
            get { return m_gpParameters[11]; }
            set { m_gpParameters[11] = value; }
        }

        public object Cluster_Outlier_Type
        {
            get { return m_gpParameters[12]; }
            set { m_gpParameters[12] = value; }
        }

        public object Source_ID
        {
            get { return m_gpParameters[13]; }
            set { m_gpParameters[13] = value; }
        }

        public int Number_of_Permutations
        {
            // Slot 14 is never set by a constructor, so this getter throws until an int is stored;
            // a boxed double written through ParameterInfo throws InvalidCastException.
            get { return (int) m_gpParameters[14]; }
            set { m_gpParameters[14] = value; }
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
            get { return "ClustersOutliers"; }
        }

        public string Alias
        {
            get { return "stats"; }
        }

        public object[] ParameterInfo
        {
            // Hands out the live array instance used by every property.
            get { return m_gpParameters; }
        }

        private string ResolveDirectory()
        {
            // Returned unchanged if the config file is missing or lacks a toolbox element.
            string directory = "[SYSTEMTOOLBOXLOCATION]";

            // Example: Stats.dll is paired with Stats.dll.config in the same folder.
            string path = Assembly.GetExecutingAssembly().Location + ".config";
            System.IO.FileInfo fileInfo = new System.IO.FileInfo(path);
            if (fileInfo.Exists)
            {
                System.Xml.XmlDocument configDoc = new System.Xml.XmlDocument();
                // With no resolver set, external DTDs and entities are not fetched during Load.
                configDoc.XmlResolver = null;
                // Invalid XML throws here and the exception escapes the constructor.
                configDoc.Load(path);
                System.Xml.XmlNode node = configDoc.SelectSingleNode("configuration/toolbox");
                // If the toolbox element has no directory attribute, the next line throws
                // NullReferenceException.
                if (node != null)
                    directory = node.Attributes["directory"].Value;
            }

            return directory;
        }
    }
}
