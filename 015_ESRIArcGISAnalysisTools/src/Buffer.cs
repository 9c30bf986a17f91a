/*
 * Packages the arguments for the tool named Buffer in "Analysis Tools.tbx" (alias "analysis") as
 * an IGPProcess. Eight tool arguments live in one object array, and each property reads or writes
 * one fixed slot of it. ParameterInfo hands out that same array. Each constructor call reads the
 * toolbox directory from the assembly's .config file, and ToolboxDirectory can overwrite it
 * afterwards.
 */
namespace ESRI.ArcGIS.AnalysisTools
{
    using ESRI.ArcGIS.Geoprocessor;
    using System;
    using System.Reflection;
    
    public class Buffer : IGPProcess
    {
        /// <summary>
        /// The slot index is the argument's position: 0 is in_features, 1 is out_feature_class, 2
        /// is buffer_distance_or_field, and 3 to 7 hold the optional settings in declaration order.
        /// Any slot that is never assigned stays null.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;
        
        public Buffer()
        {
            this.m_gpParameters = new object[8];
            this.m_ToolboxDirectory = this.ResolveDirectory();
        }
        
        /// <summary>
        /// Fills only slots 0 to 2, and slots 3 to 7 stay null until their properties are set. The
        /// array is allocated first because every setter indexes straight into it; with the order
        /// swapped, the first assignment would throw NullReferenceException.
        /// </summary>
        public Buffer(object in_features, object out_feature_class, object buffer_distance_or_field)
        {
            this.m_gpParameters = new object[8];
            this.m_ToolboxDirectory = this.ResolveDirectory();
            this.in_features = in_features;
            this.out_feature_class = out_feature_class;
            this.buffer_distance_or_field = buffer_distance_or_field;
        }
        
        public object in_features
        {
            get
            {
                return this.m_gpParameters[0];
            }
            set
            {
                this.m_gpParameters[0] = value;
            }
        }
        
        public object out_feature_class
        {
            get
            {
                return this.m_gpParameters[1];
            }
            set
            {
                this.m_gpParameters[1] = value;
            }
        }
        
        public object buffer_distance_or_field
        {
            get
            {
                return this.m_gpParameters[2];
            }
            set
            {
                this.m_gpParameters[2] = value;
            }
        }
        
        /// <summary>
        /// Reads back through an as cast. If slot 3 holds something other than a string, which can
        /// happen by writing into the array from ParameterInfo, the getter returns null instead of
        /// throwing.
        /// </summary>
        public string line_side
        {
            get
            {
                return (m_gpParameters[3] as string);
            }
            set
            {
                this.m_gpParameters[3] = value;
            }
        }
        
        public string line_end_type
        {
            get
            {
                return (m_gpParameters[4] as string);
            }
            set
            {
                this.m_gpParameters[4] = value;
            }
        }
        
        public string dissolve_option
        {
            get
            {
                return (m_gpParameters[5] as string);
            }
            set
            {
                this.m_gpParameters[5] = value;
            }
        }
        
        public object dissolve_field
        {
            get
            {
                return this.m_gpParameters[6];
            }
            set
            {
                this.m_gpParameters[6] = value;
            }
        }
        
        public string method
        {
            get
            {
                return (m_gpParameters[7] as string);
            }
            set
            {
                this.m_gpParameters[7] = value;
            }
        }
        
        public string ToolboxDirectory
        {
            get
            {
                return this.m_ToolboxDirectory;
            }
            set
            {
                this.m_ToolboxDirectory = value;
            }
        }        

        public string ToolboxName
        {
            get
            {
                return "Analysis Tools.tbx";
            }
        }
        
        public string ToolName
        {
            get
            {
                return "Buffer";
            }
        }
        
        public string Alias
        {
            get
            {
                return "analysis";
            }
        }
        
        /// <summary>
        /// Returns the live field, not a copy. A write through this array and a write through a
        /// property change the same storage.
        /// </summary>
        public object[] ParameterInfo
        {
            get
            {
                return this.m_gpParameters;
            }
        }
        
        /// <summary>
        /// Begins with the fixed default string. It replaces that string only when the config file
        /// exists and contains a node at configuration/toolbox.
        /// </summary>
        private string ResolveDirectory()
        {
            string directory = "[SYSTEMTOOLBOXLOCATION]";
            // For an assembly loaded from X.dll, this gives X.dll.config in the same folder.
            string configFile = Assembly.GetExecutingAssembly().Location + ".config";

            if (new System.IO.FileInfo(configFile).Exists == true)
            {
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                // With a null resolver, Load does not fetch any external DTD or entity that the
                // config file refers to.
                doc.XmlResolver = null;
                // A malformed config file makes Load throw XmlException, and that exception
                // propagates out of whichever constructor called this method.
                doc.Load(configFile);
                System.Xml.XmlNode node = doc.SelectSingleNode("configuration/toolbox");

                // Reads the directory attribute's Value directly, so a toolbox node must carry
                // that attribute.
                if (node != null)
                    directory = node.Attributes["directory"].Value;
            }
            return directory;
        }
    }
}
