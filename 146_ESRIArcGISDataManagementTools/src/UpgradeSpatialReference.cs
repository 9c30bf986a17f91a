/*
 * Holds the five arguments of the UpgradeSpatialReference tool in an object array behind
 * IGPProcess, with ParameterInfo returning that array itself. The three resolution properties are
 * typed double: setting one boxes the value into its slot, and reading one unboxes it. The
 * one-argument constructor fills only input_dataset at index 0, so the resolutions at 1 to 3 and
 * output_dataset at 4 start null. The toolbox folder is resolved from the assembly's .config file
 * at construction.
 */
using System.Reflection;
using System.IO;
using System.Xml;
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.DataManagementTools
{
    public class UpgradeSpatialReference : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;
        
        public UpgradeSpatialReference()
        {
            // Five slots for indexes 0 through 4.
            m_gpParameters = new object[5];
            m_ToolboxDirectory = ResolveDirectory();
        }
        
        public UpgradeSpatialReference(object input_dataset)
        {
            m_gpParameters = new object[5];
            m_ToolboxDirectory = ResolveDirectory();
            this.input_dataset = input_dataset;
        }
        
        public object input_dataset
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
        public double xy_resolution
        {
            get
            {
                // Unboxing needs a boxed double: a null slot throws NullReferenceException and a
                // boxed int or string throws InvalidCastException, so read only after the setter
                // has run.
                return (double)m_gpParameters[1];
            }
            set
            {
                // Stores a boxed double; for example, 0.001 becomes an object the getter can unbox
                // again.
                m_gpParameters[1] = value;
            }
        }
        public double z_resolution
        {
            get
            {
                // The same unboxing rule as xy_resolution applies to index 2.
                return (double)m_gpParameters[2];
            }
            set
            {
                m_gpParameters[2] = value;
            }
        }
        public double m_resolution
        {
            get
            {
                // Index 3 likewise throws on read until a double has been set.
                return (double)m_gpParameters[3];
            }
            set
            {
                m_gpParameters[3] = value;
            }
        }
        public object output_dataset
        {
            get
            {
                return m_gpParameters[4];
            }
            set
            {
                m_gpParameters[4] = value;
            }
        }
	
        //Handle mutilple versions of the ESRI toolbox
        private string ResolveDirectory()
        {
            string  toolboxDirectory = "[SYSTEMTOOLBOXLOCATION]";
            string  assemblyConfig = Assembly.GetExecutingAssembly().Location + ".config";
            if (new FileInfo(assemblyConfig).Exists)
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(assemblyConfig);
                XmlNode node = doc.SelectSingleNode("configuration/toolbox");
                if (node != null)
                {
                    // Read at construction, before any property is set.
                    toolboxDirectory = node.Attributes["directory"].Value;
                }
            }
            return toolboxDirectory;
        }

        public string ToolboxDirectory
        {
            get
            {
                return m_ToolboxDirectory;
            }
            set
            {
                m_ToolboxDirectory = value;
            }
        }
        public string ToolboxName
        {
            get
            {
                return "Data Management Tools.tbx";
            }
        }
	
        public string ToolName
        {
            get
            {
                return "UpgradeSpatialReference";
            }
		
        }

        public string Alias
        {
            get
            {
                return "management";
            }
        }

        public object[] ParameterInfo
        {
            get
            {
                return m_gpParameters;
            }
        }
    }
}
