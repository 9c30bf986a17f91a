/*
 * Exposes one tool invocation through IGPProcess, with its four parameters stored by position in
 * an object array. The three-argument constructor fills the two surface inputs and the output. The
 * z_factor slot is left null, and since its property unboxes a double, reading it before
 * assignment fails. ParameterInfo returns the array itself, and the toolbox directory comes from
 * the assembly's config file.
 */
using System;
using System.Reflection;
using System.IO;
using System.Xml;
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.Analyst3DTools
{ 
    public class CutFill : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Indexes 0 and 1 are the before and after surfaces, 2 the output raster, 3 the z factor.
        /// Order here is the order callers receive.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public CutFill()
        {
            m_gpParameters = new Object[4];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Leaves slot 3 null, so z_factor must be assigned before it can be read back.
        /// </summary>
        public CutFill(Object in_before_surface, 
                       Object in_after_surface, 
                       Object out_raster)
        {
            m_gpParameters = new Object[4];
            m_ToolboxDirectory = ResolveDirectory();

            this.in_before_surface = in_before_surface;
            this.in_after_surface = in_after_surface;
            this.out_raster = out_raster;
        }

        public Object in_before_surface
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        public Object in_after_surface
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }

        public Object out_raster
        {
            get { return m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
        }

        public double z_factor
        {
            // Unboxing a null slot throws NullReferenceException, and a non-double boxed value
            // throws InvalidCastException. After the setter runs with 2.5, the slot holds a boxed
            // 2.5 and this returns 2.5.
            get { return (double)(m_gpParameters[3]); }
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
            get { return "CutFill"; }
        }
        public string Alias
        {
            get { return "3d"; }
        }
        /// <summary>
        /// The live array, not a copy, so element writes through it affect the properties.
        /// </summary>
        public Object[] ParameterInfo
        {
            get { return m_gpParameters; }
        }

        /// <summary>
        /// Returns the directory attribute of configuration/toolbox in Assembly.Location plus
        /// ".config", or the literal default if either is missing.
        /// </summary>
        private string ResolveDirectory()
        {
            string toolbox = @"[SYSTEMTOOLBOXLOCATION]";
            string sAssemblyFIleName = Assembly.GetExecutingAssembly().Location + ".config";
            FileInfo assemblyFile = new FileInfo(sAssemblyFIleName);
            if (assemblyFile.Exists)
            {
                XmlDocument doc = new XmlDocument();
                // With the resolver cleared, any external DTD or entity referenced by the config
                // file is not retrieved.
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
