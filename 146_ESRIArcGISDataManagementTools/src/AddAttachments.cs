/*
 * Exposes the AddAttachments tool's inputs as an IGPProcess, keeping every parameter in one
 * seven-slot object array. Each named property reads and writes one fixed index, and ParameterInfo
 * hands out that same array, so the index order is the order of the tool's parameters. Both
 * constructors size the array and resolve the toolbox directory before they assign anything. The
 * five-argument constructor then fills slots 0 to 4 and leaves the working folder and output slots
 * null.
 */
using System.Reflection;
using System.IO;
using System.Xml;
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.DataManagementTools
{
    public class AddAttachments : IGPProcess
    {
        /// <summary>
        /// Backing store for every parameter property; each property owns exactly one index, so a
        /// new parameter needs a larger array and an index kept in tool order.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public AddAttachments()
        {
            m_gpParameters = new object[7];
            // Resolved once per instance, so an object already built does not see later edits to
            // the config file.
            m_ToolboxDirectory = ResolveDirectory();
        }

        public AddAttachments(object in_dataset,
                              object in_join_field,
                              object in_match_table,
                              object in_match_join_field,
                              object in_match_path_field)
        {
            m_gpParameters = new object[7];
            m_ToolboxDirectory = ResolveDirectory();
            // Each assignment goes through its property, so every argument lands in its own slot;
            // for example, in_match_table goes to index 2.
            this.in_dataset = in_dataset;
            this.in_join_field = in_join_field;
            this.in_match_table = in_match_table;
            this.in_match_join_field = in_match_join_field;
            this.in_match_path_field = in_match_path_field;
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

        public object in_match_path_field
        {
            get { return m_gpParameters[4]; }
            set { m_gpParameters[4] = value; }
        }

        /// <summary>
        /// Neither constructor sets this slot, so it stays null unless assigned.
        /// </summary>
        public object in_working_folder
        {
            get { return m_gpParameters[5]; }
            set { m_gpParameters[5] = value; }
        }

        public object out_dataset
        {
            get { return m_gpParameters[6]; }
            set { m_gpParameters[6] = value; }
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
            get { return "AddAttachments"; }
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
            // Returns the live array, not a copy, so writing an element here changes the matching
            // property, and setting a property changes the element.
            get { return m_gpParameters; }
        }

        /// <summary>
        /// Starts from the bracketed placeholder text. That text is replaced only when a file named
        /// after the executing assembly's path plus ".config" exists and has a
        /// configuration/toolbox element; the element's directory attribute is then returned
        /// unchanged.
        /// </summary>
        private string ResolveDirectory()
        {
            string systemtoolboxloc = @"[SYSTEMTOOLBOXLOCATION]";
            string toolboxConfigLocation = Assembly.GetExecutingAssembly().Location + ".config";
            if ((new FileInfo(toolboxConfigLocation)).Exists)
            {
                XmlDocument doc = new XmlDocument();
                // With no resolver, any external DTD or entity that the config file references is
                // not fetched while it loads.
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
