/*
 * Holds the four parameter values for one cut-fill tool run in an object array indexed by
 * parameter position. It also exposes the fixed toolbox name, tool name and alias, plus a toolbox
 * directory that is resolved when the object is constructed. The typed properties and
 * ParameterInfo share that one array, so a value set through either is visible through the other.
 */
using ESRI.ArcGIS.Geoprocessor;
using ESRI.ArcGIS.Geodatabase;
using System;
using System.Reflection;
using System.Xml;
using System.IO;


namespace ESRI.ArcGIS.SpatialAnalystTools
{
    public class CutFill : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Fixed at four slots. Unassigned slots remain null.
        /// </summary>
        Object[] m_gpParameters;
        String m_ToolboxDirectory;

        #region Constructors

        public CutFill()
        {
            m_gpParameters = new Object[4];
            m_ToolboxDirectory = ResolveDirectory();
        }
        /// <summary>
        /// Fills slots 0 to 2. The z_factor slot stays null.
        /// </summary>
        public CutFill(Object in_before_surface, Object in_after_surface, Object out_raster)
        {
            // Allocated before the setters below run, because each of them writes into this array.
            m_gpParameters = new Object[4];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_before_surface = in_before_surface;
            this.in_after_surface = in_after_surface;
            this.out_raster = out_raster;
        }

        #endregion Constructors

        #region Properties

        public Object in_before_surface { get { return m_gpParameters[0]; } set { m_gpParameters[0] = value; } }
        public Object in_after_surface { get { return m_gpParameters[1]; } set { m_gpParameters[1] = value; } }
        public Object out_raster { get { return m_gpParameters[2]; } set { m_gpParameters[2] = value; } }
        /// <summary>
        /// The unboxing cast throws NullReferenceException if z_factor is read before it is
        /// assigned.
        /// </summary>
        public double z_factor { get { return (double)m_gpParameters[3]; } set { m_gpParameters[3] = value; } }

        /// <summary>
        /// Gets or sets the directory of the toolbox.
        /// </summary>
        public String ToolboxDirectory { get { return m_ToolboxDirectory; } set { m_ToolboxDirectory = value; } }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Gets the name of the toolbox the tool is in.
        /// </summary>
        public String ToolboxName { get { return "Spatial Analyst Tools.tbx"; } }

        /// <summary>
        /// Gets the name of the tool.
        /// </summary>
        public String ToolName { get { return "CutFill"; } }

        /// <summary>
        /// Gets the tool's alias.
        /// </summary>
        public String Alias { get { return "sa"; } }

        /// <summary>
        /// Retrieve the array of parameter values.
        /// </summary>
        public Object[] ParameterInfo
        {
            // The caller gets the same array instance, not a snapshot.
            get { return m_gpParameters; }
        }

        private String ResolveDirectory()
        {
            String toolboxDirectory = "[SYSTEMTOOLBOXLOCATION]";

            // Appending .config to the assembly path gives, for example, Tools.dll.config next to
            // Tools.dll.
            var config = Assembly.GetExecutingAssembly().Location + ".config";
            var fi = new FileInfo(config);
            if (fi.Exists)
            {
                var xmlDoc = new XmlDocument();
                // Clearing the resolver keeps Load from retrieving external resources that the
                // file refers to.
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(config);
                // Matches only a toolbox element directly under a root configuration element. The
                // first match wins.
                var xmlElm = xmlDoc.SelectSingleNode("configuration/toolbox");
                if (xmlElm != null)
                {
                    // A missing directory attribute yields a null attribute here and a
                    // NullReferenceException out of the constructor.
                    toolboxDirectory = xmlElm.Attributes["directory"].Value;
                }
            }
            return toolboxDirectory;
        }

        #endregion Methods
    }

}
