/*
 * Holds the fourteen parameter values for one solar radiation graphics run in a positional object
 * array. It also exposes fixed toolbox, tool and alias names and a toolbox directory resolved when
 * the object is created. Object properties pass values through unchanged. Int and double
 * properties unbox, so they throw while their slot is still null. Outputs occupy slots 1, 10 and
 * 13. ParameterInfo returns that same array.
 */
using ESRI.ArcGIS.Geoprocessor;
using ESRI.ArcGIS.Geodatabase;
using System;
using System.Reflection;
using System.Xml;
using System.IO;


namespace ESRI.ArcGIS.SpatialAnalystTools
{
    public class SolarRadiationGraphics : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Fourteen slots, null until assigned.
        /// </summary>
        Object[] m_gpParameters;
        String m_ToolboxDirectory;

        #region Constructors

        public SolarRadiationGraphics()
        {
            m_gpParameters = new Object[14];
            m_ToolboxDirectory = ResolveDirectory();
        }
        /// <summary>
        /// Fills only slots 0 and 1. The remaining twelve stay null.
        /// </summary>
        public SolarRadiationGraphics(Object in_surface_raster, Object out_viewshed_raster)
        {
            // Must be created before the setters below index into it.
            m_gpParameters = new Object[14];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_surface_raster = in_surface_raster;
            this.out_viewshed_raster = out_viewshed_raster;
        }

        #endregion Constructors

        #region Properties

        public Object in_surface_raster { get { return m_gpParameters[0]; } set { m_gpParameters[0] = value; } }
        public Object out_viewshed_raster { get { return m_gpParameters[1]; } set { m_gpParameters[1] = value; } }
        public Object in_points_feature_or_table { get { return m_gpParameters[2]; } set { m_gpParameters[2] = value; } }
        /// <summary>
        /// Throws NullReferenceException on read while unset, and InvalidCastException if the slot
        /// holds a non-int box. Slots 5, 8, 11 and 12 behave the same way.
        /// </summary>
        public int sky_size { get { return (int)m_gpParameters[3]; } set { m_gpParameters[3] = value; } }
        /// <summary>
        /// Throws when read before it is set. Slots 6 and 9 behave the same way.
        /// </summary>
        public double height_offset { get { return (double)m_gpParameters[4]; } set { m_gpParameters[4] = value; } }
        public int calculation_directions { get { return (int)m_gpParameters[5]; } set { m_gpParameters[5] = value; } }
        public double latitude { get { return (double)m_gpParameters[6]; } set { m_gpParameters[6] = value; } }
        /// <summary>
        /// Object-typed, so any value is stored and returned unchanged.
        /// </summary>
        public Object time_configuration { get { return m_gpParameters[7]; } set { m_gpParameters[7] = value; } }
        public int day_interval { get { return (int)m_gpParameters[8]; } set { m_gpParameters[8] = value; } }
        public double hour_interval { get { return (double)m_gpParameters[9]; } set { m_gpParameters[9] = value; } }
        /// <summary>
        /// This optional output and the one in slot 13 stay null unless they are set.
        /// </summary>
        public Object out_sunmap_raster { get { return m_gpParameters[10]; } set { m_gpParameters[10] = value; } }
        public int zenith_divisions { get { return (int)m_gpParameters[11]; } set { m_gpParameters[11] = value; } }
        public int azimuth_divisions { get { return (int)m_gpParameters[12]; } set { m_gpParameters[12] = value; } }
        public Object out_skymap_raster { get { return m_gpParameters[13]; } set { m_gpParameters[13] = value; } }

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
        public String ToolName { get { return "SolarRadiationGraphics"; } }

        /// <summary>
        /// Gets the tool's alias.
        /// </summary>
        public String Alias { get { return "sa"; } }

        /// <summary>
        /// Retrieve the array of parameter values.
        /// </summary>
        public Object[] ParameterInfo
        {
            // Returns the backing array, so external writes are visible to the properties.
            get { return m_gpParameters; }
        }

        private String ResolveDirectory()
        {
            // Remains the result when the config file or its toolbox element is missing.
            String toolboxDirectory = "[SYSTEMTOOLBOXLOCATION]";

            var config = Assembly.GetExecutingAssembly().Location + ".config";
            var fi = new FileInfo(config);
            if (fi.Exists)
            {
                var xmlDoc = new XmlDocument();
                // External DTDs and entities are not fetched while the file loads.
                xmlDoc.XmlResolver = null;
                // Malformed XML throws XmlException, which escapes the constructor.
                xmlDoc.Load(config);
                // Path starts at the document node. The first toolbox child of configuration is
                // used.
                var xmlElm = xmlDoc.SelectSingleNode("configuration/toolbox");
                if (xmlElm != null)
                {
                    // A missing directory attribute leads to a NullReferenceException here.
                    toolboxDirectory = xmlElm.Attributes["directory"].Value;
                }
            }
            return toolboxDirectory;
        }

        #endregion Methods
    }

}
