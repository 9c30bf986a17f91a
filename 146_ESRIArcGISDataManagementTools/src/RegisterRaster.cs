using System;
using ESRI.ArcGIS.Geoprocessor;
using System.Reflection;
using System.Xml;
using System.IO;

namespace ESRI.ArcGIS.DataManagementTools
{
    /// <summary>
    /// Wraps the RegisterRaster tool; each property maps to one fixed index in the parameter array.
    /// </summary>
    public class RegisterRaster : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        #region Private Data Members

        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        #endregion

        #region Constructor

        public RegisterRaster()
        {
            // Eight slots; slots 2 through 7 are optional and start null.
            m_gpParameters = new object[8];
            //Initial parameters obtained from Configuration File
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Sets only the raster and mode; reference, link file, transform, outputs and RMS limit
        /// stay unset.
        /// </summary>
        public RegisterRaster(object in_raster, string register_mode)
        {
            m_gpParameters = new object[8];
            //Initial parameters obtained from Configuration File
            m_ToolboxDirectory = ResolveDirectory();
            this.in_raster = in_raster;
            this.register_mode = register_mode;
        }
        #endregion

        #region Properties
        /// <summary>Input Raster</summary>
        public object in_raster
        {
            get
            { return m_gpParameters[0]; }
            set
            { m_gpParameters[0] = value; }
        }
        public string register_mode
        {
            get
            { return m_gpParameters[1] as string; }
            set
            { m_gpParameters[1] = value; }
        }
        /// <summary>Reference Raster</summary>
        public object reference_raster
        {
            get
            { return m_gpParameters[2]; }
            set
            { m_gpParameters[2] = value; }
        }
        /// <summary>Input Link File</summary>
        public object input_link_file
        {
            get
            { return m_gpParameters[3]; }
            set
            { m_gpParameters[3] = value; }
        }
        /// <summary>Transformation Type</summary>
        public string transformation_type
        {
            get
            { return m_gpParameters[4] as string; }
            set
            { m_gpParameters[4] = value; }
        }
        /// <summary>Output CPT Link File</summary>
        public object output_cpt_link_file
        {
            get
            { return m_gpParameters[5]; }
            set
            { m_gpParameters[5] = value; }
        }
        /// <summary>
        /// The value in pixels for the largest point registration error calculated by the optimization method.
        /// 0.0 represents the largest possible rms error for the particular transformation method. Any error values less than the specified rms value are returned.
        /// 0.1 The largest rms error is 0.1 pixels. No points are returned with RMS error larger than 0.1. This specification is more restrictive than the default.
        /// 10.0 The largest rms error is 10.0 pixels. Only errors less than that are returned.
        /// 
        /// The maximum error the user will accept. If an error greater than the maximum RMS value specified occurs, the registration will not be performed.
        /// </summary>
        public double maximum_rms_value
        {
            // Unboxes slot 6 as double, so reading it before assignment throws.
            get
            { return (double)m_gpParameters[6]; }
            set
            { m_gpParameters[6] = value; }
        }
        /// <summary>Output Raster</summary>
        public object out_raster
        {
            get
            { return m_gpParameters[7]; }
            set
            { m_gpParameters[7] = value; }
        }

        /// <summary>
        /// Gets and sets the Toolbox Directory
        /// </summary>
        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Gets the Toolbox Name that a tool should reside in
        /// </summary>
        public string ToolboxName
        {
            get { return "Data Management Tools.tbx"; }
        }
        /// <summary>
        /// Gets the ToolName
        /// </summary>
        public string ToolName
        {
            get { return "RegisterRaster"; }
        }
        /// <summary>
        /// Gets the tool alias
        /// </summary>
        public string Alias
        {
            get { return "management"; }
        }
        /// <summary>
        /// Gets the parameter array for the tool
        /// </summary>
        public object[] ParameterInfo
        {
            get
            {
                // Shares the internal array with the caller rather than copying it.
                return m_gpParameters;
            }
        }
        /// <summary>
        /// Returns the configured directory, or the placeholder text when the file or element is
        /// absent.
        /// </summary>
        private string ResolveDirectory()
        {
            string toolboxDir = "[SYSTEMTOOLBOXLOCATION]";

            string xmlConfigFile = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";

             if (new FileInfo(xmlConfigFile).Exists)
             {
                  XmlDocument xmlDoc = new XmlDocument();
                  // External entities and DTDs in the config file are not resolved.
                  xmlDoc.XmlResolver = null;

                  xmlDoc.Load(xmlConfigFile);

                  XmlNode toolboxNode = xmlDoc.SelectSingleNode("configuration/toolbox");

                  // A missing directory attribute throws NullReferenceException instead of keeping
                  // the fallback.
                  if (toolboxNode != null )
                      toolboxDir = toolboxNode.Attributes["directory"].Value;
             }
             return toolboxDir;

        }

        #endregion
    }
}
