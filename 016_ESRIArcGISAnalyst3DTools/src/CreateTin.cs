/*
 * Holds one tool call as an IGPProcess. A four-slot object array stores the parameters by
 * position, each property maps to one index, and ParameterInfo exposes the array itself. The
 * one-argument constructor fills only the output slot at index 0. The spatial reference, input
 * features and option slots stay null until assigned. The toolbox directory is resolved from the
 * assembly's config file during construction.
 */
using System;
using System.Reflection;
using System.IO;
using System.Xml;
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.Analyst3DTools
{ 
    public class CreateTin : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public CreateTin()
        {
            m_gpParameters = new Object[4];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Sets only slot 0. Slots 1 to 3 remain null, so ParameterInfo reports them as unset until
        /// their properties are assigned.
        /// </summary>
        public CreateTin(Object out_tin)
        {
            m_gpParameters = new Object[4];
            m_ToolboxDirectory = ResolveDirectory();

            this.out_tin = out_tin;
        }

        public Object out_tin
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        public Object spatial_reference
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }

        public Object in_features
        {
            get { return m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
        }

        public string constrained_delaunay
        {
            // Returns null for an unset slot or a non-string value rather than throwing, because
            // of the as cast.
            get { return m_gpParameters[3] as string; }
            set { m_gpParameters[3] = value; }
        }

        /// <summary>
        /// Holds whatever ResolveDirectory returned until a caller assigns a different directory.
        /// </summary>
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
            get { return "CreateTin"; }
        }
        public string Alias
        {
            get { return "3d"; }
        }
        /// <summary>
        /// Hands out the same array the properties write to, with no copy.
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
                    // Throws NullReferenceException if the toolbox element has no directory
                    // attribute.
                    toolbox = node.Attributes["directory"].Value;
                }
            }
            return toolbox;
        }
    }

}
