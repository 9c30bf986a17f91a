namespace ESRI.ArcGIS.DataManagementTools
{ 
    using System;
    using ESRI.ArcGIS.Geoprocessor;

    using ESRI.ArcGIS.DataManagementTools;
    using System.Reflection;
    using System.IO;
    using System.Xml;

    /// <summary>
    /// An interface wrapper to the ArcGIS "AnalyzeMosaicDataset" process. 
    ///
    /// Projects using the AnalyzeMosaicDataset geoprocessing tool or this wrapper,
    /// or the Geoprocessor ProcessClassGenerator automated tool 
    /// must set the TargetFrameworkProfile setting to targeting .NET 4.5.
    /// </summary>
    public class AnalyzeMosaicDataset : IGPProcess
    {
        /// <summary>
        /// Holds the tool parameters by position.
        /// </summary>
        private object[] m_gpParameters;
        private String m_ToolboxDirectory;

        /// <summary>
        /// Default constructor, used by Geoprocessor's ProcessClassGenerator
        /// </summary>
        public AnalyzeMosaicDataset()
        {
            // Four slots, one fewer than most wrappers here. The output is slot 3.
            m_gpParameters = new object[4];
            // Read once at construction.
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Constructor used by developers
        /// </summary>
        public AnalyzeMosaicDataset(System.Object in_mosaic_dataset)
        {
            m_gpParameters = new object[4];
            m_ToolboxDirectory = ResolveDirectory();
            // Only the mosaic dataset is required. The where clause and check categories are left
            // null.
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
        /// Set or get the where_clause value
        /// [Where clause]
        /// </summary>
        public System.Object where_clause
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }
        /// <summary>
        /// Set or get the checker_keywords value
        /// [Check category]
        /// </summary>
        public System.Object checker_keywords
        {
            get { return m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
        }
        /// <summary>
        /// Set or get the out_mosaic_dataset value
        /// [Output Messages]
        /// </summary>
        public System.Object out_mosaic_dataset
        {
            // The slot named out_mosaic_dataset has the label "Output Messages". Code using this
            // wrapper relies on the name, and the label does not change which slot it uses.
            get { return m_gpParameters[3]; }
            set { m_gpParameters[3] = value; }
        }

        /// <summary>
        /// Gets the fully qualified name of the directory containing the toolbox
        /// Enables the toolbox to referance other tools in the same toolbox.
        /// </summary>
        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            // Overrides the resolved directory.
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
            get { return "AnalyzeMosaicDataset"; }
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
            // The same array the properties use, not a copy.
            get { return m_gpParameters; }
        }

        /// <summary>
        /// Resolves the directory containing the toolbox.
        /// </summary>
        private string ResolveDirectory()
        {
            // Returned when the config file or its toolbox element is missing.
            string strDirectory = "[SYSTEMTOOLBOXLOCATION]";
            // The assembly's path with ".config" appended.
            string configFile = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";

            FileInfo fInfo = new FileInfo(configFile);
            if (fInfo.Exists)
            {
                System.Xml.XmlDocument xDoc = new XmlDocument();
                // Keeps Load from resolving external DTDs or entities.
                xDoc.XmlResolver = null;
                xDoc.Load(configFile);
                // Only the first match is used.
                System.Xml.XmlNode xNode = xDoc.SelectSingleNode("configuration/toolbox");

                // The directory attribute must exist when the element does. Otherwise reading
                // Value throws.
                if (xNode != null)
                    strDirectory = xNode.Attributes["directory"].Value;
            }

            return strDirectory;
        }
    }
}
