/*
 * Holds the CreateGeometricNetwork tool's nine parameters in a fixed-order object array that the
 * geoprocessing caller reads through ParameterInfo. Each property maps to one index. The numeric
 * properties unbox their slot directly, and the string properties read theirs with a type test.
 * The constructors resolve the toolbox directory from an optional config file next to the
 * assembly. The three-argument form then fills slots 0 to 2 and leaves the tolerances, weights and
 * output unset.
 */
using System.Reflection;
using System.IO;
using System.Xml;
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.DataManagementTools
{
    public class CreateGeometricNetwork : IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public CreateGeometricNetwork()
        {
            // Nine slots, indices 0 to 8, one per property below.
            m_gpParameters = new object[9];
            m_ToolboxDirectory = ResolveDirectory();
        }

        public CreateGeometricNetwork(object in_feature_dataset,
                                      string out_name,
                                      object in_source_feature_classes)
        {
            m_gpParameters = new object[9];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_feature_dataset = in_feature_dataset;
            // Stored as a string in slot 1; the getter gives it back only while the slot still
            // holds a string.
            this.out_name = out_name;
            this.in_source_feature_classes = in_source_feature_classes;
        }

        public object in_feature_dataset
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        public string out_name
        {
            // The "as" cast yields null when the slot is unset or holds a non-string value written
            // through ParameterInfo.
            get { return m_gpParameters[1] as string; }
            set { m_gpParameters[1] = value; }
        }

        public object in_source_feature_classes
        {
            get { return m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
        }

        /// <summary>
        /// The getter unboxes slot 3 directly, so reading it before any assignment throws because
        /// the slot is null. A value placed through ParameterInfo as another boxed numeric type,
        /// such as an int, raises InvalidCastException rather than being converted.
        /// </summary>
        public double snap_tolerance
        {
            get { return (double)m_gpParameters[3]; }
            set { m_gpParameters[3] = value; }
        }

        public object weights
        {
            get { return m_gpParameters[4]; }
            set { m_gpParameters[4] = value; }
        }

        public object weight_associations
        {
            get { return m_gpParameters[5]; }
            set { m_gpParameters[5] = value; }
        }

        /// <summary>
        /// Same unboxing rule as snap_tolerance, applied to slot 6.
        /// </summary>
        public double z_snap_tolerance
        {
            get { return (double)m_gpParameters[6]; }
            set { m_gpParameters[6] = value; }
        }

        public string preserve_enabled_values
        {
            get { return m_gpParameters[7] as string; }
            set { m_gpParameters[7] = value; }
        }

        /// <summary>
        /// Slot 8 is the last index in the nine-element array.
        /// </summary>
        public object out_geometric_network
        {
            get { return m_gpParameters[8]; }
            set { m_gpParameters[8] = value; }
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
            get { return "CreateGeometricNetwork"; }
        }

        public string Alias
        {
            get { return "management"; }
        }

        //
        // Summary:
        //     Set the array of parameters that will be passed to the geoprocessing task.This
        //     array is ordered corresponding to the parameters of the geoprocessing tool.
        //
        // Returns:
        //     A list of parameters.
        public object[] ParameterInfo
        {
            // Hands out the same array the properties use, so element i and the property mapped to
            // index i always agree.
            get { return m_gpParameters; }
        }

        /// <summary>
        /// Returns the directory attribute of configuration/toolbox from the assembly's ".config"
        /// file, or the bracketed placeholder when the file or the element is absent.
        /// </summary>
        private string ResolveDirectory()
        {
            string systemtoolboxloc = @"[SYSTEMTOOLBOXLOCATION]";
            string toolboxConfigLocation = Assembly.GetExecutingAssembly().Location + ".config";
            if ((new FileInfo(toolboxConfigLocation)).Exists)
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                // A load or parse error here passes straight out of the constructor that called
                // this method.
                doc.Load(toolboxConfigLocation);
                XmlNode toolboxNode = doc.SelectSingleNode(@"configuration/toolbox");
                if (toolboxNode != null)
                {
                    systemtoolboxloc = toolboxNode.Attributes["directory"].Value;
                }
            }
            return systemtoolboxloc;
        }
     }
}
