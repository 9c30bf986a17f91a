/*
 * Holds the three parameter values for one InList tool run in a positional object array. It
 * exposes the fixed toolbox name, tool name and alias, and resolves the toolbox directory from an
 * optional XML config file beside the assembly. Slot 0 takes the single value, slot 1 the
 * collection and slot 2 the output. ParameterInfo returns that same array.
 */
using ESRI.ArcGIS.Geoprocessor;
using ESRI.ArcGIS.Geodatabase;
using System;
using System.Reflection;
using System.Xml;
using System.IO;


namespace ESRI.ArcGIS.SpatialAnalystTools
{
    public class InList : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// One slot per parameter. Each starts as null.
        /// </summary>
        Object[] m_gpParameters;
        String m_ToolboxDirectory;

        #region Constructors

        public InList()
        {
            m_gpParameters = new Object[3];
            // Runs on every construction and reads the file again each time.
            m_ToolboxDirectory = ResolveDirectory();
        }
        /// <summary>
        /// Assigns all three slots, so nothing stays null after this constructor.
        /// </summary>
        public InList(Object in_raster_or_constant, Object in_raster_or_constants, Object out_raster)
        {
            // Has to precede the setter calls below, because they write into the array.
            m_gpParameters = new Object[3];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_raster_or_constant = in_raster_or_constant;
            this.in_raster_or_constants = in_raster_or_constants;
            this.out_raster = out_raster;
        }

        #endregion Constructors

        #region Properties

        public Object in_raster_or_constant { get { return m_gpParameters[0]; } set { m_gpParameters[0] = value; } }
        /// <summary>
        /// Stored as given, with no check that it holds a list.
        /// </summary>
        public Object in_raster_or_constants { get { return m_gpParameters[1]; } set { m_gpParameters[1] = value; } }
        public Object out_raster { get { return m_gpParameters[2]; } set { m_gpParameters[2] = value; } }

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
        public String ToolName { get { return "InList"; } }

        /// <summary>
        /// Gets the tool's alias.
        /// </summary>
        public String Alias { get { return "sa"; } }

        /// <summary>
        /// Retrieve the array of parameter values.
        /// </summary>
        public Object[] ParameterInfo
        {
            // The returned array is the backing store itself.
            get { return m_gpParameters; }
        }

        private String ResolveDirectory()
        {
            String toolboxDirectory = "[SYSTEMTOOLBOXLOCATION]";

            // For example, Tools.dll leads to a Tools.dll.config lookup in the same directory.
            var config = Assembly.GetExecutingAssembly().Location + ".config";
            var fi = new FileInfo(config);
            if (fi.Exists)
            {
                var xmlDoc = new XmlDocument();
                // External entities and DTDs referenced by the file are not resolved.
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(config);
                // Matches configuration/toolbox from the document root and takes the first hit.
                var xmlElm = xmlDoc.SelectSingleNode("configuration/toolbox");
                if (xmlElm != null)
                {
                    // NullReferenceException if that element has no directory attribute.
                    toolboxDirectory = xmlElm.Attributes["directory"].Value;
                }
            }
            return toolboxDirectory;
        }

        #endregion Methods
    }

}
