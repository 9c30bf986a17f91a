/*
 * Keeps three arguments for the toolbox tool named RemoveTerrainPyramidLevel in a positional
 * object array: the terrain, a pyramid level resolution as a boxed double, and the derived output.
 * The properties and ParameterInfo share that array. Constant names plus a directory resolved from
 * an optional config file complete the IGPProcess members.
 */
using System.IO;
using System.Xml;
using System.Reflection;

using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.Analyst3DTools
{ 
    public class RemoveTerrainPyramidLevel : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string   m_ToolboxDirectory;

        /// <summary>
        /// Class constructor for RemoveTerrainPyramidLevel tool
        /// </summary>
        public RemoveTerrainPyramidLevel()
        {
            m_gpParameters  = new object[3];
            m_ToolboxDirectory = ResolveDirectory();
        }
        /// <summary>
        /// The double argument is boxed as a double, so the getter reads it back without error
        /// after this overload.
        /// </summary>
        public RemoveTerrainPyramidLevel(object in_terrain, double pyramid_level_resolution)
        {
            m_gpParameters  = new object[3]  ;
            m_ToolboxDirectory = ResolveDirectory();
            
            this.in_terrain = in_terrain;
            this.pyramid_level_resolution = pyramid_level_resolution;
        }
         public object in_terrain
        {
            get { return m_gpParameters[0];}
            set  {m_gpParameters[0] = value;}
        }

        public double pyramid_level_resolution
        {
            // With the default constructor, this throws NullReferenceException until a value is
            // set. An int placed in slot 1 through ParameterInfo throws InvalidCastException.
            get {return (double) m_gpParameters[1]; }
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
            // Setting this replaces the directory resolved from config, for this instance only.
            set {m_ToolboxDirectory = value; }
        }

        public string ToolboxName
        {
            get { return "3D Analyst Tools.tbx";}
        }

        public string ToolName
        {
            get {return "RemoveTerrainPyramidLevel";}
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
            if (fi.Exists)
            {
                XmlDocument config = new XmlDocument();
                config.Load(assemblyLocation);
                // The first matching toolbox element under the root configuration element wins.
                XmlNode nodeToolboxPath = config.SelectSingleNode("configuration/toolbox");
                if (nodeToolboxPath != null)
                    sToolboxPath = nodeToolboxPath.Attributes["directory"].Value;
            }
            return sToolboxPath;
        }
    }
}
