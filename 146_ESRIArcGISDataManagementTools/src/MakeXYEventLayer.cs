/*
 * Wraps the MakeXYEventLayer tool as an IGPProcess that stores its six parameters in one fixed
 * object array. Each property is a plain window onto one index, and ParameterInfo returns that
 * array itself. The four-argument constructor fills slots 0 to 3 and leaves spatial_reference at 4
 * and in_z_field at 5 null. Toolbox location comes from the assembly's .config file when present.
 */
using System;
using System.Reflection;
using System.IO;
using System.Xml;
namespace ESRI.ArcGIS.DataManagementTools
{
    public class MakeXYEventLayer : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public MakeXYEventLayer()
        {
            m_gpParameters = new object[6];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Assigns table, in_x_field, in_y_field and out_layer through their setters into slots 0
        /// to 3. Slots 4 and 5 keep null until set.
        /// </summary>
        public MakeXYEventLayer(object table, object in_x_field, object in_y_field, object out_layer )
        {
            m_gpParameters = new object[6];
            m_ToolboxDirectory = ResolveDirectory();
            this.table = table;
            this.in_x_field = in_x_field;
            this.in_y_field = in_y_field;
            this.out_layer = out_layer;
        }

        public object table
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

        public object in_x_field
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

        public object in_y_field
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

        public object out_layer
	    {
		    get 
		    { 
                return m_gpParameters[3];
            }
		    set 
		    { 
                m_gpParameters[3] = value;
            }
	    }

        /// <summary>
        /// Typed as object, so any value is stored without a check or conversion.
        /// </summary>
        public object spatial_reference
	    {
		    get 
		    { 
                return m_gpParameters[4];
            }
		    set 
		    { 
                m_gpParameters[4] = value;
            }
	    }

        public object in_z_field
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
  
        /// <summary>
        /// The setter overrides the directory read from the config file; the constructor-time
        /// lookup is not repeated afterwards.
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
            get { return "MakeXYEventLayer"; }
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
            // For an assembly at Tools.dll this looks for Tools.dll.config beside it;
            // FileInfo.Exists returns false rather than throwing when the file is absent.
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
