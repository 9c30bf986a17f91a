/*
 * Describes the FeatureClassZToASCII tool to a geoprocessor through IGPProcess, and holds its nine
 * inputs by position in an object array. The constructors allocate the array and then resolve the
 * toolbox directory from an optional config file next to the assembly; the three-argument form
 * also fills slots 0 to 2. The properties are typed views over fixed slots, and ParameterInfo
 * exposes the array itself.
 */
using System;
using ESRI.ArcGIS.Geoprocessor;
using System.Xml;
using System.Reflection;
using System.IO;


namespace ESRI.ArcGIS.Analyst3DTools
{
    public class FeatureClassZToASCII : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public FeatureClassZToASCII()
        {
            m_gpParameters = new object[9];

            m_ToolboxDirectory = ResolveDirectory();
            
        }

        public FeatureClassZToASCII(
            object in_feature_class,
            object output_location,
            string out_file)
        {
            m_gpParameters = new object[9];

            m_ToolboxDirectory = ResolveDirectory();
            
            this.in_feature_class = in_feature_class;
            this.output_location = output_location;
            // out_file is typed string here, so after construction slot 2 holds either a string or
            // null.
            this.out_file = out_file;
        }

        public object in_feature_class { get { return m_gpParameters[0]; } set { m_gpParameters[0] = value; } }
        public object output_location { get { return m_gpParameters[1]; } set { m_gpParameters[1] = value; } }
        /// <summary>
        /// Read with as, so a non-string object placed in slot 2 reads back as null rather than
        /// throwing.
        /// </summary>
        public string out_file { get { return m_gpParameters[2] as string; } set { m_gpParameters[2] = value; } }
        public string format { get { return m_gpParameters[3] as string; } set { m_gpParameters[3] = value; } }
        public string delimiter { get { return m_gpParameters[4] as string; } set { m_gpParameters[4] = value; } }
        public string decimal_format { get { return m_gpParameters[5] as string; } set { m_gpParameters[5] = value; } }
        /// <summary>
        /// The int cast needs a boxed int in slot 6; a double such as 3.0 stored through
        /// ParameterInfo throws InvalidCastException, and an unset slot throws
        /// NullReferenceException.
        /// </summary>
        public int digits_after_decimal { get { return (int) m_gpParameters[6]; } set { m_gpParameters[6] = value; } }
        public string decimal_separator { get { return m_gpParameters[7] as string; } set { m_gpParameters[7] = value; } }
        /// <summary>
        /// Slot 8 is the last index, which is why the array has nine entries.
        /// </summary>
        public object derived_output { get { return m_gpParameters[8]; } set { m_gpParameters[8] = value; } }
        /// <summary>
        /// Directory where toolbox is stored
        /// </summary>
        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            // Assigning here replaces whatever ResolveDirectory returned at construction.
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
            get { return "FeatureClassZToASCII"; }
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

            string configFile = Assembly.GetExecutingAssembly().Location + ".config";
            if (new FileInfo(configFile).Exists)
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(configFile);
                XmlNode node = doc.SelectSingleNode("configuration/toolbox");
                // With no toolbox element the method falls through and returns the fixed default
                // instead of failing.
                if (node != null)
                {
                    return node.Attributes["directory"].Value;
                }
            }

            return defaultValue;
        }
    }

}
