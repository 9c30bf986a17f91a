/*
 * Wraps the twelve parameters of a spatial autocorrelation tool in an object array and exposes
 * them, with fixed tool name, toolbox name and alias, through the IGPProcess members. The typed
 * properties read and write fixed indexes, so ParameterInfo returns the same values in slot order.
 * Construction sizes the array and looks up the toolbox directory in an optional config file
 * beside the executing assembly. Double slots 6 and 8 to 10 are unboxed on read and throw until a
 * double is stored.
 */
using System;
using System.Reflection;

namespace ESRI.ArcGIS.SpatialStatisticsTools
{
    public class SpatialAutocorrelation : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public SpatialAutocorrelation()
        {
            // Twelve slots, indexes 0 to 11; any new property needs an index inside this size.
            m_gpParameters = new object[12];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Sets slots 0, 1 and 3 to 5; Generate_Report at slot 2 and slots 6 to 11 stay null.
        /// </summary>
        public SpatialAutocorrelation(object Input_Feature_Class, object Input_Field, 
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
            // Returns null while slot 2 is unset.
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
            // Unboxing an empty slot throws NullReferenceException; a boxed int from ParameterInfo
            // throws InvalidCastException.
            get { return (double) m_gpParameters[6]; }
            set { m_gpParameters[6] = value; }
        }

        public object Weights_Matrix_File
        {
            get { return m_gpParameters[7]; }
            set { m_gpParameters[7] = value; }
        }

        public double Index
        {
            // Throws until slot 8 holds a double, like ZScore and PValue below.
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
            // Replaces the directory chosen during construction without rereading the file.
            set { m_ToolboxDirectory = value; }
        }

        public string ToolboxName
        {
          get { return "Spatial Statistics Tools.tbx"; }
        }

        public string ToolName
        {
            get { return "SpatialAutocorrelation"; }
        }

        public string Alias
        {
            get { return "stats"; }
        }

        public object[] ParameterInfo
        {
            // Returns the array itself, so edits through it change the properties.
            get { return m_gpParameters; }
        }

        private string ResolveDirectory()
        {
            // Returned unchanged when the config file or its toolbox element is absent.
            string directory = "[SYSTEMTOOLBOXLOCATION]";

            // Example: Stats.dll is paired with Stats.dll.config in the same folder.
            string path = Assembly.GetExecutingAssembly().Location + ".config";
            System.IO.FileInfo fileInfo = new System.IO.FileInfo(path);
            if (fileInfo.Exists)
            {
                System.Xml.XmlDocument configDoc = new System.Xml.XmlDocument();
                // External DTDs and entities are not resolved while loading.
                configDoc.XmlResolver = null;
                // Malformed XML throws here and the exception escapes the constructor.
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
