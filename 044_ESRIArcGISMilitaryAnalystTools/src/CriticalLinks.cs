/*
 * Stores the eleven positional arguments of the CriticalLinks tool in slots 0 to 10. These are the
 * vertex and edge features, the start and end vertex ids, the output workspace, an alternate cost
 * field, the vertices and edges to exclude, and three outputs. The five-argument constructor sets
 * slots 0 to 4; slots 5 to 10 stay null unless their properties are assigned. Ids are boxed as
 * Int32 and unboxed on read, strings are read with as, and everything else passes through as
 * object. ParameterInfo gives the geoprocessor the same array.
 */
using System;
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.MilitaryAnalystTools
{
    public class CriticalLinks : IGPProcess
    {
        /// <summary>
        /// Eleven slots, indexed in the tool's argument order.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public CriticalLinks()
        {
            m_gpParameters = new object[11];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// The ids go through the int properties, so slots 2 and 3 hold boxed System.Int32 values.
        /// </summary>
        public CriticalLinks(object input_vertex_features, object input_edges_features, int start_vertex_id, int end_vertex_id, object output_workspace_in)
        {
            m_gpParameters = new object[11];
            m_ToolboxDirectory = ResolveDirectory();
            this.input_vertex_features = input_vertex_features;
            this.input_edges_features = input_edges_features;
            this.start_vertex_id = start_vertex_id;
            this.end_vertex_id = end_vertex_id;
            this.output_workspace_in = output_workspace_in;
        }

        public object input_vertex_features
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

        public object input_edges_features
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

        public Int32 start_vertex_id
        {
            get
            {
                // Unboxing cast: a null slot throws NullReferenceException, and a boxed long or
                // double throws InvalidCastException. Values placed through ParameterInfo must
                // therefore be Int32.
                return (System.Int32) m_gpParameters[2];
            }
            set
            {
                m_gpParameters[2] = value;
            }
        }

        public Int32 end_vertex_id
        {
            get
            {
                return (System.Int32) m_gpParameters[3];
            }
            set
            {
                m_gpParameters[3] = value;
            }
        }

        public object output_workspace_in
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

        public string alternate_cost_field
        {
            get
            {
                return m_gpParameters[5] as string;
            }
            set
            {
                m_gpParameters[5] = value;
            }
        }

        public string exclude_vertices
        {
            get
            {
                return m_gpParameters[6] as string;
            }
            set
            {
                m_gpParameters[6] = value;
            }
        }

        public string exclude_edges
        {
            get
            {
                return m_gpParameters[7] as string;
            }
            set
            {
                m_gpParameters[7] = value;
            }
        }

        /// <summary>
        /// The constructors never fill slots 8 to 10, so they stay null unless set.
        /// </summary>
        public object output_workspace_out
        {
            get
            {
                return m_gpParameters[8];
            }
            set
            {
                m_gpParameters[8] = value;
            }
        }

        public object output_shortest_path
        {
            get
            {
                return m_gpParameters[9];
            }
            set
            {
                m_gpParameters[9] = value;
            }
        }

        public object output_critical_links
        {
            get
            {
                return m_gpParameters[10];
            }
            set
            {
                m_gpParameters[10] = value;
            }
        }
        public string ToolboxDirectory
        {
            get
            {
                return m_ToolboxDirectory;
            }
            set
            {
                m_ToolboxDirectory = value;
            }
        }
        public string ToolboxName
        {
            get
            {
                return "Military Analyst Tools.tbx";
            }
        }

        public string ToolName
        {
            get
            {
                return "CriticalLinks";
            }
        }

        public string Alias
        {
            get
            {
                return "ma";
            }
        }

        /// <summary>
        /// Returns the live array, not a copy.
        /// </summary>
        public object[] ParameterInfo
        {
            get
            {
                return m_gpParameters;
            }
        }

        private string ResolveDirectory()
        {
            string toolboxLocation = "[SYSTEMTOOLBOXLOCATION]";
            System.Reflection.Assembly assy = System.Reflection.Assembly.GetExecutingAssembly();
            string path = assy.Location + ".config";
            System.IO.FileInfo fileInfo = new System.IO.FileInfo(path);
            if (fileInfo.Exists)
            {
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                doc.XmlResolver = null;
                doc.Load(path);
                System.Xml.XmlNode node = doc.SelectSingleNode(@"configuration/toolbox");
                // A matching element must carry a directory attribute, because its Value is read
                // without a check.
                if (node != null)
                    toolboxLocation = node.Attributes["directory"].Value;
            }

            return toolboxLocation;
        }
    }
}
