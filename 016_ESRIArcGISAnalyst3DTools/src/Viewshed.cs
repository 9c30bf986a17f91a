/*
 * Represents one tool call as an IGPProcess backed by a seven-slot positional object array. The
 * three-argument constructor fills the input raster, the observer input and the output. The z
 * factor, curvature, refractivity and second-output slots stay null. The two double properties
 * unbox on read and throw while unset. ParameterInfo returns the array itself, and the toolbox
 * directory is resolved from the assembly's config file when the object is built.
 */
using System;
using System.Reflection;
using System.IO;
using System.Xml;
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.Analyst3DTools
{ 
    public class Viewshed : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public Viewshed()
        {
            // Seven slots, indexes 0 to 6, matching the highest property index, 6.
            m_gpParameters = new Object[7];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Only slots 0 to 2 are set. z_factor and refractivity_coefficient cannot be read until
        /// assigned.
        /// </summary>
        public Viewshed(Object in_raster, 
                        Object in_observer_features, 
                        Object out_raster)
        {
            m_gpParameters = new Object[7];
            m_ToolboxDirectory = ResolveDirectory();

            this.in_raster = in_raster;
            this.in_observer_features = in_observer_features;
            this.out_raster = out_raster;
        }

        public Object in_raster
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        public Object in_observer_features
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
            // Unboxes slot 3. It throws NullReferenceException before assignment, and
            // InvalidCastException for a non-double written through ParameterInfo.
            get { return (double)(m_gpParameters[3]); }
            set { m_gpParameters[3] = value; }
        }

        public string curvature_correction
        {
            // The as cast yields null for an unset or non-string slot.
            get { return m_gpParameters[4] as string; }
            set { m_gpParameters[4] = value; }
        }

        public double refractivity_coefficient
        {
            // Same unboxing rule as z_factor, for slot 5.
            get { return (double)(m_gpParameters[5]); }
            set { m_gpParameters[5] = value; }
        }

        /// <summary>
        /// Object-typed second output at the last index, 6. It is null unless assigned.
        /// </summary>
        public Object out_agl_raster
        {
            get { return m_gpParameters[6]; }
            set { m_gpParameters[6] = value; }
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
            get { return "Viewshed"; }
        }
        public string Alias
        {
            get { return "3d"; }
        }
        /// <summary>
        /// Returns the live array, so writes through it change what the properties return.
        /// </summary>
        public Object[] ParameterInfo
        {
            get { return m_gpParameters; }
        }

        /// <summary>
        /// Looks for Assembly.Location plus ".config" and returns its configuration/toolbox
        /// directory attribute. It returns the literal default when the file or element is absent.
        /// </summary>
        private string ResolveDirectory()
        {
            string toolbox = @"[SYSTEMTOOLBOXLOCATION]";
            string sAssemblyFIleName = Assembly.GetExecutingAssembly().Location + ".config";
            FileInfo assemblyFile = new FileInfo(sAssemblyFIleName);
            if (assemblyFile.Exists)
            {
                XmlDocument doc = new XmlDocument();
                // Disables resolution of external DTDs and entities for the load that follows.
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
