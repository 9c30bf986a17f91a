/*
 * Packages the arguments for the TableToGeodatabase tool of Conversion Tools.tbx as an IGPProcess.
 * Three slots in an object array back the properties, and ParameterInfo returns the same array.
 * The two-argument constructor sets input table and output geodatabase, and leaves
 * Derived_Geodatabase null. Each constructor then resolves ToolboxDirectory from the assembly's
 * config file, and callers may overwrite that value afterwards.
 */
using System.Xml;
using System.Reflection;
using System.IO;
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.ConversionTools
{
    public class TableToGeodatabase : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        public TableToGeodatabase()
        {
            // Three slots, null until assigned.
            m_gpParameters = new object[3];
            m_ToolboxDirectory = ResolveDirectory();
        }

        #region IGPProcess Members

        #region Parameters

        public object Input_Table
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        public object Output_Geodatabase
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }

        public object Derived_Geodatabase
        {
            // Neither constructor assigns this slot.
            get { return m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
        }

        #endregion Parameters

        public TableToGeodatabase(object Input_Table, object Output_Geodatabase)
        {
            // The array must exist before the setters write slots 0 and 1.
            m_gpParameters = new object[3];
            this.Input_Table = Input_Table;
            this.Output_Geodatabase = Output_Geodatabase;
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
            get { return "TableToGeodatabase"; }
        }

        public string Alias
        {
            get { return "conversion"; }
        }

        public object[] ParameterInfo
        {
            // Returns the backing array, so changes through it are seen by the properties.
            get { return m_gpParameters; }
        }

        private string ResolveDirectory()
        {
            string directory = "[SYSTEMTOOLBOXLOCATION]";
            string configFile = Assembly.GetExecutingAssembly().Location + ".config";
            if (new FileInfo(configFile).Exists) //Config file found; read the directory setting
            {
                // Load throws on malformed XML, and the exception leaves the constructor.
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(configFile);
                XmlNode xmlNode = xmlDoc.SelectSingleNode("configuration/toolbox");
                // A toolbox element lacking a directory attribute makes the Value read throw.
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
