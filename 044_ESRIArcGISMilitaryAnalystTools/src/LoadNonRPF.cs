/*
 * Holds the seven positional arguments of the LoadNonRPF tool in slots 0 to 6: input catalog,
 * input rasters, product, scale, series, configuration keyword and output catalog. The
 * two-argument constructor sets only slots 0 and 1, so every later slot is null until its property
 * is set. Scale is stored as a boxed Int32 and unboxed on read, the string properties use as, and
 * the rest pass through as object. ParameterInfo returns the same array to the geoprocessor.
 */
using System;
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.MilitaryAnalystTools
{
    public class LoadNonRPF : IGPProcess
    {
        /// <summary>
        /// Seven slots in argument order.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public LoadNonRPF()
        {
            m_gpParameters = new object[7];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Scale is not set here, so reading Scale right after this constructor throws.
        /// </summary>
        public LoadNonRPF(object Input_catalog, object Input_rasters)
        {
            m_gpParameters = new object[7];
            m_ToolboxDirectory = ResolveDirectory();
            this.Input_catalog = Input_catalog;
            this.Input_rasters = Input_rasters;
        }

        public object Input_catalog
        {
            get
            {
                return m_gpParameters[0];
            }
            set
            {
                m_gpParameters[0] = value;
            }
        }

        public object Input_rasters
        {
            get
            {
                return m_gpParameters[1];
            }
            set
            {
                m_gpParameters[1] = value;
            }
        }

        public string Product
        {
            get
            {
                return m_gpParameters[2] as string;
            }
            set
            {
                m_gpParameters[2] = value;
            }
        }

        public Int32 Scale
        {
            get
            {
                // Unboxing cast: a null slot throws NullReferenceException, and a box of any type
                // other than Int32 throws InvalidCastException.
                return (System.Int32) m_gpParameters[3];
            }
            set
            {
                m_gpParameters[3] = value;
            }
        }

        public string Series
        {
            get
            {
                return m_gpParameters[4] as string;
            }
            set
            {
                m_gpParameters[4] = value;
            }
        }

        public string Configuration_keyword
        {
            get
            {
                return m_gpParameters[5] as string;
            }
            set
            {
                m_gpParameters[5] = value;
            }
        }

        /// <summary>
        /// Null unless the caller assigns it.
        /// </summary>
        public object Output_catalog
        {
            get
            {
                return m_gpParameters[6];
            }
            set
            {
                m_gpParameters[6] = value;
            }
        }
        public string ToolboxDirectory
        {
            get
            {
                return m_ToolboxDirectory;
            }
            set
            {
                m_ToolboxDirectory = value;
            }
        }
        public string ToolboxName
        {
            get
            {
                return "Military Analyst Tools.tbx";
            }
        }

        public string ToolName
        {
            get
            {
                return "LoadNonRPF";
            }
        }

        public string Alias
        {
            get
            {
                return "ma";
            }
        }

        /// <summary>
        /// Returns the same array the properties write to, without copying it.
        /// </summary>
        public object[] ParameterInfo
        {
            get
            {
                return m_gpParameters;
            }
        }

        private string ResolveDirectory()
        {
            string toolboxLocation = "[SYSTEMTOOLBOXLOCATION]";
            System.Reflection.Assembly assy = System.Reflection.Assembly.GetExecutingAssembly();
            string path = assy.Location + ".config";
            System.IO.FileInfo fileInfo = new System.IO.FileInfo(path);
            if (fileInfo.Exists)
            {
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                doc.XmlResolver = null;
                doc.Load(path);
                System.Xml.XmlNode node = doc.SelectSingleNode(@"configuration/toolbox");
                // The element's directory attribute is read without a check, so it must be
                // present.
                if (node != null)
                    toolboxLocation = node.Attributes["directory"].Value;
            }

            return toolboxLocation;
        }
    }
}
