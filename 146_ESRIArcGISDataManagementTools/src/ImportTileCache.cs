/*
 * Wraps the ImportTileCache tool as an IGPProcess whose six arguments live in one object array.
 * Target and source caches occupy slots 0 and 1, followed by scales, area of interest, the
 * overwrite choice and the output tile cache at slot 5. Each constructor creates the array and
 * calls ResolveDirectory, which reads a toolbox directory from the XML file named after the
 * assembly plus .config, or keeps a fixed literal if none is found.
 */
using ESRI.ArcGIS.Geoprocessor;
using System.Reflection;
using System.Xml;
using System.IO;

namespace ESRI.ArcGIS.DataManagementTools
{
    public class ImportTileCache : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        #region Private Data Members

        /// <summary>
        /// Each property reads and writes one fixed index; unset entries are null.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        #endregion

        #region Constructor

        public ImportTileCache()
        {
            m_gpParameters = new object[6];
            //Initial parameters obtained from Configuration File
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Sets the target, then the source; scales, area_of_interest, overwrite and out_tile_cache
        /// stay null.
        /// </summary>
        public ImportTileCache(object in_cache_target, object in_cache_source)
        {
            m_gpParameters = new object[6];
            //Initial parameters obtained from Configuration File
            m_ToolboxDirectory = ResolveDirectory();
            this.in_cache_target = in_cache_target;
            this.in_cache_source = in_cache_source;
        }
        #endregion

        #region Properties
        ///<summary>Target Tile Cache</summary>
        public object in_cache_target
        {
            get
            { return m_gpParameters[0]; }
            set
            { m_gpParameters[0] = value; }
        }
        ///<summary>Source Tile Source</summary>
        public object in_cache_source
        {
            get
            { return m_gpParameters[1]; }
            set
            { m_gpParameters[1] = value; }
        }
        ///<summary>Scales to Import</summary>
        public object scales
        {
            get
            { return m_gpParameters[2]; }
            set
            { m_gpParameters[2] = value; }
        }
        ///<summary>Area of interest</summary>
        public object area_of_interest
        {
            get
            { return m_gpParameters[3]; }
            set
            { m_gpParameters[3] = value; }
        }
        ///<summary>Overwrite Existing Cache</summary>
        public string overwrite
        {
            // as string yields null for an unset slot or a non-string value instead of throwing.
            get
            { return m_gpParameters[4] as string; }
            set
            { m_gpParameters[4] = value; }
        }
        ///<summary>Out Tile Cache</summary>
        public object out_tile_cache
        {
            // out_tile_cache is read and written like any input; this class assigns it nowhere.
            get
            { return m_gpParameters[5]; }
            set
            { m_gpParameters[5] = value; }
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
            get { return "ImportTileCache"; }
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
                // Hands out the backing array itself, so element changes and property changes act
                // on the same data.
                return m_gpParameters;
            }
        }
        private string ResolveDirectory()
        {
            string toolboxDir = "[SYSTEMTOOLBOXLOCATION]";

            string xmlConfigFile = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";

             // Without the file, no XML is read and the literal default is returned.
             if (new FileInfo(xmlConfigFile).Exists)
             {
                  XmlDocument xmlDoc = new XmlDocument();
                  // XmlResolver is set to null before Load, so external references in the file are
                  // not resolved.
                  xmlDoc.XmlResolver = null;

                  xmlDoc.Load(xmlConfigFile);

                  // Only the first match of configuration/toolbox is taken.
                  XmlNode toolboxNode = xmlDoc.SelectSingleNode("configuration/toolbox");

                  // Reading Value throws NullReferenceException out of the constructor when the
                  // toolbox element has no directory attribute.
                  if (toolboxNode != null )
                      toolboxDir = toolboxNode.Attributes["directory"].Value;
             }
             return toolboxDir;

        }

        #endregion
    }
}
