/*
 * Holds the SetRasterProperties tool's seven parameters in a fixed-order object array for an
 * IGPProcess caller. The raster is at index 0 and the output at index 6, with the data type,
 * statistics, statistics file, nodata and key properties in between. The constructors resolve the
 * toolbox directory from an optional config file, and the one-argument form fills only the raster
 * slot.
 */
using System.Reflection;
using System.IO;
using System.Xml;
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.DataManagementTools
{
    public class SetRasterProperties : IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public SetRasterProperties()
        {
            // Seven slots, indices 0 to 6.
            m_gpParameters = new object[7];
            m_ToolboxDirectory = ResolveDirectory();
        }

        public SetRasterProperties(object in_raster)
        {
            m_gpParameters = new object[7];
            m_ToolboxDirectory = ResolveDirectory();
            // Only slot 0 is filled; the other six slots stay null.
            this.in_raster = in_raster;
        }

        public object in_raster
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        /// <summary>
        /// The only typed property here; it returns null when the slot is empty or holds a
        /// non-string.
        /// </summary>
        public string data_type
        {
            get { return m_gpParameters[1] as string; }
            set { m_gpParameters[1] = value; }
        }

        /// <summary>
        /// Statistics, stats_file, nodata and key_properties are untyped, so any object can be
        /// stored, and each is read back unchanged.
        /// </summary>
        public object statistics
        {
            get { return m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
        }

        public object stats_file
        {
            get { return m_gpParameters[3]; }
            set { m_gpParameters[3] = value; }
        }

        public object nodata
        {
            get { return m_gpParameters[4]; }
            set { m_gpParameters[4] = value; }
        }

        public object key_properties
        {
            get { return m_gpParameters[5]; }
            set { m_gpParameters[5] = value; }
        }

        /// <summary>
        /// The output is the last slot, index 6.
        /// </summary>
        public object out_raster
        {
            get { return m_gpParameters[6]; }
            set { m_gpParameters[6] = value; }
        }

        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }

        public string ToolboxName
        {
            get { return "Data Management Tools.tbx"; }
        }

        public string ToolName
        {
            get { return "SetRasterProperties"; }
        }

        public string Alias
        {
            get { return "management"; }
        }

        //
        // Summary:
        //     Set the array of parameters that will be passed to the geoprocessing task.This
        //     array is ordered corresponding to the parameters of the geoprocessing tool.
        //
        // Returns:
        //     A list of parameters.
        public object[] ParameterInfo
        {
            // Returns the backing array, so indices here must line up with the properties above.
            get { return m_gpParameters; }
        }

        /// <summary>
        /// Uses the directory attribute of configuration/toolbox from the executing assembly's
        /// ".config" file, or the bracketed placeholder when that file or element is missing.
        /// </summary>
        private string ResolveDirectory()
        {
            string systemtoolboxloc = @"[SYSTEMTOOLBOXLOCATION]";
            string toolboxConfigLocation = Assembly.GetExecutingAssembly().Location + ".config";
            if ((new FileInfo(toolboxConfigLocation)).Exists)
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(toolboxConfigLocation);
                XmlNode toolboxNode = doc.SelectSingleNode(@"configuration/toolbox");
                if (toolboxNode != null)
                {
                    systemtoolboxloc = toolboxNode.Attributes["directory"].Value;
                }
            }
            return systemtoolboxloc;
        }
     }
}
