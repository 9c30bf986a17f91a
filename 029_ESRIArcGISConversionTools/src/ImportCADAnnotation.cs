/*
 * Packages the ten arguments of the ImportCADAnnotation tool of Conversion Tools.tbx as an
 * IGPProcess. All values sit in one object array, addressed by the properties and returned
 * unchanged by ParameterInfo. The three-argument constructor fills input, output and
 * reference_scale, and leaves the seven remaining slots null. Every constructor then resolves the
 * toolbox folder from the assembly's config file, or keeps a placeholder string.
 */
using System.Xml;
using System.Reflection;
using System.IO;
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.ConversionTools
{
    public class ImportCADAnnotation : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        public ImportCADAnnotation()
        {
            // Ten slots; index order here is the order ParameterInfo reports.
            m_gpParameters = new object[10];
            m_ToolboxDirectory = ResolveDirectory();
        }

        #region IGPProcess Members

        #region Parameters

        public object input_features
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        public object output_featureclass
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }

        public double reference_scale
        {
            // Needs a boxed double in slot 2. Reading it on an instance made with the
            // parameterless constructor throws NullReferenceException, because the slot is still
            // null.
            get { return (double)m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
        }

        public string use_levels
        {
            // Slots 3 to 6, 8 and 9 are read with as, so an unset or non-string value reads back
            // as null.
            get { return m_gpParameters[3] as string; }
            set { m_gpParameters[3] = value; }
        }

        public string match_symbols_from_first_input
        {
            get { return m_gpParameters[4] as string; }
            set { m_gpParameters[4] = value; }
        }

        public string require_symbol_from_table
        {
            get { return m_gpParameters[5] as string; }
            set { m_gpParameters[5] = value; }
        }

        public string feature_linked
        {
            get { return m_gpParameters[6] as string; }
            set { m_gpParameters[6] = value; }
        }

        public object linked_feature_class
        {
            // Untyped, so whatever object is assigned is stored as is.
            get { return m_gpParameters[7]; }
            set { m_gpParameters[7] = value; }
        }

        public string create_annotation_when_feature_added
        {
            get { return m_gpParameters[8] as string; }
            set { m_gpParameters[8] = value; }
        }

        public string update_annotation_when_feature_modified
        {
            get { return m_gpParameters[9] as string; }
            set { m_gpParameters[9] = value; }
        }

        #endregion Parameters

        public ImportCADAnnotation(object input_features, object output_featureclass, double reference_scale)
        {
            // The array is created before the three setters write into it; slots 3 to 9 stay null.
            m_gpParameters = new object[10];
            this.input_features = input_features;
            this.output_featureclass = output_featureclass;
            // The double parameter is boxed into slot 2, which keeps the getter's unboxing valid.
            this.reference_scale = reference_scale;
            m_ToolboxDirectory = ResolveDirectory();
        }

        public string ToolboxName
        {
            get { return "Conversion Tools.tbx"; }
        }

        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }

        public string ToolName
        {
            get { return "ImportCADAnnotation"; }
        }

        public string Alias
        {
            get { return "conversion"; }
        }

        public object[] ParameterInfo
        {
            // Exposes the live array, so changes through it alter the properties.
            get { return m_gpParameters; }
        }

        private string ResolveDirectory()
        {
            string directory = "[SYSTEMTOOLBOXLOCATION]";
            // The config file name is the assembly path plus .config, for example
            // C:\Tools\Tools.dll.config.
            string configFile = Assembly.GetExecutingAssembly().Location + ".config";
            if (new FileInfo(configFile).Exists) //Config file found; read the directory setting
            {
                XmlDocument xmlDoc = new XmlDocument();
                // With no resolver, Load does not fetch external DTDs or entities named in the
                // file.
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(configFile);
                XmlNode xmlNode = xmlDoc.SelectSingleNode("configuration/toolbox");
                // The toolbox element, if present, must have a directory attribute, since Value is
                // read without a check.
                if (xmlNode != null) directory = xmlNode.Attributes["directory"].Value;
            }
            return directory;
        }
        #endregion

        #region private fields
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;
        #endregion
    }
}
