/*
 * Holds the four parameter values for one fuzzy-membership tool run in a positional object array.
 * It also carries the fixed toolbox name, tool name and alias, and a toolbox directory read from
 * an optional config file when the object is created. The properties map one-to-one onto array
 * slots, and ParameterInfo returns the array itself, so both views stay consistent.
 */
using ESRI.ArcGIS.Geoprocessor;
using ESRI.ArcGIS.Geodatabase;
using System;
using System.Reflection;
using System.Xml;
using System.IO;


namespace ESRI.ArcGIS.SpatialAnalystTools
{
    public class FuzzyMembership : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Index equals parameter position. Unset entries are null.
        /// </summary>
        Object[] m_gpParameters;
        String m_ToolboxDirectory;

        #region Constructors

        public FuzzyMembership()
        {
            m_gpParameters = new Object[4];
            m_ToolboxDirectory = ResolveDirectory();
        }
        /// <summary>
        /// Sets only the input and output slots. fuzzy_function and hedge remain null.
        /// </summary>
        public FuzzyMembership(Object in_raster, Object out_raster)
        {
            // Created before the assignments that follow, since the setters write into it.
            m_gpParameters = new Object[4];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_raster = in_raster;
            this.out_raster = out_raster;
        }

        #endregion Constructors

        #region Properties

        public Object in_raster { get { return m_gpParameters[0]; } set { m_gpParameters[0] = value; } }
        public Object out_raster { get { return m_gpParameters[1]; } set { m_gpParameters[1] = value; } }
        /// <summary>
        /// Stored as an untyped Object, so any value is accepted and passed along unchanged.
        /// </summary>
        public Object fuzzy_function { get { return m_gpParameters[2]; } set { m_gpParameters[2] = value; } }
        /// <summary>
        /// The as-cast returns null when the slot is unset or holds something other than a string.
        /// </summary>
        public string hedge { get { return m_gpParameters[3] as string; } set { m_gpParameters[3] = value; } }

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
        public String ToolName { get { return "FuzzyMembership"; } }

        /// <summary>
        /// Gets the tool's alias.
        /// </summary>
        public String Alias { get { return "sa"; } }

        /// <summary>
        /// Retrieve the array of parameter values.
        /// </summary>
        public Object[] ParameterInfo
        {
            // Same instance as the backing field, so edits through it alter the properties.
            get { return m_gpParameters; }
        }

        private String ResolveDirectory()
        {
            String toolboxDirectory = "[SYSTEMTOOLBOXLOCATION]";

            // For example, Tools.dll is paired with Tools.dll.config in the same folder.
            var config = Assembly.GetExecutingAssembly().Location + ".config";
            var fi = new FileInfo(config);
            if (fi.Exists)
            {
                var xmlDoc = new XmlDocument();
                // External resources referenced by the file are not resolved during Load.
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(config);
                // Looks for a configuration root with a toolbox child. Only the first such element
                // counts.
                var xmlElm = xmlDoc.SelectSingleNode("configuration/toolbox");
                if (xmlElm != null)
                {
                    // A toolbox element without a directory attribute causes a
                    // NullReferenceException here.
                    toolboxDirectory = xmlElm.Attributes["directory"].Value;
                }
            }
            return toolboxDirectory;
        }

        #endregion Methods
    }

}
