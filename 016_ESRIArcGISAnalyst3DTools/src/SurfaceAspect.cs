/*
 * Packages one SurfaceAspect run as five positional parameters in an object array. Named
 * properties index into the array, and IGPProcess exposes the array with the toolbox file, tool
 * name and alias. Construction resolves the toolbox directory from an optional .config file beside
 * the executing assembly, so every instance performs a file lookup.
 */
namespace ESRI.ArcGIS.Analyst3DTools
{ 
    public class SurfaceAspect : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Slots 0 and 1 are the surface and output. Slots 2 to 4 hold the optional class breaks
        /// table, aspect field and pyramid level resolution.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public SurfaceAspect()
        {
            m_gpParameters = new object[5];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Sets slots 0 and 1 only; reading pyramid_level_resolution before assigning it throws.
        /// </summary>
        public SurfaceAspect(object in_surface, object out_feature_class)
        {
            m_gpParameters = new object[5];
            m_ToolboxDirectory = ResolveDirectory();

            this.in_surface = in_surface;
            this.out_feature_class = out_feature_class;
        }

        public object in_surface
        {
            get
            {
                return m_gpParameters[0];
            }
            set
            {
                m_gpParameters[0] = value;
            }
        }

        public object out_feature_class
        {
            get
            {
                return m_gpParameters[1];
            }
            set
            {
                m_gpParameters[1] = value;
            }
        }

        public object class_breaks_table
        {
            get
            {
                return m_gpParameters[2];
            }
            set
            {
                m_gpParameters[2] = value;
            }
        }

        public string aspect_field
        {
            get
            {
                // Null for an unset slot or a non-string value.
                return m_gpParameters[3] as string;
            }
            set
            {
                m_gpParameters[3] = value;
            }
        }

        public double pyramid_level_resolution
        {
            get
            {
                // Direct unbox of slot 4, which throws a NullReferenceException while the slot is
                // null.
                return (double)m_gpParameters[4];
            }
            set
            {
                m_gpParameters[4] = value;
            }
        }

        public string ToolboxDirectory
        {
            get
            {
                return m_ToolboxDirectory;
            }
            set
            {
                m_ToolboxDirectory = value;
            }
        }

        public string ToolboxName
        {
            get
            {
                return "3D Analyst Tools.tbx";
            }
        }

        public string ToolName
        {
            get
            {
                return "SurfaceAspect";
            }
        }

        public string Alias
        {
            get
            {
                return "3d";
            }
        }

        public object[] ParameterInfo
        {
            get
            {
                // Hands out the backing array itself, shared with every property.
                return m_gpParameters;
            }
        }

        private string ResolveDirectory()
        {
            // Kept when the config file or its toolbox element is missing.
            string directory = @"[SYSTEMTOOLBOXLOCATION]";

            // For example, Tools.dll is paired with Tools.dll.config.
            string toolboxLocation = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            
            System.IO.FileInfo toolboxPath = new System.IO.FileInfo(toolboxLocation);

            if (toolboxPath.Exists)
            {
                System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
                // Keeps Load from resolving external resources.
                xmlDoc.XmlResolver = null;

                // Malformed XML throws here, out through the constructor.
                xmlDoc.Load(toolboxLocation);
                System.Xml.XmlNode directoryName = xmlDoc.SelectSingleNode(@"configuration/toolbox");

                // The first toolbox element must carry a directory attribute or reading Value
                // throws.
                if (directoryName != null)
                    directory = directoryName.Attributes[@"directory"].Value;
            }

            return directory;
        }
    }
}
