/*
 * Describes one geoprocessing tool call through the ESRI IGPProcess interface, keeping every
 * argument in one positional object array. Each typed property reads and writes a fixed slot, so
 * slot order is the argument order the geoprocessor sees. ParameterInfo returns that same array,
 * and the toolbox name, tool name and alias identify which tool receives it. The toolbox directory
 * is resolved once per construction from an optional .config file beside the executing assembly,
 * and callers can overwrite it afterwards.
 */
using System;
using ESRI.ArcGIS.Geoprocessor;



namespace ESRI.ArcGIS.DataManagementTools
{
    public class ComputeCameraModel : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Holds exactly 18 slots indexed 0 to 17; properties and ParameterInfo share this array,
        /// so a value written through either is seen by the other.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        /// <summary> 
        /// Constructor for the tool.
        /// </summary>
        public ComputeCameraModel()
        {
            // Every slot starts null, which leaves any argument the caller never sets empty.
            m_gpParameters = new object[18];
            // Reads the config file from disk on every construction, so a load failure such as
            // malformed XML propagates out of the constructor.
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <param name="in_mosaic_dataset">in_mosaic_dataset</param>
        public ComputeCameraModel(object in_mosaic_dataset)
        {
            m_gpParameters = new object[18];
            m_ToolboxDirectory = ResolveDirectory();
            // Only slot 0 is filled here; slots 1 to 17 stay null until their properties are set.
            this.in_mosaic_dataset = in_mosaic_dataset;
        }

        /// <summary>
        /// in_mosaic_dataset
        /// </summary>
        public object in_mosaic_dataset
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        /// <summary>
        /// out_dsm
        /// </summary>
        public object out_dsm
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }

        /// <summary>
        /// gps_accuracy
        /// </summary>
        public string gps_accuracy
        {
            // The as cast yields null both for an unset slot and for a slot holding a non-string
            // value.
            get { return m_gpParameters[2] as string; }
            set { m_gpParameters[2] = value; }
        }

        /// <summary>
        /// estimate
        /// </summary>
        public string estimate
        {
            get { return m_gpParameters[3] as string; }
            set { m_gpParameters[3] = value; }
        }

        /// <summary>
        /// refine
        /// </summary>
        public string refine
        {
            get { return m_gpParameters[4] as string; }
            set { m_gpParameters[4] = value; }
        }

        /// <summary>
        /// apply_adjustment
        /// </summary>
        public string apply_adjustment
        {
            get { return m_gpParameters[5] as string; }
            set { m_gpParameters[5] = value; }
        }

        /// <summary>
        /// maximum_residual
        /// </summary>
        public double maximum_residual
        {
            // Unboxing with a direct cast throws when the slot is still null, so reading this
            // before assigning it fails; the setter always boxes a double, so values written
            // through it read back cleanly.
            get { return (double)m_gpParameters[6]; }
            set { m_gpParameters[6] = value; }
        }

        /// <summary>
        /// initial_tiepoint_resolution
        /// </summary>
        public double initial_tiepoint_resolution
        {
            // Same unboxing rule as maximum_residual: reading slot 7 before assignment throws.
            get { return (double)m_gpParameters[7]; }
            set { m_gpParameters[7] = value; }
        }

        /// <summary>
        /// out_control_points
        /// </summary>
        public object out_control_points
        {
            get { return m_gpParameters[8]; }
            set { m_gpParameters[8] = value; }
        }

        /// <summary>
        /// out_solution_table
        /// </summary>
        public object out_solution_table
        {
            get { return m_gpParameters[9]; }
            set { m_gpParameters[9] = value; }
        }

        /// <summary>
        /// out_solution_point_table
        /// </summary>
        public object out_solution_point_table
        {
            get { return m_gpParameters[10]; }
            set { m_gpParameters[10] = value; }
        }

        /// <summary>
        /// out_flight_path
        /// </summary>
        public object out_flight_path
        {
            get { return m_gpParameters[11]; }
            set { m_gpParameters[11] = value; }
        }

        /// <summary>
        /// maximum_overlap
        /// </summary>
        public double maximum_overlap
        {
            // Same unboxing rule: slot 12 must be assigned before it is read.
            get { return (double)m_gpParameters[12]; }
            set { m_gpParameters[12] = value; }
        }

        /// <summary>
        /// minimum_coverage
        /// </summary>
        public double minimum_coverage
        {
            // Same unboxing rule: slot 13 must be assigned before it is read.
            get { return (double)m_gpParameters[13]; }
            set { m_gpParameters[13] = value; }
        }

        /// <summary>
        /// remove
        /// </summary>
        public string remove
        {
            get { return m_gpParameters[14] as string; }
            set { m_gpParameters[14] = value; }
        }

        /// <summary>
        /// in_control_points
        /// </summary>
        public object in_control_points
        {
            get { return m_gpParameters[15]; }
            set { m_gpParameters[15] = value; }
        }

        /// <summary>
        /// options
        /// </summary>
        public object options
        {
            get { return m_gpParameters[16]; }
            set { m_gpParameters[16] = value; }
        }

        /// <summary>
        /// out_mosaic_dataset
        /// </summary>
        public object out_mosaic_dataset
        {
            get { return m_gpParameters[17]; }
            set { m_gpParameters[17] = value; }
        }


        /// <summary>
        /// Gets or sets the toolbox directory.
        /// </summary>
        public string ToolboxDirectory
        {
            // Assigning here replaces the value ResolveDirectory chose at construction.
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }

        /// <summary>
        /// Gets the Toolbox name
        /// </summary>
        public string ToolboxName
        {
            get { return @"Data Management Tools.tbx"; }
        }

        /// <summary>
        /// Gets the tool name
        /// </summary>
        public string ToolName
        {
            get { return @"ComputeCameraModel"; }
        }

        /// <summary>
        /// Gets the alias as a string.
        /// </summary>
        public string Alias
        {
            get { return @"management"; }
        }

        /// <summary>
        /// Retrieves the parameter info object from the class so that the values are accessible via their names.
        /// </summary>
        public object[] ParameterInfo
        {
            // Returns the live field rather than a copy, so writing into the returned array
            // changes what the properties return.
            get { return m_gpParameters; }
        }

        /// <summary>
        /// Resolves the directory from the config file.
        /// </summary>
        private string ResolveDirectory()
        {
            // This placeholder is returned unchanged when the config file is absent or has no
            // configuration/toolbox element.
            String directory = @"[SYSTEMTOOLBOXLOCATION]";
            // Appends to the full assembly path, so an assembly at C:\bin\Tools.dll is paired with
            // C:\bin\Tools.dll.config.
            String configPath = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            if (new System.IO.FileInfo(configPath).Exists)
            {
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                // With no resolver, the XML loader does not fetch external resources that the
                // document references.
                doc.XmlResolver = null;
                doc.Load(configPath);
                System.Xml.XmlNode node = doc.SelectSingleNode("configuration/toolbox");
                // The XPath matches only a toolbox element directly under the configuration root;
                // if several exist, only the first one counts.
                if (node != null) { directory = node.Attributes["directory"].Value; }
            }
            return directory;
        }
    }
}
