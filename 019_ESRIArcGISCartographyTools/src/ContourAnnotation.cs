/*
 * Represents the ContourAnnotation tool as an IGPProcess whose ten parameters live in one object
 * array. Properties map to fixed indexes. Some are typed: one double is unboxed directly, and
 * several strings are read with "as". ParameterInfo returns the array unchanged. The six-argument
 * constructor sizes the array, resolves the toolbox directory, then fills slots 0 to 5. Slots 6 to
 * 9 stay null until their setters run.
 */
using System.IO;
using System.Reflection;
using System.Xml;
using ESRI.ArcGIS.Geoprocessor;
namespace ESRI.ArcGIS.CartographyTools
{
    public class ContourAnnotation : IGPProcess
    {
        /// <summary>
        /// Holds boxed values. Their index is the position ParameterInfo reports, so two properties
        /// must never share or swap an index.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;
        public ContourAnnotation()
        {
            m_gpParameters = new object[10];
            m_ToolboxDirectory = ResolveDirectory();
        }
        public ContourAnnotation(object in_features, object out_geodatabase, object contour_label_field, double reference_scale_value, object out_layer, string contour_color)
        {
            m_gpParameters = new object[10];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_features = in_features;
            this.out_geodatabase = out_geodatabase;
            this.contour_label_field = contour_label_field;
            // The double is boxed into slot 3, which is what lets the reference_scale_value getter
            // unbox it again.
            this.reference_scale_value = reference_scale_value;
            this.out_layer = out_layer;
            this.contour_color = contour_color;
        }
        public object in_features
        {
            get
            { return m_gpParameters[0]; }
            set
            {
                m_gpParameters[0] = value;
            }
        }
        public object out_geodatabase
        {
            get
            { return m_gpParameters[1]; }
            set
            {
                m_gpParameters[1] = value;
            }
        }
        public object contour_label_field
        {
            get
            { return m_gpParameters[2]; }
            set
            {
                m_gpParameters[2] = value;
            }
        }
        /// <summary>
        /// The getter unboxes with a cast. After the parameterless constructor, slot 3 is still
        /// null and reading throws NullReferenceException. A boxed int written through
        /// ParameterInfo, such as 5 rather than 5.0, throws InvalidCastException.
        /// </summary>
        public double reference_scale_value
        {
            get
            {
                return (double)m_gpParameters[3];
            }
            set
            {
                m_gpParameters[3] = value;
            }
        }
        public object out_layer
        {
            get
            { return m_gpParameters[4]; }
            set
            {
                m_gpParameters[4] = value;
            }
        }
        /// <summary>
        /// Reading with "as" yields null both when the slot is unset and when it holds a non-string
        /// object, so the getter never throws.
        /// </summary>
        public string contour_color
        {
            get
            { return m_gpParameters[5] as string; }
            set
            {
                m_gpParameters[5] = value;
            }
        }
        public object contour_type_field
        {
            get
            { return m_gpParameters[6]; }
            set
            {
                m_gpParameters[6] = value;
            }
        }
        public string contour_alignment
        {
            get
            { return m_gpParameters[7] as string; }
            set
            {
                m_gpParameters[7] = value;
            }
        }
        public string enable_laddering
        {
            get
            { return m_gpParameters[8] as string; }
            set
            {
                m_gpParameters[8] = value;
            }
        }
        /// <summary>
        /// Slot 9 is set only through this property; no constructor fills it.
        /// </summary>
        public object out_geodatabase2
        {
            get
            { return m_gpParameters[9]; }
            set
            {
                m_gpParameters[9] = value;
            }
        }
        public string ToolboxDirectory
        {
            get
            { return m_ToolboxDirectory; }
            set
            { m_ToolboxDirectory = value; }
        }
        public string ToolboxName
        {
            get
            { return "Cartography Tools.tbx"; }
        }
        public string ToolName
        {
            get
            { return "ContourAnnotation"; }
        }
        public string Alias
        {
            get
            { return "cartography"; }
        }
        /// <summary>
        /// Exposes the backing array itself, so a write such as ParameterInfo[3] = 2.0 is visible
        /// through reference_scale_value.
        /// </summary>
        public object[] ParameterInfo
        {
            get
            { return m_gpParameters; }
        }
        /// <summary>
        /// Produces the placeholder literal by default. It replaces that with the directory
        /// attribute of configuration/toolbox when the assembly's path plus ".config" names an
        /// existing file containing that element. The attribute is dereferenced without a check, so
        /// a toolbox element without it throws.
        /// </summary>
        private string ResolveDirectory()
        {
            string resolvedToolboxDirectory = "[SYSTEMTOOLBOXLOCATION]";
            string configFile = Assembly.GetExecutingAssembly().Location + ".config";
            if (new FileInfo(configFile).Exists)
            {
                XmlDocument document = new XmlDocument();
                // Prevents Load from resolving external entities or DTDs referenced in the config
                // file.
                document.XmlResolver = null;
                document.Load(configFile);
                XmlNode toolbox = document.SelectSingleNode("configuration/toolbox");
                if (toolbox != null)
                    resolvedToolboxDirectory = toolbox.Attributes["directory"].Value;
            }
            return resolvedToolboxDirectory;
        }
    }
}
