/*
 * Describes the ATan tool of Spatial Analyst Tools.tbx, alias sa, to the geoprocessing framework
 * through IGPProcess. A two-slot object array keeps the input raster or constant at index 0 and
 * the output raster at index 1, and ParameterInfo exposes that same array. Both constructors look
 * up the toolbox directory in the assembly's config file first, and ToolboxDirectory can overwrite
 * it afterwards.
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
    public class ATan : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// This is two slots long in both constructors, and the setters write fixed indexes, so the
        /// slot order defines the parameter order.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;
        public ATan()
        {
            m_gpParameters = new object[2];
            m_ToolboxDirectory = ResolveDirectory();
        }
        
        public ATan(object in_raster_or_constant, object out_raster)
        {
            m_gpParameters = new object[2];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_raster_or_constant = in_raster_or_constant;
            this.out_raster = out_raster;
        }

        public  object in_raster_or_constant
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
        public  object out_raster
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
                return "ATan";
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
        /// Gives out the live array, not a copy, so writing into it changes this tool's parameters.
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
            // Next to Tools.dll, this looks for Tools.dll.config.
            string outerDir = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            FileInfo fi = new FileInfo(outerDir);
            if (fi.Exists)
            {
                XmlDocument xd = new XmlDocument();
                // With no resolver, Load resolves no external DTDs or entities.
                xd.XmlResolver = null;
                xd.Load(outerDir);
                // Only the first configuration/toolbox node is used; if it or the file is missing,
                // path stays at the bracketed default.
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
