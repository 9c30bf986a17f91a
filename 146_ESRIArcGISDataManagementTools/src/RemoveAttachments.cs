/*
 * Wraps the RemoveAttachments tool as an IGPProcess whose six parameters live in fixed slots of
 * one object array. The constructors resolve the toolbox directory first. The four-argument form
 * then fills the dataset, join field, match table and match join field in slots 0 to 3. The
 * name-field and output slots stay null until they are set, and ParameterInfo passes the whole
 * array to the caller in index order.
 */
using System.Reflection;
using System.IO;
using System.Xml;
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.DataManagementTools
{
    public class RemoveAttachments : IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public RemoveAttachments()
        {
            // Six slots, indices 0 to 5, one per parameter property.
            m_gpParameters = new object[6];
            m_ToolboxDirectory = ResolveDirectory();
        }

        public RemoveAttachments(object in_dataset,
                                 object in_join_field,
                                 object in_match_table,
                                 object in_match_join_field)
        {
            m_gpParameters = new object[6];
            m_ToolboxDirectory = ResolveDirectory();
            // Assigning through the properties places the four arguments in indices 0 to 3 in
            // order.
            this.in_dataset = in_dataset;
            this.in_join_field = in_join_field;
            this.in_match_table = in_match_table;
            this.in_match_join_field = in_match_join_field;
        }

        public object in_dataset
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        public object in_join_field
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }

        public object in_match_table
        {
            get { return m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
        }

        public object in_match_join_field
        {
            get { return m_gpParameters[3]; }
            set { m_gpParameters[3] = value; }
        }

        /// <summary>
        /// Slot 4 is not covered by the constructor, so it must be set explicitly for it to be
        /// non-null.
        /// </summary>
        public object in_match_name_field
        {
            get { return m_gpParameters[4]; }
            set { m_gpParameters[4] = value; }
        }

        /// <summary>
        /// The output is the final slot, index 5.
        /// </summary>
        public object out_dataset
        {
            get { return m_gpParameters[5]; }
            set { m_gpParameters[5] = value; }
        }

        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }

        public string ToolboxName
        {
            get { return "Data Management Tools.tbx"; }
        }

        public string ToolName
        {
            get { return "RemoveAttachments"; }
        }

        public string Alias
        {
            get { return "management"; }
        }

        //
        // Summary:
        //     Set the array of parameters that will be passed to the geoprocessing task.This
        //     array is ordered corresponding to the parameters of the geoprocessing tool.
        //
        // Returns:
        //     A list of parameters.
        public object[] ParameterInfo
        {
            // Returns the backing array itself, so its element order must stay aligned with the
            // property indices above.
            get { return m_gpParameters; }
        }

        /// <summary>
        /// Uses the directory attribute of configuration/toolbox from the ".config" file beside the
        /// executing assembly, and the bracketed placeholder when the file or the element is
        /// missing.
        /// </summary>
        private string ResolveDirectory()
        {
            string systemtoolboxloc = @"[SYSTEMTOOLBOXLOCATION]";
            string toolboxConfigLocation = Assembly.GetExecutingAssembly().Location + ".config";
            if ((new FileInfo(toolboxConfigLocation)).Exists)
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(toolboxConfigLocation);
                XmlNode toolboxNode = doc.SelectSingleNode(@"configuration/toolbox");
                if (toolboxNode != null)
                {
                    systemtoolboxloc = toolboxNode.Attributes["directory"].Value;
                }
            }
            return systemtoolboxloc;
        }
     }
}
