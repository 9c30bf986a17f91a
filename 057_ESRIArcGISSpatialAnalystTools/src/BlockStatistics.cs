/*
 * Wraps the BlockStatistics tool of the sa toolbox as an IGPProcess. A five-slot object array
 * holds its arguments by position, and properties read and write those slots. The constructors
 * fill only the required input and output. Optional settings stay null until the caller assigns
 * them. The toolbox directory comes from the default or from the assembly config file at
 * construction time.
 */
using System.Reflection;
using ESRI.ArcGIS.Geoprocessor;
using ESRI.ArcGIS.DataSourcesRaster;
using System.IO;
using System.Xml;
using ESRI.ArcGIS.DataSourcesFile;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geoprocessing;
namespace ESRI.ArcGIS.SpatialAnalystTools
{
    public class BlockStatistics : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// The five slots are input raster, output raster, neighborhood, statistics type and
        /// ignore-nodata flag, in that order.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;


        public BlockStatistics()
        {
            m_gpParameters = new object[5];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Only slots 0 and 1 are filled; slots 2 to 4 stay null until their properties are set.
        /// </summary>
        public BlockStatistics(object in_raster, 
                  object out_raster)
        {
            m_gpParameters = new object[5];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_raster = in_raster;
            this.out_raster = out_raster;
        }

        public object in_raster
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

        public object out_raster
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

        public object neighborhood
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

        public string statistics_type
        {
            get{return m_gpParameters[3] as string;}
            set{m_gpParameters[3] = value;}
        }

        /// <summary>
        /// Stored as text rather than a bool; the getter's as-cast returns null when the flag was
        /// never set.
        /// </summary>
        public string ignore_nodata
        {
            get{return m_gpParameters[4] as string;}
            set{m_gpParameters[4] = value;}
        }

        public string ToolboxDirectory
        {
            get{ return m_ToolboxDirectory; }
            set{ m_ToolboxDirectory = value; }
        }

        public string ToolboxName
        {
            get{ return "Spatial Analyst Tools.tbx";}
        }

        public string ToolName
        {
            get{ return "BlockStatistics";}
        }

        public string Alias
        {
            get{ return "sa";}
        }

        public object[] ParameterInfo
        {
            get{ return m_gpParameters;}
        }

        #region PROTECTED METHODS
        private string ResolveDirectory()
        {
            //--Get the default tbx technique. And then if a config file is available
            //--check for any updated locations.
            string sDirectory = "[SYSTEMTOOLBOXLOCATION]";
            
            string configFileLocation = Assembly.GetExecutingAssembly().Location + ".config";
						
            if (new FileInfo(configFileLocation).Exists)
            {
                XmlDocument doc = new XmlDocument();
                // With the resolver cleared, XmlDocument does not fetch external DTDs or entities
                // that the config file references.
                doc.XmlResolver = null;
                doc.Load(configFileLocation);
                // The XPath is relative to the document node, so toolbox must be a direct child of
                // a root element named configuration; any other layout keeps the default.
                XmlNode node = doc.SelectSingleNode("configuration/toolbox");
                if(node != null)
                {
                    sDirectory = node.Attributes["directory"].Value;
                }
            }
            return sDirectory;
        }
        #endregion
    }
} 
