/*
 * Bundles the seven parameter values of one geoprocessing tool into an object array and exposes
 * them through IGPProcess. Each property maps to one fixed slot, and ParameterInfo returns the
 * array in slot order. The two-argument constructor first sizes the array and resolves the toolbox
 * directory, then sets only slots 0 and 1. The format, codec, duration, time and quality slots
 * stay null until assigned.
 */
namespace ESRI.ArcGIS.ConversionTools
{
using System;
using System.Reflection;
using System.Xml;
using System.IO;

using ESRI.ArcGIS.Geoprocessor;

    public class RasterToVideo : ESRI.ArcGIS.Geoprocessor.IGPProcess 
    {
        /// <summary>
        /// The slot index is the parameter's position; the length of 7 matches the highest slot, 6,
        /// plus one.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public RasterToVideo()
	    {
            m_gpParameters = new object[7];
            m_ToolboxDirectory = ResolveDirectory();
        }

        public RasterToVideo(object input_folder, object out_video_file)
        {
            m_gpParameters = new object[7];
            m_ToolboxDirectory = ResolveDirectory();
            
            this.input_folder = input_folder;
            this.out_video_file = out_video_file;
        }
        
        #region IGPProcess Members
        
        public object input_folder
        { 
            get{ return m_gpParameters[0]; }
            set{ m_gpParameters[0] = value;}
        }

        public object out_video_file
        { 
            get{ return m_gpParameters[1]; }
            set{ m_gpParameters[1] = value;}
        }

        public System.String image_format
        { 
            get{ return m_gpParameters[2] as System.String; }
            set{ m_gpParameters[2] = value;}
        }

        public System.String codec
        { 
            get{ return m_gpParameters[3] as System.String; }
            set{ m_gpParameters[3] = value;}
        }

        public System.String duration_method
        { 
            get{ return m_gpParameters[4] as System.String; }
            set{ m_gpParameters[4] = value;}
        }

        public double time
        { 
            // The cast unboxes slot 5 and needs a stored double. After the two-argument
            // constructor alone, the slot is null and this read throws.
            get{ return (double)m_gpParameters[5]; }
            set{ m_gpParameters[5] = value;}
        }

        public int quality
        { 
            // The same rule as for time applies: slot 6 must hold a boxed int before it is read.
            get{ return (int)m_gpParameters[6]; }
            set{ m_gpParameters[6] = value;}
        }

        public string ToolboxDirectory
        { 
            get{ return m_ToolboxDirectory; }
            set{ m_ToolboxDirectory = value;}
        }
        
        public string ToolboxName
        {
            get{ return "Conversion Tools.tbx";}
        }

        public string ToolName
        {
            get{ return "RasterToVideo";}
        }

        public string Alias
        {
            get{ return "conversion";}
        }

        public object[] ParameterInfo
        {
            // Returns the array itself, so callers share it with the properties.
            get{ return m_gpParameters;}
        }
        #endregion
        // <summary>
        // Fetch the toolbox directory. This is to access the right toolbox in default or custom install locations.
        // </summary>
        private string ResolveDirectory()
        {
            string retVal = "[SYSTEMTOOLBOXLOCATION]";
            
            // An assembly named Tools.dll is matched with a config file named Tools.dll.config.
            string configInfo = Assembly.GetExecutingAssembly().Location + ".config";
            FileInfo fInfo = new FileInfo(configInfo);
            if (fInfo.Exists)
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(configInfo);
                // Only the first toolbox element under a root named configuration is considered.
                XmlNode node = doc.SelectSingleNode("configuration/toolbox");
                if (node != null)
                {
                    retVal = node.Attributes["directory"].Value;
                }
            }

            return retVal;
        }

    }
}
