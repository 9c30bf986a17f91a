/*
 * Wraps the hillshade tool as an IGPProcess, keeping six parameters in one object array that
 * ParameterInfo returns unchanged. The constructors fill the array and also look up the toolbox
 * directory in an optional .config file beside the executing assembly.
 */
namespace ESRI.ArcGIS.SpatialAnalystTools
{
    using System.Reflection;
    using System.Xml;
    using ESRI.ArcGIS.Geoprocessor;

    /// <summary>
    ///  
    ///             <para>Creates a shaded relief from a surface raster by considering the illumination source angle and shadows. Use this tool to portray a pseudo-3D terrain surface and provide better understanding of an area's physical relief.</para>
    /// </summary>
    public class HillShade : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        public HillShade() 
        {
            // All six slots start null, so the double getters for azimuth, altitude and z_factor
            // throw if they are read before being set.
            m_gpParameters = new object[6];

            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Fills only slots 0 and 1; the four optional settings stay null.
        /// </summary>
        public HillShade(object in_raster, object out_raster) 
        {
            m_gpParameters = new object[6];

            m_ToolboxDirectory = ResolveDirectory();

            this.in_raster = in_raster;
            this.out_raster = out_raster;
        }

        /// <summary>
        /// Property index equals the position in ParameterInfo, so reordering the slots changes
        /// which value the tool receives for each parameter.
        /// </summary>
        private object[] m_gpParameters;
        public object in_raster
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        public object out_raster
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }

        public double azimuth
        {
            // Unboxes to double, so the slot must hold a boxed double; a boxed int placed there
            // through ParameterInfo fails the cast.
            get { return (double)m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
        }

        public double altitude
        {
            get { return (double)m_gpParameters[3]; }
            set { m_gpParameters[3] = value; }
        }

        public string model_shadows
        {
            // Read with 'as', so an unset slot gives null and does not throw.
            get { return m_gpParameters[4] as string; }
            set { m_gpParameters[4] = value; }
        }

        public double z_factor
        {
            get { return (double)m_gpParameters[5]; }
            set { m_gpParameters[5] = value; }
        }

        private string m_ToolboxDirectory;
        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }

        public string ToolboxName
        {
            get { return "Spatial Analyst Tools.tbx"; }
        }

        public string ToolName
        {
            get { return "HillShade"; }
        }

        public string Alias
        {
            get { return "sa"; }
        }

        public object[] ParameterInfo
        {
            // Returns the live array, so writes through it show up in the properties.
            get { return m_gpParameters; }
        }

        /// <summary>
        /// Builds the config path by appending ".config" to the assembly location and reads the
        /// directory attribute of configuration/toolbox. If either the file or the element is
        /// missing, the fixed default string is kept.
        /// </summary>
        private string ResolveDirectory()
        {
            string toolboxDirectory = "[SYSTEMTOOLBOXLOCATION]";

            string assemblyLocation = System.Reflection.Assembly.GetExecutingAssembly().Location;
            string assemblyConfig = assemblyLocation + ".config";

            System.IO.FileInfo fi = new System.IO.FileInfo(assemblyConfig);


            if (fi.Exists)
            {
                XmlDocument doc = new XmlDocument();
                // Clearing the resolver means external DTDs and entities in the config are not
                // fetched during Load.
                doc.XmlResolver = null;
                doc.Load(assemblyConfig);

                XmlNode node = doc.SelectSingleNode("configuration/toolbox");

                if (node != null)
                    toolboxDirectory = node.Attributes["directory"].Value;
            }

            return toolboxDirectory;
        }

    }
}
