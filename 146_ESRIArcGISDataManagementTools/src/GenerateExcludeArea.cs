/*
 * Exposes the fourteen positional parameters of the GenerateExcludeArea tool as typed properties
 * over one object array, for use as an IGPProcess. The four-argument constructor fills slots 0 to
 * 3: the input and output rasters first, then pixel type and method. The ten double values at
 * slots 4 to 13 stay null, and their getters unbox, so each throws if read before its setter has
 * run. The toolbox directory is resolved per instance from an optional config file beside the
 * assembly.
 */
using System.Xml;
using System.IO;
using System.Reflection;

using ESRI.ArcGIS.Geoprocessor;
using ESRI.ArcGIS.Geodatabase;


namespace ESRI.ArcGIS.DataManagementTools
{
    public class GenerateExcludeArea : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        public GenerateExcludeArea()
        {
            // Fourteen slots, indices 0 to 13, with the last two holding the percentage bounds.
            m_gpParameters = new object[14];
            m_ToolboxDirectory = ResolveDirectory();
        }

        public GenerateExcludeArea(object in_raster, object out_raster, string pixel_type, string generate_method)
        {
            m_gpParameters = new object[14];
            m_ToolboxDirectory = ResolveDirectory();

            this.in_raster = in_raster;
            // Unlike most classes here, the output raster is a constructor argument and sits at
            // slot 1 rather than in the last slot.
            this.out_raster = out_raster;
            this.pixel_type = pixel_type;
            this.generate_method = generate_method;
        }

        #region IGPProcess Members
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;
         
        // Inputs and Outputs
        public object in_raster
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
        public object out_raster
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
        public string pixel_type
        {
            get
            {
                return m_gpParameters[2] as string;
            }
            set
            {
                m_gpParameters[2] = value;
            }
        }
        public string generate_method
        {
            get
            {
                return m_gpParameters[3] as string;
            }
            set
            {
                m_gpParameters[3] = value;
            }
        }
        public double max_red
        {
            get
            {
                // Unboxing to double needs a boxed double. An empty slot throws
                // NullReferenceException, and an int such as 255 stored through ParameterInfo
                // throws InvalidCastException. max_red = 255 stores a boxed 255.0 and reads it
                // back.
                return (double)m_gpParameters[4];
            }
            set
            {
                m_gpParameters[4] = value;
            }
        }
        public double max_green
        {
            get
            {
                return (double)m_gpParameters[5];
            }
            set
            {
                m_gpParameters[5] = value;
            }
        }
        public double max_blue
        {
            get
            {
                return (double)m_gpParameters[6];
            }
            set
            {
                m_gpParameters[6] = value;
            }
        }
        public double max_white
        {
            get
            {
                return (double)m_gpParameters[7];
            }
            set
            {
                m_gpParameters[7] = value;
            }
        }
        public double max_black
        {
            get
            {
                // Slots 4 to 11 each hold one maximum per colour name and are read the same way,
                // so setting only max_red leaves slots 5 to 11 unreadable.
                return (double)m_gpParameters[8];
            }
            set
            {
                m_gpParameters[8] = value;
            }
        }
        public double max_magenta
        {
            get
            {
                return (double)m_gpParameters[9];
            }
            set
            {
                m_gpParameters[9] = value;
            }
        }
        public double max_cyan
        {
            get
            {
                return (double)m_gpParameters[10];
            }
            set
            {
                m_gpParameters[10] = value;
            }
        }
        public double max_yellow
        {
            get
            {
                return (double)m_gpParameters[11];
            }
            set
            {
                m_gpParameters[11] = value;
            }
        }
        public double percentage_low
        {
            get
            {
                // percentage_low and percentage_high at slots 12 and 13 are independent doubles;
                // nothing here checks that low is below high.
                return (double)m_gpParameters[12];
            }
            set
            {
                m_gpParameters[12] = value;
            }
        }
        public double percentage_high
        {
            get
            {
                return (double)m_gpParameters[13];
            }
            set
            {
                m_gpParameters[13] = value;
            }
        }
        public string ToolboxDirectory
        {
            get {
                // Returns the value fixed at construction unless the setter below has replaced it.
                return m_ToolboxDirectory;
            }
            set {
                m_ToolboxDirectory = value;
            }
        }
        public string ToolboxName 
        {
            get 
            {
                return "Data Management Tools.tbx";
            }
        }
        public string ToolName 
        {
            get 
            {
                return "GenerateExcludeArea";
            }
        }
        public string Alias
        { 
            get
            {
                return "management";
            }
        }
        public object[] ParameterInfo
        {
            get
            {
                // This is the same array the properties use, so its length of 14 is the parameter
                // count a consumer sees.
                return m_gpParameters;
            }
        }
        private string ResolveDirectory()
        {
            string result = "[SYSTEMTOOLBOXLOCATION]";
            
            //find config based on library path
            string assembly_path = Assembly.GetExecutingAssembly().Location + ".config";

            FileInfo f = new FileInfo(assembly_path);
            if (f.Exists)
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(assembly_path);
                XmlNode node = doc.SelectSingleNode("configuration/toolbox");
                // SelectSingleNode returns only the first match, so a second toolbox element in
                // the config is ignored.
                if (node != null)
                 result = node.Attributes["directory"].Value;
            }

            return result;
        }
        #endregion

    }
}
