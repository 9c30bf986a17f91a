/*
 * Holds four arguments for the toolbox tool named ChangeTerrainReferenceScale in a positional
 * object array: the terrain, the old and new reference scales as boxed ints, and the derived
 * output. Every property maps to a fixed slot, and ParameterInfo exposes the same array. The
 * IGPProcess members supply constant names plus a directory resolved from an optional config file.
 */
using System.IO;
using System.Xml;
using System.Reflection;

using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.Analyst3DTools
{ 
    public class ChangeTerrainReferenceScale : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string   m_ToolboxDirectory;

        /// <summary>
        /// Class constructor for ChangeTerrainReferenceScale tool
        /// </summary>
        public ChangeTerrainReferenceScale()
        {
            m_gpParameters  = new object[4];
            m_ToolboxDirectory = ResolveDirectory();
        }
        /// <summary>
        /// Both scales are boxed as int on entry, so the int getters read them back without error.
        /// </summary>
        public ChangeTerrainReferenceScale(object in_terrain, int old_refscale, int new_refscale)
        {
            m_gpParameters  = new object[4]  ;
            m_ToolboxDirectory = ResolveDirectory();
            
            this.in_terrain = in_terrain;
            this.old_refscale = old_refscale;
            this.new_refscale = new_refscale;
        }
         public object in_terrain
        {
            get { return m_gpParameters[0];}
            set  {m_gpParameters[0] = value;}
        }

        public int old_refscale
        {
            // Unboxing requires an int in the slot. An unset slot throws NullReferenceException,
            // and a boxed double such as 5000.0 stored through ParameterInfo throws
            // InvalidCastException.
            get {return (int) m_gpParameters[1]; }
            set {m_gpParameters[1]  = value; }
        }

        public int new_refscale
        {
            get {return (int) m_gpParameters[2]; }
            set {m_gpParameters[2]  = value; }
        }

        public object derived_out_terrain
        {
            get { return m_gpParameters[3];}
            set  {m_gpParameters[3] = value;}
        }

        /// <summary>
        /// The setter lets callers replace the directory taken from config after construction.
        /// </summary>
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
            get {return "ChangeTerrainReferenceScale";}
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
                // Takes the first match only; any further toolbox elements are ignored.
                XmlNode nodeToolboxPath = config.SelectSingleNode("configuration/toolbox");
                if (nodeToolboxPath != null)
                    sToolboxPath = nodeToolboxPath.Attributes["directory"].Value;
            }
            return sToolboxPath;
        }
    }
}
