/*
 * Represents one tool call as an IGPProcess backed by a four-slot positional object array. The
 * two-argument constructor stores the input and a double maximum edge length. It boxes that double
 * into slot 1 through the setter, so the length can be read back at once. The method and
 * derived-output slots stay null until set. The toolbox directory is resolved from the assembly's
 * config file on construction.
 */
using System;
using System.Reflection;
using System.IO;
using System.Xml;
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.Analyst3DTools
{ 
    public class DelineateTinDataArea : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public DelineateTinDataArea()
        {
            m_gpParameters = new Object[4];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Because max_edge_length goes through the property setter, slot 1 holds a boxed double
        /// and its getter will not throw for this instance.
        /// </summary>
        public DelineateTinDataArea(Object in_tin, 
                                    double max_edge_length)
        {
            m_gpParameters = new Object[4];
            m_ToolboxDirectory = ResolveDirectory();

            this.in_tin = in_tin;
            this.max_edge_length = max_edge_length;
        }

        public Object in_tin
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        public double max_edge_length
        {
            // Unboxes slot 1. It throws NullReferenceException when the parameterless constructor
            // was used and nothing was assigned.
            get { return (double)(m_gpParameters[1]); }
            set { m_gpParameters[1] = value; }
        }

        public string method
        {
            // Unset or non-string slots come back as null through the as cast.
            get { return m_gpParameters[2] as string; }
            set { m_gpParameters[2] = value; }
        }

        /// <summary>
        /// Nothing in this class sets slot 3, so it stays null unless a caller assigns it.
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
            get { return "DelineateTinDataArea"; }
        }
        public string Alias
        {
            get { return "3d"; }
        }
        /// <summary>
        /// Same array the properties use, returned without copying.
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
