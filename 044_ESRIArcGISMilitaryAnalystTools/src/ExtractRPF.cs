/*
 * Holds the nine positional arguments of the ExtractRPF tool in slots 0 to 8. These are the input
 * raster catalog, four corner coordinates, the output raster catalog, two string options and an
 * output catalog. The six-argument constructor fills slots 0 to 5 and leaves contains_intersects,
 * exclude_products and output_rpf_catalog null. Corner values are stored as boxed doubles and
 * unboxed on read, while the string options come back through as. ParameterInfo returns the array
 * itself to the geoprocessor.
 */
using System;
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.MilitaryAnalystTools
{
    public class ExtractRPF : IGPProcess
    {
        /// <summary>
        /// Nine slots. Indices 1 to 4 are upper-left x, upper-left y, lower-right x and lower-right
        /// y, in that order.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public ExtractRPF()
        {
            m_gpParameters = new object[9];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Corner values are stored exactly as passed, with no ordering applied between them.
        /// </summary>
        public ExtractRPF(object input_raster_catalog, double upper_left_x, double upper_left_y, double lower_right_x, double lower_right_y, object output_raster_catalog)
        {
            m_gpParameters = new object[9];
            m_ToolboxDirectory = ResolveDirectory();
            this.input_raster_catalog = input_raster_catalog;
            this.upper_left_x = upper_left_x;
            this.upper_left_y = upper_left_y;
            this.lower_right_x = lower_right_x;
            this.lower_right_y = lower_right_y;
            this.output_raster_catalog = output_raster_catalog;
        }

        public object input_raster_catalog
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

        public double upper_left_x
        {
            get
            {
                // Unboxing cast: it throws if the slot is null or holds anything but a
                // System.Double, so set a corner before reading it.
                return (System.Double) m_gpParameters[1];
            }
            set
            {
                m_gpParameters[1] = value;
            }
        }

        public double upper_left_y
        {
            get
            {
                return (System.Double) m_gpParameters[2];
            }
            set
            {
                m_gpParameters[2] = value;
            }
        }

        public double lower_right_x
        {
            get
            {
                return (System.Double) m_gpParameters[3];
            }
            set
            {
                m_gpParameters[3] = value;
            }
        }

        public double lower_right_y
        {
            get
            {
                return (System.Double) m_gpParameters[4];
            }
            set
            {
                m_gpParameters[4] = value;
            }
        }

        public object output_raster_catalog
        {
            get
            {
                return m_gpParameters[5];
            }
            set
            {
                m_gpParameters[5] = value;
            }
        }

        public string contains_intersects
        {
            get
            {
                // Uses as string, giving null when the slot is unset, as it is after either
                // constructor.
                return m_gpParameters[6] as string;
            }
            set
            {
                m_gpParameters[6] = value;
            }
        }

        public string exclude_products
        {
            get
            {
                return m_gpParameters[7] as string;
            }
            set
            {
                m_gpParameters[7] = value;
            }
        }

        /// <summary>
        /// Slot 8 stays null unless it is assigned.
        /// </summary>
        public object output_rpf_catalog
        {
            get
            {
                return m_gpParameters[8];
            }
            set
            {
                m_gpParameters[8] = value;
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
                return "Military Analyst Tools.tbx";
            }
        }

        public string ToolName
        {
            get
            {
                return "ExtractRPF";
            }
        }

        public string Alias
        {
            get
            {
                return "ma";
            }
        }

        public object[] ParameterInfo
        {
            get
            {
                return m_gpParameters;
            }
        }

        /// <summary>
        /// Reads the directory attribute of configuration/toolbox from "&lt;assembly
        /// location&gt;.config". When the file or the element is missing, it returns the default
        /// literal.
        /// </summary>
        private string ResolveDirectory()
        {
            string toolboxLocation = "[SYSTEMTOOLBOXLOCATION]";
            System.Reflection.Assembly assy = System.Reflection.Assembly.GetExecutingAssembly();
            string path = assy.Location + ".config";
            System.IO.FileInfo fileInfo = new System.IO.FileInfo(path);
            if (fileInfo.Exists)
            {
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                // With a null resolver, external resources referenced by the config file are not
                // fetched.
                doc.XmlResolver = null;
                doc.Load(path);
                System.Xml.XmlNode node = doc.SelectSingleNode(@"configuration/toolbox");
                if (node != null)
                    toolboxLocation = node.Attributes["directory"].Value;
            }

            return toolboxLocation;
        }
    }
}
