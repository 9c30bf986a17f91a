/*
 * Wraps the MakeQueryTable tool as an IGPProcess with six positional parameter slots, each read
 * and written by a typed property. The constructor resolves the toolbox directory from the
 * assembly's .config file first. The three-argument constructor fills slots 0 to 2 and leaves
 * in_key_field, in_field and where_clause null. ParameterInfo exposes the live slot array.
 */
using System;
using System.Reflection;
using System.IO;
using System.Xml;
namespace ESRI.ArcGIS.DataManagementTools
{
    public class MakeQueryTable : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public MakeQueryTable()
        {
            m_gpParameters = new object[6];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Fills in_table, out_table and in_key_field_option in slots 0, 1 and 2. Slots 3 to 5 stay
        /// null, so callers that need a key field, field list or where clause must set them
        /// afterwards.
        /// </summary>
        public MakeQueryTable(object in_table, object out_table, string in_key_field_option )
        {
            m_gpParameters = new object[6];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_table = in_table;
            this.out_table = out_table;
            this.in_key_field_option = in_key_field_option;
        }

        public object in_table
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

        public object out_table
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

        public string in_key_field_option
        {
            // Returns null if the slot is unset or holds something that is not a string.
            get { return m_gpParameters[2] as string; }
            set { m_gpParameters[2] = value; }
        }

        public object in_key_field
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

        public object in_field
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

        public object where_clause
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
            get { return "MakeQueryTable"; }
        }

        public string Alias
        {
            get { return "management"; }
        }

        public Object[] ParameterInfo
        {
            // Returns the same array the properties use, so its six entries stay aligned with
            // properties 0 to 5.
            get { return m_gpParameters;}
        }

        private string ResolveDirectory()
        {
            // Returned as is when the .config file is missing or has no configuration/toolbox
            // element. A malformed file instead makes Load throw, and that exception escapes the
            // constructor.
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
