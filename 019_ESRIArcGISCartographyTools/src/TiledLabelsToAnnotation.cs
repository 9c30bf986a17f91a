/*
 * Prepares a TiledLabelsToAnnotation geoprocessing call by placing fourteen positional arguments
 * in one object array that ParameterInfo returns. The six-argument constructor takes the data
 * frame and annotation suffix as typed strings and fills indices 0 to 5. Indices 6 to 13, which
 * include the reference scale, the field names, the two string flags and the output workspace,
 * stay null until assigned. Both constructors resolve the toolbox directory from an optional
 * config file beside the assembly before any argument is stored.
 */
using System;
using System.Reflection;
using System.Xml;
using System.IO;

using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.CartographyTools
{
    public class TiledLabelsToAnnotation : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public TiledLabelsToAnnotation()
        {
            m_gpParameters = new object[14];
            m_ToolboxDirectory = ResolveDirectory();
        }

        public TiledLabelsToAnnotation(object map_document, string data_frame, object polygon_index_layer, 
                         object out_geodatabase, object out_layer, string anno_suffix)
        {
            // The array must be created before the property assignments that follow, since every
            // setter writes into it.
            m_gpParameters = new object[14];
            m_ToolboxDirectory = ResolveDirectory();

            this.map_document = map_document;
            // The data frame arrives as a string and is stored through the property, so index 1
            // reads back as that string.
            this.data_frame = data_frame;
            this.polygon_index_layer = polygon_index_layer;
            this.out_geodatabase = out_geodatabase;
            this.out_layer = out_layer;
            this.anno_suffix = anno_suffix;
        }

        public object map_document
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        public System.String data_frame
        {
            // Reads with "as", so if a non-string is placed in index 1 through ParameterInfo, this
            // returns null rather than throwing.
            get { return m_gpParameters[1] as System.String; }
            set { m_gpParameters[1] = value; }
        }

        public object polygon_index_layer
        {
            get { return m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
        }

        public object out_geodatabase
        {
            get { return m_gpParameters[3]; }
            set { m_gpParameters[3] = value; }
        }

        public object out_layer
        {
            get { return m_gpParameters[4]; }
            set { m_gpParameters[4] = value; }
        }

        public System.String anno_suffix
        {
            get { return m_gpParameters[5] as System.String; }
            set { m_gpParameters[5] = value; }
        }

        public System.Double reference_scale_value
        {
            // Unboxes index 6 as double; no constructor fills it, so it must be set before it is
            // read or the cast throws.
            get { return (double)m_gpParameters[6]; }
            set { m_gpParameters[6] = value; }
        }

        public object reference_scale_field
        {
            get { return m_gpParameters[7]; }
            set { m_gpParameters[7] = value; }
        }

        public object tile_id_field
        {
            get { return m_gpParameters[8]; }
            set { m_gpParameters[8] = value; }
        }

        public object coordinate_sys_field
        {
            get { return m_gpParameters[9]; }
            set { m_gpParameters[9] = value; }
        }

        public object map_rotation_field
        {
            get { return m_gpParameters[10]; }
            set { m_gpParameters[10] = value; }
        }

        public System.String feature_linked
        {
            // Index 11 is a string option that is not set by the constructor and reads as null
            // until assigned.
            get { return m_gpParameters[11] as System.String; }
            set { m_gpParameters[11] = value; }
        }

        public System.String generate_unplaced_annotation
        {
            // Like feature_linked, index 12 reads through "as" and gives null while it is unset.
            get { return m_gpParameters[12] as System.String; }
            set { m_gpParameters[12] = value; }
        }

        /// <summary>
        /// Index 13 is the last slot, matching the array length of 14.
        /// </summary>
        public object out_workspace
        {
            get { return m_gpParameters[13]; }
            set { m_gpParameters[13] = value; }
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
            get { return "TiledLabelsToAnnotation"; } 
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
             // Hands out the backing array itself, so callers see and can change every positional
             // argument, including the ones still null.
             get { return m_gpParameters; }
        }

        private string ResolveDirectory() 
        {
            string directory = "[SYSTEMTOOLBOXLOCATION]";
            // The lookup is tied to this assembly's own location, so copying the assembly
            // elsewhere without its config file falls back to the fixed default directory.
            string assemblyPath = Assembly.GetExecutingAssembly().Location + ".config";
            FileInfo info = new FileInfo(assemblyPath); 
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
