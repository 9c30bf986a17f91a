/*
 * Carries the fifteen positional arguments of the MakeGridsAndGraticulesLayer geoprocessing tool
 * in one object array. Each property reads or writes one fixed index, and ParameterInfo exposes
 * the whole array. The four-argument constructor fills indices 0 to 3 only, so name, the two
 * double values, the tolerances, the layout flag and all coordinate-system slots from 4 to 14
 * start out null. The toolbox directory comes from an optional config file beside the executing
 * assembly, or else from a fixed default, and is computed once in each constructor.
 */
using System;
using System.Reflection;
using System.Xml;
using System.IO;

using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.CartographyTools
{
    public class MakeGridsAndGraticulesLayer : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public MakeGridsAndGraticulesLayer()
        {
            // The length 15 fixes the argument count; the highest property index, 14 for
            // ancillary_coordinate_system_4, has to stay below it.
            m_gpParameters = new object[15];
            m_ToolboxDirectory = ResolveDirectory();
        }

        public MakeGridsAndGraticulesLayer(object in_template, object in_aoi, object input_feature_dataset, 
                         object output_layer)
        {
            m_gpParameters = new object[15];
            m_ToolboxDirectory = ResolveDirectory();

            // These four assignments go through the properties, so they land in indices 0 to 3 of
            // the array that was just allocated.
            this.in_template = in_template;
            this.in_aoi = in_aoi;
            this.input_feature_dataset = input_feature_dataset;
            this.output_layer = output_layer;
        }

        public object in_template
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        public object in_aoi
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }

        public object input_feature_dataset
        {
            get { return m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
        }

        public object output_layer
        {
            get { return m_gpParameters[3]; }
            set { m_gpParameters[3] = value; }
        }

        public object name
        {
            get { return m_gpParameters[4]; }
            set { m_gpParameters[4] = value; }
        }

        public System.Double refscale
        {
            // Unboxes index 5 as double; the setter always stores a double, but until it is called
            // the slot is null and the cast throws.
            get { return (double)m_gpParameters[5]; }
            set { m_gpParameters[5] = value; }
        }

        public System.Double rotation
        {
            // Has the same rule as refscale: index 6 must have been assigned before it is read, or
            // the unboxing throws.
            get { return (double)m_gpParameters[6]; }
            set { m_gpParameters[6] = value; }
        }

        public object mask_size
        {
            get { return m_gpParameters[7]; }
            set { m_gpParameters[7] = value; }
        }

        public object xy_tolerance
        {
            get { return m_gpParameters[8]; }
            set { m_gpParameters[8] = value; }
        }

        public object primary_coordinate_system
        {
            get { return m_gpParameters[9]; }
            set { m_gpParameters[9] = value; }
        }

        public System.String configure_layout
        {
            // Reads with "as", so index 10 comes back as null when it is unset or holds a
            // non-string.
            get { return m_gpParameters[10] as System.String; }
            set { m_gpParameters[10] = value; }
        }

        /// <summary>
        /// The four ancillary coordinate systems occupy consecutive indices 11 to 14, following the
        /// primary one at index 9.
        /// </summary>
        public object ancillary_coordinate_system_1
        {
            get { return m_gpParameters[11]; }
            set { m_gpParameters[11] = value; }
        }

        public object ancillary_coordinate_system_2
        {
            get { return m_gpParameters[12]; }
            set { m_gpParameters[12] = value; }
        }

        public object ancillary_coordinate_system_3
        {
            get { return m_gpParameters[13]; }
            set { m_gpParameters[13] = value; }
        }

        public object ancillary_coordinate_system_4
        {
            get { return m_gpParameters[14]; }
            set { m_gpParameters[14] = value; }
        }

        /// <summary>
        /// Gets or sets the fully qualified path of the toolbox where this tool resides. 
        /// </summary>
        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }

        public string ToolboxName
        {
            get { return "Cartography Tools.tbx"; }
        }

        public string ToolName
        {
            get { return "MakeGridsAndGraticulesLayer"; } 
        }

        public string Alias
        {
            get
            {
                return "cartography";
            }
        }

        public object[] ParameterInfo
        {
             // Returns the backing field, so the caller and this object share one array and
             // changes through either are visible to both.
             get { return m_gpParameters; }
        }

        private string ResolveDirectory() 
        {
            // This value is returned unchanged whenever no config file exists or the file has no
            // configuration/toolbox element.
            string directory = "[SYSTEMTOOLBOXLOCATION]";
            string assemblyPath = Assembly.GetExecutingAssembly().Location + ".config";
            FileInfo info = new FileInfo(assemblyPath); 
            // The probe is a plain file-existence check; only when it succeeds is the XML loaded
            // and searched.
            if (info.Exists)
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(assemblyPath);
                XmlNode n = doc.SelectSingleNode("configuration/toolbox"); 
                if (n != null)
                    directory = n.Attributes["directory"].Value;
            }       
            return directory;
        }
    }
}
