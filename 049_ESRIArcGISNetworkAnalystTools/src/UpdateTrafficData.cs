/*
 * Packages the arguments of the UpdateTrafficData tool from the Network Analyst Tools toolbox as
 * an IGPProcess: named properties over an eleven-slot object array, plus fixed toolbox, tool and
 * alias names. The eight-argument constructor fills slots 0 to 7, boxing the two int arguments.
 * Slots 8 to 10 stay null. The three int properties unbox on read, so maximum_file_age throws
 * until it is assigned. The toolbox directory comes from an optional config file beside the
 * executing assembly, read once per instance.
 */
using System.Linq;
using ESRI.ArcGIS.Geoprocessor;
using ESRI.ArcGIS.Geodatabase;

using System.Xml;
using System.Reflection;
using System.IO;

namespace ESRI.ArcGIS.NetworkAnalystTools
{
    public class UpdateTrafficData : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        #region Fields
        /// <summary>
        /// Every property maps onto one index here; ParameterInfo exposes this same array.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;
        #endregion

        #region Constructors
        public UpdateTrafficData()
        {
            // Length 11 covers indices 0 to 10, the last being update_succeeded.
            m_gpParameters = new object[11];
            m_ToolboxDirectory = ResolveDirectory();
        }
        
        /// <summary>
        /// Fills indices 0 to 7 in parameter order; the int arguments are stored boxed as int,
        /// which is what the int getters need to read them back.
        /// </summary>
        public UpdateTrafficData(string provider, string user_name, object password, object regions, object traffic_data_output_folder, int expected_update_interval, int prediction_cutoff, string compress_data)
        {
            m_gpParameters = new object[11];
            m_ToolboxDirectory = ResolveDirectory();
            this.provider = provider;
            this.user_name = user_name;
            // Kept as object in the same array as every other argument and returned as stored by
            // both the getter and ParameterInfo.
            this.password = password;
            this.regions = regions;
            this.traffic_data_output_folder = traffic_data_output_folder;
            this.expected_update_interval = expected_update_interval;
            this.prediction_cutoff = prediction_cutoff;
            this.compress_data = compress_data;
        }
        #endregion

        #region Properties
        public string provider
        {
            get { return m_gpParameters[0] as string; }
            set { m_gpParameters[0] = value; }
        }

        public string user_name
        {
            get { return m_gpParameters[1] as string; }
            set { m_gpParameters[1] = value; }
        }

        public object password
        {
            get { return m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
        }

        public object regions
        {
            get { return m_gpParameters[3]; }
            set { m_gpParameters[3] = value; }
        }

        public object traffic_data_output_folder
        {
            get { return m_gpParameters[4]; }
            set { m_gpParameters[4] = value; }
        }

        public int expected_update_interval
        {
            // Direct unboxing: a null slot throws NullReferenceException, and a boxed long or
            // short put in through ParameterInfo throws InvalidCastException rather than
            // converting.
            get { return (int)m_gpParameters[5]; }
            set { m_gpParameters[5] = value; }
        }

        public int prediction_cutoff
        {
            get { return (int)m_gpParameters[6]; }
            set { m_gpParameters[6] = value; }
        }

        public string compress_data
        {
            get { return m_gpParameters[7] as string; }
            set { m_gpParameters[7] = value; }
        }

        /// <summary>
        /// The constructor never writes slot 8, so on a fresh instance this getter throws until the
        /// setter has run.
        /// </summary>
        public int maximum_file_age
        {
            get { return (int)m_gpParameters[8]; }
            set { m_gpParameters[8] = value; }
        }

        public string speed_unit
        {
            get { return m_gpParameters[9] as string; }
            set { m_gpParameters[9] = value; }
        }

        public string update_succeeded
        {
            get { return m_gpParameters[10] as string; }
            set { m_gpParameters[10] = value; }
        }

        /// <summary>
        /// Gets or sets the tool directory.
        /// </summary>
        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }

        public string ToolboxName
        {
            get { return "Network Analyst Tools.tbx"; }
        }

        public string ToolName
        {
            get { return "UpdateTrafficData"; }
        }

        public string Alias
        {
            get { return "na"; }
        }

        public object[] ParameterInfo
        {
            // Returns the array itself, not a copy.
            get { return m_gpParameters; }
        }
        #endregion

        #region Helper Methods
        private string ResolveDirectory()
        {
            // We'll default to a special value, assuming that the location is never
            // going to be set to this
            var toolboxDirectory = "[SYSTEMTOOLBOXLOCATION]";
            // Load the path from config file, if it exists
            string assemblyPath = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            // A missing config file, or a directory with that name, leaves the marker string in
            // place.
            if (new System.IO.FileInfo(assemblyPath).Exists)
            {
                var assemblyConfig = new XmlDocument();
                // No resolver is set, so Load doesn't follow external DTD or entity references.
                assemblyConfig.XmlResolver = null;
                assemblyConfig.Load(assemblyPath);
                XmlNode toolboxLocNode = assemblyConfig.SelectSingleNode("configuration/toolbox");
                if (toolboxLocNode != null)
                {
                    // Only the first toolbox element counts; without a directory attribute the
                    // indexer is null and Value throws NullReferenceException, which escapes the
                    // constructor.
                    toolboxDirectory = toolboxLocNode.Attributes["directory"].Value;
                }
            }
            return toolboxDirectory;
        }
        #endregion
    }
}
