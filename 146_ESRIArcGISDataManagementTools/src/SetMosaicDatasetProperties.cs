/*
 * Carries the 44 parameters of the SetMosaicDatasetProperties tool in one object array, ordered as
 * the tool expects, for an IGPProcess caller. Each property owns one index. String properties read
 * with a type test and give null when a slot is empty. The int and double properties unbox, so
 * they can be read back only after they are set. The constructors resolve the toolbox directory
 * from an optional config file, and the one-argument form fills only the mosaic dataset slot.
 */
using System.Reflection;
using System.IO;
using System.Xml;
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.DataManagementTools
{
    public class SetMosaicDatasetProperties : IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public SetMosaicDatasetProperties()
        {
            // Indices 0 to 43; every other slot starts null, so only parameters assigned by the
            // caller carry a value.
            m_gpParameters = new object[44];
            m_ToolboxDirectory = ResolveDirectory();
        }

        public SetMosaicDatasetProperties(object in_mosaic_dataset)
        {
            m_gpParameters = new object[44];
            m_ToolboxDirectory = ResolveDirectory();
            // Only slot 0 is set here; all 43 other slots stay null.
            this.in_mosaic_dataset = in_mosaic_dataset;
        }

        public object in_mosaic_dataset
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        /// <summary>
        /// Unboxes slot 1 as int, so reading it while the slot is null throws. Storing a long or a
        /// double through ParameterInfo and then reading it here raises InvalidCastException.
        /// </summary>
        public int rows_maximum_imagesize
        {
            get { return (int)m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }

        /// <summary>
        /// Same int unboxing rule as rows_maximum_imagesize, applied to slot 2.
        /// </summary>
        public int columns_maximum_imagesize
        {
            get { return (int)m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
        }

        public object allowed_compressions
        {
            get { return m_gpParameters[3]; }
            set { m_gpParameters[3] = value; }
        }

        public string default_compression_type
        {
            get { return m_gpParameters[4] as string; }
            set { m_gpParameters[4] = value; }
        }

        /// <summary>
        /// Int slot 5; it must be assigned before it is read.
        /// </summary>
        public int JPEG_quality
        {
            get { return (int)m_gpParameters[5]; }
            set { m_gpParameters[5] = value; }
        }

        /// <summary>
        /// Unboxes slot 6 as double. An int written into this slot through ParameterInfo, for
        /// example 0 rather than 0.0, will not unbox as a double.
        /// </summary>
        public double LERC_Tolerance
        {
            get { return (double)m_gpParameters[6]; }
            set { m_gpParameters[6] = value; }
        }

        public string resampling_type
        {
            get { return m_gpParameters[7] as string; }
            set { m_gpParameters[7] = value; }
        }

        public string clip_to_footprints
        {
            get { return m_gpParameters[8] as string; }
            set { m_gpParameters[8] = value; }
        }

        public string footprints_may_contain_nodata
        {
            get { return m_gpParameters[9] as string; }
            set { m_gpParameters[9] = value; }
        }

        public string clip_to_boundary
        {
            get { return m_gpParameters[10] as string; }
            set { m_gpParameters[10] = value; }
        }

        public string color_correction
        {
            get { return m_gpParameters[11] as string; }
            set { m_gpParameters[11] = value; }
        }

        public object allowed_mensuration_capabilities
        {
            get { return m_gpParameters[12]; }
            set { m_gpParameters[12] = value; }
        }

        public string default_mensuration_capabilities
        {
            get { return m_gpParameters[13] as string; }
            set { m_gpParameters[13] = value; }
        }

        public object allowed_mosaic_methods
        {
            get { return m_gpParameters[14]; }
            set { m_gpParameters[14] = value; }
        }

        public string default_mosaic_method
        {
            get { return m_gpParameters[15] as string; }
            set { m_gpParameters[15] = value; }
        }

        public string order_field
        {
            get { return m_gpParameters[16] as string; }
            set { m_gpParameters[16] = value; }
        }

        public string order_base
        {
            get { return m_gpParameters[17] as string; }
            set { m_gpParameters[17] = value; }
        }

        public string sorting_order
        {
            get { return m_gpParameters[18] as string; }
            set { m_gpParameters[18] = value; }
        }

        public string mosaic_operator
        {
            get { return m_gpParameters[19] as string; }
            set { m_gpParameters[19] = value; }
        }

        /// <summary>
        /// Int slot 20; it follows the same read-after-set rule as the other numeric properties.
        /// </summary>
        public int blend_width
        {
            get { return (int)m_gpParameters[20]; }
            set { m_gpParameters[20] = value; }
        }

        /// <summary>
        /// The viewpoint is split across two adjacent double slots, x at 21 and y at 22, and both
        /// are unboxed on read.
        /// </summary>
        public double view_point_x
        {
            get { return (double)m_gpParameters[21]; }
            set { m_gpParameters[21] = value; }
        }

        public double view_point_y
        {
            get { return (double)m_gpParameters[22]; }
            set { m_gpParameters[22] = value; }
        }

        /// <summary>
        /// Int slot 23.
        /// </summary>
        public int max_num_per_mosaic
        {
            get { return (int)m_gpParameters[23]; }
            set { m_gpParameters[23] = value; }
        }

        /// <summary>
        /// Double slot 24; the related cell_size at 25 is an untyped object and has no unboxing
        /// rule.
        /// </summary>
        public double cell_size_tolerance
        {
            get { return (double)m_gpParameters[24]; }
            set { m_gpParameters[24] = value; }
        }

        public object cell_size
        {
            get { return m_gpParameters[25]; }
            set { m_gpParameters[25] = value; }
        }

        public string metadata_level
        {
            get { return m_gpParameters[26] as string; }
            set { m_gpParameters[26] = value; }
        }

        public object transmission_fields
        {
            get { return m_gpParameters[27]; }
            set { m_gpParameters[27] = value; }
        }

        public string use_time
        {
            get { return m_gpParameters[28] as string; }
            set { m_gpParameters[28] = value; }
        }

        public string start_time_field
        {
            get { return m_gpParameters[29] as string; }
            set { m_gpParameters[29] = value; }
        }

        public string end_time_field
        {
            get { return m_gpParameters[30] as string; }
            set { m_gpParameters[30] = value; }
        }

        public string time_format
        {
            get { return m_gpParameters[31] as string; }
            set { m_gpParameters[31] = value; }
        }

        public object geographic_transform
        {
            get { return m_gpParameters[32]; }
            set { m_gpParameters[32] = value; }
        }

        /// <summary>
        /// Slots 33 and 34 are both int, so each must be assigned before it is read.
        /// </summary>
        public int max_num_of_download_items
        {
            get { return (int)m_gpParameters[33]; }
            set { m_gpParameters[33] = value; }
        }

        public int max_num_of_records_returned
        {
            get { return (int)m_gpParameters[34]; }
            set { m_gpParameters[34] = value; }
        }

        public string data_source_type
        {
            get { return m_gpParameters[35] as string; }
            set { m_gpParameters[35] = value; }
        }

        /// <summary>
        /// Int slot 36.
        /// </summary>
        public int minimum_pixel_contribution
        {
            get { return (int)m_gpParameters[36]; }
            set { m_gpParameters[36] = value; }
        }

        public object processing_templates
        {
            get { return m_gpParameters[37]; }
            set { m_gpParameters[37] = value; }
        }

        public string default_processing_template
        {
            get { return m_gpParameters[38] as string; }
            set { m_gpParameters[38] = value; }
        }

        /// <summary>
        /// The output sits at index 39 with four more parameters after it, so code walking
        /// ParameterInfo cannot treat the last slot as the output.
        /// </summary>
        public object out_mosaic_dataset
        {
            get { return m_gpParameters[39]; }
            set { m_gpParameters[39] = value; }
        }

        /// <summary>
        /// Double slot 40, placed after the output slot; reading it before assignment throws.
        /// </summary>
        public double time_interval
        {
            get { return (double)m_gpParameters[40]; }
            set { m_gpParameters[40] = value; }
        }

        public string time_interval_units
        {
            get { return m_gpParameters[41] as string; }
            set { m_gpParameters[41] = value; }
        }

        public string product_definition
        {
            get { return m_gpParameters[42] as string; }
            set { m_gpParameters[42] = value; }
        }

        /// <summary>
        /// Index 43 is the last slot of the 44-element array.
        /// </summary>
        public object product_band_definitions
        {
            get { return m_gpParameters[43]; }
            set { m_gpParameters[43] = value; }
        }

        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }

        public string ToolboxName
        {
            get { return "Data Management Tools.tbx"; }
        }

        public string ToolName
        {
            get { return "SetMosaicDatasetProperties"; }
        }

        public string Alias
        {
            get { return "management"; }
        }

        //
        // Summary:
        //     Set the array of parameters that will be passed to the geoprocessing task.This
        //     array is ordered corresponding to the parameters of the geoprocessing tool.
        //
        // Returns:
        //     A list of parameters.
        public object[] ParameterInfo
        {
            // The same 44-element array the properties use; replacing an element here bypasses the
            // typed setters, so a numeric getter can then fail to unbox it.
            get { return m_gpParameters; }
        }

        /// <summary>
        /// Resolves the toolbox directory from the directory attribute of configuration/toolbox in
        /// the assembly's ".config" file, or returns the bracketed placeholder when that file or
        /// element is absent.
        /// </summary>
        private string ResolveDirectory()
        {
            string systemtoolboxloc = @"[SYSTEMTOOLBOXLOCATION]";
            string toolboxConfigLocation = Assembly.GetExecutingAssembly().Location + ".config";
            if ((new FileInfo(toolboxConfigLocation)).Exists)
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                // The XPath is matched from the document root, so the toolbox element must be a
                // direct child of a top-level configuration element.
                doc.Load(toolboxConfigLocation);
                XmlNode toolboxNode = doc.SelectSingleNode(@"configuration/toolbox");
                if (toolboxNode != null)
                {
                    systemtoolboxloc = toolboxNode.Attributes["directory"].Value;
                }
            }
            return systemtoolboxloc;
        }
     }
}
