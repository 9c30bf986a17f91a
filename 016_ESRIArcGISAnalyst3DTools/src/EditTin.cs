/*
 * Describes one tool call as an IGPProcess whose four parameters occupy fixed positions in an
 * object array. The two-argument constructor sets the input at 0 and the features at 1. The option
 * string at 2 and the derived output at 3 remain null. Properties index the array directly, and
 * ParameterInfo shares it with the caller. The toolbox directory is taken from the assembly's
 * config file at construction.
 */
using System;
using System.Reflection;
using System.IO;
using System.Xml;
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.Analyst3DTools
{ 
    public class EditTin : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public EditTin()
        {
            m_gpParameters = new Object[4];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Only slots 0 and 1 are filled. The others stay null until their properties are assigned.
        /// </summary>
        public EditTin(Object in_tin, 
                       Object in_features)
        {
            m_gpParameters = new Object[4];
            m_ToolboxDirectory = ResolveDirectory();

            this.in_tin = in_tin;
            this.in_features = in_features;
        }

        public Object in_tin
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        public Object in_features
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }

        public string constrained_delaunay
        {
            // The as cast maps an unset slot or a non-string value to null instead of throwing.
            get { return m_gpParameters[2] as string; }
            set { m_gpParameters[2] = value; }
        }

        /// <summary>
        /// No code in this class writes slot 3, so it remains null unless assigned.
        /// </summary>
        public Object derived_out_tin
        {
            get { return m_gpParameters[3]; }
            set { m_gpParameters[3] = value; }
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
            get { return "EditTin"; }
        }
        public string Alias
        {
            get { return "3d"; }
        }
        /// <summary>
        /// The same array instance, so a caller mutating it changes property values too.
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
                // Reads the config with external-resource resolution disabled by the line above.
                doc.Load(sAssemblyFIleName);
                XmlNode node = doc.SelectSingleNode("configuration/toolbox");
                if (node != null)
                {
                    toolbox = node.Attributes["directory"].Value;
                }
            }
            return toolbox;
        }
    }

}
