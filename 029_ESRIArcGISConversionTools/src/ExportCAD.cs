/*
 * Holds the six arguments of one geoprocessing tool in an object array and exposes them through
 * the IGPProcess interface. Every parameter property maps to one fixed slot, and ParameterInfo
 * returns the same array in that slot order. Construction always sizes the array and resolves the
 * toolbox directory first. The three-argument constructor then fills slots 0 to 2, leaving
 * Ignore_FileNames, Append_To_Existing and Seed_File null.
 */
namespace ESRI.ArcGIS.ConversionTools
{
using System;
using System.Reflection;
using System.Xml;
using System.IO;

using ESRI.ArcGIS.Geoprocessor;

    public class ExportCAD : ESRI.ArcGIS.Geoprocessor.IGPProcess 
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public ExportCAD()
	    {
            m_gpParameters = new object[6];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Setup comes before the assignments because the property setters write into
        /// m_gpParameters, which must already exist.
        /// </summary>
        public ExportCAD(object in_features, System.String Output_Type, object Output_File)
        {
            m_gpParameters = new object[6];
            m_ToolboxDirectory = ResolveDirectory();
            
            this.in_features = in_features;
            this.Output_Type = Output_Type;
            this.Output_File = Output_File;
        }
        
        #region IGPProcess Members
        
        public object in_features
        { 
            get{ return m_gpParameters[0]; }
            set{ m_gpParameters[0] = value;}
        }

        public System.String Output_Type
        { 
            // The as-cast yields null both for an empty slot and for a non-string value placed
            // there through ParameterInfo.
            get{ return m_gpParameters[1] as System.String; }
            set{ m_gpParameters[1] = value;}
        }

        public object Output_File
        { 
            get{ return m_gpParameters[2]; }
            set{ m_gpParameters[2] = value;}
        }

        public System.String Ignore_FileNames
        { 
            get{ return m_gpParameters[3] as System.String; }
            set{ m_gpParameters[3] = value;}
        }

        public System.String Append_To_Existing
        { 
            get{ return m_gpParameters[4] as System.String; }
            set{ m_gpParameters[4] = value;}
        }

        public object Seed_File
        { 
            get{ return m_gpParameters[5]; }
            set{ m_gpParameters[5] = value;}
        }

        public string ToolboxDirectory
        { 
            get{ return m_ToolboxDirectory; }
            // This is settable, so a caller can replace the directory that ResolveDirectory chose
            // at construction.
            set{ m_ToolboxDirectory = value;}
        }
        
        public string ToolboxName
        {
            get{ return "Conversion Tools.tbx";}
        }

        public string ToolName
        {
            get{ return "ExportCAD";}
        }

        public string Alias
        {
            get{ return "conversion";}
        }

        public object[] ParameterInfo
        {
            get{ return m_gpParameters;}
        }
        #endregion
        // <summary>
        // Fetch the toolbox directory. This is to access the right toolbox in default or custom install locations.
        // </summary>
        private string ResolveDirectory()
        {
            // This value is kept as the result when no config file exists or the file has no
            // toolbox element.
            string retVal = "[SYSTEMTOOLBOXLOCATION]";
            
            string configInfo = Assembly.GetExecutingAssembly().Location + ".config";
            FileInfo fInfo = new FileInfo(configInfo);
            if (fInfo.Exists)
            {
                XmlDocument doc = new XmlDocument();
                // With no resolver, Load does not fetch external resources such as a DTD the file
                // refers to.
                doc.XmlResolver = null;
                doc.Load(configInfo);
                XmlNode node = doc.SelectSingleNode("configuration/toolbox");
                if (node != null)
                {
                    retVal = node.Attributes["directory"].Value;
                }
            }

            return retVal;
        }

    }
}
