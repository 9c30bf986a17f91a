/*
 * Represents the MergeDividedRoads geoprocessing tool as an IGPProcess with seven positional
 * arguments held in one object array. The four-argument constructor sets the input, merge field,
 * merge distance and output in indices 0 to 3. The displacement output, character field and table
 * in indices 4 to 6 stay null until assigned. Every property is typed object, so the getters never
 * cast and reading an unset slot just returns null. The toolbox directory is resolved once in each
 * constructor.
 */
using System.Reflection;
using System.Xml;
using System.IO;

using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.CartographyTools
{
    public class MergeDividedRoads : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public MergeDividedRoads()
        {
            m_gpParameters = new object[7];
            m_ToolboxDirectory = ResolveDirectory();
        }

        public MergeDividedRoads(object in_features, object merge_field, object merge_distance, object out_features)
        {
            // The allocation is needed first because the property setters below index into this
            // array.
            m_gpParameters = new object[7];
            m_ToolboxDirectory = ResolveDirectory();

            this.in_features = in_features;
            this.merge_field = merge_field;
            this.merge_distance = merge_distance;
            this.out_features = out_features;
        }

        public object in_features
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        public object merge_field
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }

        public object merge_distance
        {
            get { return m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
        }

        public object out_features
        {
            get { return m_gpParameters[3]; }
            set { m_gpParameters[3] = value; }
        }

        /// <summary>
        /// Index 4 is outside what the constructor sets, so it stays null unless a caller assigns
        /// it.
        /// </summary>
        public object out_displacement_features
        {
            get { return m_gpParameters[4]; }
            set { m_gpParameters[4] = value; }
        }

        /// <summary>
        /// Like the neighbouring optional slots, index 5 is filled only by explicit assignment.
        /// </summary>
        public object character_field
        {
            get { return m_gpParameters[5]; }
            set { m_gpParameters[5] = value; }
        }

        /// <summary>
        /// Index 6 is the last slot, which matches the array length of 7 chosen in both
        /// constructors.
        /// </summary>
        public object out_table
        {
            get { return m_gpParameters[6]; }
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
            get { return "MergeDividedRoads"; } 
        }

        public string Alias
        {
            get
            {
                return "cartography";
            }
        }

        public object[] ParameterInfo
        {
             // The array is handed out by reference, so its null entries show which optional
             // arguments were never supplied.
             get { return m_gpParameters; }
        }

        private string ResolveDirectory() 
        {
            string directory = "[SYSTEMTOOLBOXLOCATION]";
            // Appends ".config" to the full assembly path, so the file must sit next to the
            // assembly under its full file name plus that suffix.
            string assemblyPath = Assembly.GetExecutingAssembly().Location + ".config";
            FileInfo info = new FileInfo(assemblyPath); 
            if (info.Exists)
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(assemblyPath);
                XmlNode n = doc.SelectSingleNode("configuration/toolbox"); 
                // A missing directory attribute makes the indexer return null, and reading Value
                // then throws from inside the constructor.
                if (n != null)
                    directory = n.Attributes["directory"].Value;
            }       
            return directory;
        }
    }
}
