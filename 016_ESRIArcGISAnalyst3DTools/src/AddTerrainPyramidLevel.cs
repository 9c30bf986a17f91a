/*
 * Collects the arguments of the toolbox tool named AddTerrainPyramidLevel in a four-slot object
 * array, and exposes the tool name, toolbox file, alias and directory through IGPProcess members.
 * Each typed property reads or writes one fixed slot. ParameterInfo returns that same array, so
 * property writes show up there in slot order. Both constructors resolve the toolbox directory
 * before any property is set.
 */
using System.IO;
using System.Xml;
using System.Reflection;

using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.Analyst3DTools
{ 
    public class AddTerrainPyramidLevel : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string   m_ToolboxDirectory;

        /// <summary>
        /// Class constructor for AddTerrainPyramidLevel tool
        /// </summary>
        public AddTerrainPyramidLevel()
        {
            m_gpParameters  = new object[4];
            m_ToolboxDirectory = ResolveDirectory();
        }
        /// <summary>
        /// Fills slots 0 and 2 only; pyramid_type and derived_out_terrain stay null until they are
        /// set.
        /// </summary>
        public AddTerrainPyramidLevel(object in_terrain, object pyramid_level_definition)
        {
            m_gpParameters  = new object[4]  ;
            m_ToolboxDirectory = ResolveDirectory();
            
            this.in_terrain = in_terrain;
            this.pyramid_level_definition = pyramid_level_definition;
        }
         public object in_terrain
        {
            get { return m_gpParameters[0];}
            set  {m_gpParameters[0] = value;}
        }

        public string pyramid_type
        {
            // Because the getter uses as, an empty slot or a non-string value reads back as null
            // instead of throwing.
            get {return m_gpParameters[1] as string; }
            set {m_gpParameters[1]  = value; }
        }

        public object pyramid_level_definition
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
            set {m_ToolboxDirectory = value; }
        }

        public string ToolboxName
        {
            get { return "3D Analyst Tools.tbx";}
        }

        public string ToolName
        {
            get {return "AddTerrainPyramidLevel";}
        }

        public string Alias
        {
            get {return "3d";}
        }

        public object[] ParameterInfo
        {
            // This is the live array, not a copy, so writing into it changes what the properties
            // return.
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
                XmlNode nodeToolboxPath = config.SelectSingleNode("configuration/toolbox");
                if (nodeToolboxPath != null)
                    sToolboxPath = nodeToolboxPath.Attributes["directory"].Value;
            }
            return sToolboxPath;
        }
    }
}
