namespace ESRI.ArcGIS.DataManagementTools
{ 
    using System;
    using ESRI.ArcGIS.Geoprocessor;

    using ESRI.ArcGIS.DataManagementTools;
    using System.Reflection;
    using System.IO;
    using System.Xml;

    /// <summary>
    /// An interface wrapper to the ArcGIS "AlterMosaicDatasetSchema" process. 
    ///
    /// Projects using the AlterMosaicDatasetSchema geoprocessing tool or this wrapper,
    /// or the Geoprocessor ProcessClassGenerator automated tool 
    /// must set the TargetFrameworkProfile setting to targeting .NET 4.5.
    /// </summary>
    public class AlterMosaicDatasetSchema : IGPProcess
    {
        /// <summary>
        /// Holds the tool parameters by position. Slot order matches the tool's parameter order.
        /// </summary>
        private object[] m_gpParameters;
        private String m_ToolboxDirectory;

        /// <summary>
        /// Default constructor, used by Geoprocessor's ProcessClassGenerator
        /// </summary>
        public AlterMosaicDatasetSchema()
        {
            // Five slots. Everything except the input mosaic dataset starts null.
            m_gpParameters = new object[5];
            // The directory is resolved once per instance.
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Constructor used by developers
        /// </summary>
        public AlterMosaicDatasetSchema(System.Object in_mosaic_dataset)
        {
            m_gpParameters = new object[5];
            m_ToolboxDirectory = ResolveDirectory();
            // Only the input mosaic dataset is required. Side tables, raster types, editor
            // tracking and the output are left unset.
            this.in_mosaic_dataset = in_mosaic_dataset;
        }

        /// <summary>
        /// Set or get the in_mosaic_dataset value
        /// [Input Mosaic Dataset]
        /// </summary>
        public System.Object in_mosaic_dataset
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }
        /// <summary>
        /// Set or get the side_tables value
        /// [Side Tables]
        /// </summary>
        public System.Object side_tables
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }
        /// <summary>
        /// Set or get the raster_type_names value
        /// [Raster Type Names]
        /// </summary>
        public System.Object raster_type_names
        {
            get { return m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
        }
        /// <summary>
        /// Set or get the editor_tracking value
        /// [Editor Tracking in the Mosaic Dataset]
        /// </summary>
        public System.String editor_tracking
        {
            // "as" yields null for an empty slot or a non-string value.
            get { return m_gpParameters[3] as System.String; }
            set { m_gpParameters[3] = value; }
        }
        /// <summary>
        /// Set or get the out_mosaic_dataset value
        /// [Output Mosaic Dataset]
        /// </summary>
        public System.Object out_mosaic_dataset
        {
            // Slot 4, the last parameter.
            get { return m_gpParameters[4]; }
            set { m_gpParameters[4] = value; }
        }

        /// <summary>
        /// Gets the fully qualified name of the directory containing the toolbox
        /// Enables the toolbox to referance other tools in the same toolbox.
        /// </summary>
        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            // Replaces the directory read from the config file.
            set { m_ToolboxDirectory = value; }
        }
        /// <summary>
        /// Gets the toolbox name with extension as set in the Interop Wizard.
        /// </summary>
        public string ToolboxName
        {
            get { return "Data Management Tools.tbx"; }
        }
        /// <summary>
        /// Gets the tool name as set in the ProcessClassGenerator utility.
        /// </summary>
        public string ToolName
        {
            get { return "AlterMosaicDatasetSchema"; }
        }
        /// <summary>
        /// Gets the tool alias namespace as set in the Interop Wizard.
        /// </summary>
        public string Alias
        {
            get { return "management"; }
        }
        /// <summary>
        /// Gets an array of parameters in the order defined by the tool.
        /// </summary>
        public object[] ParameterInfo
        {
            // Returns the array itself, so writes through it are visible to the properties.
            get { return m_gpParameters; }
        }

        /// <summary>
        /// Resolves the directory containing the toolbox.
        /// </summary>
        private string ResolveDirectory()
        {
            // The fallback when no override is configured.
            string strDirectory = "[SYSTEMTOOLBOXLOCATION]";
            // For example, Tools.dll is paired with Tools.dll.config in the same folder.
            string configFile = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";

            FileInfo fInfo = new FileInfo(configFile);
            if (fInfo.Exists)
            {
                System.Xml.XmlDocument xDoc = new XmlDocument();
                // With no resolver, external references are not loaded while parsing.
                xDoc.XmlResolver = null;
                xDoc.Load(configFile);
                // The first configuration/toolbox element wins.
                System.Xml.XmlNode xNode = xDoc.SelectSingleNode("configuration/toolbox");

                // Requires a directory attribute on the element. A missing attribute makes reading
                // Value throw.
                if (xNode != null)
                    strDirectory = xNode.Attributes["directory"].Value;
            }

            return strDirectory;
        }
    }
}
