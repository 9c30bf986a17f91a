/*
 * Bundles the six positional parameters of the TransposeFields tool into an object array behind
 * typed properties, acting as an IGPProcess. The five-argument constructor fills slots 0 to 4,
 * including out_table at slot 2, and leaves attribute_fields at slot 5 null. ParameterInfo returns
 * that array directly. The toolbox directory is read from an optional config file beside the
 * assembly, with a bracketed default otherwise.
 */
using System.Xml;
using System.IO;
using System.Reflection;

using ESRI.ArcGIS.Geoprocessor;
using ESRI.ArcGIS.Geodatabase;


namespace ESRI.ArcGIS.DataManagementTools
{
    public class TransposeFields : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        public TransposeFields()
        {
            // Six slots, indices 0 to 5; the highest is used by attribute_fields.
            m_gpParameters = new object[6];
            m_ToolboxDirectory = ResolveDirectory();
        }

        public TransposeFields(object in_table, object in_field, object out_table, string in_transposed_field_name, string in_value_field_name)
        {
            m_gpParameters = new object[6];
            m_ToolboxDirectory = ResolveDirectory();

            this.in_table = in_table;
            this.in_field = in_field;
            // Here the output table is an argument and sits at slot 2, between the input field and
            // the two name strings, not at the end of the array.
            this.out_table = out_table;
            this.in_transposed_field_name = in_transposed_field_name;
            this.in_value_field_name = in_value_field_name;
        }

        #region IGPProcess Members
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;
         
        // Inputs and Outputs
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
        public object in_field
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
        public object out_table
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
        public string in_transposed_field_name
        {
            get
            {
                // Both name properties read with as string, so they return null when unset or when
                // a non-string was stored through ParameterInfo.
                return m_gpParameters[3] as string;
            }
            set
            {
                m_gpParameters[3] = value;
            }
        }
        public string in_value_field_name
        {
            get
            {
                return m_gpParameters[4] as string;
            }
            set
            {
                m_gpParameters[4] = value;
            }
        }
        public object attribute_fields
        {
            get
            {
                // Untyped and not set by any constructor, so it stays null until assigned.
                return m_gpParameters[5];
            }
            set
            {
                m_gpParameters[5] = value;
            }
        }
        public string ToolboxDirectory
        {
            get {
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
                return "TransposeFields";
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
                return m_gpParameters;
            }
        }
        private string ResolveDirectory()
        {
            string result = "[SYSTEMTOOLBOXLOCATION]";
            
            //find config based on library path
            string assembly_path = Assembly.GetExecutingAssembly().Location + ".config";

            // The config path follows the location the executing assembly was loaded from, so
            // moving the DLL changes which config file is checked.
            FileInfo f = new FileInfo(assembly_path);
            if (f.Exists)
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(assembly_path);
                // Only the first match is used, and it must carry a directory attribute, since
                // reading Value on a missing attribute throws NullReferenceException.
                XmlNode node = doc.SelectSingleNode("configuration/toolbox");
                if (node != null)
                 result = node.Attributes["directory"].Value;
            }

            return result;
        }
        #endregion

    }
}
