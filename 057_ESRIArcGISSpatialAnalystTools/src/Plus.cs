/*
 * Describes the Plus tool of Spatial Analyst Tools.tbx, alias sa, to the geoprocessing framework
 * through IGPProcess. A three-slot object array keeps the two inputs, each a raster or constant,
 * at indexes 0 and 1 and the output raster at index 2, and ParameterInfo returns that same array.
 * Both constructors resolve the toolbox directory from the assembly's config file first, and
 * ToolboxDirectory can overwrite it.
 */
using System.IO;
using System.Reflection;
using System.Xml;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geoprocessing;
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.SpatialAnalystTools
{
    public class Plus : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// This is three slots long in both constructors, and each property owns a fixed index, so
        /// the slot order is the parameter order.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;
        public Plus()
        {
            m_gpParameters = new object[3];
            m_ToolboxDirectory = ResolveDirectory();
        }
        
        /// <summary>
        /// The arguments are stored in order: the first input in slot 0, the second in slot 1, and
        /// the output in slot 2. Passing the inputs in the other order swaps their positions in
        /// ParameterInfo.
        /// </summary>
        public Plus(object in_raster_or_constant1, object in_raster_or_constant2, object out_raster)
        {
            m_gpParameters = new object[3];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_raster_or_constant1 = in_raster_or_constant1;
            this.in_raster_or_constant2 = in_raster_or_constant2;
            this.out_raster = out_raster;
        }

        public  object in_raster_or_constant1
        {
            get
            {
                return  m_gpParameters[0];
            }
            set
            {
                m_gpParameters[0] = value;
            }
        }
        public  object in_raster_or_constant2
        {
            get
            {
                return  m_gpParameters[1];
            }
            set
            {
                m_gpParameters[1] = value;
            }
        }
        public  object out_raster
        {
            get
            {
                return  m_gpParameters[2];
            }
            set
            {
                m_gpParameters[2] = value;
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
        public string ToolboxName
        {
            get
            {
                return "Spatial Analyst Tools.tbx";
            }
        }
        public string ToolName
        {
            get
            {
                return "Plus";
            }
        }
        public string Alias
        {
            get
            {
                return "sa";
            }
        }
        /// <summary>
        /// Hands out the live array, not a copy, so writes into it change this tool's parameters.
        /// </summary>
        public object[] ParameterInfo
        {
            get
            {
                return m_gpParameters;
            }
        }


        private string ResolveDirectory()
        {
            string path = @"[SYSTEMTOOLBOXLOCATION]";
            // For Tools.dll, the file read is Tools.dll.config in the same folder.
            string outerDir = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            FileInfo fi = new FileInfo(outerDir);
            if (fi.Exists)
            {
                XmlDocument xd = new XmlDocument();
                // A null resolver keeps Load from fetching external DTDs or entities.
                xd.XmlResolver = null;
                xd.Load(outerDir);
                // The first configuration/toolbox match supplies the directory; without the file
                // or the element, path keeps the bracketed default.
                XmlNode node = xd.SelectSingleNode("configuration/toolbox");
                if (node != null)
                {
                    path = node.Attributes["directory"].Value;
                }
            }
            return path;
        }
    }
}
