/*
 * Collects the seven positional arguments of the DelineateBuiltUpAreas geoprocessing tool in one
 * object array that ParameterInfo exposes. The four-argument constructor stores its values in
 * slots 0, 3, 4 and 5, not in consecutive slots, because the properties map the arguments to their
 * tool positions. That leaves identifier_field, edge_features and minimum_building_count in slots
 * 1, 2 and 6 null. The toolbox directory is resolved when the object is built, in the same way for
 * both constructors.
 */
using System;
using System.Reflection;
using System.Xml;
using System.IO;

using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.CartographyTools
{
    public class DelineateBuiltUpAreas : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public DelineateBuiltUpAreas()
        {
            m_gpParameters = new object[7];
            m_ToolboxDirectory = ResolveDirectory();
        }

        public DelineateBuiltUpAreas(object in_buildings, object grouping_distance, object minimum_detail_size, 
                         object out_feature_class)
        {
            // The array must be allocated before the setters below run, since they write into
            // slots 0, 3, 4 and 5.
            m_gpParameters = new object[7];
            m_ToolboxDirectory = ResolveDirectory();

            this.in_buildings = in_buildings;
            this.grouping_distance = grouping_distance;
            this.minimum_detail_size = minimum_detail_size;
            this.out_feature_class = out_feature_class;
        }

        public object in_buildings
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        /// <summary>
        /// Uses "as", so while slot 1 is unset, or holds something other than a string, this reads
        /// as null.
        /// </summary>
        public System.String identifier_field
        {
            get { return m_gpParameters[1] as System.String; }
            set { m_gpParameters[1] = value; }
        }

        /// <summary>
        /// Slot 2 is never filled by a constructor, so it stays null unless a caller sets it.
        /// </summary>
        public object edge_features
        {
            get { return m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
        }

        public object grouping_distance
        {
            get { return m_gpParameters[3]; }
            set { m_gpParameters[3] = value; }
        }

        public object minimum_detail_size
        {
            get { return m_gpParameters[4]; }
            set { m_gpParameters[4] = value; }
        }

        public object out_feature_class
        {
            get { return m_gpParameters[5]; }
            set { m_gpParameters[5] = value; }
        }

        public int minimum_building_count
        {
            // Unboxes slot 6 as int; because no constructor sets this slot, reading it before
            // assigning a value throws.
            get { return (int)m_gpParameters[6]; }
            set { m_gpParameters[6] = value; }
        }

        /// <summary>
        /// Gets or sets the fully qualified path of the toolbox where this tool resides. 
        /// </summary>
        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }

        public string ToolboxName
        {
            get { return "Cartography Tools.tbx"; }
        }

        public string ToolName
        {
            get { return "DelineateBuiltUpAreas"; } 
        }

        public string Alias
        {
            get
            {
                return "cartography";
            }
        }

        /// <summary>
        /// The caller receives the live array, so positions that were never assigned appear as null
        /// entries.
        /// </summary>
        public object[] ParameterInfo
        {
             get { return m_gpParameters; }
        }

        private string ResolveDirectory() 
        {
            string directory = "[SYSTEMTOOLBOXLOCATION]";
            string assemblyPath = Assembly.GetExecutingAssembly().Location + ".config";
            FileInfo info = new FileInfo(assemblyPath); 
            // If the config file is missing, the fixed default directory string is kept and no XML
            // parsing happens.
            if (info.Exists)
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(assemblyPath);
                XmlNode n = doc.SelectSingleNode("configuration/toolbox"); 
                if (n != null)
                    directory = n.Attributes["directory"].Value;
            }       
            return directory;
        }
    }
}
