using System;
using ESRI.ArcGIS.Geoprocessor;



namespace ESRI.ArcGIS.DataManagementTools
{
    /// <summary>
    /// Wraps the ComputeBlockAdjustment tool for the geoprocessor. Each property reads and writes
    /// one fixed slot of m_gpParameters, and the slot order is the order in which the values are
    /// handed to the tool.
    /// </summary>
    public class ComputeBlockAdjustment : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        /// <summary> 
        /// Constructor for the tool.
        /// </summary>
        public ComputeBlockAdjustment()
        {
            // The array has nine slots, one per property. Adding a parameter means growing this
            // size in both constructors. Unset slots stay null.
            m_gpParameters = new object[9];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <param name="in_mosaic_dataset">in_mosaic_dataset</param>
        /// <param name="in_control_points">in_control_points</param>
        /// <param name="transformation_type">transformation_type</param>
        /// <param name="out_solution_table">out_solution_table</param>
        public ComputeBlockAdjustment(object in_mosaic_dataset, 
            object in_control_points, 
            string transformation_type, 
            object out_solution_table)
        {
            // This size must match the one in the parameterless constructor, or the highest-index
            // setters throw IndexOutOfRangeException.
            m_gpParameters = new object[9];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_mosaic_dataset = in_mosaic_dataset;
            this.in_control_points = in_control_points;
            this.transformation_type = transformation_type;
            this.out_solution_table = out_solution_table;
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
        /// in_control_points
        /// </summary>
        public object in_control_points
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }

        /// <summary>
        /// transformation_type
        /// </summary>
        public string transformation_type
        {
            get { return m_gpParameters[2] as string; }
            set { m_gpParameters[2] = value; }
        }

        /// <summary>
        /// out_solution_table
        /// </summary>
        public object out_solution_table
        {
            get { return m_gpParameters[3]; }
            set { m_gpParameters[3] = value; }
        }

        /// <summary>
        /// out_solution_point_table
        /// </summary>
        public object out_solution_point_table
        {
            get { return m_gpParameters[4]; }
            set { m_gpParameters[4] = value; }
        }

        /// <summary>
        /// maximum_residual_value
        /// </summary>
        public double maximum_residual_value
        {
            // An unboxing cast: it throws NullReferenceException while the slot is still null. It
            // throws InvalidCastException if the slot holds anything other than a boxed double,
            // for example an int stored through ParameterInfo.
            get { return (double)m_gpParameters[5]; }
            set { m_gpParameters[5] = value; }
        }

        /// <summary>
        /// adjustment_options
        /// </summary>
        public object adjustment_options
        {
            get { return m_gpParameters[6]; }
            set { m_gpParameters[6] = value; }
        }

        /// <summary>
        /// location_accuracy
        /// </summary>
        public string location_accuracy
        {
            // The "as" cast returns null, rather than throwing, when the slot is empty or holds a
            // non-string.
            get { return m_gpParameters[7] as string; }
            set { m_gpParameters[7] = value; }
        }

        /// <summary>
        /// out_quality_table
        /// </summary>
        public object out_quality_table
        {
            get { return m_gpParameters[8]; }
            set { m_gpParameters[8] = value; }
        }


        /// <summary>
        /// Gets or sets the toolbox directory.
        /// </summary>
        public string ToolboxDirectory
        {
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
            get { return @"ComputeBlockAdjustment"; }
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
            // This returns the live array, not a copy, so writes through it change the property
            // values directly.
            get { return m_gpParameters; }
        }

        /// <summary>
        /// Resolves the directory from the config file.
        /// </summary>
        private string ResolveDirectory()
        {
            // The fallback placeholder is used when there is no config file next to the assembly,
            // or when that file has no configuration/toolbox element.
            String directory = @"[SYSTEMTOOLBOXLOCATION]";
            String configPath = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            if (new System.IO.FileInfo(configPath).Exists)
            {
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                // With a null resolver, no external entities or DTDs referenced by the config file
                // are fetched while loading.
                doc.XmlResolver = null;
                doc.Load(configPath);
                System.Xml.XmlNode node = doc.SelectSingleNode("configuration/toolbox");
                // A toolbox element with no directory attribute throws NullReferenceException here
                // rather than falling back to the placeholder.
                if (node != null) { directory = node.Attributes["directory"].Value; }
            }
            return directory;
        }
    }
}
