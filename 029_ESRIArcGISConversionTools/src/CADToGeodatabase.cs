/*
 * Packages the arguments for one geoprocessing tool as an IGPProcess object, storing its six
 * parameter values in one object array. Each typed property reads or writes a fixed slot, and
 * ParameterInfo exposes that array in slot order. Both constructors size the array before
 * resolving the toolbox directory. The four-argument form then fills slots 0 to 3, leaving
 * spatial_reference and out_dataset null until set.
 */
namespace ESRI.ArcGIS.ConversionTools
{
using System;
using System.Reflection;
using System.Xml;
using System.IO;

using ESRI.ArcGIS.Geoprocessor;

    public class CADToGeodatabase : ESRI.ArcGIS.Geoprocessor.IGPProcess 
    {
        /// <summary>
        /// The slot index is the parameter's position in ParameterInfo. The length of 6 matches the
        /// highest slot used, 5, plus one.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public CADToGeodatabase()
	    {
            m_gpParameters = new object[6];
            m_ToolboxDirectory = ResolveDirectory();
        }

        public CADToGeodatabase(object input_cad_datasets, object out_gdb_path, System.String out_dataset_name, double reference_scale)
        {
            m_gpParameters = new object[6];
            m_ToolboxDirectory = ResolveDirectory();
            
            this.input_cad_datasets = input_cad_datasets;
            this.out_gdb_path = out_gdb_path;
            this.out_dataset_name = out_dataset_name;
            this.reference_scale = reference_scale;
        }
        
        #region IGPProcess Members
        
        public object input_cad_datasets
        { 
            get{ return m_gpParameters[0]; }
            set{ m_gpParameters[0] = value;}
        }

        public object out_gdb_path
        { 
            get{ return m_gpParameters[1]; }
            set{ m_gpParameters[1] = value;}
        }

        public System.String out_dataset_name
        { 
            get{ return m_gpParameters[2] as System.String; }
            set{ m_gpParameters[2] = value;}
        }

        public double reference_scale
        { 
            // The cast unboxes slot 3, so a double must be stored there first; an empty slot makes
            // it throw.
            get{ return (double)m_gpParameters[3]; }
            set{ m_gpParameters[3] = value;}
        }

        public object spatial_reference
        { 
            get{ return m_gpParameters[4]; }
            set{ m_gpParameters[4] = value;}
        }

        public object out_dataset
        { 
            get{ return m_gpParameters[5]; }
            set{ m_gpParameters[5] = value;}
        }

        public string ToolboxDirectory
        { 
            get{ return m_ToolboxDirectory; }
            set{ m_ToolboxDirectory = value;}
        }
        
        public string ToolboxName
        {
            get{ return "Conversion Tools.tbx";}
        }

        public string ToolName
        {
            get{ return "CADToGeodatabase";}
        }

        public string Alias
        {
            get{ return "conversion";}
        }

        public object[] ParameterInfo
        {
            // Returns the array itself, not a copy, so edits made through it are seen by the
            // properties.
            get{ return m_gpParameters;}
        }
        #endregion
        // <summary>
        // Fetch the toolbox directory. This is to access the right toolbox in default or custom install locations.
        // </summary>
        private string ResolveDirectory()
        {
            string retVal = "[SYSTEMTOOLBOXLOCATION]";
            
            // Appends .config to the assembly's full path, so Tools.dll is looked up as
            // Tools.dll.config beside it.
            string configInfo = Assembly.GetExecutingAssembly().Location + ".config";
            FileInfo fInfo = new FileInfo(configInfo);
            if (fInfo.Exists)
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(configInfo);
                XmlNode node = doc.SelectSingleNode("configuration/toolbox");
                if (node != null)
                {
                    // Only the first toolbox element counts, and it must carry a directory
                    // attribute for this read to succeed.
                    retVal = node.Attributes["directory"].Value;
                }
            }

            return retVal;
        }

    }
}
