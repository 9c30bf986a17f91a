/*
 * Holds fourteen positional arguments for the GenerateTileCacheTilingScheme tool in one object
 * array and exposes it through IGPProcess. String, int, double and object properties each read and
 * write a fixed index, so the array order is the order a caller sees in ParameterInfo.
 * Construction allocates the array and then calls ResolveDirectory, which reads the toolbox
 * directory from the assembly's .config file when one exists. The four-argument constructor fills
 * the input dataset, output scheme, generation method and number of scales.
 */
using ESRI.ArcGIS.Geoprocessor;
using System.Reflection;
using System.Xml;
using System.IO;

namespace ESRI.ArcGIS.DataManagementTools
{
    public class GenerateTileCacheTilingScheme : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        #region Private Data Members

        /// <summary>
        /// Uses indices 0 to 13; the value-typed properties number_of_scales, dpi,
        /// tile_compression_quality and lerc_error store boxed values here.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        #endregion

        #region Constructor

        public GenerateTileCacheTilingScheme()
        {
            m_gpParameters = new object[14];
            //Initial parameters obtained from Configuration File
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Slots 4 to 13 stay null, so reading dpi, tile_compression_quality or lerc_error before
        /// setting them throws.
        /// </summary>
        public GenerateTileCacheTilingScheme(object in_dataset, object out_tiling_scheme, string tiling_scheme_generation_method, int number_of_scales)
        {
            m_gpParameters = new object[14];
            //Initial parameters obtained from Configuration File
            m_ToolboxDirectory = ResolveDirectory();
            this.in_dataset = in_dataset;
            this.out_tiling_scheme = out_tiling_scheme;
            this.tiling_scheme_generation_method = tiling_scheme_generation_method;
            // number_of_scales is an int, so the value is boxed as Int32 on assignment.
            this.number_of_scales = number_of_scales;
        }
        #endregion

        #region Properties
        ///<summary>Input Dataset</summary>
        public object in_dataset
        {
            get
            { return m_gpParameters[0]; }
            set
            { m_gpParameters[0] = value; }
        }
        ///<summary>Out Tiling Scheme</summary>
        public object out_tiling_scheme
        {
            get
            { return m_gpParameters[1]; }
            set
            { m_gpParameters[1] = value; }
        }
        ///<summary>Tiling Scheme Generation Method</summary>
        public string tiling_scheme_generation_method
        {
            get
            { return m_gpParameters[2] as string; }
            set
            { m_gpParameters[2] = value; }
        }
        ///<summary>Number Of Scales</summary>
        public int number_of_scales
        {
            // Unboxing a null slot throws NullReferenceException; unboxing a boxed value of
            // another type, such as a long placed through ParameterInfo, throws
            // InvalidCastException.
            get
            { return (int)m_gpParameters[3]; }
            set
            { m_gpParameters[3] = value; }
        }
        ///<summary>Predefined Tiling Scheme</summary>
        public object predefined_tiling_scheme
        {
            get
            { return m_gpParameters[4]; }
            set
            { m_gpParameters[4] = value; }
        }
        ///<summary>Scales to generate</summary>
        public object scales
        {
            get
            { return m_gpParameters[5]; }
            set
            { m_gpParameters[5] = value; }
        }
        ///<summary>Scale Specification</summary>
        public string scales_type
        {
            get
            { return m_gpParameters[6] as string; }
            set
            { m_gpParameters[6] = value; }
        }
        ///<summary>Tile Origin</summary>
        public object tile_origin
        {
            get
            { return m_gpParameters[7]; }
            set
            { m_gpParameters[7] = value; }
        }
        ///<summary>DPI</summary>
        public int dpi
        {
            get
            { return (int)m_gpParameters[8]; }
            set
            { m_gpParameters[8] = value; }
        }
        /// <summary>Tile Size</summary>
        /// <remarks>Example: <para>256 x 256</para></remarks>
        public string tile_size
        {
            // Stored as free text; the remark shows the 256 x 256 form, and nothing here parses or
            // checks it.
            get
            { return m_gpParameters[9] as string; }
            set
            { m_gpParameters[9] = value; }
        }
        ///<summary>Tile Image Format</summary>
        public string tile_format
        {
            get
            { return m_gpParameters[10] as string; }
            set
            { m_gpParameters[10] = value; }
        }
        ///<summary>Tile Image Quality</summary>
        public int tile_compression_quality
        {
            // The cast works like number_of_scales: the slot must already hold a boxed Int32.
            get
            { return (int)m_gpParameters[11]; }
            set
            { m_gpParameters[11] = value; }
        }
        ///<summary>Storage Format</summary>
        public string storage_format
        {
            get
            { return m_gpParameters[12] as string; }
            set
            { m_gpParameters[12] = value; }
        }
        ///<summary>LERC Error</summary>
        public double lerc_error
        {
            // Needs a boxed Double: an int such as 1 written into slot 13 through ParameterInfo
            // fails the cast, while 1.0 succeeds.
            get
            { return (double)m_gpParameters[13]; }
            set
            { m_gpParameters[13] = value; }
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
            get { return "GenerateTileCacheTilingScheme"; }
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
                // Returns the field itself, so the array length stays 14 and edits are shared with
                // the properties.
                return m_gpParameters;
            }
        }
        private string ResolveDirectory()
        {
            // This fallback is returned unchanged when the config file or its toolbox element is
            // absent.
            string toolboxDir = "[SYSTEMTOOLBOXLOCATION]";

            string xmlConfigFile = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";

             if (new FileInfo(xmlConfigFile).Exists)
             {
                  XmlDocument xmlDoc = new XmlDocument();
                  // Clearing XmlResolver keeps Load from resolving external entities or DTDs named
                  // in the file.
                  xmlDoc.XmlResolver = null;

                  xmlDoc.Load(xmlConfigFile);

                  // The XPath is relative to the document node, so configuration must be the root
                  // element; when several toolbox elements exist, only the first is used.
                  XmlNode toolboxNode = xmlDoc.SelectSingleNode("configuration/toolbox");

                  // A toolbox element that is present must carry a directory attribute, or reading
                  // Value throws NullReferenceException.
                  if (toolboxNode != null )
                      toolboxDir = toolboxNode.Attributes["directory"].Value;
             }
             return toolboxDir;

        }

        #endregion
    }
}
