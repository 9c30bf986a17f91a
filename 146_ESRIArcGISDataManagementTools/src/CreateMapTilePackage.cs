using ESRI.ArcGIS.Geoprocessor;
using System.Reflection;
using System.Xml;
using System.IO;

namespace ESRI.ArcGIS.DataManagementTools
{
    /// <summary>
    /// Wraps the CreateMapTilePackage tool so a Geoprocessor can run it; each property reads or
    /// writes one fixed slot of the parameter array the tool receives.
    /// </summary>
    public class CreateMapTilePackage : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        #region Private Data Members

        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        #endregion

        #region Constructor

        public CreateMapTilePackage()
        {
            // Twelve slots, one per tool parameter in tool order; unset slots stay null and reach
            // the tool as unset.
            m_gpParameters = new object[12];
            //Initial parameters obtained from Configuration File
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Sets only the five leading parameters; the rest stay null until their properties are
        /// assigned.
        /// </summary>
        public CreateMapTilePackage(object in_map, string service_type, object output_file, string format_type, int level_of_detail)
        {
            m_gpParameters = new object[12];
            //Initial parameters obtained from Configuration File
            m_ToolboxDirectory = ResolveDirectory();
            this.in_map = in_map;
            this.service_type = service_type;
            this.output_file = output_file;
            this.format_type = format_type;
            this.level_of_detail = level_of_detail;
        }
        #endregion

        #region Properties
        /// <summary>
        ///  The map or layer that provides the data source. If using a layer file, the Data Source 
        ///  Management layer file provides the data source. If using a map or an .mxd file, the 
        ///  Show These Data (Add Data) dialog box allows you to select a map or .mxd file to use 
        ///  as a data source.
        /// </summary>
        public object in_map
        {
            get
            {
                return m_gpParameters[0];
            }
            set
            {
                m_gpParameters[0] = value ;
            }
        }


        public string service_type
        {
            get
            {
                return m_gpParameters[1] as string;
            }
            set
            {
                m_gpParameters[1] = (object)value ;
            }
        }


        /// <summary>
        /// Specify the location for the output package. Use a .tpk, .mpk, or .mapx file extension.
        /// </summary>
        public object output_file
        {
            get
            {
                return m_gpParameters[2];
            }
            set
            {
                m_gpParameters[2] = value ;
            }
        }


        /// <summary>
        /// Enter the image compression format used for the tile package.
        /// </summary>
        public string format_type
        {
            get
            {
                return m_gpParameters[3] as string;
            }
            set
            {
                m_gpParameters[3] = (object)value ;
            }
        }


        /// <summary>
        /// Enter the maximum level of detail to cache. Level of detail levels are stored in 
        /// the Levels of Detail .txt file in the Current Tiling Scheme folder. Typical level 
        /// of detail levels are 5,000,000; 1,250,000; 50,000; and 2,500. Other tiling 
        /// structures, such as a one-meter cache, are also available.
        /// </summary>
        public int level_of_detail
        {
            // Unboxes slot 4 directly, so reading this before it is set throws
            // NullReferenceException on the null slot.
            get
            {
                return (int)m_gpParameters[4];
            }
            set
            {
                m_gpParameters[4] = (object)value ;
            }
        }


        /// <summary>
        /// Specify an output service configuration file to contain the service settings to be 
        /// used when publishing the service.
        /// </summary>
        public object service_file
        {
            get
            {
                return m_gpParameters[5];
            }
            set
            {
                m_gpParameters[5] = value ;
            }
        }


        /// <summary>
        /// Provide a summary describing your package. This summary will display on the 
        /// Details tab in ArcGIS.
        /// </summary>
        public string summary
        {
            get
            {
                return m_gpParameters[6] as string;
            }
            set
            {
                m_gpParameters[6] = (object)value ;
            }
        }


        /// <summary>
        /// Provide searchable tags to make it easier to find your package once it's shared. 
        /// Tags are separated by commas. Feel free to add a comma between tags so they are 
        /// easier to read.
        /// </summary>
        public string tags
        {
            get
            {
                return m_gpParameters[7] as string;
            }
            set
            {
                m_gpParameters[7] = (object)value ;
            }
        }


        /// <summary>
        /// Defines the extent to cache.
        /// DEFAULT
        /// The extent to cache will be based on the data frame.
        /// -187.126473574999 -144.315354863999 187.126473574999 144.315354863999
        /// A user can also type the extent coordinates in Minimum X, Minimum Y, Maximum X, and 
        /// Maximum Y, in the respective order.
        /// </summary>
        public object extent
        {
            get
            {
                return m_gpParameters[8];
            }
            set
            {
                m_gpParameters[8] = value ;
            }
        }


        /// <summary>
        /// Provide a value from 1 to 100 to define the image quality.
        /// </summary>
        public int compression_quality
        {
            // Reading before a value is set throws, because slot 9 starts null and is unboxed as
            // int.
            get
            {
                return (int)m_gpParameters[9];
            }
            set
            {
                m_gpParameters[9] = (object)value ;
            }
        }


        /// <summary>
        /// Define the tile package as either standard or tile cache. A standard tile package supports use within 
        ///   ArcGIS Pro. A tile cache tile package supports use within ArcGIS Pro and may allow improved performance 
        ///   in other ArcGIS applications when consuming a tile package as a service, supporting sharing from the 
        ///   ArcGIS Online Portal.
        /// STANDARD - The tile package will be the standard type, capable of being shared to ArcGIS Online or used as 
        ///   a tile source in ArcGIS Pro.
        /// APPEND_SINGLE  - The tile package will be a tile cache package. The file will be appended to the cache 
        ///   within the tile package and will be available as a single Portal Item.
        /// APPEND_MULTIPLE  - The tile package will be a tile cache package. The file will be appended to the cache 
        ///   within the tile package and will be available as a multi-file Portal Item.
        /// REPLACE - The tile package will be a tile cache package. The file will replace the cache within the file.
        /// </summary>
        public string package_type
        {
            get
            {
                return m_gpParameters[10] as string;
            }
            set
            {
                m_gpParameters[10] = (object)value ;
            }
        }


        /// <summary>
        /// Enter the starting level of detail to cache. Level of detail levels are stored 
        /// in the Levels of Detail .txt file in the Current Tiling Scheme folder.
        /// </summary>
        public int min_level_of_detail
        {
            // Throws if read before assignment; slot 11 is null until set, and null cannot be
            // unboxed to int.
            get
            {
                return (int)m_gpParameters[11];
            }
            set
            {
                m_gpParameters[11] = (object)value ;
            }
        }

        public string ToolboxDirectory
        {
            get
            {
                return m_ToolboxDirectory;
            }
            set
            {
                m_ToolboxDirectory = value;
            }
        }
        #endregion

        #region Methods
        public string ToolboxName
        {
            get { return "Data Management Tools.tbx"; }
        }

        public string ToolName
        {
            get { return "CreateMapTilePackage"; }
        }

        public string Alias
        {
            get { return "management"; }
        }

        /// <summary>
        /// Returns the live array, not a copy, so changes through it show up in the properties and
        /// the reverse.
        /// </summary>
        public object[] ParameterInfo
        {
            get
            {
                return m_gpParameters;
            }
        }
        /// <summary>
        /// Reads the toolbox folder from "&lt;assembly path&gt;.config", element
        /// configuration/toolbox, attribute directory; otherwise keeps the placeholder text.
        /// </summary>
        private string ResolveDirectory()
        {
            string toolboxDir = "[SYSTEMTOOLBOXLOCATION]";

            string xmlConfigFile = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";

             if (new FileInfo(xmlConfigFile).Exists)
             {
                  XmlDocument xmlDoc = new XmlDocument();
                  // No resolver, so external entities and DTDs named in the config file are not
                  // fetched while it loads.
                  xmlDoc.XmlResolver = null;

                  xmlDoc.Load(xmlConfigFile);

                  XmlNode toolboxNode = xmlDoc.SelectSingleNode("configuration/toolbox");

                  // If the element exists without a directory attribute, the indexer yields null
                  // and reading .Value throws NullReferenceException.
                  if (toolboxNode != null )
                      toolboxDir = toolboxNode.Attributes["directory"].Value;
             }
             return toolboxDir;

        }

        #endregion
    }
}
