/*
 * Stores the thirteen parameters of a hot-spot tool in an object array and exposes them, along
 * with fixed tool name, toolbox name and alias, through the IGPProcess members. Each property
 * reads or writes one fixed index, and ParameterInfo returns the array itself, so index order is
 * the parameter order. Both constructors create the array first, then resolve the toolbox
 * directory from an optional XML config file beside the assembly; the second then fills the first
 * six slots.
 */
using System.Reflection;

namespace ESRI.ArcGIS.SpatialStatisticsTools
{
    public class HotSpots : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public HotSpots()
        {
            // Thirteen slots, indexes 0 to 12.
            m_gpParameters = new object[13];
            m_ToolboxDirectory = ResolveDirectory();
        }

        public HotSpots(object Input_Feature_Class, object Input_Field, 
            object Output_Feature_Class, string Conceptualization_of_Spatial_Relationships, 
            string Distance_Method, string Standardization)
        {
            // Allocated before the setters below, which index into it.
            m_gpParameters = new object[13];
            m_ToolboxDirectory = ResolveDirectory();
            // Fills slots 0 to 5; slots 6 to 12 stay null.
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
            // Yields null for an empty or non-string slot, never an exception.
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
            // Slot 6 is the only double slot here; its getter throws NullReferenceException while
            // the slot is empty.
            get { return (double) m_gpParameters[6]; }
            set { m_gpParameters[6] = value; }
        }

        /// <summary>
        /// Object slot, so null or any value is passed through unchanged.
        /// </summary>
        public object Self_Potential_Field
        {
            get { return m_gpParameters[7]; }
            set { m_gpParameters[7] = value; }
        }

        public object Weights_Matrix_File
        {
            get { return m_gpParameters[8]; }
            set { m_gpParameters[8] = value; }
        }

        public string Apply_False_Discovery_Rate__FDR__Correction
        {
            // As with the other string slots, an unset value reads back as null.
            get { return m_gpParameters[9] as string; }
            set { m_gpParameters[9] = value; }
        }

        public object Results_Field
        {
            get { return m_gpParameters[10]; }
            set { m_gpParameters[10] = value; }
        }

        public object Probability_Field
        {
            get { return m_gpParameters[11]; }
            set { m_gpParameters[11] = value; }
        }

        public object Source_ID
        {
            get { return m_gpParameters[12]; }
            set { m_gpParameters[12] = value; }
        }

        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            // Overrides the directory found in the config file; the file is not reread.
            set { m_ToolboxDirectory = value; }
        }

        public string ToolboxName
        {
          get { return "Spatial Statistics Tools.tbx"; }
        }

        public string ToolName
        {
            get { return "HotSpots"; }
        }

        public string Alias
        {
            get { return "stats"; }
        }

        public object[] ParameterInfo
        {
            // Returns the same array the properties use, not a copy.
            get { return m_gpParameters; }
        }

        private string ResolveDirectory()
        {
            // Returned when no config file or toolbox element is found.
            string directory = "[SYSTEMTOOLBOXLOCATION]";

            // The path is the assembly's full location followed by .config.
            string path = Assembly.GetExecutingAssembly().Location + ".config";
            System.IO.FileInfo fileInfo = new System.IO.FileInfo(path);
            if (fileInfo.Exists)
            {
                System.Xml.XmlDocument configDoc = new System.Xml.XmlDocument();
                // External DTDs and entities are not resolved during Load.
                configDoc.XmlResolver = null;
                // Invalid XML throws here and the constructor fails with it.
                configDoc.Load(path);
                System.Xml.XmlNode node = configDoc.SelectSingleNode("configuration/toolbox");
                // A toolbox element without a directory attribute makes the next line throw
                // NullReferenceException.
                if (node != null)
                    directory = node.Attributes["directory"].Value;
            }

            return directory;
        }
    }
}
