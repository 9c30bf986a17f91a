/*
 * Models one tool call as an IGPProcess with eight parameters kept by position in an object array.
 * The three-argument constructor fills the observer input, the feature input and the output. The
 * radius, elevation and option slots at 3 to 7 stay null. No property unboxes, so reading any
 * unset slot returns null instead of throwing. ParameterInfo returns the array directly, and the
 * toolbox directory is resolved from the assembly's config file at construction.
 */
using System;
using System.Reflection;
using System.IO;
using System.Xml;
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.Analyst3DTools
{ 
    public class SkylineBarrier : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Index 0 observers, 1 features, 2 output, then the radius, closed, elevation and plane
        /// options at 3 to 7.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public SkylineBarrier()
        {
            // The length of 8 matches the highest index used, 7.
            m_gpParameters = new Object[8];
            m_ToolboxDirectory = ResolveDirectory();
        }

        public SkylineBarrier(Object in_observer_point_features, 
                              Object in_features, 
                              Object out_feature_class)
        {
            m_gpParameters = new Object[8];
            m_ToolboxDirectory = ResolveDirectory();

            this.in_observer_point_features = in_observer_point_features;
            this.in_features = in_features;
            this.out_feature_class = out_feature_class;
        }

        public Object in_observer_point_features
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        public Object in_features
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }

        public Object out_feature_class
        {
            get { return m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
        }

        /// <summary>
        /// Object-typed, so a number or a string stored here is returned exactly as stored.
        /// </summary>
        public Object min_radius_value_or_field
        {
            get { return m_gpParameters[3]; }
            set { m_gpParameters[3] = value; }
        }

        public Object max_radius_value_or_field
        {
            get { return m_gpParameters[4]; }
            set { m_gpParameters[4] = value; }
        }

        /// <summary>
        /// The as cast turns an unset or non-string slot into null.
        /// </summary>
        public string closed
        {
            get { return m_gpParameters[5] as string; }
            set { m_gpParameters[5] = value; }
        }

        /// <summary>
        /// Object-typed rather than double, so reading it while unset yields null and does not
        /// throw.
        /// </summary>
        public Object base_elevation
        {
            get { return m_gpParameters[6]; }
            set { m_gpParameters[6] = value; }
        }

        public string project_to_plane
        {
            get { return m_gpParameters[7] as string; }
            set { m_gpParameters[7] = value; }
        }

        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }

        //tool information
        public string ToolboxName
        {
            get { return "3D Analyst Tools.tbx"; }
        }
        public string ToolName
        {
            get { return "SkylineBarrier"; }
        }
        public string Alias
        {
            get { return "3d"; }
        }
        /// <summary>
        /// Shares the backing array with the caller, with no copy made.
        /// </summary>
        public Object[] ParameterInfo
        {
            get { return m_gpParameters; }
        }

        private string ResolveDirectory()
        {
            string toolbox = @"[SYSTEMTOOLBOXLOCATION]";
            string sAssemblyFIleName = Assembly.GetExecutingAssembly().Location + ".config";
            FileInfo assemblyFile = new FileInfo(sAssemblyFIleName);
            if (assemblyFile.Exists)
            {
                XmlDocument doc = new XmlDocument();
                // External resources named in the config file are not resolved during the load
                // below.
                doc.XmlResolver = null;
                doc.Load(sAssemblyFIleName);
                XmlNode node = doc.SelectSingleNode("configuration/toolbox");
                if (node != null)
                {
                    // Throws NullReferenceException if the directory attribute is missing from the
                    // element.
                    toolbox = node.Attributes["directory"].Value;
                }
            }
            return toolbox;
        }
    }

}
