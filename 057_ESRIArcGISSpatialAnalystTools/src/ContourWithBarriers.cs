/*
 * Holds the eleven parameter values for one contour-with-barriers tool run in a fixed object
 * array. It also supplies the toolbox name, tool name, alias and directory through the IGPProcess
 * interface it implements. Each typed property reads or writes one fixed slot of that array, and
 * ParameterInfo returns the same array, so slot index is parameter order. Both constructors
 * allocate the array first and then resolve the toolbox directory from an optional XML config file
 * that sits beside the running assembly.
 */
using ESRI.ArcGIS.Geoprocessor;
using ESRI.ArcGIS.Geodatabase;
using System;
using System.Reflection;
using System.Xml;
using System.IO;


namespace ESRI.ArcGIS.SpatialAnalystTools
{
    public class ContourWithBarriers : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Slot i holds parameter i. Slots that nothing has assigned stay null.
        /// </summary>
        Object[] m_gpParameters;
        String m_ToolboxDirectory;

        #region Constructors

        public ContourWithBarriers()
        {
            m_gpParameters = new Object[11];
            // Runs on every construction, so each new instance rereads the config file. Setting
            // ToolboxDirectory afterwards overrides the result.
            m_ToolboxDirectory = ResolveDirectory();
        }
        /// <summary>
        /// Fills only slots 0 and 1. The other nine stay null until their properties are set.
        /// </summary>
        public ContourWithBarriers(Object in_raster, Object out_contour_feature_class)
        {
            // The array has to exist before the property assignments below, because their setters
            // index straight into it.
            m_gpParameters = new Object[11];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_raster = in_raster;
            this.out_contour_feature_class = out_contour_feature_class;
        }

        #endregion Constructors

        #region Properties

        public Object in_raster { get { return m_gpParameters[0]; } set { m_gpParameters[0] = value; } }
        public Object out_contour_feature_class { get { return m_gpParameters[1]; } set { m_gpParameters[1] = value; } }
        public Object in_barrier_features { get { return m_gpParameters[2]; } set { m_gpParameters[2] = value; } }
        /// <summary>
        /// The as-cast gives null for an unset slot or a non-string value, so this getter does not
        /// throw. Slot 5 behaves the same way.
        /// </summary>
        public string in_contour_type { get { return m_gpParameters[3] as string; } set { m_gpParameters[3] = value; } }
        public Object in_contour_values_file { get { return m_gpParameters[4]; } set { m_gpParameters[4] = value; } }
        public string explicit_only { get { return m_gpParameters[5] as string; } set { m_gpParameters[5] = value; } }
        /// <summary>
        /// Unboxing cast: reading this before it is set throws NullReferenceException because the
        /// slot is still null. Slots 7, 8 and 10 behave the same way.
        /// </summary>
        public double in_base_contour { get { return (double)m_gpParameters[6]; } set { m_gpParameters[6] = value; } }
        public double in_contour_interval { get { return (double)m_gpParameters[7]; } set { m_gpParameters[7] = value; } }
        public double in_indexed_contour_interval { get { return (double)m_gpParameters[8]; } set { m_gpParameters[8] = value; } }
        public Object in_contour_list { get { return m_gpParameters[9]; } set { m_gpParameters[9] = value; } }
        public double in_z_factor { get { return (double)m_gpParameters[10]; } set { m_gpParameters[10] = value; } }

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
        public String ToolName { get { return "ContourWithBarriers"; } }

        /// <summary>
        /// Gets the tool's alias.
        /// </summary>
        public String Alias { get { return "sa"; } }

        /// <summary>
        /// Retrieve the array of parameter values.
        /// </summary>
        public Object[] ParameterInfo
        {
            // Returns the live array rather than a copy. Writes made through it show up in the
            // typed properties, and the reverse.
            get { return m_gpParameters; }
        }

        private String ResolveDirectory()
        {
            // Returned unchanged when there is no config file or no toolbox element.
            String toolboxDirectory = "[SYSTEMTOOLBOXLOCATION]";

            // Example: an assembly loaded from Tools.dll is paired with Tools.dll.config.
            var config = Assembly.GetExecutingAssembly().Location + ".config";
            var fi = new FileInfo(config);
            if (fi.Exists)
            {
                var xmlDoc = new XmlDocument();
                // With no resolver set, loading does not fetch external DTDs or entities that the
                // file references.
                xmlDoc.XmlResolver = null;
                // A malformed file makes Load throw XmlException, which propagates out of the
                // constructor.
                xmlDoc.Load(config);
                // The path is relative to the document node: a root element named configuration
                // with a toolbox child. Only the first match is read.
                var xmlElm = xmlDoc.SelectSingleNode("configuration/toolbox");
                if (xmlElm != null)
                {
                    // If the toolbox element has no directory attribute, the indexer returns null
                    // and this line throws NullReferenceException.
                    toolboxDirectory = xmlElm.Attributes["directory"].Value;
                }
            }
            return toolboxDirectory;
        }

        #endregion Methods
    }

}
