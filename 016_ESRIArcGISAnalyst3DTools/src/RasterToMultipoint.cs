/*
 * Describes the RasterToMultipoint tool to a geoprocessor through IGPProcess, and stores six
 * inputs by position in an object array. Both constructors allocate the array and resolve the
 * toolbox directory from an optional config file next to the assembly; the two-argument one also
 * fills slots 0 and 1. Typed properties are views over fixed slots, and ParameterInfo returns the
 * same array.
 */
using System;
using ESRI.ArcGIS.Geoprocessor;
using System.Xml;
using System.Reflection;
using System.IO;


namespace ESRI.ArcGIS.Analyst3DTools
{
    public class RasterToMultipoint : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public RasterToMultipoint()
        {
            // Six slots, 0 to 5; z_factor at 5 is the last.
            m_gpParameters = new object[6];

            m_ToolboxDirectory = ResolveDirectory();
            
        }

        public RasterToMultipoint(
            object in_raster,
            object out_feature_class)
        {
            m_gpParameters = new object[6];

            m_ToolboxDirectory = ResolveDirectory();
            
            this.in_raster = in_raster;
            this.out_feature_class = out_feature_class;
        }

        public object in_raster { get { return m_gpParameters[0]; } set { m_gpParameters[0] = value; } }
        public object out_feature_class { get { return m_gpParameters[1]; } set { m_gpParameters[1] = value; } }
        /// <summary>
        /// Typed as object, so whatever is assigned is stored without conversion.
        /// </summary>
        public object out_vip_table { get { return m_gpParameters[2]; } set { m_gpParameters[2] = value; } }
        public string method { get { return m_gpParameters[3] as string; } set { m_gpParameters[3] = value; } }
        public string kernel_method { get { return m_gpParameters[4] as string; } set { m_gpParameters[4] = value; } }
        /// <summary>
        /// Because the slot is unboxed, an unset slot throws NullReferenceException, and a boxed
        /// int such as 1 instead of 1.0 throws InvalidCastException.
        /// </summary>
        public double z_factor { get { return (double) m_gpParameters[5]; } set { m_gpParameters[5] = value; } }
        /// <summary>
        /// Directory where toolbox is stored
        /// </summary>
        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            // Setting this replaces the value resolved when the instance was built.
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
            get { return "RasterToMultipoint"; }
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

            // The config file name is the assembly's full path with ".config" appended.
            string configFile = Assembly.GetExecutingAssembly().Location + ".config";
            if (new FileInfo(configFile).Exists)
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(configFile);
                XmlNode node = doc.SelectSingleNode("configuration/toolbox");
                if (node != null)
                {
                    // A toolbox element without a directory attribute makes this line throw, since
                    // the indexer then returns null.
                    return node.Attributes["directory"].Value;
                }
            }

            return defaultValue;
        }
    }

}
