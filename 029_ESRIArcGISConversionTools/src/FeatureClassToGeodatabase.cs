/*
 * Packages the arguments for the FeatureClassToGeodatabase tool of Conversion Tools.tbx as an
 * IGPProcess. Three argument slots are shared between the named properties and ParameterInfo,
 * which returns the same array. Construction allocates the slots, stores any inputs given, and
 * sets ToolboxDirectory from the assembly's config file or a placeholder. Callers can still
 * override that value afterwards.
 */
using System.Xml;
using System.Reflection;
using System.IO;
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.ConversionTools
{
    public class FeatureClassToGeodatabase : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        public FeatureClassToGeodatabase()
        {
            // Slot positions here set the order that ParameterInfo reports.
            m_gpParameters = new object[3];
            m_ToolboxDirectory = ResolveDirectory();
        }

        #region IGPProcess Members

        #region Parameters

        public object Input_Features
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        public object Output_Geodatabase
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }

        /// <summary>
        /// Neither constructor sets this slot, so it stays null unless it is assigned.
        /// </summary>
        public object Derived_Geodatabase
        {
            get { return m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
        }

        #endregion Parameters

        public FeatureClassToGeodatabase(object Input_Features, object Output_Geodatabase)
        {
            // The allocation comes first because the property setters index into m_gpParameters.
            m_gpParameters = new object[3];
            this.Input_Features = Input_Features;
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
            get { return "FeatureClassToGeodatabase"; }
        }

        public string Alias
        {
            get { return "conversion"; }
        }

        public object[] ParameterInfo
        {
            // Exposes the backing array itself, so writes to it change the properties too.
            get { return m_gpParameters; }
        }

        private string ResolveDirectory()
        {
            string directory = "[SYSTEMTOOLBOXLOCATION]";
            string configFile = Assembly.GetExecutingAssembly().Location + ".config";
            if (new FileInfo(configFile).Exists) //Config file found; read the directory setting
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(configFile);
                // The path is taken from the document root: a root element configuration with a
                // toolbox child, and the first match wins.
                XmlNode xmlNode = xmlDoc.SelectSingleNode("configuration/toolbox");
                // The toolbox element must carry a directory attribute, because its Value is read
                // directly.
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
