/*
 * Holds the arguments for one run of the tool that ToolName reports, in the shape the IGPProcess
 * interface asks for. The six arguments share one object array: each property reads or writes a
 * fixed slot, and ParameterInfo returns that same array. Each constructor resolves the toolbox
 * folder from an XML file next to the executing assembly, while ToolboxName, ToolName and Alias
 * return constant strings. The one-argument constructor fills only slot 0, and the rest stay null
 * until set.
 */
using System.Reflection;
using System.IO;
using System.Xml;
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.DataManagementTools
{
    public class Adjust3DZ : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Slot index decides argument position: in_features is 0 and out_feature_class is 5, and
        /// ParameterInfo exposes the array in that order.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;
        
        public Adjust3DZ()
        {
            // Allocated before anything else because every accessor indexes into it; six slots
            // cover indexes 0 through 5.
            m_gpParameters = new object[6];
            m_ToolboxDirectory = ResolveDirectory();
        }
        
        public Adjust3DZ(object in_features)
        {
            m_gpParameters = new object[6];
            m_ToolboxDirectory = ResolveDirectory();
            // Runs through the setter, so it needs the array from the line above.
            this.in_features = in_features;
        }
        
        public object in_features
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
        public string reverse_sign
        {
            get
            {
                // The as cast gives null both for an unset slot and for a stored value that is not
                // a string.
                return m_gpParameters[1] as string;
            }
            set
            {
                m_gpParameters[1] = value;
            }
        }
        public object adjust_value
        {
            get
            {
                return m_gpParameters[2];
            }
            set
            {
                m_gpParameters[2] = value;
            }
        }
        public string from_units
        {
            get
            {
                return m_gpParameters[3] as string;
            }
            set
            {
                m_gpParameters[3] = value;
            }
        }
        public string to_units
        {
            get
            {
                return m_gpParameters[4] as string;
            }
            set
            {
                m_gpParameters[4] = value;
            }
        }
        public object out_feature_class
        {
            get
            {
                return m_gpParameters[5];
            }
            set
            {
                m_gpParameters[5] = value;
            }
        }
	
        //Handle mutilple versions of the ESRI toolbox
        private string ResolveDirectory()
        {
            string  toolboxDirectory = "[SYSTEMTOOLBOXLOCATION]";
            // Appends .config to the assembly's full path, so Tools.dll is paired with
            // Tools.dll.config beside it.
            string  assemblyConfig = Assembly.GetExecutingAssembly().Location + ".config";
            if (new FileInfo(assemblyConfig).Exists)
            {
                XmlDocument doc = new XmlDocument();
                // Without a resolver, loading does not fetch external DTDs or entities named in
                // the file.
                doc.XmlResolver = null;
                doc.Load(assemblyConfig);
                XmlNode node = doc.SelectSingleNode("configuration/toolbox");
                if (node != null)
                {
                    // If the toolbox element lacks a directory attribute, the indexer returns null
                    // and Value throws NullReferenceException out of the constructor.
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
                return "Adjust3DZ";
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
                // Hands out the live array, not a copy, so it reflects later property assignments.
                return m_gpParameters;
            }
        }
    }
}
