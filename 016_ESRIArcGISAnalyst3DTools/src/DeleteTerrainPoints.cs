/*
 * Keeps the four arguments for the toolbox tool named DeleteTerrainPoints in an object array: the
 * terrain, the data source, the polygon features or extent, and the derived output. All four
 * properties are object-typed, so any value is stored and returned unchanged without casts.
 * ParameterInfo exposes that same array. The other IGPProcess members give constant names and a
 * directory resolved from an optional config file.
 */
using System.IO;
using System.Xml;
using System.Reflection;

using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.Analyst3DTools
{ 
    public class DeleteTerrainPoints : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string   m_ToolboxDirectory;

        /// <summary>
        /// Class constructor for DeleteTerrainPoints tool
        /// </summary>
        public DeleteTerrainPoints()
        {
            m_gpParameters  = new object[4];
            m_ToolboxDirectory = ResolveDirectory();
        }
        /// <summary>
        /// Sets three of the four slots; derived_out_terrain stays null unless it is assigned.
        /// </summary>
        public DeleteTerrainPoints(object in_terrain, object data_source, object polygon_features_or_extent)
        {
            m_gpParameters  = new object[4]  ;
            m_ToolboxDirectory = ResolveDirectory();
            
            this.in_terrain = in_terrain;
            this.data_source = data_source;
            this.polygon_features_or_extent = polygon_features_or_extent;
        }
         public object in_terrain
        {
            // There is no cast, so a null or any object type is returned as stored.
            get { return m_gpParameters[0];}
            set  {m_gpParameters[0] = value;}
        }

        public object data_source
        {
            get { return m_gpParameters[1];}
            set  {m_gpParameters[1] = value;}
        }

        public object polygon_features_or_extent
        {
            get { return m_gpParameters[2];}
            set  {m_gpParameters[2] = value;}
        }

        public object derived_out_terrain
        {
            get { return m_gpParameters[3];}
            set  {m_gpParameters[3] = value;}
        }

        public string ToolboxDirectory
        {
            get {return m_ToolboxDirectory; }
            // Overrides the resolved directory for this instance only; other instances still
            // resolve their own.
            set {m_ToolboxDirectory = value; }
        }

        public string ToolboxName
        {
            get { return "3D Analyst Tools.tbx";}
        }

        public string ToolName
        {
            get {return "DeleteTerrainPoints";}
        }

        public string Alias
        {
            get {return "3d";}
        }

        public object[] ParameterInfo
        {
            get {return m_gpParameters; }
        }

        private string ResolveDirectory()
        {
            string sToolboxPath = "[SYSTEMTOOLBOXLOCATION]";
            string assemblyLocation = Assembly.GetExecutingAssembly().Location + ".config";
            FileInfo fi = new FileInfo(assemblyLocation);
            // With no config file, the literal default stays in place and no XML is read.
            if (fi.Exists)
            {
                XmlDocument config = new XmlDocument();
                config.Load(assemblyLocation);
                XmlNode nodeToolboxPath = config.SelectSingleNode("configuration/toolbox");
                // A toolbox element that lacks a directory attribute throws on the next line.
                if (nodeToolboxPath != null)
                    sToolboxPath = nodeToolboxPath.Attributes["directory"].Value;
            }
            return sToolboxPath;
        }
    }
}
