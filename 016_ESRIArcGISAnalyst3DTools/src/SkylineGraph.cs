/*
 * Wraps one tool invocation as an IGPProcess whose seven parameters live at fixed positions in an
 * object array. The two-argument constructor fills the observer and line inputs. The angle, field
 * list, table, graph and ratio slots stay null. Two properties unbox doubles, so they throw if
 * read before any assignment. ParameterInfo exposes the array itself, and the toolbox directory
 * comes from the assembly's config file.
 */
using System;
using System.Reflection;
using System.IO;
using System.Xml;
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.Analyst3DTools
{ 
    public class SkylineGraph : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public SkylineGraph()
        {
            // Seven slots: 0 and 1 inputs, 2 angle, 3 field list, 4 table output, 5 graph output,
            // 6 ratio.
            m_gpParameters = new Object[7];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Leaves slots 2 to 6 null, including both double-typed slots.
        /// </summary>
        public SkylineGraph(Object in_observer_point_features, 
                            Object in_line_features)
        {
            m_gpParameters = new Object[7];
            m_ToolboxDirectory = ResolveDirectory();

            this.in_observer_point_features = in_observer_point_features;
            this.in_line_features = in_line_features;
        }

        public Object in_observer_point_features
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        public Object in_line_features
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }

        public double base_visibility_angle
        {
            // Unboxes slot 2. It throws NullReferenceException before assignment, and
            // InvalidCastException if a non-double was written through ParameterInfo.
            get { return (double)(m_gpParameters[2]); }
            set { m_gpParameters[2] = value; }
        }

        public string additional_fields
        {
            get { return m_gpParameters[3] as string; }
            set { m_gpParameters[3] = value; }
        }

        /// <summary>
        /// Object-typed output slots 4 and 5 read back as stored, or null if unset.
        /// </summary>
        public Object out_angles_table
        {
            get { return m_gpParameters[4]; }
            set { m_gpParameters[4] = value; }
        }

        public Object out_graph
        {
            get { return m_gpParameters[5]; }
            set { m_gpParameters[5] = value; }
        }

        public double out_visibility_ratio
        {
            // Unboxes slot 6 like base_visibility_angle. It throws while the slot is still null,
            // and returns the stored double once one has been written.
            get { return (double)(m_gpParameters[6]); }
            set { m_gpParameters[6] = value; }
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
            get { return "SkylineGraph"; }
        }
        public string Alias
        {
            get { return "3d"; }
        }
        /// <summary>
        /// The same array instance the properties read, returned without copying.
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
                doc.XmlResolver = null;
                doc.Load(sAssemblyFIleName);
                XmlNode node = doc.SelectSingleNode("configuration/toolbox");
                if (node != null)
                {
                    // With the attribute absent, the indexer gives null and this throws
                    // NullReferenceException.
                    toolbox = node.Attributes["directory"].Value;
                }
            }
            return toolbox;
        }
    }

}
