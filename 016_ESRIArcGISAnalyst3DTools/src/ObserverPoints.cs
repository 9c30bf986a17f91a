/*
 * Holds seven arguments for the toolbox tool named ObserverPoints in a positional object array.
 * The slots are the raster and observer inputs, the output raster, the z factor, the curvature
 * setting, the refractivity coefficient and a second output raster. Typed properties read and
 * write fixed slots, and ParameterInfo returns the same array. The remaining IGPProcess members
 * report constant names and a directory taken from the assembly config file if one is present.
 */
using System.IO;
using System.Xml;
using System.Reflection;

using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.Analyst3DTools
{ 
    public class ObserverPoints : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Seven slots, indexed 0 to 6 by the properties below.
        /// </summary>
        private object[] m_gpParameters;
        private string   m_ToolboxDirectory;

        /// <summary>
        /// Class constructor for ObserverPoints tool
        /// </summary>
        public ObserverPoints()
        {
            m_gpParameters  = new object[7];
            m_ToolboxDirectory = ResolveDirectory();
        }
        /// <summary>
        /// Fills slots 0 to 2; z_factor and refractivity_coefficient throw on read until they are
        /// set.
        /// </summary>
        public ObserverPoints(object in_raster, object in_observer_point_features, object out_raster)
        {
            m_gpParameters  = new object[7]  ;
            m_ToolboxDirectory = ResolveDirectory();
            
            this.in_raster = in_raster;
            this.in_observer_point_features = in_observer_point_features;
            this.out_raster = out_raster;
        }
         public object in_raster
        {
            get { return m_gpParameters[0];}
            set  {m_gpParameters[0] = value;}
        }

        public object in_observer_point_features
        {
            get { return m_gpParameters[1];}
            set  {m_gpParameters[1] = value;}
        }

        public object out_raster
        {
            get { return m_gpParameters[2];}
            set  {m_gpParameters[2] = value;}
        }

        public double z_factor
        {
            // Unboxes exactly a double. Assigning 1 through the setter stores 1.0, which reads
            // back fine, but an int put into slot 3 directly fails.
            get {return (double) m_gpParameters[3]; }
            set {m_gpParameters[3]  = value; }
        }

        public string curvature_correction
        {
            // An unset or non-string slot reads as null.
            get {return m_gpParameters[4] as string; }
            set {m_gpParameters[4]  = value; }
        }

        public double refractivity_coefficient
        {
            get {return (double) m_gpParameters[5]; }
            set {m_gpParameters[5]  = value; }
        }

        public object out_agl_raster
        {
            get { return m_gpParameters[6];}
            set  {m_gpParameters[6] = value;}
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
            get {return "ObserverPoints";}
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
            // The .config suffix is appended to the full assembly path, so Tools.dll becomes
            // Tools.dll.config.
            string assemblyLocation = Assembly.GetExecutingAssembly().Location + ".config";
            FileInfo fi = new FileInfo(assemblyLocation);
            if (fi.Exists)
            {
                XmlDocument config = new XmlDocument();
                config.Load(assemblyLocation);
                XmlNode nodeToolboxPath = config.SelectSingleNode("configuration/toolbox");
                // A missing element keeps the default; a missing directory attribute throws on the
                // next line.
                if (nodeToolboxPath != null)
                    sToolboxPath = nodeToolboxPath.Attributes["directory"].Value;
            }
            return sToolboxPath;
        }
    }
}
