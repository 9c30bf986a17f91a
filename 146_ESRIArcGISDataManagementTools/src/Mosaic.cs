/*
 * Describes one Mosaic tool call as ten positional parameters for the IGPProcess interface. Each
 * property is a typed window onto one index of a shared object array, and ParameterInfo hands the
 * array out directly. Doubles are unboxed on read and strings are read with "as", so an unset
 * double throws while an unset string returns null. The toolbox directory is resolved from an
 * optional config file during construction.
 */
namespace ESRI.ArcGIS.DataManagementTools
{
    using System.IO;
    using System.Reflection;
    using System.Xml;
    using ESRI.ArcGIS.Geoprocessor;

    public class Mosaic : IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public Mosaic()
        {
            m_gpParameters = new object[10];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Fills inputs (slot 0) and target (slot 1). The other eight slots stay null.
        /// </summary>
        public Mosaic(object inputs, object target)
        {
            m_gpParameters = new object[10];
            m_ToolboxDirectory = ResolveDirectory();
            this.inputs = inputs;
            this.target = target;
        }

        public object inputs
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        public object target
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }

        public string mosaic_type
        {
            get { return m_gpParameters[2] as string; }
            set { m_gpParameters[2] = value; }
        }

        public string colormap
        {
            get { return m_gpParameters[3] as string; }
            set { m_gpParameters[3] = value; }
        }

        /// <summary>
        /// Reading background_value (slot 4) or nodata_value (slot 5) before it is set throws
        /// NullReferenceException on unboxing.
        /// </summary>
        public double background_value
        {
            get { return (double)m_gpParameters[4]; }
            set { m_gpParameters[4] = value; }
        }

        public double nodata_value
        {
            get { return (double)m_gpParameters[5]; }
            set { m_gpParameters[5] = value; }
        }

        public string onebit_to_eightbit
        {
            get { return m_gpParameters[6] as string; }
            set { m_gpParameters[6] = value; }
        }

        /// <summary>
        /// Also unboxed on read, so slot 7 must be set before this getter is used.
        /// </summary>
        public double mosaicking_tolerance
        {
            get { return (double)m_gpParameters[7]; }
            set { m_gpParameters[7] = value; }
        }

        public object output
        {
            get { return m_gpParameters[8]; }
            set { m_gpParameters[8] = value; }
        }

        /// <summary>
        /// Sits at index 9, after output at index 8, so its place in the parameter list is last.
        /// </summary>
        public string MatchingMethod
        {
            get { return m_gpParameters[9] as string; }
            set { m_gpParameters[9] = value; }
        }

        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }

        public string ToolboxName
        {
            get { return "Data Management Tools.tbx"; }
        }

        public string ToolName
        {
            get { return "Mosaic"; }
        }

        public string Alias
        {
            get { return "management"; }
        }

        /// <summary>
        /// Returns the live array. Property order above matches index order here.
        /// </summary>
        public object[] ParameterInfo
        {
            get { return m_gpParameters; }
        }

        private string ResolveDirectory()
        {
            string directory = "[SYSTEMTOOLBOXLOCATION]";
            string configPath = Assembly.GetExecutingAssembly().Location + ".config";
            // Same config lookup as the other tools: the assembly's path plus ".config".
            if (File.Exists(configPath))
            {
                XmlDocument config = new XmlDocument();
                config.XmlResolver = null;
                config.Load(configPath);
                // A file that has no configuration/toolbox element keeps the default directory.
                XmlNode toolbox = config.SelectSingleNode("configuration/toolbox");
                if (toolbox != null)
                {
                    directory = toolbox.Attributes["directory"].Value;
                }
            }
            return directory;
        }
    }
}
