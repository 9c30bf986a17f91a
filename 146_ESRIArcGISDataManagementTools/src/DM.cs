namespace ESRI.ArcGIS.DataManagementTools
{
    using System;

    /// <summary>
    /// Generates a cloud storage connection file (.acs) for a bucket in cloud storage. The bucket can be in AWS S3 or Azure Blob Storage. When generating the cloud storage connection file, you have the option of specifying your own access key ID, secret access key, region, and endpoint, depending on the service provider you choose. Additional configuration options can also be included if necessary.
    /// </summary>
    public class CreateCloudStorageConnectionFile : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// An array containing the arguments of the tool.
        /// </summary>
        private object[] m_gpParameters;

        /// <summary>
        /// The toolbox directory from which the tool is executing.
        /// </summary>
        private string m_ToolboxDirectory;

        /// <summary>
        /// Initializes a new instance of the <see cref="CreateCloudStorageConnectionFile"/> class.
        /// </summary>
        public CreateCloudStorageConnectionFile()
        {
            // The array length must match the tool's parameter count, because the geoprocessor
            // reads the arguments by position. Slots that are never set stay null.
            m_gpParameters = new object[11];
            // Each instance reads the config file again, so a change to that file affects only
            // instances created afterwards.
            m_ToolboxDirectory = this.ResolveDirectory();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CreateCloudStorageConnectionFile"/> class.
        /// </summary>
        public CreateCloudStorageConnectionFile(object out_folder_path, string out_name,
            string service_provider, string bucket_name){

            // The required arguments go into slots 0 to 3. Optional slots 4 to 10 stay null until
            // their properties are set.
            m_gpParameters = new object[11];
            m_ToolboxDirectory = this.ResolveDirectory();
            // The array must exist before these setters run, since they write straight into it.
            this.out_folder_path = out_folder_path;
            this.out_name = out_name;
            this.service_provider = service_provider;
            this.bucket_name = bucket_name;
        }

        /// <summary>
        /// The folder in which the output cloud storage connection file will be saved.
        /// </summary>
        public object out_folder_path
        {
            get
            {
                // Index 0 is the first positional argument. Moving a property to another index
                // changes what the tool receives.
                return m_gpParameters[0];
            }
            set
            {
                m_gpParameters[0] = value;
            }
        }

        /// <summary>
        /// The name of the output cloud storage connection file.
        /// </summary>
        public string out_name
        {
            get
            {
                // The getters that return string give null whenever the slot holds a value that is
                // not a string, even though the slot itself is not empty.
                return m_gpParameters[1] as string;
            }
            set
            {
                m_gpParameters[1] = value;
            }
        }

        /// <summary>
        /// The service provider the cloud storage connection file will be used to connect to.
        /// </summary>
        public string service_provider
        {
            get
            {
                return m_gpParameters[2] as string;
            }
            set
            {
                m_gpParameters[2] = value;
            }
        }

        /// <summary>
        /// The name of the bucket the cloud storage connection file will be used to connect to.
        /// </summary>
        public string bucket_name
        {
            get
            {
                return m_gpParameters[3] as string;
            }
            set
            {
                m_gpParameters[3] = value;
            }
        }

        /// <summary>
        /// The access key ID of the cloud storage account. This is required for AWS S3 buckets.
        /// </summary>
        public string access_key_id
        {
            get
            {
                return m_gpParameters[4] as string;
            }
            set
            {
                m_gpParameters[4] = value;
            }
        }

        /// <summary>
        /// The secret access key of the cloud storage account. This is required for AWS S3 buckets.
        /// </summary>
        public object secret_access_key
        {
            // This is typed object rather than string, so a value of any type set here is passed
            // to the tool unchanged.
            get
            {
                return m_gpParameters[5];
            }
            set
            {
                m_gpParameters[5] = value;
            }
        }

        /// <summary>
        /// The cloud storage region the bucket being accessed exists in.
        /// </summary>
        public string region
        {
            get
            {
                return m_gpParameters[6] as string;
            }
            set
            {
                m_gpParameters[6] = value;
            }
        }

        /// <summary>
        /// The cloud storage region endpoint that will be accessed.
        /// </summary>
        public string end_point
        {
            get
            {
                return m_gpParameters[7] as string;
            }
            set
            {
                m_gpParameters[7] = value;
            }
        }

        /// <summary>
        /// Additional custom configuration options available for an S3 bucket.
        /// </summary>
        public object config_options
        {
            get
            {
                return m_gpParameters[8];
            }
            set
            {
                m_gpParameters[8] = value;
            }
        }

        /// <summary>
        /// Index 9 follows the input parameters and has no constructor argument, so it keeps
        /// whatever is set through this property or through ParameterInfo.
        /// </summary>
        public object out_connection
        {
            get
            {
                return m_gpParameters[9];
            }
            set
            {
                m_gpParameters[9] = value;
            }
        }

        /// <summary>
        /// Index 10 is the last slot, and the array is sized to exactly 11 to hold it.
        /// </summary>
        public string folder
        {
            get
            {
                return m_gpParameters[10] as string;
            }
            set
            {
                m_gpParameters[10] = value;
            }
        }

        /// <summary>
        /// Gets or sets the toolbox directory from which the tool is executed.
        /// </summary>
        public string ToolboxDirectory
        {
            // Setting this replaces the directory found in the config file for this instance only.
            get { return m_ToolboxDirectory;}
            set { m_ToolboxDirectory = value; }
        }

        /// <summary>
        /// Gets the name of the toolbox.
        /// </summary>
        public string ToolboxName
        {
            // This file name, together with ToolboxDirectory, identifies the toolbox, and it is
            // the same for every tool in this file.
            get { return "Data Management Tools.tbx"; }
        }
        
        /// <summary>
        /// Gets the name of the tool.
        /// </summary>
        public string ToolName
        {
            // This must equal the tool's name in the toolbox exactly, or the geoprocessor cannot
            // find the tool.
            get { return "CreateCloudStorageConnectionFile"; }
        }



        /// <summary>
        /// Gets the tool alias.
        /// </summary>
        public string Alias
        {
            // Together with ToolName, this alias forms the qualified tool name, as in
            // CreateCloudStorageConnectionFile_management.
            get { return "management"; }
        }

        /// <summary>
        /// Gets the arguments.
        /// </summary>
        public object[] ParameterInfo
        {
            get
            {
                // This returns the live array rather than a copy, so writing to an element through
                // it changes the matching property, and the reverse.
                return m_gpParameters;
            }
        }

        /// <summary>
        /// Resolves the toolbox directory on disk.
        /// </summary>
        private string ResolveDirectory()
        {
            // This value is returned unchanged when there is no config file or the file has no
            // configuration/toolbox element.
            string res = "[SYSTEMTOOLBOXLOCATION]";
            // The config file is looked up beside this assembly, named after its full path plus
            // ".config", so a copied or renamed assembly needs its own copy of that file.
            string thisAssemblyConfigFile = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            if (new System.IO.FileInfo(thisAssemblyConfigFile).Exists)
            {
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                // With no resolver, the document loads without fetching external DTDs or entities
                // the file may reference.
                doc.XmlResolver = null;
                // A config file that exists but is not well-formed XML makes Load throw, so the
                // constructor that called this method throws too.
                doc.Load(thisAssemblyConfigFile);
                // Only the first toolbox element directly under the configuration root is read.
                // Any later ones are ignored.
                System.Xml.XmlNode node = doc.SelectSingleNode("configuration/toolbox");
                // If the toolbox element has no directory attribute, the indexer returns null and
                // reading Value throws NullReferenceException.
                if (node != null)
                    res = node.Attributes["directory"].Value;
            }
            return res;
        }
    }

    /// <summary>
    /// <para>Compute Fiducials</para>
    /// <para>Scans the top and bottom of images in a mosaic dataset to find the fiducial locations relative to film coordinate system and output fiducials to a table.</para>
    /// </summary>
    public class ComputeFiducials : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// An array containing the arguments of the tool.
        /// </summary>
        private object[] m_gpParameters;

        /// <summary>
        /// The toolbox directory from which the tool is executing.
        /// </summary>
        private string m_ToolboxDirectory;

        /// <summary>
        /// Initializes a new instance of the <see cref="ComputeFiducials"/> class.
        /// </summary>
        public ComputeFiducials()
        {
            // Five slots: the two required arguments at 0 and 1, then where_clause,
            // fiducial_templates and film_coordinate_system, which stay null unless set.
            m_gpParameters = new object[5];
            m_ToolboxDirectory = this.ResolveDirectory();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ComputeFiducials"/> class.
        /// </summary>
        public ComputeFiducials(object in_mosaic_dataset, object out_fiducial_table){
            // Only the input mosaic dataset and the output table are set here. Slots 2 to 4 stay
            // null.
            m_gpParameters = new object[5];
            m_ToolboxDirectory = this.ResolveDirectory();
            this.in_mosaic_dataset = in_mosaic_dataset;
            this.out_fiducial_table = out_fiducial_table;
        }

        /// <summary>
        /// <para>Input Mosaic Dataset</para>
        /// <para>The mosaic dataset whose fiducial marks you want to find.</para>
        /// </summary>
        public object in_mosaic_dataset
        {
            get
            {
                return m_gpParameters[0];
            }
            set
            {
                m_gpParameters[0] = value;
            }
        }

        /// <summary>
        /// <para>Output Fiducial Table</para>
        /// <para>The output table containing the fiducial pixel coordinates in the image space.</para>
        /// </summary>
        public object out_fiducial_table
        {
            get
            {
                return m_gpParameters[1];
            }
            set
            {
                m_gpParameters[1] = value;
            }
        }

        /// <summary>
        /// <para>Where Clause</para>
        /// <para>A SQL statement used to process a subset of images in the mosaic dataset.</para>
        /// </summary>
        public object where_clause
        {
            get
            {
                return m_gpParameters[2];
            }
            set
            {
                m_gpParameters[2] = value;
            }
        }

        /// <summary>
        /// <para>Fiducial Templates</para>
        /// <para>The fiducial templates rasters are expected to be grayscale. The template value 0 is NOT FiducialIsBlack. The template value 255 is NOT FiducialIsWhite. The template value 128 must be FiducialIsBlack or FiducialIsWhite, dependent on the colors of the fiducials on the imagery being processed. The fiducial location in a template can only be at the upper-left corner.</para>
        /// </summary>
        public object fiducial_templates
        {
            get
            {
                return m_gpParameters[3];
            }
            set
            {
                m_gpParameters[3] = value;
            }
        }

        /// <summary>
        /// <para>Film Coordinate System</para>
        /// <para>This parameter defines the custom film coordinate system to output findcial marks in. The O-point of the custom film coordinate system can only be the point where the fiducials lines crossover. The X-axis of the custom film coordinate system can only be a horizontal axis. The Y-axis of the custom film coordinate system can only be a vertical axis.</para>
        /// </summary>
        public string film_coordinate_system
        {
            get
            {
                // A film coordinate system stored as a non-string value reads back as null here
                // but is still passed to the tool as it is.
                return m_gpParameters[4] as string;
            }
            set
            {
                m_gpParameters[4] = value;
            }
        }

        /// <summary>
        /// Gets or sets the toolbox directory from which the tool is executed.
        /// </summary>
        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory;}
            set { m_ToolboxDirectory = value; }
        }

        /// <summary>
        /// Gets the name of the toolbox.
        /// </summary>
        public string ToolboxName
        {
            get { return "Data Management Tools.tbx"; }
        }
        
        /// <summary>
        /// Gets the name of the tool.
        /// </summary>
        public string ToolName
        {
            get { return "ComputeFiducials"; }
        }



        /// <summary>
        /// Gets the tool alias.
        /// </summary>
        public string Alias
        {
            get { return "management"; }
        }

        /// <summary>
        /// Gets the arguments.
        /// </summary>
        public object[] ParameterInfo
        {
            get
            {
                return m_gpParameters;
            }
        }

        /// <summary>
        /// Resolves the toolbox directory on disk.
        /// </summary>
        private string ResolveDirectory()
        {
            string res = "[SYSTEMTOOLBOXLOCATION]";
            string thisAssemblyConfigFile = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            if (new System.IO.FileInfo(thisAssemblyConfigFile).Exists)
            {
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                doc.XmlResolver = null;
                doc.Load(thisAssemblyConfigFile);
                System.Xml.XmlNode node = doc.SelectSingleNode("configuration/toolbox");
                if (node != null)
                    res = node.Attributes["directory"].Value;
            }
            return res;
        }
    }

    /// <summary>
    /// <para>Update Interior Orientation</para>
    /// <para>Performs an interior orientation based on fiducial marks detected in the imagery to update the interior orientation for the selected images in a mosaic dataset.</para>
    /// </summary>
    public class UpdateInteriorOrientation : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// An array containing the arguments of the tool.
        /// </summary>
        private object[] m_gpParameters;

        /// <summary>
        /// The toolbox directory from which the tool is executing.
        /// </summary>
        private string m_ToolboxDirectory;

        /// <summary>
        /// Initializes a new instance of the <see cref="UpdateInteriorOrientation"/> class.
        /// </summary>
        public UpdateInteriorOrientation()
        {
            // Six slots. Only in_mosaic_dataset is needed to construct the tool, and all other
            // slots start null.
            m_gpParameters = new object[6];
            m_ToolboxDirectory = this.ResolveDirectory();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="UpdateInteriorOrientation"/> class.
        /// </summary>
        public UpdateInteriorOrientation(object in_mosaic_dataset){
            // Slots 1 to 5 stay null. An unset out_mosaic_dataset in slot 5 falls back to the
            // input dataset, as its own comment says.
            m_gpParameters = new object[6];
            m_ToolboxDirectory = this.ResolveDirectory();
            this.in_mosaic_dataset = in_mosaic_dataset;
        }

        /// <summary>
        /// <para>Input Mosaic Dataset</para>
        /// <para>The input mosaic dataset to be used when performing the interior orientation.</para>
        /// </summary>
        public object in_mosaic_dataset
        {
            get
            {
                return m_gpParameters[0];
            }
            set
            {
                m_gpParameters[0] = value;
            }
        }

        /// <summary>
        /// <para>Where Clause</para>
        /// <para>A SQL statement used to process a subset of images in the mosaic dataset.</para>
        /// </summary>
        public object where_clause
        {
            get
            {
                return m_gpParameters[1];
            }
            set
            {
                m_gpParameters[1] = value;
            }
        }

        /// <summary>
        /// <para>Input Fiducial Table</para>
        /// <para>The input table containing the pixel coordinates of the fiducials or the custom/film coordinates of the fiducials for each image. The file can be specified either as a full catalog path or as a file name relative to the workspace environment setting.</para>
        /// </summary>
        public object fiducial_table
        {
            get
            {
                return m_gpParameters[2];
            }
            set
            {
                m_gpParameters[2] = value;
            }
        }

        /// <summary>
        /// <para>Film Coordinate System</para>
        /// <para>This parameter defines the custom film coordinate system used to define the input fiducials. The O-point of the custom film coordinate system can only be the point where the fiducials lines crossover. The X-axis of the custom film coordinate system can only be a horizontal axis. The Y-axis of the custom film coordinate system can only be a vertical axis.</para>
        /// </summary>
        public string film_coordinate_system
        {
            get
            {
                return m_gpParameters[3] as string;
            }
            set
            {
                m_gpParameters[3] = value;
            }
        }

        /// <summary>
        /// <para>Update Footprints</para>
        /// <para>Specifies whether to update image footprints when updating the interior orientation.</para>
        /// <para>Checked—Update image footprints. If they exist, all calculated footprint edits will be done in the buffer for later saving.</para>
        /// <para>Unchecked—Do not update footprints.</para>
        /// </summary>
        public string update_footprints
        {
            get
            {
                // The string is passed to the tool unchanged; nothing here checks it against the
                // tool's accepted keywords.
                return m_gpParameters[4] as string;
            }
            set
            {
                m_gpParameters[4] = value;
            }
        }

        /// <summary>
        /// <para>Output Mosaic Dataset</para>
        /// <para>The output mosaic dataset. When this parameter is not set, the original input mosaic dataset is used as the output. </para>
        /// </summary>
        public object out_mosaic_dataset
        {
            get
            {
                return m_gpParameters[5];
            }
            set
            {
                m_gpParameters[5] = value;
            }
        }

        /// <summary>
        /// Gets or sets the toolbox directory from which the tool is executed.
        /// </summary>
        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory;}
            set { m_ToolboxDirectory = value; }
        }

        /// <summary>
        /// Gets the name of the toolbox.
        /// </summary>
        public string ToolboxName
        {
            get { return "Data Management Tools.tbx"; }
        }
        
        /// <summary>
        /// Gets the name of the tool.
        /// </summary>
        public string ToolName
        {
            get { return "UpdateInteriorOrientation"; }
        }



        /// <summary>
        /// Gets the tool alias.
        /// </summary>
        public string Alias
        {
            get { return "management"; }
        }

        /// <summary>
        /// Gets the arguments.
        /// </summary>
        public object[] ParameterInfo
        {
            get
            {
                return m_gpParameters;
            }
        }

        /// <summary>
        /// Resolves the toolbox directory on disk.
        /// </summary>
        private string ResolveDirectory()
        {
            string res = "[SYSTEMTOOLBOXLOCATION]";
            string thisAssemblyConfigFile = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            if (new System.IO.FileInfo(thisAssemblyConfigFile).Exists)
            {
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                doc.XmlResolver = null;
                doc.Load(thisAssemblyConfigFile);
                System.Xml.XmlNode node = doc.SelectSingleNode("configuration/toolbox");
                if (node != null)
                    res = node.Attributes["directory"].Value;
            }
            return res;
        }
    }

    /// <summary>
    /// <para>Generate Block Adjustment Report</para>
    /// <para>Adjusts imagery using user input control points, provides quantitative accuracy measurements, and writes the adjustment result and accuracy measurements to a report.</para>
    /// </summary>
    public class GenerateBlockAdjustmentReport : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// An array containing the arguments of the tool.
        /// </summary>
        private object[] m_gpParameters;

        /// <summary>
        /// The toolbox directory from which the tool is executing.
        /// </summary>
        private string m_ToolboxDirectory;

        /// <summary>
        /// Initializes a new instance of the <see cref="GenerateBlockAdjustmentReport"/> class.
        /// </summary>
        public GenerateBlockAdjustmentReport()
        {
            // Five slots: the four required arguments, then the optional control points at index
            // 4.
            m_gpParameters = new object[5];
            m_ToolboxDirectory = this.ResolveDirectory();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GenerateBlockAdjustmentReport"/> class.
        /// </summary>
        public GenerateBlockAdjustmentReport(object input_mosaic_dataset, object input_solution_table,
            object input_solution_point, object output_report){

            // These four arguments fill slots 0 to 3 in order. Slot 4 stays null, so control
            // points are not written to the report unless they are set.
            m_gpParameters = new object[5];
            m_ToolboxDirectory = this.ResolveDirectory();
            this.input_mosaic_dataset = input_mosaic_dataset;
            this.input_solution_table = input_solution_table;
            this.input_solution_point = input_solution_point;
            this.output_report = output_report;
        }

        /// <summary>
        /// The input mosaic dataset that users used in the Adjust Block tool.
        /// </summary>
        public object input_mosaic_dataset
        {
            get
            {
                return m_gpParameters[0];
            }
            set
            {
                m_gpParameters[0] = value;
            }
        }

        /// <summary>
        /// The block adjustment solution table generated by the Adjust Block tool. 
        /// </summary>
        public object input_solution_table
        {
            get
            {
                return m_gpParameters[1];
            }
            set
            {
                m_gpParameters[1] = value;
            }
        }

        /// <summary>
        /// The map points generated by the Adjust Block tool after the block adjustment.
        /// </summary>
        public object input_solution_point
        {
            get
            {
                return m_gpParameters[2];
            }
            set
            {
                m_gpParameters[2] = value;
            }
        }

        /// <summary>
        /// The result of the report. The file extension can be either .TXT (Plain Text File) or .CSV (Comma-separated values). Type the relative path and file name or click the Browse button to specify the location.
        /// </summary>
        public object output_report
        {
            get
            {
                return m_gpParameters[3];
            }
            set
            {
                // The .TXT or .CSV extension is not checked here; any value is stored and left to
                // the tool.
                m_gpParameters[3] = value;
            }
        }

        /// <summary>
        /// The input control points used in the Adjust Block tool. By default, the tool will not save input control points in the solution point. If this parameter is not blank, the control points will be saved with solution points in the report.
        /// </summary>
        public object input_control_point_for_adjustment
        {
            get
            {
                return m_gpParameters[4];
            }
            set
            {
                m_gpParameters[4] = value;
            }
        }

        /// <summary>
        /// Gets or sets the toolbox directory from which the tool is executed.
        /// </summary>
        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory;}
            set { m_ToolboxDirectory = value; }
        }

        /// <summary>
        /// Gets the name of the toolbox.
        /// </summary>
        public string ToolboxName
        {
            get { return "Data Management Tools.tbx"; }
        }
        
        /// <summary>
        /// Gets the name of the tool.
        /// </summary>
        public string ToolName
        {
            get { return "GenerateBlockAdjustmentReport"; }
        }



        /// <summary>
        /// Gets the tool alias.
        /// </summary>
        public string Alias
        {
            get { return "management"; }
        }

        /// <summary>
        /// Gets the arguments.
        /// </summary>
        public object[] ParameterInfo
        {
            get
            {
                return m_gpParameters;
            }
        }

        /// <summary>
        /// Resolves the toolbox directory on disk.
        /// </summary>
        private string ResolveDirectory()
        {
            string res = "[SYSTEMTOOLBOXLOCATION]";
            string thisAssemblyConfigFile = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            if (new System.IO.FileInfo(thisAssemblyConfigFile).Exists)
            {
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                doc.XmlResolver = null;
                doc.Load(thisAssemblyConfigFile);
                System.Xml.XmlNode node = doc.SelectSingleNode("configuration/toolbox");
                if (node != null)
                    res = node.Attributes["directory"].Value;
            }
            return res;
        }
    }

    /// <summary>
    /// <para>Match Control Points</para>
    /// <para>Performs image point matching against control points on a mosaic dataset and updates the location coordinates of the control points in the table based on match results.</para>
    /// </summary>
    public class MatchControlPoints : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// An array containing the arguments of the tool.
        /// </summary>
        private object[] m_gpParameters;

        /// <summary>
        /// The toolbox directory from which the tool is executing.
        /// </summary>
        private string m_ToolboxDirectory;

        /// <summary>
        /// Initializes a new instance of the <see cref="MatchControlPoints"/> class.
        /// </summary>
        public MatchControlPoints()
        {
            // Four slots: three required arguments and the optional similarity threshold at index
            // 3.
            m_gpParameters = new object[4];
            m_ToolboxDirectory = this.ResolveDirectory();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MatchControlPoints"/> class.
        /// </summary>
        public MatchControlPoints(object in_mosaic_dataset, object in_control_points, object out_control_points){
            // Slot 3 stays null, so the tool uses its own similarity setting unless one is
            // assigned.
            m_gpParameters = new object[4];
            m_ToolboxDirectory = this.ResolveDirectory();
            this.in_mosaic_dataset = in_mosaic_dataset;
            this.in_control_points = in_control_points;
            this.out_control_points = out_control_points;
        }

        /// <summary>
        /// <para>Input Mosaic Dataset</para>
        /// <para>The mosaic dataset containing images.</para>
        /// </summary>
        public object in_mosaic_dataset
        {
            get
            {
                return m_gpParameters[0];
            }
            set
            {
                m_gpParameters[0] = value;
            }
        }

        /// <summary>
        /// <para>Input Control Points File</para>
        /// <para>The input .gcp file in a text format. It will be converted to a table.</para>
        /// </summary>
        public object in_control_points
        {
            get
            {
                return m_gpParameters[1];
            }
            set
            {
                m_gpParameters[1] = value;
            }
        }

        /// <summary>
        /// <para>Output Table</para>
        /// <para>The input .gcp file with updated x,y coordinates in a text format. It will be converted to a table.</para>
        /// </summary>
        public object out_control_points
        {
            get
            {
                return m_gpParameters[2];
            }
            set
            {
                m_gpParameters[2] = value;
            }
        }

        /// <summary>
        /// <para>Similarity Threshold</para>
        /// <para>It defines the similarity between the control point chips and the matching image chips. Larger values will yield more matches but less accurate (lower similarity); smaller values will yield more accurate matches with less gross errors (higher similarity). The values are between 0 and 1. The larger the value, the more similar the chips need to be in order to be declared a match. In other words, a value closer to 1 will require the chips to me more alike to declare a match.</para>
        /// </summary>
        public string similarity
        {
            get
            {
                // The similarity is held as a string, so a value such as "0.7" is passed to the
                // tool as text. Nothing here checks the 0 to 1 range.
                return m_gpParameters[3] as string;
            }
            set
            {
                m_gpParameters[3] = value;
            }
        }

        /// <summary>
        /// Gets or sets the toolbox directory from which the tool is executed.
        /// </summary>
        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory;}
            set { m_ToolboxDirectory = value; }
        }

        /// <summary>
        /// Gets the name of the toolbox.
        /// </summary>
        public string ToolboxName
        {
            get { return "Data Management Tools.tbx"; }
        }
        
        /// <summary>
        /// Gets the name of the tool.
        /// </summary>
        public string ToolName
        {
            get { return "MatchControlPoints"; }
        }



        /// <summary>
        /// Gets the tool alias.
        /// </summary>
        public string Alias
        {
            get { return "management"; }
        }

        /// <summary>
        /// Gets the arguments.
        /// </summary>
        public object[] ParameterInfo
        {
            get
            {
                // As with the other tools, this is the live array, and its order 0 to 3 is the
                // order in which the tool receives the arguments.
                return m_gpParameters;
            }
        }

        /// <summary>
        /// Resolves the toolbox directory on disk.
        /// </summary>
        private string ResolveDirectory()
        {
            string res = "[SYSTEMTOOLBOXLOCATION]";
            string thisAssemblyConfigFile = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            if (new System.IO.FileInfo(thisAssemblyConfigFile).Exists)
            {
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                doc.XmlResolver = null;
                doc.Load(thisAssemblyConfigFile);
                System.Xml.XmlNode node = doc.SelectSingleNode("configuration/toolbox");
                if (node != null)
                    res = node.Attributes["directory"].Value;
            }
            return res;
        }
    }
}
