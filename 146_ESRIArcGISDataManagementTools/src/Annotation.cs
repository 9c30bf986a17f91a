/*
 * Wraps two annotation tools as IGPProcess objects whose only state is an array of parameter slots
 * and a toolbox directory string. Each class sizes its array up front: three slots for
 * UpdateAnnotation and seven for AppendAnnotation. The typed properties read and write fixed
 * indexes of that array, and ParameterInfo hands the same array to callers. Every constructor
 * resolves the toolbox directory from the assembly's .config file before any property is set, so
 * creating an instance costs a file check and possibly an XML parse.
 */
using System;
using System.Reflection;
using System.IO;
using System.Xml;
namespace ESRI.ArcGIS.DataManagementTools
{
    /// <summary>
    /// Holds three positional slots: in_features at 0, update_values at 1 and out_features at 2, in
    /// that order in ParameterInfo.
    /// </summary>
    public class UpdateAnnotation : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Slot storage behind every parameter property. A slot stays null until its property or
        /// ParameterInfo writes it, and the array length never changes after the constructor.
        /// </summary>
        private object[] m_gpParameters;
        /// <summary>
        /// Starts as whatever ResolveDirectory returns and changes only through the
        /// ToolboxDirectory setter.
        /// </summary>
        private string m_ToolboxDirectory;

        public UpdateAnnotation()
        {
            // The length must match the highest index the properties use plus one, here 2 + 1 = 3;
            // a smaller array makes out_features throw IndexOutOfRangeException.
            m_gpParameters = new object[3];
            m_ToolboxDirectory = ResolveDirectory();
        }

        public UpdateAnnotation(object in_features )
        {
            m_gpParameters = new object[3];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_features = in_features;
        }

        public object in_features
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

        public string update_values
        {
            // The as cast yields null both for an unset slot and for a slot that holds a
            // non-string value written through ParameterInfo.
            get { return m_gpParameters[1] as string; }
            set { m_gpParameters[1] = value; }
        }

        public object out_features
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
  
        /// <summary>
        /// Assigning here replaces the resolved directory for this instance only; other instances
        /// keep resolving their own.
        /// </summary>
        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }
  
        public string ToolboxName
        {
            get { return "Data Management Tools.tbx";}
        }    

        public string ToolName
        {
            get { return "UpdateAnnotation"; }
        }

        public string Alias
        {
            get { return "management"; }
        }

        public Object[] ParameterInfo
        {
            // Returns the field itself rather than a copy, so writes into the returned array are
            // seen at once by the typed properties and the reverse.
            get { return m_gpParameters;}
        }

        /// <summary>
        /// Builds the config path by appending ".config" to the executing assembly's full path, so
        /// Tools.dll is paired with Tools.dll.config in the same folder. With no such file, the
        /// literal default below is returned unchanged.
        /// </summary>
        private string ResolveDirectory()
        {
            string toolboxLoc = "[SYSTEMTOOLBOXLOCATION]";  
            string configFile = Assembly.GetExecutingAssembly().Location + @".config";  
            if (new System.IO.FileInfo(configFile).Exists == true)  
            {      
                System.Xml.XmlDocument toolConfig = new System.Xml.XmlDocument();      
                // With a null resolver, XmlDocument does not fetch external DTDs or entities that
                // the config file points to while loading.
                toolConfig.XmlResolver = null;
                toolConfig.Load(configFile);      
                System.Xml.XmlNode tbRefNode =      
                	toolConfig.SelectSingleNode(@"configuration/toolbox");      
                if (tbRefNode != null)      
                {
                    // Uses the first configuration/toolbox element under the document root. The
                    // element must carry a directory attribute, because without one this line
                    // throws instead of falling back to the default.
                    toolboxLoc = tbRefNode.Attributes["directory"].Value;
                }
            }
            return toolboxLoc; 
        }
    }

    /// <summary>
    /// Seven slots. The three-argument constructor fills slots 0 to 2, and the four string options
    /// in slots 3 to 6 stay null until they are set.
    /// </summary>
    public class AppendAnnotation : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public AppendAnnotation()
        {
            m_gpParameters = new object[7];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Goes through the property setters, so reference_scale is boxed as a double into slot 2.
        /// </summary>
        public AppendAnnotation(object input_features, object output_featureclass, double reference_scale )
        {
            m_gpParameters = new object[7];
            m_ToolboxDirectory = ResolveDirectory();
            this.input_features = input_features;
            this.output_featureclass = output_featureclass;
            this.reference_scale = reference_scale;
        }

        public object input_features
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

        public object output_featureclass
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

        public double reference_scale
        {
            // Unboxes slot 2. After the parameterless constructor the slot is null and this throws
            // NullReferenceException. A value of another numeric type put there through
            // ParameterInfo, such as a boxed int, throws InvalidCastException.
            get { return (double)m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
        }

        public string create_single_class
        {
            get { return m_gpParameters[3] as string; }
            set { m_gpParameters[3] = value; }
        }

        public string require_symbol_from_table
        {
            get { return m_gpParameters[4] as string; }
            set { m_gpParameters[4] = value; }
        }

        public string create_annotation_when_feature_added
        {
            get { return m_gpParameters[5] as string; }
            set { m_gpParameters[5] = value; }
        }

        public string update_annotation_when_feature_modified
        {
            get { return m_gpParameters[6] as string; }
            set { m_gpParameters[6] = value; }
        }
  
        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }
  
        public string ToolboxName
        {
            get { return "Data Management Tools.tbx";}
        }    

        public string ToolName
        {
            get { return "AppendAnnotation"; }
        }

        public string Alias
        {
            get { return "management"; }
        }

        public Object[] ParameterInfo
        {
            get { return m_gpParameters;}
        }

        private string ResolveDirectory()
        {
            string toolboxLoc = "[SYSTEMTOOLBOXLOCATION]";  
            string configFile = Assembly.GetExecutingAssembly().Location + @".config";  
            if (new System.IO.FileInfo(configFile).Exists == true)  
            {      
                System.Xml.XmlDocument toolConfig = new System.Xml.XmlDocument();      
                toolConfig.XmlResolver = null;
                toolConfig.Load(configFile);      
                System.Xml.XmlNode tbRefNode =      
                	toolConfig.SelectSingleNode(@"configuration/toolbox");      
                if (tbRefNode != null)      
                {
                    toolboxLoc = tbRefNode.Attributes["directory"].Value;
                }
            }
            return toolboxLoc; 
        }
    }
} 
