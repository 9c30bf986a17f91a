/*
 * Collects the six positional parameters of the ImportMosaicDatasetGeometry tool into an object
 * array behind typed properties, serving as an IGPProcess. The five-argument constructor fills
 * every input slot from 0 to 4, so only out_mosaic_dataset at slot 5 starts null. ParameterInfo
 * returns the array itself, and the toolbox directory is looked up in an optional config file
 * beside the assembly.
 */
using System.Xml;
using System.IO;
using System.Reflection;

using ESRI.ArcGIS.Geoprocessor;
using ESRI.ArcGIS.Geodatabase;


namespace ESRI.ArcGIS.DataManagementTools
{
    public class ImportMosaicDatasetGeometry : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        public ImportMosaicDatasetGeometry()
        {
            // Six slots, one per property, from in_mosaic_dataset at 0 to out_mosaic_dataset at 5.
            m_gpParameters = new object[6];
            m_ToolboxDirectory = ResolveDirectory();
        }

        public ImportMosaicDatasetGeometry(object in_mosaic_dataset, string target_featureclass_type, object target_join_field, object input_featureclass, object input_join_field)
        {
            m_gpParameters = new object[6];
            m_ToolboxDirectory = ResolveDirectory();

            this.in_mosaic_dataset = in_mosaic_dataset;
            this.target_featureclass_type = target_featureclass_type;
            // The target join field goes to slot 2 and the input join field to slot 4, with the
            // input feature class between them. Passing the two join fields in swapped order
            // stores each in the other's slot, and nothing here detects it.
            this.target_join_field = target_join_field;
            this.input_featureclass = input_featureclass;
            this.input_join_field = input_join_field;
        }

        #region IGPProcess Members
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;
         
        // Inputs and Outputs
        public object in_mosaic_dataset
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
        public string target_featureclass_type
        {
            get
            {
                // The as cast yields null for an unset slot or for a non-string value in slot 1.
                return m_gpParameters[1] as string;
            }
            set
            {
                m_gpParameters[1] = value;
            }
        }
        public object target_join_field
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
        public object input_featureclass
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
        public object input_join_field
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
        public object out_mosaic_dataset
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
            get {
                return m_ToolboxDirectory;
            }
            set {
                // Replacing the directory here does not touch the config file and applies only to
                // this instance.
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
                return "ImportMosaicDatasetGeometry";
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
                // Callers get the backing array, so ParameterInfo[5] is the same value that
                // out_mosaic_dataset returns.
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
                // A config with another root element name, or with no toolbox child directly under
                // the root, leaves the default in place.
                XmlNode node = doc.SelectSingleNode("configuration/toolbox");
                if (node != null)
                 result = node.Attributes["directory"].Value;
            }

            return result;
        }
        #endregion

    }
}
