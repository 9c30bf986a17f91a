/*
 * Holds the four parameter values for one fuzzy-overlay tool run in an object array by position.
 * It also exposes the tool's fixed toolbox name, tool name and alias, and a toolbox directory
 * looked up in an optional config file at construction. The typed properties and ParameterInfo
 * share one array, so the properties decide what ParameterInfo reports.
 */
using ESRI.ArcGIS.Geoprocessor;
using ESRI.ArcGIS.Geodatabase;
using System;
using System.Reflection;
using System.Xml;
using System.IO;


namespace ESRI.ArcGIS.SpatialAnalystTools
{
    public class FuzzyOverlay : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Four positional slots that start as null.
        /// </summary>
        Object[] m_gpParameters;
        String m_ToolboxDirectory;

        #region Constructors

        public FuzzyOverlay()
        {
            m_gpParameters = new Object[4];
            m_ToolboxDirectory = ResolveDirectory();
        }
        /// <summary>
        /// Fills slots 0 and 1 only. overlay_type and gamma are left null.
        /// </summary>
        public FuzzyOverlay(Object in_rasters, Object out_raster)
        {
            // Needed before the setters below, which index into this array.
            m_gpParameters = new Object[4];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_rasters = in_rasters;
            this.out_raster = out_raster;
        }

        #endregion Constructors

        #region Properties

        public Object in_rasters { get { return m_gpParameters[0]; } set { m_gpParameters[0] = value; } }
        public Object out_raster { get { return m_gpParameters[1]; } set { m_gpParameters[1] = value; } }
        /// <summary>
        /// Returns null rather than throwing when the slot is unset or is not a string.
        /// </summary>
        public string overlay_type { get { return m_gpParameters[2] as string; } set { m_gpParameters[2] = value; } }
        /// <summary>
        /// Reading gamma while its slot is null throws NullReferenceException from the unboxing
        /// cast.
        /// </summary>
        public double gamma { get { return (double)m_gpParameters[3]; } set { m_gpParameters[3] = value; } }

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
        public String ToolName { get { return "FuzzyOverlay"; } }

        /// <summary>
        /// Gets the tool's alias.
        /// </summary>
        public String Alias { get { return "sa"; } }

        /// <summary>
        /// Retrieve the array of parameter values.
        /// </summary>
        public Object[] ParameterInfo
        {
            // Not a copy. Changes made through this array change the properties too.
            get { return m_gpParameters; }
        }

        private String ResolveDirectory()
        {
            // Used when the config file or its toolbox element is absent.
            String toolboxDirectory = "[SYSTEMTOOLBOXLOCATION]";

            var config = Assembly.GetExecutingAssembly().Location + ".config";
            var fi = new FileInfo(config);
            if (fi.Exists)
            {
                var xmlDoc = new XmlDocument();
                // Prevents Load from fetching external DTDs or entities.
                xmlDoc.XmlResolver = null;
                // A malformed config file throws XmlException, which propagates out of the
                // constructor.
                xmlDoc.Load(config);
                var xmlElm = xmlDoc.SelectSingleNode("configuration/toolbox");
                if (xmlElm != null)
                {
                    // Throws NullReferenceException if the directory attribute is missing.
                    toolboxDirectory = xmlElm.Attributes["directory"].Value;
                }
            }
            return toolboxDirectory;
        }

        #endregion Methods
    }

}
