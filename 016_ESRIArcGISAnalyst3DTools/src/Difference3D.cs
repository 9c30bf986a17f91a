/*
 * Wraps one tool invocation as an IGPProcess with four parameters held by position in an object
 * array. The three-argument constructor fills the minuend, subtrahend and output slots. The
 * optional table output at index 3 stays null until assigned. All properties are object-typed, so
 * none of them unboxes or casts on read. ParameterInfo exposes the array itself, and the toolbox
 * directory is read from the assembly's config file.
 */
using System;
using System.Reflection;
using System.IO;
using System.Xml;
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.Analyst3DTools
{ 
    public class Difference3D : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Index 0 minuend input, 1 subtrahend input, 2 output feature class, 3 output table.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public Difference3D()
        {
            m_gpParameters = new Object[4];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Slot 3 is not touched here, so out_table reads null until a caller sets it.
        /// </summary>
        public Difference3D(Object in_features_minuend, 
                            Object in_features_subtrahend, 
                            Object out_feature_class)
        {
            m_gpParameters = new Object[4];
            m_ToolboxDirectory = ResolveDirectory();

            this.in_features_minuend = in_features_minuend;
            this.in_features_subtrahend = in_features_subtrahend;
            this.out_feature_class = out_feature_class;
        }

        public Object in_features_minuend
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        public Object in_features_subtrahend
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }

        public Object out_feature_class
        {
            get { return m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
        }

        /// <summary>
        /// Object-typed like the other slots, so reading it unset just returns null and never
        /// throws.
        /// </summary>
        public Object out_table
        {
            get { return m_gpParameters[3]; }
            set { m_gpParameters[3] = value; }
        }

        /// <summary>
        /// Initialised from ResolveDirectory in every constructor. Assigning it overrides that
        /// value for this object.
        /// </summary>
        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }

        //tool information
        public string ToolboxName
        {
            get { return "3D Analyst Tools.tbx"; }
        }
        public string ToolName
        {
            get { return "Difference3D"; }
        }
        public string Alias
        {
            get { return "3d"; }
        }
        /// <summary>
        /// Returns the backing array directly, so changes made through it are seen by the
        /// properties.
        /// </summary>
        public Object[] ParameterInfo
        {
            get { return m_gpParameters; }
        }

        /// <summary>
        /// Checks for Assembly.Location plus ".config". If that file has a configuration/toolbox
        /// element, it returns the element's directory attribute, and otherwise the literal
        /// default.
        /// </summary>
        private string ResolveDirectory()
        {
            string toolbox = @"[SYSTEMTOOLBOXLOCATION]";
            string sAssemblyFIleName = Assembly.GetExecutingAssembly().Location + ".config";
            FileInfo assemblyFile = new FileInfo(sAssemblyFIleName);
            if (assemblyFile.Exists)
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(sAssemblyFIleName);
                XmlNode node = doc.SelectSingleNode("configuration/toolbox");
                if (node != null)
                {
                    // If the attribute is missing, the indexer returns null and reading Value
                    // throws NullReferenceException.
                    toolbox = node.Attributes["directory"].Value;
                }
            }
            return toolbox;
        }
    }

}
