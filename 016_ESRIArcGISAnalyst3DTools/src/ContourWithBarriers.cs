/*
 * Describes the ContourWithBarriers tool to a geoprocessor through the IGPProcess members, and
 * stores its eleven inputs by position in one object array. Construction allocates the array and
 * resolves the toolbox directory from an optional assembly config file; the two-argument form also
 * fills the raster and output slots. The properties read and write fixed slots 0 to 10, and
 * ParameterInfo returns that same array.
 */
using System;
using ESRI.ArcGIS.Geoprocessor;
using System.Xml;
using System.Reflection;
using System.IO;


namespace ESRI.ArcGIS.Analyst3DTools
{
    public class ContourWithBarriers : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public ContourWithBarriers()
        {
            // The length must be the highest slot index used below plus one; slot 10 is
            // in_z_factor, so adding a parameter means growing this to 12.
            m_gpParameters = new object[11];

            m_ToolboxDirectory = ResolveDirectory();
            
        }

        public ContourWithBarriers(
            object in_raster,
            object out_contour_feature_class)
        {
            m_gpParameters = new object[11];

            m_ToolboxDirectory = ResolveDirectory();
            
            // These setters work here only because the array was allocated a few lines above.
            this.in_raster = in_raster;
            this.out_contour_feature_class = out_contour_feature_class;
        }

        public object in_raster { get { return m_gpParameters[0]; } set { m_gpParameters[0] = value; } }
        public object out_contour_feature_class { get { return m_gpParameters[1]; } set { m_gpParameters[1] = value; } }
        public object in_barrier_features { get { return m_gpParameters[2]; } set { m_gpParameters[2] = value; } }
        public string in_contour_type { get { return m_gpParameters[3] as string; } set { m_gpParameters[3] = value; } }
        public object in_contour_values_file { get { return m_gpParameters[4]; } set { m_gpParameters[4] = value; } }
        public string explicit_only { get { return m_gpParameters[5] as string; } set { m_gpParameters[5] = value; } }
        /// <summary>
        /// Unboxes the slot, so reading before a value is set throws NullReferenceException, and a
        /// boxed int put in through ParameterInfo, for example 10 rather than 10.0, throws
        /// InvalidCastException.
        /// </summary>
        public double in_base_contour { get { return (double) m_gpParameters[6]; } set { m_gpParameters[6] = value; } }
        public double in_contour_interval { get { return (double) m_gpParameters[7]; } set { m_gpParameters[7] = value; } }
        public double in_indexed_contour_interval { get { return (double) m_gpParameters[8]; } set { m_gpParameters[8] = value; } }
        public object in_contour_list { get { return m_gpParameters[9]; } set { m_gpParameters[9] = value; } }
        public double in_z_factor { get { return (double) m_gpParameters[10]; } set { m_gpParameters[10] = value; } }
        /// <summary>
        /// Directory where toolbox is stored
        /// </summary>
        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }
        /// <summary>
        /// Name of toolbox where tool is contained
        /// </summary>
        public string ToolboxName
        {
            get { return @"3D Analyst Tools.tbx"; }
        }
        /// <summary>
        /// Name of the tool.
        /// </summary>
        public string ToolName
        {
            get { return "ContourWithBarriers"; }
        }
        /// <summary>
        /// Alias of toolbox
        /// </summary>
        public string Alias
        {
            get { return "3d"; }
        }

        /// <summary>
        /// Array of Parameters.
        /// </summary>
        public object[] ParameterInfo
        {
            get { return m_gpParameters; }
        }

        private string ResolveDirectory()
        {
            // Default to toolbox install directory
            const string defaultValue = "[SYSTEMTOOLBOXLOCATION]";

            // Location is the full path of the loaded assembly, so the method looks in the same
            // folder for a file with that name plus ".config".
            string configFile = Assembly.GetExecutingAssembly().Location + ".config";
            if (new FileInfo(configFile).Exists)
            {
                XmlDocument doc = new XmlDocument();
                // A malformed config file makes Load throw, and since nothing catches it the
                // constructor fails too.
                doc.Load(configFile);
                XmlNode node = doc.SelectSingleNode("configuration/toolbox");
                if (node != null)
                {
                    return node.Attributes["directory"].Value;
                }
            }

            return defaultValue;
        }
    }

}
