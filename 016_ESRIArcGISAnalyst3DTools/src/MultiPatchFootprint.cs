/*
 * Describes the MultiPatchFootprint tool to a geoprocessor through IGPProcess, and holds three
 * inputs by position in an object array. Both constructors allocate the array and resolve the
 * toolbox directory from an optional config file next to the assembly; the two-argument form also
 * fills slots 0 and 1. ParameterInfo exposes the array that the typed properties write into.
 */
using System;
using ESRI.ArcGIS.Geoprocessor;
using System.Xml;
using System.Reflection;
using System.IO;


namespace ESRI.ArcGIS.Analyst3DTools
{
    public class MultiPatchFootprint : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public MultiPatchFootprint()
        {
            // Three slots, indexes 0 to 2; group_field in slot 2 stays null unless it is set.
            m_gpParameters = new object[3];

            m_ToolboxDirectory = ResolveDirectory();
            
        }

        public MultiPatchFootprint(
            object in_feature_class,
            object out_feature_class)
        {
            m_gpParameters = new object[3];

            m_ToolboxDirectory = ResolveDirectory();
            
            this.in_feature_class = in_feature_class;
            this.out_feature_class = out_feature_class;
        }
        /// <summary>
        /// Input 3D features
        /// </summary>
        public object in_feature_class { get { return m_gpParameters[0]; } set { m_gpParameters[0] = value; } }
        /// <summary>
        /// Output feature class
        /// </summary>
        public object out_feature_class { get { return m_gpParameters[1]; } set { m_gpParameters[1] = value; } }
        /// <summary>
        /// Stored and returned as a plain object, so any value passes through without a cast.
        /// </summary>
        public object group_field { get { return m_gpParameters[2]; } set { m_gpParameters[2] = value; } }
        /// <summary>
        /// Directory where toolbox is stored
        /// </summary>
        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            // Overrides the value resolved at construction; the config file is not read again.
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
            get { return "MultiPatchFootprint"; }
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
            get { return m_gpParameters; }
        }

        private string ResolveDirectory()
        {
            // Default to toolbox install directory
            const string defaultValue = "[SYSTEMTOOLBOXLOCATION]";

            // Appends ".config" to the assembly path, so "Tools.dll" becomes "Tools.dll.config".
            string configFile = Assembly.GetExecutingAssembly().Location + ".config";
            if (new FileInfo(configFile).Exists)
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(configFile);
                XmlNode node = doc.SelectSingleNode("configuration/toolbox");
                if (node != null)
                {
                    // Returns the attribute text as it is; the code does not check that it names
                    // an existing folder.
                    return node.Attributes["directory"].Value;
                }
            }

            // Reached when the config file is missing or has no toolbox element.
            return defaultValue;
        }
    }

}
