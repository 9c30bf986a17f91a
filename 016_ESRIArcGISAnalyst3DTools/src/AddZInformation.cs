/*
 * Describes the AddZInformation tool to a geoprocessor through the IGPProcess members, and keeps
 * the tool's inputs in a four-slot object array. Both constructors allocate that array and then
 * resolve the toolbox directory from an optional config file beside the assembly. The typed
 * properties map to fixed slots 0 to 3, and ParameterInfo exposes the same array the properties
 * write into.
 */
using System;
using ESRI.ArcGIS.Geoprocessor;
using System.Xml;
using System.Reflection;
using System.IO;


namespace ESRI.ArcGIS.Analyst3DTools
{
    public class AddZInformation : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public AddZInformation()
        {
            // Allocated before any setter runs, since each property indexes this array; slots that
            // are never set stay null.
            m_gpParameters = new object[4];

            m_ToolboxDirectory = ResolveDirectory();
            
        }

        public AddZInformation(
            object in_feature_class,
            object out_property)
        {
            m_gpParameters = new object[4];

            m_ToolboxDirectory = ResolveDirectory();
            
            // Fills only slots 0 and 1; noise_filtering and output_feature_class remain null until
            // assigned.
            this.in_feature_class = in_feature_class;
            this.out_property = out_property;
        }

        public object in_feature_class { get { return m_gpParameters[0]; } set { m_gpParameters[0] = value; } }
        public object out_property { get { return m_gpParameters[1]; } set { m_gpParameters[1] = value; } }
        public string noise_filtering { get { return m_gpParameters[2] as string; } set { m_gpParameters[2] = value; } }
        public object output_feature_class { get { return m_gpParameters[3]; } set { m_gpParameters[3] = value; } }
        /// <summary>
        /// Directory where toolbox is stored
        /// </summary>
        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }
        /// <summary>
        /// Name of toolbox where tool is contained
        /// </summary>
        public string ToolboxName
        {
            get { return @"3D Analyst Tools.tbx"; }
        }
        /// <summary>
        /// Name of the tool.
        /// </summary>
        public string ToolName
        {
            get { return "AddZInformation"; }
        }
        /// <summary>
        /// Alias of toolbox
        /// </summary>
        public string Alias
        {
            get { return "3d"; }
        }

        /// <summary>
        /// Array of Parameters.
        /// </summary>
        public object[] ParameterInfo
        {
            // Returns the field itself, so changes made through this array show up in the
            // properties, and the other way round.
            get { return m_gpParameters; }
        }

        private string ResolveDirectory()
        {
            // Default to toolbox install directory
            const string defaultValue = "[SYSTEMTOOLBOXLOCATION]";

            string configFile = Assembly.GetExecutingAssembly().Location + ".config";
            if (new FileInfo(configFile).Exists)
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(configFile);
                // Looks for a toolbox element directly under the root configuration element and
                // takes only the first match; if none is found, control falls through to the
                // default.
                XmlNode node = doc.SelectSingleNode("configuration/toolbox");
                if (node != null)
                {
                    return node.Attributes["directory"].Value;
                }
            }

            return defaultValue;
        }
    }

}
