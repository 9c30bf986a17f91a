/*
 * Holds the three parameter values for one Diff tool run in an object array indexed by position.
 * It also exposes the tool's fixed names and a toolbox directory resolved during construction.
 * Slot 0 and slot 1 take the two inputs and slot 2 takes the output. ParameterInfo returns that
 * array itself, so it stays in step with the properties.
 */
using ESRI.ArcGIS.Geoprocessor;
using ESRI.ArcGIS.Geodatabase;
using System;
using System.Reflection;
using System.Xml;
using System.IO;


namespace ESRI.ArcGIS.SpatialAnalystTools
{
    public class Diff : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Three slots, one per parameter. All of them start as null.
        /// </summary>
        Object[] m_gpParameters;
        String m_ToolboxDirectory;

        #region Constructors

        public Diff()
        {
            m_gpParameters = new Object[3];
            // Rereads the optional config file each time an instance is built.
            m_ToolboxDirectory = ResolveDirectory();
        }
        /// <summary>
        /// Every slot is filled here, so none is left null.
        /// </summary>
        public Diff(Object in_raster_or_constant1, Object in_raster_or_constant2, Object out_raster)
        {
            // Must come before the assignments below, whose setters index into the array.
            m_gpParameters = new Object[3];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_raster_or_constant1 = in_raster_or_constant1;
            this.in_raster_or_constant2 = in_raster_or_constant2;
            this.out_raster = out_raster;
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// Typed as Object, so a raster reference or a constant can be stored without conversion.
        /// </summary>
        public Object in_raster_or_constant1 { get { return m_gpParameters[0]; } set { m_gpParameters[0] = value; } }
        public Object in_raster_or_constant2 { get { return m_gpParameters[1]; } set { m_gpParameters[1] = value; } }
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
        public String ToolName { get { return "Diff"; } }

        /// <summary>
        /// Gets the tool's alias.
        /// </summary>
        public String Alias { get { return "sa"; } }

        /// <summary>
        /// Retrieve the array of parameter values.
        /// </summary>
        public Object[] ParameterInfo
        {
            // Hands out the live backing array, so callers can change parameters through it.
            get { return m_gpParameters; }
        }

        private String ResolveDirectory()
        {
            // Kept as the result unless the config file supplies a directory.
            String toolboxDirectory = "[SYSTEMTOOLBOXLOCATION]";

            var config = Assembly.GetExecutingAssembly().Location + ".config";
            var fi = new FileInfo(config);
            if (fi.Exists)
            {
                var xmlDoc = new XmlDocument();
                // No resolver means external DTDs and entities are not fetched while loading.
                xmlDoc.XmlResolver = null;
                // Throws XmlException on malformed content, and the exception escapes the
                // constructor.
                xmlDoc.Load(config);
                var xmlElm = xmlDoc.SelectSingleNode("configuration/toolbox");
                if (xmlElm != null)
                {
                    // Throws NullReferenceException when the matched element lacks a directory
                    // attribute.
                    toolboxDirectory = xmlElm.Attributes["directory"].Value;
                }
            }
            return toolboxDirectory;
        }

        #endregion Methods
    }

}
