/*
 * Gives a directional-mean tool's four parameters a typed face over an object array, alongside the
 * fixed tool name, toolbox name and alias IGPProcess asks for. Properties read and write array
 * slots by index, and ParameterInfo exposes the array. Constructors resolve the toolbox directory
 * from an optional config file before anything else.
 */
using System.Reflection;

namespace ESRI.ArcGIS.SpatialStatisticsTools
{
    public class DirectionalMean : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public DirectionalMean()
        {
            // Four slots: input, output, orientation flag and case field.
            m_gpParameters = new object[4];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Fills slots 0 to 2; Case_Field stays null until set.
        /// </summary>
        public DirectionalMean(object Input_Feature_Class, object Output_Feature_Class, 
            string Orientation_Only)
        {
            m_gpParameters = new object[4];
            m_ToolboxDirectory = ResolveDirectory();
            this.Input_Feature_Class = Input_Feature_Class;
            this.Output_Feature_Class = Output_Feature_Class;
            this.Orientation_Only = Orientation_Only;
        }

        public object Input_Feature_Class
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        public object Output_Feature_Class
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }

        public string Orientation_Only
        {
            // The as cast turns an empty or non-string slot into null.
            get { return m_gpParameters[2] as string; }
            set { m_gpParameters[2] = value; }
        }

        public object Case_Field
        {
            get { return m_gpParameters[3]; }
            set { m_gpParameters[3] = value; }
        }

        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            // Replaces the directory chosen by ResolveDirectory at construction.
            set { m_ToolboxDirectory = value; }
        }

        public string ToolboxName
        {
          get { return "Spatial Statistics Tools.tbx"; }
        }

        public string ToolName
        {
            get { return "DirectionalMean"; }
        }

        public string Alias
        {
            get { return "stats"; }
        }

        public object[] ParameterInfo
        {
            // Returns the array itself, so outside edits are seen by the properties.
            get { return m_gpParameters; }
        }

        private string ResolveDirectory()
        {
            // Kept when no config file or toolbox element is found.
            string directory = "[SYSTEMTOOLBOXLOCATION]";

            // The config path is the assembly's location plus .config, such as Tools.dll.config.
            string path = Assembly.GetExecutingAssembly().Location + ".config";
            System.IO.FileInfo fileInfo = new System.IO.FileInfo(path);
            if (fileInfo.Exists)
            {
                System.Xml.XmlDocument configDoc = new System.Xml.XmlDocument();
                // External DTDs and entities are not resolved while loading.
                configDoc.XmlResolver = null;
                configDoc.Load(path);
                System.Xml.XmlNode node = configDoc.SelectSingleNode("configuration/toolbox");
                // A toolbox element with no directory attribute causes a NullReferenceException on
                // the next line.
                if (node != null)
                    directory = node.Attributes["directory"].Value;
            }

            return directory;
        }
    }
}
