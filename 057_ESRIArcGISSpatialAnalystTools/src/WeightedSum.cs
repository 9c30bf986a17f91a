/*
 * Holds the two parameter values for one weighted-sum tool run in an object array, input in slot 0
 * and output in slot 1. It exposes the fixed toolbox name, tool name and alias, and a toolbox
 * directory looked up in an optional config file during construction. ParameterInfo returns that
 * same array.
 */
using ESRI.ArcGIS.Geoprocessor;
using ESRI.ArcGIS.Geodatabase;
using System;
using System.Reflection;
using System.Xml;
using System.IO;


namespace ESRI.ArcGIS.SpatialAnalystTools
{
    public class WeightedSum : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Two slots, both null until assigned.
        /// </summary>
        Object[] m_gpParameters;
        String m_ToolboxDirectory;

        #region Constructors

        public WeightedSum()
        {
            m_gpParameters = new Object[2];
            // The config file is read again for each new instance.
            m_ToolboxDirectory = ResolveDirectory();
        }
        /// <summary>
        /// Fills both slots, so nothing is left null.
        /// </summary>
        public WeightedSum(Object in_rasters, Object out_raster)
        {
            // Allocated before the setters below, which write into it.
            m_gpParameters = new Object[2];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_rasters = in_rasters;
            this.out_raster = out_raster;
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// Stored as given. Nothing here checks its structure.
        /// </summary>
        public Object in_rasters { get { return m_gpParameters[0]; } set { m_gpParameters[0] = value; } }
        public Object out_raster { get { return m_gpParameters[1]; } set { m_gpParameters[1] = value; } }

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
        public String ToolName { get { return "WeightedSum"; } }

        /// <summary>
        /// Gets the tool's alias.
        /// </summary>
        public String Alias { get { return "sa"; } }

        /// <summary>
        /// Retrieve the array of parameter values.
        /// </summary>
        public Object[] ParameterInfo
        {
            // The live backing array, so changes through it affect the properties.
            get { return m_gpParameters; }
        }

        private String ResolveDirectory()
        {
            String toolboxDirectory = "[SYSTEMTOOLBOXLOCATION]";

            // For example, Tools.dll is paired with Tools.dll.config.
            var config = Assembly.GetExecutingAssembly().Location + ".config";
            var fi = new FileInfo(config);
            if (fi.Exists)
            {
                var xmlDoc = new XmlDocument();
                // Clearing the resolver stops Load from fetching external references.
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(config);
                // Finds the first toolbox element directly under a root configuration element.
                var xmlElm = xmlDoc.SelectSingleNode("configuration/toolbox");
                if (xmlElm != null)
                {
                    // Throws NullReferenceException if there is no directory attribute.
                    toolboxDirectory = xmlElm.Attributes["directory"].Value;
                }
            }
            return toolboxDirectory;
        }

        #endregion Methods
    }

}
