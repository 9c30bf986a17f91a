/*
 * Holds the arguments of one geoprocessing tool behind the IGPProcess interface. Each parameter
 * property is a named view of one slot in a single four-slot object array, and ParameterInfo hands
 * out that array, so slot order is the positional order the tool receives. Both constructors first
 * allocate the array and then resolve the toolbox directory from an optional ".config" file beside
 * the executing assembly. The two-argument constructor fills slots 0 and 1 only, so
 * standard_offset and out_features stay null until they are assigned.
 */
using System;
using System.Reflection;
using System.Xml;
using System.IO;

using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.CartographyTools
{
    public class CalculateCentralMeridianAndParallels : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public CalculateCentralMeridianAndParallels()
        {
            // The array has to exist before any property is touched, because every getter and
            // setter indexes straight into it.
            m_gpParameters = new object[4];
            m_ToolboxDirectory = ResolveDirectory();
        }

        public CalculateCentralMeridianAndParallels(object in_features, object in_field)
        {
            m_gpParameters = new object[4];
            m_ToolboxDirectory = ResolveDirectory();

            this.in_features = in_features;
            this.in_field = in_field;
        }

        public object in_features
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        public object in_field
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }

        public System.Double standard_offset
        {
            // The getter unboxes slot 2 as double, which the setter always satisfies, but it
            // throws while the slot is still null because neither constructor fills it.
            get { return (double)m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
        }

        public object out_features
        {
            get { return m_gpParameters[3]; }
            set { m_gpParameters[3] = value; }
        }

        /// <summary>
        /// Gets or sets the fully qualified path of the toolbox where this tool resides. 
        /// </summary>
        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }

        public string ToolboxName
        {
            get { return "Cartography Tools.tbx"; }
        }

        public string ToolName
        {
            get { return "CalculateCentralMeridianAndParallels"; } 
        }

        public string Alias
        {
            get
            {
                return "cartography";
            }
        }

        public object[] ParameterInfo
        {
             // Returns the field itself rather than a copy, so entries written through this array
             // show up in the properties, and the reverse.
             get { return m_gpParameters; }
        }

        private string ResolveDirectory() 
        {
            string directory = "[SYSTEMTOOLBOXLOCATION]";
            // For an assembly loaded from "Tools.dll" this looks for "Tools.dll.config"; if no
            // such file exists, the fixed default string above is returned as is.
            string assemblyPath = Assembly.GetExecutingAssembly().Location + ".config";
            FileInfo info = new FileInfo(assemblyPath); 
            if (info.Exists)
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(assemblyPath);
                XmlNode n = doc.SelectSingleNode("configuration/toolbox"); 
                if (n != null)
                    directory = n.Attributes["directory"].Value;
            }       
            return directory;
        }
    }
}
