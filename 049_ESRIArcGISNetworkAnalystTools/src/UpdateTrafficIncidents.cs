/*
 * Holds the arguments of the UpdateTrafficIncidents tool in the Network Analyst Tools toolbox for
 * use through IGPProcess, with each named property bound to one index of a ten-slot object array.
 * The six-argument constructor fills indices 0 to 5 and leaves 6 to 9 null. Every property is
 * object or string, so reading an unset slot returns null instead of throwing. ParameterInfo
 * exposes the same array the properties use. The toolbox directory is resolved when the object is
 * built.
 */
using System.Linq;
using ESRI.ArcGIS.Geoprocessor;
using ESRI.ArcGIS.Geodatabase;

using System.Xml;
using System.Reflection;
using System.IO;

namespace ESRI.ArcGIS.NetworkAnalystTools
{
    public class UpdateTrafficIncidents : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        #region Fields
        /// <summary>
        /// Indices 0 to 9, one per property.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;
        #endregion

        #region Constructors
        public UpdateTrafficIncidents()
        {
            // Ten slots; the highest index read is 9, by traffic_incidents.
            m_gpParameters = new object[10];
            m_ToolboxDirectory = ResolveDirectory();
        }
        
        /// <summary>
        /// Maps its arguments to indices 0 to 5 through the setters, e.g.
        /// incidents_feature_class_name to 5.
        /// </summary>
        public UpdateTrafficIncidents(string provider, string user_name, object password, object regions, object incidents_feature_class_location, string incidents_feature_class_name)
        {
            m_gpParameters = new object[10];
            m_ToolboxDirectory = ResolveDirectory();
            this.provider = provider;
            this.user_name = user_name;
            this.password = password;
            this.regions = regions;
            this.incidents_feature_class_location = incidents_feature_class_location;
            this.incidents_feature_class_name = incidents_feature_class_name;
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

        public object incidents_feature_class_location
        {
            get { return m_gpParameters[4]; }
            set { m_gpParameters[4] = value; }
        }

        public string incidents_feature_class_name
        {
            get { return m_gpParameters[5] as string; }
            set { m_gpParameters[5] = value; }
        }

        public object time_zone_boundaries
        {
            get { return m_gpParameters[6]; }
            set { m_gpParameters[6] = value; }
        }

        /// <summary>
        /// Typed object rather than string, so the getter returns whatever was stored without the
        /// null-for-non-string filtering.
        /// </summary>
        public object time_zone_id_field
        {
            get { return m_gpParameters[7]; }
            set { m_gpParameters[7] = value; }
        }

        public string update_succeeded
        {
            // Nothing in the class assigns this slot, so it reads null unless set from outside.
            get { return m_gpParameters[8] as string; }
            set { m_gpParameters[8] = value; }
        }

        public object traffic_incidents
        {
            get { return m_gpParameters[9]; }
            set { m_gpParameters[9] = value; }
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
            get { return "UpdateTrafficIncidents"; }
        }

        public string Alias
        {
            get { return "na"; }
        }

        public object[] ParameterInfo
        {
            // Live array: writes through it show up in the properties and the other way round.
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
            // Without a file at the assembly path plus ".config", the marker string is returned
            // unchanged.
            if (new System.IO.FileInfo(assemblyPath).Exists)
            {
                var assemblyConfig = new XmlDocument();
                // With the resolver cleared, external DTDs and entities aren't fetched while
                // loading.
                assemblyConfig.XmlResolver = null;
                assemblyConfig.Load(assemblyPath);
                XmlNode toolboxLocNode = assemblyConfig.SelectSingleNode("configuration/toolbox");
                if (toolboxLocNode != null)
                {
                    // The first matching toolbox element supplies the value; a missing directory
                    // attribute makes Value throw NullReferenceException.
                    toolboxDirectory = toolboxLocNode.Attributes["directory"].Value;
                }
            }
            return toolboxDirectory;
        }
        #endregion
    }
}
