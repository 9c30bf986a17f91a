/*
 * Wraps one geoprocessing tool as an IGPProcess object. Parameter values sit in a fixed three-slot
 * object array, and each typed property reads or writes one slot by index. ParameterInfo hands out
 * that same array, while the name properties return constant identifiers. Both constructors size
 * the array and resolve the toolbox directory first, so the convenience constructor's setters
 * always have a slot to write into.
 */
using System;
using System.Reflection;
using System.IO;
using System.Xml;
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.Analyst3DTools
{ 
    public class AddFeatureClassToTerrain : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Slot index is parameter position: 0 terrain, 1 features, 2 derived output. Any slot not
        /// assigned stays null.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        /// <summary>
        /// Each construction re-reads the config file through ResolveDirectory, so a config edit is
        /// seen by instances created afterwards.
        /// </summary>
        public AddFeatureClassToTerrain()
        {
            m_gpParameters = new Object[3];
            m_ToolboxDirectory = ResolveDirectory();
        }

        public AddFeatureClassToTerrain(Object in_terrain, 
                                        Object in_features)
        {
            m_gpParameters = new Object[3];
            m_ToolboxDirectory = ResolveDirectory();

            this.in_terrain = in_terrain;
            this.in_features = in_features;
        }

        public Object in_terrain
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        public Object in_features
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }

        public Object derived_out_terrain
        {
            get { return m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
        }

        /// <summary>
        /// Starts as the value ResolveDirectory found. Assigning it replaces that value for this
        /// instance only.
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
            get { return "AddFeatureClassToTerrain"; }
        }
        public string Alias
        {
            get { return "3d"; }
        }
        /// <summary>
        /// Returns the live array rather than a copy, so writing an element through it changes what
        /// the matching property reads.
        /// </summary>
        public Object[] ParameterInfo
        {
            get { return m_gpParameters; }
        }

        /// <summary>
        /// Returns the directory attribute of the configuration/toolbox element in the assembly's
        /// .config file, for example Tools.dll gives Tools.dll.config. If the file or that element
        /// is absent, it returns the literal default.
        /// </summary>
        private string ResolveDirectory()
        {
            string toolbox = @"[SYSTEMTOOLBOXLOCATION]";
            string sAssemblyFIleName = Assembly.GetExecutingAssembly().Location + ".config";
            FileInfo assemblyFile = new FileInfo(sAssemblyFIleName);
            if (assemblyFile.Exists)
            {
                XmlDocument doc = new XmlDocument();
                // Without a resolver, external DTDs or entities referenced by the config file are
                // not fetched while it loads.
                doc.XmlResolver = null;
                doc.Load(sAssemblyFIleName);
                XmlNode node = doc.SelectSingleNode("configuration/toolbox");
                if (node != null)
                {
                    // If the element exists but has no directory attribute, the indexer yields
                    // null and this line throws NullReferenceException.
                    toolbox = node.Attributes["directory"].Value;
                }
            }
            return toolbox;
        }
    }

}
