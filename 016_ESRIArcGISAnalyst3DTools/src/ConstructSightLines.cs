/*
 * Packages one tool call as an IGPProcess. Its eight parameters are kept by position in an object
 * array that the properties index into directly and that ParameterInfo exposes unchanged. The
 * three-argument constructor fills the first three slots. The five later slots stay null until
 * set, and for the double-typed one that changes how a read behaves. The toolbox directory comes
 * from the assembly's config file at construction and can be overridden afterwards.
 */
using System;
using System.Reflection;
using System.IO;
using System.Xml;
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.Analyst3DTools
{ 
    public class ConstructSightLines : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Eight slots: indexes 0 to 2 are the observer, target and output values, and 3 to 7 are
        /// the optional settings in declaration order.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public ConstructSightLines()
        {
            // Array length must match the highest property index plus one. A property pointing
            // past index 7 would throw IndexOutOfRangeException.
            m_gpParameters = new Object[8];
            m_ToolboxDirectory = ResolveDirectory();
        }

        public ConstructSightLines(Object in_observer_points, 
                                   Object in_target_features, 
                                   Object out_line_feature_class)
        {
            m_gpParameters = new Object[8];
            m_ToolboxDirectory = ResolveDirectory();

            this.in_observer_points = in_observer_points;
            this.in_target_features = in_target_features;
            this.out_line_feature_class = out_line_feature_class;
        }

        public Object in_observer_points
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        public Object in_target_features
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }

        public Object out_line_feature_class
        {
            get { return m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
        }

        public string observer_height_field
        {
            // The as cast returns null for an unset slot or for a non-string value placed there
            // through ParameterInfo, rather than throwing.
            get { return m_gpParameters[3] as string; }
            set { m_gpParameters[3] = value; }
        }

        public string target_height_field
        {
            get { return m_gpParameters[4] as string; }
            set { m_gpParameters[4] = value; }
        }

        public string join_field
        {
            get { return m_gpParameters[5] as string; }
            set { m_gpParameters[5] = value; }
        }

        public double sample_distance
        {
            // Unboxes the slot, so reading before any value is assigned throws
            // NullReferenceException. A boxed value of another type, such as an int written
            // through ParameterInfo, throws InvalidCastException.
            get { return (double)(m_gpParameters[6]); }
            set { m_gpParameters[6] = value; }
        }

        public string output_the_direction
        {
            get { return m_gpParameters[7] as string; }
            set { m_gpParameters[7] = value; }
        }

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
            get { return "ConstructSightLines"; }
        }
        public string Alias
        {
            get { return "3d"; }
        }
        /// <summary>
        /// Same array instance the properties use, so the caller sees every assignment made so far,
        /// including nulls for unset slots.
        /// </summary>
        public Object[] ParameterInfo
        {
            get { return m_gpParameters; }
        }

        private string ResolveDirectory()
        {
            string toolbox = @"[SYSTEMTOOLBOXLOCATION]";
            string sAssemblyFIleName = Assembly.GetExecutingAssembly().Location + ".config";
            FileInfo assemblyFile = new FileInfo(sAssemblyFIleName);
            if (assemblyFile.Exists)
            {
                XmlDocument doc = new XmlDocument();
                // A null resolver stops XmlDocument from fetching external resources named in the
                // config file.
                doc.XmlResolver = null;
                doc.Load(sAssemblyFIleName);
                XmlNode node = doc.SelectSingleNode("configuration/toolbox");
                if (node != null)
                {
                    // A toolbox element lacking the directory attribute makes this throw, since
                    // the indexer returns null.
                    toolbox = node.Attributes["directory"].Value;
                }
            }
            return toolbox;
        }
    }

}
