/*
 * Holds the six parameter values for one iso-cluster unsupervised classification run in a
 * positional object array. It also exposes the fixed toolbox name, tool name and alias, and a
 * toolbox directory resolved at construction. Three slots are read back as int through unboxing
 * casts. That makes them fail if they are read before being set or if the array holds another
 * boxed type. ParameterInfo returns the same array the properties use.
 */
using ESRI.ArcGIS.Geoprocessor;
using ESRI.ArcGIS.Geodatabase;
using System;
using System.Reflection;
using System.Xml;
using System.IO;


namespace ESRI.ArcGIS.SpatialAnalystTools
{
    public class IsoClusterUnsupervisedClassification : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Six slots, all null until assigned.
        /// </summary>
        Object[] m_gpParameters;
        String m_ToolboxDirectory;

        #region Constructors

        public IsoClusterUnsupervisedClassification()
        {
            m_gpParameters = new Object[6];
            m_ToolboxDirectory = ResolveDirectory();
        }
        /// <summary>
        /// Number_of_classes is boxed as int into slot 1. Slots 3 to 5 stay null.
        /// </summary>
        public IsoClusterUnsupervisedClassification(Object Input_raster_bands, int Number_of_classes, Object Output_classified_raster)
        {
            // Created before the assignments below, since every setter indexes into it.
            m_gpParameters = new Object[6];
            m_ToolboxDirectory = ResolveDirectory();
            this.Input_raster_bands = Input_raster_bands;
            this.Number_of_classes = Number_of_classes;
            this.Output_classified_raster = Output_classified_raster;
        }

        #endregion Constructors

        #region Properties

        public Object Input_raster_bands { get { return m_gpParameters[0]; } set { m_gpParameters[0] = value; } }
        /// <summary>
        /// Unboxing requires a boxed int exactly. A boxed long or double placed in slot 1 through
        /// ParameterInfo makes this getter throw InvalidCastException.
        /// </summary>
        public int Number_of_classes { get { return (int)m_gpParameters[1]; } set { m_gpParameters[1] = value; } }
        public Object Output_classified_raster { get { return m_gpParameters[2]; } set { m_gpParameters[2] = value; } }
        /// <summary>
        /// Throws NullReferenceException if read before assignment. Sample_interval on slot 4
        /// behaves the same way.
        /// </summary>
        public int Minimum_class_size { get { return (int)m_gpParameters[3]; } set { m_gpParameters[3] = value; } }
        public int Sample_interval { get { return (int)m_gpParameters[4]; } set { m_gpParameters[4] = value; } }
        /// <summary>
        /// Untyped Object, stored and returned without conversion.
        /// </summary>
        public Object Output_signature_file { get { return m_gpParameters[5]; } set { m_gpParameters[5] = value; } }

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
        public String ToolName { get { return "IsoClusterUnsupervisedClassification"; } }

        /// <summary>
        /// Gets the tool's alias.
        /// </summary>
        public String Alias { get { return "sa"; } }

        /// <summary>
        /// Retrieve the array of parameter values.
        /// </summary>
        public Object[] ParameterInfo
        {
            // Gives callers the live array, so writes bypass the typed setters.
            get { return m_gpParameters; }
        }

        private String ResolveDirectory()
        {
            // The result when no config file or toolbox element is found.
            String toolboxDirectory = "[SYSTEMTOOLBOXLOCATION]";

            var config = Assembly.GetExecutingAssembly().Location + ".config";
            var fi = new FileInfo(config);
            if (fi.Exists)
            {
                var xmlDoc = new XmlDocument();
                // With no resolver, Load fetches no external resources.
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(config);
                // The first toolbox element directly under a root configuration element is used.
                var xmlElm = xmlDoc.SelectSingleNode("configuration/toolbox");
                if (xmlElm != null)
                {
                    // A missing directory attribute makes this line throw NullReferenceException.
                    toolboxDirectory = xmlElm.Attributes["directory"].Value;
                }
            }
            return toolboxDirectory;
        }

        #endregion Methods
    }

}
