/*
 * Represents one tool invocation as an IGPProcess whose three positional parameters live in an
 * object array. The two-argument constructor sets the input and output slots and leaves the third
 * null. Properties index that array, and ParameterInfo returns it directly. The toolbox directory
 * is read from the assembly's config file when the object is built.
 */
using System;
using System.Reflection;
using System.IO;
using System.Xml;
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.Analyst3DTools
{ 
    public class CopyTin : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Index 0 input, 1 output, 2 version string. Positions, not property names, decide the
        /// order seen through ParameterInfo.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public CopyTin()
        {
            m_gpParameters = new Object[3];
            m_ToolboxDirectory = ResolveDirectory();
        }

        public CopyTin(Object in_tin, 
                       Object out_tin)
        {
            m_gpParameters = new Object[3];
            m_ToolboxDirectory = ResolveDirectory();

            this.in_tin = in_tin;
            this.out_tin = out_tin;
        }

        public Object in_tin
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        public Object out_tin
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }

        public string version
        {
            // Yields null when the slot is unset or holds a non-string, because as does not throw.
            get { return m_gpParameters[2] as string; }
            set { m_gpParameters[2] = value; }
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
            get { return "CopyTin"; }
        }
        public string Alias
        {
            get { return "3d"; }
        }
        /// <summary>
        /// No copy is made, so a write through the returned array is visible to the properties and
        /// the reverse.
        /// </summary>
        public Object[] ParameterInfo
        {
            get { return m_gpParameters; }
        }

        /// <summary>
        /// Builds the config path by appending ".config" to the executing assembly's file path. It
        /// returns that file's configuration/toolbox directory attribute, or the literal default
        /// when the file or element is missing.
        /// </summary>
        private string ResolveDirectory()
        {
            string toolbox = @"[SYSTEMTOOLBOXLOCATION]";
            string sAssemblyFIleName = Assembly.GetExecutingAssembly().Location + ".config";
            FileInfo assemblyFile = new FileInfo(sAssemblyFIleName);
            if (assemblyFile.Exists)
            {
                XmlDocument doc = new XmlDocument();
                // Clearing the resolver keeps XmlDocument from loading external DTDs or entities
                // while parsing.
                doc.XmlResolver = null;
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
