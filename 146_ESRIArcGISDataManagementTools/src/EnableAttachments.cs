/*
 * Wraps the EnableAttachments tool as an IGPProcess with a two-slot parameter array: the input
 * dataset at index 0 and the output at index 1. Each constructor resolves the toolbox directory
 * before it sets anything. The one-argument form then fills only the input slot, and ParameterInfo
 * returns the same array the properties read and write.
 */
using System.Reflection;
using System.IO;
using System.Xml;
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.DataManagementTools
{
    public class EnableAttachments : IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public EnableAttachments()
        {
            // Index 0 holds the input dataset and index 1 holds the output.
            m_gpParameters = new object[2];
            m_ToolboxDirectory = ResolveDirectory();
        }

        public EnableAttachments(object in_dataset)
        {
            m_gpParameters = new object[2];
            m_ToolboxDirectory = ResolveDirectory();
            // The output slot is left null by this constructor.
            this.in_dataset = in_dataset;
        }

        public object in_dataset
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        /// <summary>
        /// Written only by this setter or directly through the ParameterInfo array.
        /// </summary>
        public object out_dataset
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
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
            get { return "EnableAttachments"; }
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
            // Live array shared with the properties; replacing element 0 here has the same effect
            // as setting in_dataset.
            get { return m_gpParameters; }
        }

        /// <summary>
        /// Reads the directory attribute of configuration/toolbox from the assembly's ".config"
        /// file when that file exists; otherwise it returns the bracketed placeholder unchanged.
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
