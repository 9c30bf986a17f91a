/*
 * Keeps the six parameters of a central-feature tool in one object array and exposes it, with
 * fixed tool and toolbox names, through IGPProcess. Each property maps to one array index, and
 * ParameterInfo returns that same array, so property writes and array writes are interchangeable.
 * The toolbox directory comes from an optional XML config file beside the assembly, read once per
 * construction.
 */
using System.Reflection;

namespace ESRI.ArcGIS.SpatialStatisticsTools
{
    public class CentralFeature : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public CentralFeature()
        {
            // Six slots: input, output, distance method, then three optional fields at indexes 3
            // to 5.
            m_gpParameters = new object[6];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Sets slots 0 to 2 and leaves the weight, self-potential and case field slots null.
        /// </summary>
        public CentralFeature(object Input_Feature_Class, object Output_Feature_Class, 
            string Distance_Method)
        {
            m_gpParameters = new object[6];
            m_ToolboxDirectory = ResolveDirectory();
            this.Input_Feature_Class = Input_Feature_Class;
            this.Output_Feature_Class = Output_Feature_Class;
            this.Distance_Method = Distance_Method;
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

        public string Distance_Method
        {
            get { return m_gpParameters[2] as string; }
            set { m_gpParameters[2] = value; }
        }

        /// <summary>
        /// Stored as object, so any value or null passes through without conversion.
        /// </summary>
        public object Weight_Field
        {
            get { return m_gpParameters[3]; }
            set { m_gpParameters[3] = value; }
        }

        public object Self_Potential_Weight_Field
        {
            get { return m_gpParameters[4]; }
            set { m_gpParameters[4] = value; }
        }

        public object Case_Field
        {
            get { return m_gpParameters[5]; }
            set { m_gpParameters[5] = value; }
        }

        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            // Overrides the directory resolved from the config file; it does not reread the file.
            set { m_ToolboxDirectory = value; }
        }

        public string ToolboxName
        {
          get { return "Spatial Statistics Tools.tbx"; }
        }

        public string ToolName
        {
            get { return "CentralFeature"; }
        }

        public string Alias
        {
            get { return "stats"; }
        }

        public object[] ParameterInfo
        {
            // No copy is made; writes through the returned array are seen by the properties.
            get { return m_gpParameters; }
        }

        private string ResolveDirectory()
        {
            // Result when the config file or its toolbox node is absent.
            string directory = "[SYSTEMTOOLBOXLOCATION]";

            string path = Assembly.GetExecutingAssembly().Location + ".config";
            System.IO.FileInfo fileInfo = new System.IO.FileInfo(path);
            // Without the file no XML is loaded and the fallback above is kept.
            if (fileInfo.Exists)
            {
                System.Xml.XmlDocument configDoc = new System.Xml.XmlDocument();
                // Disabling the resolver keeps Load from retrieving external DTDs or entities.
                configDoc.XmlResolver = null;
                configDoc.Load(path);
                System.Xml.XmlNode node = configDoc.SelectSingleNode("configuration/toolbox");
                // A missing directory attribute on the node leads to a NullReferenceException on
                // the next line.
                if (node != null)
                    directory = node.Attributes["directory"].Value;
            }

            return directory;
        }
    }
}
