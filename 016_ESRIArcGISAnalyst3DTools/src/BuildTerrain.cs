/*
 * Carries the three arguments for the toolbox tool named BuildTerrain in an object array: the
 * terrain at slot 0, the update_extent string at slot 1 and the derived output at slot 2. The
 * properties and ParameterInfo share that one array. The IGPProcess members add constant names and
 * a directory taken from the assembly config file if one is found.
 */
using System.IO;
using System.Xml;
using System.Reflection;

using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.Analyst3DTools
{ 
    public class BuildTerrain : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string   m_ToolboxDirectory;

        /// <summary>
        /// Class constructor for BuildTerrain tool
        /// </summary>
        public BuildTerrain()
        {
            m_gpParameters  = new object[3];
            m_ToolboxDirectory = ResolveDirectory();
        }
        /// <summary>
        /// Only in_terrain is set; update_extent reads as null until it is assigned.
        /// </summary>
        public BuildTerrain(object in_terrain)
        {
            m_gpParameters  = new object[3]  ;
            m_ToolboxDirectory = ResolveDirectory();
            
            this.in_terrain = in_terrain;
        }
         public object in_terrain
        {
            get { return m_gpParameters[0];}
            set  {m_gpParameters[0] = value;}
        }

        public string update_extent
        {
            get {return m_gpParameters[1] as string; }
            set {m_gpParameters[1]  = value; }
        }

        public object derived_out_terrain
        {
            get { return m_gpParameters[2];}
            set  {m_gpParameters[2] = value;}
        }

        public string ToolboxDirectory
        {
            get {return m_ToolboxDirectory; }
            set {m_ToolboxDirectory = value; }
        }

        public string ToolboxName
        {
            get { return "3D Analyst Tools.tbx";}
        }

        public string ToolName
        {
            get {return "BuildTerrain";}
        }

        public string Alias
        {
            get {return "3d";}
        }

        public object[] ParameterInfo
        {
            // Handing out the array itself means callers and properties edit the same values.
            get {return m_gpParameters; }
        }

        private string ResolveDirectory()
        {
            string sToolboxPath = "[SYSTEMTOOLBOXLOCATION]";
            string assemblyLocation = Assembly.GetExecutingAssembly().Location + ".config";
            FileInfo fi = new FileInfo(assemblyLocation);
            // FileInfo.Exists is false for a missing file or an inaccessible path, and in both
            // cases the default is kept.
            if (fi.Exists)
            {
                XmlDocument config = new XmlDocument();
                config.Load(assemblyLocation);
                XmlNode nodeToolboxPath = config.SelectSingleNode("configuration/toolbox");
                // A toolbox element without a directory attribute throws here, because the indexer
                // returns null.
                if (nodeToolboxPath != null)
                    sToolboxPath = nodeToolboxPath.Attributes["directory"].Value;
            }
            return sToolboxPath;
        }
    }
}
