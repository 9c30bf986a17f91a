/*
 * Holds the three parameter values for one Over tool run in an object array indexed by position.
 * It also provides the tool's fixed names and a toolbox directory taken from an optional config
 * file when the object is built. Inputs go to slots 0 and 1 and the output to slot 2.
 * ParameterInfo exposes the same array the properties read and write.
 */
using ESRI.ArcGIS.Geoprocessor;
using ESRI.ArcGIS.Geodatabase;
using System;
using System.Reflection;
using System.Xml;
using System.IO;


namespace ESRI.ArcGIS.SpatialAnalystTools
{
    public class Over : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Three positional slots, initially null.
        /// </summary>
        Object[] m_gpParameters;
        String m_ToolboxDirectory;

        #region Constructors

        public Over()
        {
            m_gpParameters = new Object[3];
            // Reads the config file again for every instance.
            m_ToolboxDirectory = ResolveDirectory();
        }
        /// <summary>
        /// Every slot is assigned, so none is left null.
        /// </summary>
        public Over(Object in_raster_or_constant1, Object in_raster_or_constant2, Object out_raster)
        {
            // Must exist before the setter calls below, or they would index into a null array.
            m_gpParameters = new Object[3];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_raster_or_constant1 = in_raster_or_constant1;
            this.in_raster_or_constant2 = in_raster_or_constant2;
            this.out_raster = out_raster;
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// Object-typed, so a raster or a constant can be stored without conversion.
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
        public String ToolName { get { return "Over"; } }

        /// <summary>
        /// Gets the tool's alias.
        /// </summary>
        public String Alias { get { return "sa"; } }

        /// <summary>
        /// Retrieve the array of parameter values.
        /// </summary>
        public Object[] ParameterInfo
        {
            // Returns the backing array itself, not a copy.
            get { return m_gpParameters; }
        }

        private String ResolveDirectory()
        {
            String toolboxDirectory = "[SYSTEMTOOLBOXLOCATION]";

            // For example, Tools.dll is matched with Tools.dll.config beside it.
            var config = Assembly.GetExecutingAssembly().Location + ".config";
            var fi = new FileInfo(config);
            if (fi.Exists)
            {
                var xmlDoc = new XmlDocument();
                // External DTDs and entities in the file are not fetched.
                xmlDoc.XmlResolver = null;
                // Throws XmlException for malformed XML, which propagates out of the constructor.
                xmlDoc.Load(config);
                var xmlElm = xmlDoc.SelectSingleNode("configuration/toolbox");
                if (xmlElm != null)
                {
                    // Throws NullReferenceException when the directory attribute is absent.
                    toolboxDirectory = xmlElm.Attributes["directory"].Value;
                }
            }
            return toolboxDirectory;
        }

        #endregion Methods
    }

}
