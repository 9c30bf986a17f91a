/*
 * Holds the five parameter values for one zonal histogram run in a positional object array. It
 * also exposes the tool's fixed names and a toolbox directory taken from an optional config file
 * when the object is constructed. Every property is Object-typed, so unset slots read back as null
 * instead of throwing. ParameterInfo returns that same array.
 */
using ESRI.ArcGIS.Geoprocessor;
using ESRI.ArcGIS.Geodatabase;
using System;
using System.Reflection;
using System.Xml;
using System.IO;


namespace ESRI.ArcGIS.SpatialAnalystTools
{
    public class ZonalHistogram : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Five slots in parameter order, initially null.
        /// </summary>
        Object[] m_gpParameters;
        String m_ToolboxDirectory;

        #region Constructors

        public ZonalHistogram()
        {
            m_gpParameters = new Object[5];
            // Reruns the config lookup for every instance.
            m_ToolboxDirectory = ResolveDirectory();
        }
        /// <summary>
        /// Fills slots 0 to 3. out_graph in slot 4 stays null.
        /// </summary>
        public ZonalHistogram(Object in_zone_data, Object zone_field, Object in_value_raster, Object out_table)
        {
            // Has to come before the four assignments below, since their setters index into it.
            m_gpParameters = new Object[5];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_zone_data = in_zone_data;
            this.zone_field = zone_field;
            this.in_value_raster = in_value_raster;
            this.out_table = out_table;
        }

        #endregion Constructors

        #region Properties

        public Object in_zone_data { get { return m_gpParameters[0]; } set { m_gpParameters[0] = value; } }
        /// <summary>
        /// Object-typed, so the value is stored without any conversion or check.
        /// </summary>
        public Object zone_field { get { return m_gpParameters[1]; } set { m_gpParameters[1] = value; } }
        public Object in_value_raster { get { return m_gpParameters[2]; } set { m_gpParameters[2] = value; } }
        public Object out_table { get { return m_gpParameters[3]; } set { m_gpParameters[3] = value; } }
        /// <summary>
        /// Reads as null until it is assigned.
        /// </summary>
        public Object out_graph { get { return m_gpParameters[4]; } set { m_gpParameters[4] = value; } }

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
        public String ToolName { get { return "ZonalHistogram"; } }

        /// <summary>
        /// Gets the tool's alias.
        /// </summary>
        public String Alias { get { return "sa"; } }

        /// <summary>
        /// Retrieve the array of parameter values.
        /// </summary>
        public Object[] ParameterInfo
        {
            // Returns the backing array itself rather than a copy.
            get { return m_gpParameters; }
        }

        private String ResolveDirectory()
        {
            // The value used when no override is found in the config file.
            String toolboxDirectory = "[SYSTEMTOOLBOXLOCATION]";

            var config = Assembly.GetExecutingAssembly().Location + ".config";
            var fi = new FileInfo(config);
            if (fi.Exists)
            {
                var xmlDoc = new XmlDocument();
                // No resolver, so external DTDs and entities in the file are not retrieved.
                xmlDoc.XmlResolver = null;
                // Malformed XML makes this throw XmlException out of the constructor.
                xmlDoc.Load(config);
                var xmlElm = xmlDoc.SelectSingleNode("configuration/toolbox");
                if (xmlElm != null)
                {
                    // NullReferenceException if the toolbox element lacks a directory attribute.
                    toolboxDirectory = xmlElm.Attributes["directory"].Value;
                }
            }
            return toolboxDirectory;
        }

        #endregion Methods
    }

}
