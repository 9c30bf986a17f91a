/*
 * Carries the eight positional arguments of the ExportTileCache tool in an object array, exposed
 * through IGPProcess. Typed properties map names to fixed indices 0 through 7. These run from the
 * cache source, target folder and name, through export type, storage format, scales and area of
 * interest, to out_cache. Each constructor allocates the array, then ResolveDirectory looks for a
 * toolbox element in the assembly's .config file. ParameterInfo, ToolName, ToolboxName and Alias
 * together describe the tool and its arguments to whatever runs it.
 */
using System;
using ESRI.ArcGIS.Geoprocessor;
using System.Reflection;
using System.Xml;
using System.IO;

namespace ESRI.ArcGIS.DataManagementTools
{
    public class ExportTileCache : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        #region Private Data Members

        /// <summary>
        /// Length 8 must equal the highest index any property uses plus one; index 7, out_cache, is
        /// the last.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        #endregion

        #region Constructor

        public ExportTileCache()
        {
            m_gpParameters = new object[8];
            //Initial parameters obtained from Configuration File
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Fills slots 0 to 2; slots 3 to 7, including the optional scales and area of interest,
        /// start as null.
        /// </summary>
        public ExportTileCache(object in_cache_source, object in_target_cache_folder, string in_target_cache_name)
        {
            m_gpParameters = new object[8];
            //Initial parameters obtained from Configuration File
            m_ToolboxDirectory = ResolveDirectory();
            this.in_cache_source = in_cache_source;
            this.in_target_cache_folder = in_target_cache_folder;
            this.in_target_cache_name = in_target_cache_name;
        }
        #endregion

        #region Properties
        ///<summary>Input Tile Cache</summary>
        public object in_cache_source
        {
            get
            { return m_gpParameters[0]; }
            set
            { m_gpParameters[0] = value; }
        }
        ///<summary>Output Location</summary>
        public object in_target_cache_folder
        {
            get
            { return m_gpParameters[1]; }
            set
            { m_gpParameters[1] = value; }
        }
        ///<summary>Output Name</summary>
        public string in_target_cache_name
        {
            get
            { return m_gpParameters[2] as string; }
            set
            { m_gpParameters[2] = value; }
        }
        ///<summary>Export Cache Type</summary>
        public string export_cache_type
        {
            get
            { return m_gpParameters[3] as string; }
            set
            { m_gpParameters[3] = value; }
        }
        ///<summary>Storage Format Type</summary>
        public string storage_format_type
        {
            get
            { return m_gpParameters[4] as string; }
            set
            { m_gpParameters[4] = value; }
        }
        ///<summary>Scale To Export (Optional)</summary>
        public object scales
        {
            // Typed as object, so any value is stored exactly as given; no check is made here.
            get
            { return m_gpParameters[5]; }
            set
            { m_gpParameters[5] = value; }
        }
        ///<summary>Area of Interest (Optional)</summary>
        public object area_of_interest
        {
            get
            { return m_gpParameters[6]; }
            set
            { m_gpParameters[6] = value; }
        }
        ///<summary>Out Cache</summary>
        public object out_cache
        {
            // out_cache is stored like the inputs; this class never writes it itself.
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
            get { return "ExportTileCache"; }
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
                // Returns the same array instance on every call, so a caller that changes an
                // element also changes the matching property.
                return m_gpParameters;
            }
        }
        private string ResolveDirectory()
        {
            string toolboxDir = "[SYSTEMTOOLBOXLOCATION]";

            // The config path comes from the assembly's own file path, not the working directory,
            // so it follows wherever the DLL is loaded from.
            string xmlConfigFile = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";

             if (new FileInfo(xmlConfigFile).Exists)
             {
                  XmlDocument xmlDoc = new XmlDocument();
                  xmlDoc.XmlResolver = null;

                  // A malformed config file makes Load throw XmlException, which is not caught
                  // here and so escapes from the constructor.
                  xmlDoc.Load(xmlConfigFile);

                  XmlNode toolboxNode = xmlDoc.SelectSingleNode("configuration/toolbox");

                  if (toolboxNode != null )
                      toolboxDir = toolboxNode.Attributes["directory"].Value;
             }
             // Returns the default literal when the file or element is missing; otherwise it
             // returns the attribute's text as written.
             return toolboxDir;

        }

        #endregion
    }
}
