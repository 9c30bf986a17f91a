/*
 * Presents one tool call as an IGPProcess with nine parameters stored positionally in an object
 * array. The three-argument constructor fills the surface, the line input and the output. The
 * remaining six slots, two of them unboxed as doubles on read, stay null until assigned.
 * ParameterInfo returns the array itself, so its order is exactly the index order of the
 * properties. The toolbox directory is resolved from the assembly's config file at construction.
 */
using System;
using System.Reflection;
using System.IO;
using System.Xml;
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.Analyst3DTools
{ 
    public class LineOfSight : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public LineOfSight()
        {
            // Nine slots, indexes 0 to 8. Output and option slots 3 to 8 are null after either
            // constructor.
            m_gpParameters = new Object[9];
            m_ToolboxDirectory = ResolveDirectory();
        }

        public LineOfSight(Object in_surface, 
                           Object in_line_feature_class, 
                           Object out_los_feature_class)
        {
            m_gpParameters = new Object[9];
            m_ToolboxDirectory = ResolveDirectory();

            this.in_surface = in_surface;
            this.in_line_feature_class = in_line_feature_class;
            this.out_los_feature_class = out_los_feature_class;
        }

        public Object in_surface
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        public Object in_line_feature_class
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }

        public Object out_los_feature_class
        {
            get { return m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
        }

        public Object out_obstruction_feature_class
        {
            get { return m_gpParameters[3]; }
            set { m_gpParameters[3] = value; }
        }

        /// <summary>
        /// Returns null for an unset or non-string slot, because as does not throw.
        /// </summary>
        public string use_curvature
        {
            get { return m_gpParameters[4] as string; }
            set { m_gpParameters[4] = value; }
        }

        public string use_refraction
        {
            get { return m_gpParameters[5] as string; }
            set { m_gpParameters[5] = value; }
        }

        public double refraction_factor
        {
            // Unboxes slot 6. Reading before assignment throws NullReferenceException, and a
            // non-double value written through ParameterInfo throws InvalidCastException.
            get { return (double)(m_gpParameters[6]); }
            set { m_gpParameters[6] = value; }
        }

        public double pyramid_level_resolution
        {
            // Same unboxing rule as refraction_factor, applied to slot 7.
            get { return (double)(m_gpParameters[7]); }
            set { m_gpParameters[7] = value; }
        }

        /// <summary>
        /// Sits at the last index, 8, after the option values, so it is the final element
        /// ParameterInfo reports.
        /// </summary>
        public Object in_features
        {
            get { return m_gpParameters[8]; }
            set { m_gpParameters[8] = value; }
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
            get { return "LineOfSight"; }
        }
        public string Alias
        {
            get { return "3d"; }
        }
        /// <summary>
        /// Returned without copying, so element writes through it are seen by the properties.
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
                // A null resolver keeps external DTDs and entities from being fetched while the
                // config loads.
                doc.XmlResolver = null;
                doc.Load(sAssemblyFIleName);
                XmlNode node = doc.SelectSingleNode("configuration/toolbox");
                if (node != null)
                {
                    // Throws NullReferenceException when the element lacks a directory attribute.
                    toolbox = node.Attributes["directory"].Value;
                }
            }
            return toolbox;
        }
    }

}
