/*
 * Wraps five raster tools as IGPProcess classes. Each stores its parameters in a fixed-length
 * object array read and written by typed properties, and each resolves a toolbox directory from
 * the assembly's .config file in every constructor. Array sizes range from two slots for Flip and
 * Mirror to nine for ProjectRaster. The argument constructors fill the leading slots and leave
 * later ones null. Rescale's two scale values are boxed doubles, and they are the only getters
 * here that can throw. ParameterInfo returns the same array the properties use.
 */
using System;
using System.Reflection;
using System.IO;
using System.Xml;
namespace ESRI.ArcGIS.DataManagementTools
{
    /// <summary>
    /// Five slots: in_raster, out_rasterlayer, where_clause, envelope and band_index, at indexes 0
    /// to 4.
    /// </summary>
    public class MakeRasterLayer : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public MakeRasterLayer()
        {
            m_gpParameters = new object[5];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Fills slots 0 and 1; where_clause, envelope and band_index stay null.
        /// </summary>
        public MakeRasterLayer(object in_raster, object out_rasterlayer )
        {
            m_gpParameters = new object[5];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_raster = in_raster;
            this.out_rasterlayer = out_rasterlayer;
        }

        public object in_raster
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

        public object out_rasterlayer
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

        public object where_clause
	    {
		    get 
		    { 
                return m_gpParameters[2];
            }
		    set 
		    { 
                m_gpParameters[2] = value;
            }
	    }

        public object envelope
	    {
		    get 
		    { 
                return m_gpParameters[3];
            }
		    set 
		    { 
                m_gpParameters[3] = value;
            }
	    }

        /// <summary>
        /// Typed as object, so a number or a string is stored as given without validation.
        /// </summary>
        public object band_index
	    {
		    get 
		    { 
                return m_gpParameters[4];
            }
		    set 
		    { 
                m_gpParameters[4] = value;
            }
	    }
  
        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }
  
        public string ToolboxName
        {
            get { return "Data Management Tools.tbx";}
        }    

        public string ToolName
        {
            get { return "MakeRasterLayer"; }
        }

        public string Alias
        {
            get { return "management"; }
        }

        public Object[] ParameterInfo
        {
            get { return m_gpParameters;}
        }

        /// <summary>
        /// The default literal is kept when the config file is missing or holds no
        /// configuration/toolbox element.
        /// </summary>
        private string ResolveDirectory()
        {
            string toolboxLoc = "[SYSTEMTOOLBOXLOCATION]";  
            string configFile = Assembly.GetExecutingAssembly().Location + @".config";  
            if (new System.IO.FileInfo(configFile).Exists == true)  
            {      
                System.Xml.XmlDocument toolConfig = new System.Xml.XmlDocument();      
                // Without this null resolver, XmlDocument could follow external DTD or entity
                // references in the config file during Load.
                toolConfig.XmlResolver = null;
                toolConfig.Load(configFile);      
                System.Xml.XmlNode tbRefNode =      
                	toolConfig.SelectSingleNode(@"configuration/toolbox");      
                if (tbRefNode != null)      
                {
                    toolboxLoc = tbRefNode.Attributes["directory"].Value;
                }
            }
            return toolboxLoc; 
        }
    }

    /// <summary>
    /// Two slots, in_raster and out_raster, both filled by the argument constructor.
    /// </summary>
    public class Flip : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public Flip()
        {
            // Exactly two entries; both properties index within 0 to 1.
            m_gpParameters = new object[2];
            m_ToolboxDirectory = ResolveDirectory();
        }

        public Flip(object in_raster, object out_raster )
        {
            m_gpParameters = new object[2];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_raster = in_raster;
            this.out_raster = out_raster;
        }

        public object in_raster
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

        public object out_raster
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
  
        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }
  
        public string ToolboxName
        {
            get { return "Data Management Tools.tbx";}
        }    

        public string ToolName
        {
            get { return "Flip"; }
        }

        public string Alias
        {
            get { return "management"; }
        }

        public Object[] ParameterInfo
        {
            get { return m_gpParameters;}
        }

        private string ResolveDirectory()
        {
            string toolboxLoc = "[SYSTEMTOOLBOXLOCATION]";  
            string configFile = Assembly.GetExecutingAssembly().Location + @".config";  
            if (new System.IO.FileInfo(configFile).Exists == true)  
            {      
                System.Xml.XmlDocument toolConfig = new System.Xml.XmlDocument();      
                toolConfig.XmlResolver = null;
                toolConfig.Load(configFile);      
                System.Xml.XmlNode tbRefNode =      
                	toolConfig.SelectSingleNode(@"configuration/toolbox");      
                if (tbRefNode != null)      
                {
                    toolboxLoc = tbRefNode.Attributes["directory"].Value;
                }
            }
            return toolboxLoc; 
        }
    }

    /// <summary>
    /// Same two-slot layout as Flip: in_raster at 0, out_raster at 1.
    /// </summary>
    public class Mirror : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public Mirror()
        {
            m_gpParameters = new object[2];
            m_ToolboxDirectory = ResolveDirectory();
        }

        public Mirror(object in_raster, object out_raster )
        {
            m_gpParameters = new object[2];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_raster = in_raster;
            this.out_raster = out_raster;
        }

        public object in_raster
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

        public object out_raster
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
  
        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }
  
        public string ToolboxName
        {
            get { return "Data Management Tools.tbx";}
        }    

        /// <summary>
        /// Differs from Flip only in this tool name and its class name.
        /// </summary>
        public string ToolName
        {
            get { return "Mirror"; }
        }

        public string Alias
        {
            get { return "management"; }
        }

        public Object[] ParameterInfo
        {
            get { return m_gpParameters;}
        }

        private string ResolveDirectory()
        {
            string toolboxLoc = "[SYSTEMTOOLBOXLOCATION]";  
            string configFile = Assembly.GetExecutingAssembly().Location + @".config";  
            if (new System.IO.FileInfo(configFile).Exists == true)  
            {      
                System.Xml.XmlDocument toolConfig = new System.Xml.XmlDocument();      
                toolConfig.XmlResolver = null;
                toolConfig.Load(configFile);      
                System.Xml.XmlNode tbRefNode =      
                	toolConfig.SelectSingleNode(@"configuration/toolbox");      
                if (tbRefNode != null)      
                {
                    toolboxLoc = tbRefNode.Attributes["directory"].Value;
                }
            }
            return toolboxLoc; 
        }
    }

    /// <summary>
    /// Nine slots, the largest array here. The three-argument constructor fills slots 0 to 2 and
    /// leaves the six options from resampling_type to vertical null.
    /// </summary>
    public class ProjectRaster : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public ProjectRaster()
        {
            m_gpParameters = new object[9];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Sets in_raster, out_raster and out_coor_system through their setters; slots 3 to 8
        /// remain null.
        /// </summary>
        public ProjectRaster(object in_raster, object out_raster, object out_coor_system )
        {
            m_gpParameters = new object[9];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_raster = in_raster;
            this.out_raster = out_raster;
            this.out_coor_system = out_coor_system;
        }

        public object in_raster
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

        public object out_raster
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

        public object out_coor_system
	    {
		    get 
		    { 
                return m_gpParameters[2];
            }
		    set 
		    { 
                m_gpParameters[2] = value;
            }
	    }

        public string resampling_type
        {
            // Returns null for an unset slot or one holding a non-string.
            get { return m_gpParameters[3] as string; }
            set { m_gpParameters[3] = value; }
        }

        public object cell_size
	    {
		    get 
		    { 
                return m_gpParameters[4];
            }
		    set 
		    { 
                m_gpParameters[4] = value;
            }
	    }

        public object geographic_transform
	    {
		    get 
		    { 
                return m_gpParameters[5];
            }
		    set 
		    { 
                m_gpParameters[5] = value;
            }
	    }

        /// <summary>
        /// Stored at index 6, between geographic_transform and in_coor_system.
        /// </summary>
        public object Registration_Point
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

        public object in_coor_system
	    {
		    get 
		    { 
                return m_gpParameters[7];
            }
		    set 
		    { 
                m_gpParameters[7] = value;
            }
	    }

        public string vertical
        {
            // Index 8 is the last valid slot in the nine-element array.
            get { return m_gpParameters[8] as string; }
            set { m_gpParameters[8] = value; }
        }
  
        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }
  
        public string ToolboxName
        {
            get { return "Data Management Tools.tbx";}
        }    

        public string ToolName
        {
            get { return "ProjectRaster"; }
        }

        public string Alias
        {
            get { return "management"; }
        }

        /// <summary>
        /// Returns the live array of nine entries, so it always reflects the current property
        /// values.
        /// </summary>
        public Object[] ParameterInfo
        {
            get { return m_gpParameters;}
        }

        private string ResolveDirectory()
        {
            string toolboxLoc = "[SYSTEMTOOLBOXLOCATION]";  
            string configFile = Assembly.GetExecutingAssembly().Location + @".config";  
            if (new System.IO.FileInfo(configFile).Exists == true)  
            {      
                System.Xml.XmlDocument toolConfig = new System.Xml.XmlDocument();      
                toolConfig.XmlResolver = null;
                toolConfig.Load(configFile);      
                System.Xml.XmlNode tbRefNode =      
                	toolConfig.SelectSingleNode(@"configuration/toolbox");      
                if (tbRefNode != null)      
                {
                    toolboxLoc = tbRefNode.Attributes["directory"].Value;
                }
            }
            return toolboxLoc; 
        }
    }

    /// <summary>
    /// Four slots: in_raster and out_raster as objects, then x_scale and y_scale as boxed doubles.
    /// </summary>
    public class Rescale : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public Rescale()
        {
            m_gpParameters = new object[4];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Fills all four slots, so both scale getters work right after this constructor without a
        /// further assignment.
        /// </summary>
        public Rescale(object in_raster, object out_raster, double x_scale, double y_scale )
        {
            m_gpParameters = new object[4];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_raster = in_raster;
            this.out_raster = out_raster;
            this.x_scale = x_scale;
            this.y_scale = y_scale;
        }

        public object in_raster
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

        public object out_raster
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

        public double x_scale
        {
            // Unboxes slot 2. After the parameterless constructor it throws NullReferenceException
            // until x_scale is assigned, and a boxed int placed through ParameterInfo throws
            // InvalidCastException.
            get { return (double)m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
        }

        public double y_scale
        {
            get { return (double)m_gpParameters[3]; }
            set { m_gpParameters[3] = value; }
        }
  
        /// <summary>
        /// Overrides the directory resolved at construction for this instance only.
        /// </summary>
        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }
  
        public string ToolboxName
        {
            get { return "Data Management Tools.tbx";}
        }    

        public string ToolName
        {
            get { return "Rescale"; }
        }

        public string Alias
        {
            get { return "management"; }
        }

        public Object[] ParameterInfo
        {
            get { return m_gpParameters;}
        }

        private string ResolveDirectory()
        {
            string toolboxLoc = "[SYSTEMTOOLBOXLOCATION]";  
            string configFile = Assembly.GetExecutingAssembly().Location + @".config";  
            // Exists is false both for a missing file and for a path that cannot be accessed, and
            // in either case the default is kept.
            if (new System.IO.FileInfo(configFile).Exists == true)  
            {      
                System.Xml.XmlDocument toolConfig = new System.Xml.XmlDocument();      
                toolConfig.XmlResolver = null;
                toolConfig.Load(configFile);      
                System.Xml.XmlNode tbRefNode =      
                	toolConfig.SelectSingleNode(@"configuration/toolbox");      
                if (tbRefNode != null)      
                {
                    // The first toolbox element under configuration supplies the directory; any
                    // later toolbox elements are ignored.
                    toolboxLoc = tbRefNode.Attributes["directory"].Value;
                }
            }
            return toolboxLoc; 
        }
    }
}
