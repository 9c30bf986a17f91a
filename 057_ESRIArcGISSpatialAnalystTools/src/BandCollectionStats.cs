/*
 * Wraps the BandCollectionStats tool of the sa toolbox as an IGPProcess. A three-slot object array
 * holds the tool's arguments by position, and typed properties read and write those slots.
 * Constant properties report the toolbox file name, tool name and alias. Each constructor resolves
 * the toolbox directory once, reading it from an assembly config file when one exists, and the
 * caller can replace it later through ToolboxDirectory.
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
    public class BandCollectionStats : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Positional argument slots: 0 holds the input bands, 1 the output statistics file and 2
        /// the matrix option; a slot never assigned stays null.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;


        public BandCollectionStats()
        {
            m_gpParameters = new object[3];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// The array is allocated before the property assignments because each setter writes
        /// straight into it; compute_matrices is left null here.
        /// </summary>
        public BandCollectionStats(object in_raster_bands, 
                  object out_stat_file)
        {
            m_gpParameters = new object[3];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_raster_bands = in_raster_bands;
            this.out_stat_file = out_stat_file;
        }

        public object in_raster_bands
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

        public object out_stat_file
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

        public string compute_matrices
        {
            // The as-cast yields null both when the slot is unset and when it holds a non-string
            // value placed through ParameterInfo.
            get{return m_gpParameters[2] as string;}
            set{m_gpParameters[2] = value;}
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
            get{ return "BandCollectionStats";}
        }

        public string Alias
        {
            get{ return "sa";}
        }

        public object[] ParameterInfo
        {
            // Returns the live array, not a copy, so writes made through it show up in the typed
            // properties and the other way round.
            get{ return m_gpParameters;}
        }

        #region PROTECTED METHODS
        private string ResolveDirectory()
        {
            //--Get the default tbx technique. And then if a config file is available
            //--check for any updated locations.
            string sDirectory = "[SYSTEMTOOLBOXLOCATION]";
            
            // For an assembly loaded from Tools.dll, this looks for Tools.dll.config in the same
            // folder.
            string configFileLocation = Assembly.GetExecutingAssembly().Location + ".config";
						
            if (new FileInfo(configFileLocation).Exists)
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(configFileLocation);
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
