/*
 * Packages the ten arguments of the ImportCoverageAnnotation tool of Conversion Tools.tbx as an
 * IGPProcess. A single object array holds every value; the properties index into it, and
 * ParameterInfo returns it directly. The three-argument constructor sets input, output and
 * reference_scale, leaving the rest null. Both constructors finish by picking the toolbox folder
 * from an optional config file beside the assembly.
 */
using System.Xml;
using System.Reflection;
using System.IO;
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.ConversionTools
{
    public class ImportCoverageAnnotation : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        public ImportCoverageAnnotation()
        {
            // Ten slots, all null at first.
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
            // Unboxing works only for a boxed double. A null slot throws NullReferenceException,
            // and a boxed int such as 1000 throws InvalidCastException.
            get { return (double)m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
        }

        public string use_levels
        {
            // The string options in slots 3 to 6, 8 and 9 come back as null when unset or not
            // strings, because they are read with as.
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
            // Accepts any object without conversion.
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

        public ImportCoverageAnnotation(object input_features, object output_featureclass, double reference_scale)
        {
            // The setters need this array in place before they run; slots 3 to 9 remain null.
            m_gpParameters = new object[10];
            this.input_features = input_features;
            this.output_featureclass = output_featureclass;
            // Passing a double here stores a boxed double, which matches what the getter unboxes.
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
            get { return "ImportCoverageAnnotation"; }
        }

        public string Alias
        {
            get { return "conversion"; }
        }

        public object[] ParameterInfo
        {
            // Returns the backing array, not a copy.
            get { return m_gpParameters; }
        }

        private string ResolveDirectory()
        {
            string directory = "[SYSTEMTOOLBOXLOCATION]";
            string configFile = Assembly.GetExecutingAssembly().Location + ".config";
            // Relies on FileInfo.Exists, which is false for a missing file and also when the path
            // cannot be checked.
            if (new FileInfo(configFile).Exists) //Config file found; read the directory setting
            {
                XmlDocument xmlDoc = new XmlDocument();
                // Clearing the resolver keeps Load from fetching external resources referenced by
                // the config file.
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(configFile);
                XmlNode xmlNode = xmlDoc.SelectSingleNode("configuration/toolbox");
                // The directory attribute is required on a found toolbox element, since its Value
                // is read directly.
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
