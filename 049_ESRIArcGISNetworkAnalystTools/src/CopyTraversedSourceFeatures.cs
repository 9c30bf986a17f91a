/*
 * Wraps the CopyTraversedSourceFeatures tool of the Network Analyst Tools toolbox in the members
 * IGPProcess requires, so its arguments can be set through named properties instead of by
 * position. Each property reads and writes one fixed slot of a nine-element object array.
 * ParameterInfo hands out that same array, so a property write and a direct array write change the
 * same value. Both constructors build the array and resolve the toolbox directory before any
 * property is touched. The five-argument form then fills slots 0 to 4 and leaves slots 5 to 8
 * null.
 */
using System.Linq;
using ESRI.ArcGIS.Geoprocessor;
using ESRI.ArcGIS.Geodatabase;

using System.Xml;
using System.Reflection;
using System.IO;

namespace ESRI.ArcGIS.NetworkAnalystTools
{
    public class CopyTraversedSourceFeatures : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        #region Fields
        /// <summary>
        /// The slots are positional, so moving a property to another index changes the argument
        /// order that ParameterInfo exposes.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;
        #endregion

        #region Constructors
        public CopyTraversedSourceFeatures()
        {
            // Length 9 is one past the highest index the properties use (8); a shorter array would
            // make the last getters and setters throw IndexOutOfRangeException.
            m_gpParameters = new object[9];
            m_ToolboxDirectory = ResolveDirectory();
        }
        
        public CopyTraversedSourceFeatures(object input_network_analysis_layer, object output_location, string edge_feature_class_name, string junction_feature_class_name, string turn_table_name)
        {
            m_gpParameters = new object[9];
            m_ToolboxDirectory = ResolveDirectory();
            // Assignments go through the property setters, so each argument lands in its slot; the
            // setters store anything, including null.
            this.input_network_analysis_layer = input_network_analysis_layer;
            this.output_location = output_location;
            this.edge_feature_class_name = edge_feature_class_name;
            this.junction_feature_class_name = junction_feature_class_name;
            this.turn_table_name = turn_table_name;
        }
        #endregion

        #region Properties
        public object input_network_analysis_layer
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        public object output_location
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }

        public string edge_feature_class_name
        {
            // "as string" yields null both when the slot is unset and when it holds a non-string
            // object, so a null here doesn't tell those cases apart.
            get { return m_gpParameters[2] as string; }
            set { m_gpParameters[2] = value; }
        }

        public string junction_feature_class_name
        {
            get { return m_gpParameters[3] as string; }
            set { m_gpParameters[3] = value; }
        }

        public string turn_table_name
        {
            get { return m_gpParameters[4] as string; }
            set { m_gpParameters[4] = value; }
        }

        public object edge_features
        {
            get { return m_gpParameters[5]; }
            set { m_gpParameters[5] = value; }
        }

        public object junction_features
        {
            get { return m_gpParameters[6]; }
            set { m_gpParameters[6] = value; }
        }

        public object turn_table
        {
            get { return m_gpParameters[7]; }
            set { m_gpParameters[7] = value; }
        }

        public object modified_input_network_analysis_layer
        {
            get { return m_gpParameters[8]; }
            set { m_gpParameters[8] = value; }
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
            get { return "CopyTraversedSourceFeatures"; }
        }

        public string Alias
        {
            get { return "na"; }
        }

        public object[] ParameterInfo
        {
            // Returns the live array, not a copy, so callers see later property writes and can
            // change slots themselves.
            get { return m_gpParameters; }
        }
        #endregion

        #region Helper Methods
        /// <summary>
        /// Keeps the marker when no ".config" file sits next to the assembly (e.g. Tools.dll →
        /// Tools.dll.config) or the file has no configuration/toolbox element; malformed XML makes
        /// Load throw out of the constructor.
        /// </summary>
        private string ResolveDirectory()
        {
            // We'll default to a special value, assuming that the location is never
            // going to be set to this
            var toolboxDirectory = "[SYSTEMTOOLBOXLOCATION]";
            // Load the path from config file, if it exists
            string assemblyPath = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            if (new System.IO.FileInfo(assemblyPath).Exists)
            {
                var assemblyConfig = new XmlDocument();
                // With no resolver, loading doesn't fetch external DTDs or entities the file
                // refers to.
                assemblyConfig.XmlResolver = null;
                assemblyConfig.Load(assemblyPath);
                XmlNode toolboxLocNode = assemblyConfig.SelectSingleNode("configuration/toolbox");
                if (toolboxLocNode != null)
                {
                    // SelectSingleNode gives only the first toolbox element; if it lacks a
                    // directory attribute, the indexer returns null and reading Value throws
                    // NullReferenceException.
                    toolboxDirectory = toolboxLocNode.Attributes["directory"].Value;
                }
            }
            return toolboxDirectory;
        }
        #endregion
    }
}
