/*
 * Stores one tool invocation as an IGPProcess whose twenty parameters sit at fixed positions in an
 * object array. The two-argument constructor fills only the observer input and the output. The
 * other eighteen slots stay null until their properties are assigned. Object-typed properties hand
 * back whatever was stored, string properties cast with as, and the three double properties unbox,
 * so those three fail if read while unset. ParameterInfo exposes the array itself. The toolbox
 * directory comes from the assembly's config file.
 */
using System;
using System.Reflection;
using System.IO;
using System.Xml;
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.Analyst3DTools
{ 
    public class Skyline : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Twenty slots, indexes 0 to 19. Each property's index fixes its position in
        /// ParameterInfo, independent of declaration order or name.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public Skyline()
        {
            // The size must cover the highest index used, 19. A shorter array would make the later
            // properties throw IndexOutOfRangeException.
            m_gpParameters = new Object[20];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Sets slots 0 and 1 only. The surface, radius, azimuth, scaling and option slots remain
        /// null.
        /// </summary>
        public Skyline(Object in_observer_point_features, 
                       Object out_feature_class)
        {
            m_gpParameters = new Object[20];
            m_ToolboxDirectory = ResolveDirectory();

            this.in_observer_point_features = in_observer_point_features;
            this.out_feature_class = out_feature_class;
        }

        public Object in_observer_point_features
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        public Object out_feature_class
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }

        public Object in_surface
        {
            get { return m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
        }

        /// <summary>
        /// Object-typed, so whatever is stored, a number or a string, is returned as given with no
        /// cast or unboxing.
        /// </summary>
        public Object virtual_surface_radius
        {
            get { return m_gpParameters[3]; }
            set { m_gpParameters[3] = value; }
        }

        public Object virtual_surface_elevation
        {
            get { return m_gpParameters[4]; }
            set { m_gpParameters[4] = value; }
        }

        public Object in_features
        {
            get { return m_gpParameters[5]; }
            set { m_gpParameters[5] = value; }
        }

        /// <summary>
        /// The as cast gives null for an unset slot or for a non-string value placed there through
        /// ParameterInfo.
        /// </summary>
        public string feature_lod
        {
            get { return m_gpParameters[6] as string; }
            set { m_gpParameters[6] = value; }
        }

        /// <summary>
        /// Slots 7, 8 and 9 are all object-typed and are read back exactly as stored.
        /// </summary>
        public Object from_azimuth_value_or_field
        {
            get { return m_gpParameters[7]; }
            set { m_gpParameters[7] = value; }
        }

        public Object to_azimuth_value_or_field
        {
            get { return m_gpParameters[8]; }
            set { m_gpParameters[8] = value; }
        }

        public Object azimuth_increment_value_or_field
        {
            get { return m_gpParameters[9]; }
            set { m_gpParameters[9] = value; }
        }

        public Object max_horizon_radius
        {
            get { return m_gpParameters[10]; }
            set { m_gpParameters[10] = value; }
        }

        public string segment_skyline
        {
            get { return m_gpParameters[11] as string; }
            set { m_gpParameters[11] = value; }
        }

        public double scale_to_percent
        {
            // Unboxes slot 12. It throws NullReferenceException if unset, and InvalidCastException
            // if a non-double such as an int was written through ParameterInfo.
            get { return (double)(m_gpParameters[12]); }
            set { m_gpParameters[12] = value; }
        }

        public string scale_according_to
        {
            get { return m_gpParameters[13] as string; }
            set { m_gpParameters[13] = value; }
        }

        public string scale_method
        {
            get { return m_gpParameters[14] as string; }
            set { m_gpParameters[14] = value; }
        }

        public string use_curvature
        {
            get { return m_gpParameters[15] as string; }
            set { m_gpParameters[15] = value; }
        }

        public string use_refraction
        {
            get { return m_gpParameters[16] as string; }
            set { m_gpParameters[16] = value; }
        }

        public double refraction_factor
        {
            // Same unboxing rule, for slot 17. The setter always stores a boxed double, so a value
            // set through the property reads back unchanged.
            get { return (double)(m_gpParameters[17]); }
            set { m_gpParameters[17] = value; }
        }

        public double pyramid_level_resolution
        {
            // Unboxes slot 18 under the same rule.
            get { return (double)(m_gpParameters[18]); }
            set { m_gpParameters[18] = value; }
        }

        public string create_silhouettes
        {
            // Last slot, index 19. It reads null until assigned.
            get { return m_gpParameters[19] as string; }
            set { m_gpParameters[19] = value; }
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
            get { return "Skyline"; }
        }
        public string Alias
        {
            get { return "3d"; }
        }
        /// <summary>
        /// The live array, not a copy, so changes made by the caller show up in the properties.
        /// </summary>
        public Object[] ParameterInfo
        {
            get { return m_gpParameters; }
        }

        /// <summary>
        /// Returns the directory attribute of configuration/toolbox from the assembly's .config
        /// file, for example Tools.dll gives Tools.dll.config. When the file or element is absent,
        /// it returns the literal default.
        /// </summary>
        private string ResolveDirectory()
        {
            string toolbox = @"[SYSTEMTOOLBOXLOCATION]";
            string sAssemblyFIleName = Assembly.GetExecutingAssembly().Location + ".config";
            FileInfo assemblyFile = new FileInfo(sAssemblyFIleName);
            if (assemblyFile.Exists)
            {
                XmlDocument doc = new XmlDocument();
                // Clearing the resolver stops XmlDocument from downloading or opening external
                // DTDs and entities.
                doc.XmlResolver = null;
                doc.Load(sAssemblyFIleName);
                XmlNode node = doc.SelectSingleNode("configuration/toolbox");
                if (node != null)
                {
                    // A toolbox element with no directory attribute makes the indexer return null,
                    // so this throws NullReferenceException.
                    toolbox = node.Attributes["directory"].Value;
                }
            }
            return toolbox;
        }
    }

}
