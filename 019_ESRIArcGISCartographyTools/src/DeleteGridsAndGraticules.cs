/*
 * Describes a DeleteGridsAndGraticules geoprocessing call through IGPProcess. Unlike the four-slot
 * tools, it keeps its parameters in a three-slot object array, and ParameterInfo returns that same
 * array. The two-argument constructor fills the grid dataset and grid name and leaves the output
 * slot empty.
 */
using System.Reflection;
using System.Xml;
using System.IO;

using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.CartographyTools
{
    public class DeleteGridsAndGraticules : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public DeleteGridsAndGraticules()
        {
            // The length 3 sets the number of positional arguments reported through ParameterInfo;
            // any new parameter property needs a larger array and the next free index.
            m_gpParameters = new object[3];
            m_ToolboxDirectory = ResolveDirectory();
        }

        public DeleteGridsAndGraticules(object in_grid_dataset, object grid_name)
        {
            m_gpParameters = new object[3];
            m_ToolboxDirectory = ResolveDirectory();

            this.in_grid_dataset = in_grid_dataset;
            this.grid_name = grid_name;
        }

        public object in_grid_dataset
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        public object grid_name
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }

        /// <summary>
        /// Slot 2 is left null by both constructors and is filled only by assignment.
        /// </summary>
        public object out_grid_dataset
        {
            get { return m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
        }

        /// <summary>
        /// Gets or sets the fully qualified path of the toolbox where this tool resides. 
        /// </summary>
        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }

        public string ToolboxName
        {
            get { return "Cartography Tools.tbx"; }
        }

        public string ToolName
        {
            get { return "DeleteGridsAndGraticules"; } 
        }

        public string Alias
        {
            get
            {
                return "cartography";
            }
        }

        public object[] ParameterInfo
        {
             get { return m_gpParameters; }
        }

        private string ResolveDirectory() 
        {
            string directory = "[SYSTEMTOOLBOXLOCATION]";
            // The config path is built from the location of the assembly that holds this class,
            // not from the calling program.
            string assemblyPath = Assembly.GetExecutingAssembly().Location + ".config";
            FileInfo info = new FileInfo(assemblyPath); 
            if (info.Exists)
            {
                // XmlDocument.Load throws on a malformed file, and that exception propagates out
                // of whichever constructor called this method.
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(assemblyPath);
                XmlNode n = doc.SelectSingleNode("configuration/toolbox"); 
                if (n != null)
                    directory = n.Attributes["directory"].Value;
            }       
            return directory;
        }
    }
}
