using System;
using System.Xml;
using System.Reflection;
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.SpatialAnalystTools
{
    //Convenience class for FocalStatistics
    public class FocalStatistics : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        //Parameter array
        object[] m_gpParameters;

        //Toolbox relative path
        string m_ToolboxDirectory;

        //Default constructor; the toolbox directory is resolved from the config file
        public FocalStatistics()
        {
            //Initialize the parameters
            this.m_gpParameters = new object[6];

            //Find the toolbox relative to this project
            this.m_ToolboxDirectory = this.ResolveDirectory();
        }

        //Convenience method for FocalStatistics
        public FocalStatistics( 
			object in_raster
		, object out_raster			)
        {
            //Initialize the parameters
            this.m_gpParameters = new object[6];

            //Find the toolbox relative to this project
            this.m_ToolboxDirectory = this.ResolveDirectory();

            //Initialize the properties
			this.in_raster = in_raster;
			// This constructor fills only slots 0 and 1. The neighborhood, statistics_type,
			// ignore_nodata and percentile_value slots stay null until they are set.
			this.out_raster = out_raster;
        }


        //Set and get the in_raster
		public object in_raster
		{
			get
			{
				// This is slot 0 of m_gpParameters. The index is the value's position in the array
				// that ParameterInfo hands out, so changing an index changes which argument the
				// tool receives.
				return m_gpParameters[0];
			}
			set
			{
				m_gpParameters[0] = value;
			}
		}


        //Set and get the out_raster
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


        //Set and get the neighborhood
		public object neighborhood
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


        //Set and get the statistics_type
		public string statistics_type
		{
			get
			{
				// The as-cast returns null for an unset slot, or for any non-string placed there
				// through ParameterInfo, instead of throwing.
				return m_gpParameters[3] as string;
			}
			set
			{
				// Null is stored as it is, so assigning null puts the slot back to unset.
				m_gpParameters[3] = (object)value;
			}
		}


        //Set and get the ignore_nodata
		public string ignore_nodata
		{
			get
			{
				return m_gpParameters[4] as string;
			}
			set
			{
				m_gpParameters[4] = (object)value;
			}
		}


        //Set and get the percentile_value
		public double percentile_value
		{
			get
			{
				// Unboxing needs a boxed double. Reading this property before any set throws
				// NullReferenceException. A boxed int or float written into slot 5 through
				// ParameterInfo throws InvalidCastException.
				return (System.Double) m_gpParameters[5];
			}
			set
			{
				// Each set boxes a double, so values stored through this property always match the
				// getter's unboxing cast.
				m_gpParameters[5] = value;
			}
		}


        //Sets the toolbox-relative path (needed for fully qualified name)
        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            // This overrides whatever ResolveDirectory found. The setter does no check, so null or
            // a path that does not exist is kept as given.
            set { m_ToolboxDirectory = value; }
        }

        //Name of the toolbox: Spatial Analyst Tools
        public string ToolboxName
        {
            // The file name is fixed and includes the .tbx extension and a space. ToolboxDirectory
            // is the only part of the toolbox location that varies.
            get { return "Spatial Analyst Tools.tbx"; }
        }

        //Name of the tool: FocalStatistics
        public string ToolName
        {
            get { return "FocalStatistics"; }
        }

        //Alias is 'sa'
        public string Alias
        {
            // Every class in this file returns this same alias, so only ToolName tells the tools
            // apart.
            get { return "sa"; }
        }

        //Returns the parameter array
        public object[] ParameterInfo
        {
            // This returns the live array, not a copy. Writes into it by a caller change the
            // parameters directly, and its length stays fixed at the size set in the constructor.
            get { return m_gpParameters; }
        }

        //Resolves the toolbox-relative path using the executing assembly's associated config file
        private string ResolveDirectory()
        {
            // This value is returned unchanged when the config file or its toolbox element is
            // missing. Nothing later replaces it.
            string fullToolboxLocation = "[SYSTEMTOOLBOXLOCATION]";
            // The config file is looked for beside this assembly, not beside the host executable.
            // For Tools.dll the file read is Tools.dll.config.
            String assemblyConfig = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            // A missing config file is not an error. Only when the file exists is it loaded.
            if (new System.IO.FileInfo(assemblyConfig).Exists)
            {
                XmlDocument xdoc = new XmlDocument();
                // With no resolver set, DTDs and external entities named in the config file are
                // not fetched during Load.
                xdoc.XmlResolver = null;
                // Malformed XML throws XmlException here. Nothing catches it, so it leaves the
                // constructor and the wrapper cannot be built.
                xdoc.Load(assemblyConfig);
                // The path starts at the document node, so the root element must be named
                // configuration and have a toolbox child. Only the first matching toolbox element
                // is read.
                XmlNode node = xdoc.SelectSingleNode("configuration/toolbox");
                if (node != null)
                {
                    // The toolbox element must carry a directory attribute. Without it, the
                    // indexer returns null and Value throws NullReferenceException. An empty
                    // attribute value is returned as it stands.
                    fullToolboxLocation = (node.Attributes["directory"].Value);
                }
            }
            // This lookup runs from every constructor of every instance, so the config file is
            // read again for each wrapper created.
            return fullToolboxLocation;
        }

    }

    //Convenience class for LineStatistics
    public class LineStatistics : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        //Parameter array
        object[] m_gpParameters;

        //Toolbox relative path
        string m_ToolboxDirectory;

        //Default constructor; the toolbox directory is resolved from the config file
        public LineStatistics()
        {
            //Initialize the parameters
            this.m_gpParameters = new object[6];

            //Find the toolbox relative to this project
            this.m_ToolboxDirectory = this.ResolveDirectory();
        }

        //Convenience method for LineStatistics
        public LineStatistics( 
			object in_polyline_features
		, object field
		, object out_raster			)
        {
            //Initialize the parameters
            this.m_gpParameters = new object[6];

            //Find the toolbox relative to this project
            this.m_ToolboxDirectory = this.ResolveDirectory();

            //Initialize the properties
			this.in_polyline_features = in_polyline_features;
			// This constructor leaves slots 3 to 5 null: cell_size, search_radius and
			// statistics_type.
			this.field = field;
			this.out_raster = out_raster;
        }


        //Set and get the in_polyline_features
		public object in_polyline_features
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


        //Set and get the field
		public object field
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


        //Set and get the out_raster
		public object out_raster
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


        //Set and get the cell_size
		public object cell_size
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


        //Set and get the search_radius
		public double search_radius
		{
			get
			{
				// The constructors leave slot 4 null, so reading search_radius before a set throws
				// NullReferenceException.
				return (System.Double) m_gpParameters[4];
			}
			set
			{
				m_gpParameters[4] = value;
			}
		}


        //Set and get the statistics_type
		public string statistics_type
		{
			get
			{
				// As in the other string properties, the as-cast never throws and returns null for
				// anything but a string.
				return m_gpParameters[5] as string;
			}
			set
			{
				m_gpParameters[5] = (object)value;
			}
		}


        //Sets the toolbox-relative path (needed for fully qualified name)
        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            // This overrides the resolved directory for this instance only. Other wrappers still
            // read the config file themselves.
            set { m_ToolboxDirectory = value; }
        }

        //Name of the toolbox: Spatial Analyst Tools
        public string ToolboxName
        {
            get { return "Spatial Analyst Tools.tbx"; }
        }

        //Name of the tool: LineStatistics
        public string ToolName
        {
            // This name has to match the tool inside the toolbox named by ToolboxName. It is
            // returned exactly as written here.
            get { return "LineStatistics"; }
        }

        //Alias is 'sa'
        public string Alias
        {
            get { return "sa"; }
        }

        //Returns the parameter array
        public object[] ParameterInfo
        {
            // This is the same live array the setters write to. It is never copied or resized
            // after construction.
            get { return m_gpParameters; }
        }

        //Resolves the toolbox-relative path using the executing assembly's associated config file
        private string ResolveDirectory()
        {
            // Every class in this file keeps its own copy of this lookup. A change to the config
            // format has to be made in each of them.
            string fullToolboxLocation = "[SYSTEMTOOLBOXLOCATION]";
            String assemblyConfig = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            if (new System.IO.FileInfo(assemblyConfig).Exists)
            {
                XmlDocument xdoc = new XmlDocument();
                xdoc.XmlResolver = null;
                xdoc.Load(assemblyConfig);
                XmlNode node = xdoc.SelectSingleNode("configuration/toolbox");
                if (node != null)
                {
                    fullToolboxLocation = (node.Attributes["directory"].Value);
                }
            }
            return fullToolboxLocation;
        }

    }

    //Convenience class for PointStatistics
    public class PointStatistics : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        //Parameter array
        object[] m_gpParameters;

        //Toolbox relative path
        string m_ToolboxDirectory;

        //Default constructor; the toolbox directory is resolved from the config file
        public PointStatistics()
        {
            //Initialize the parameters
            this.m_gpParameters = new object[6];

            //Find the toolbox relative to this project
            this.m_ToolboxDirectory = this.ResolveDirectory();
        }

        //Convenience method for PointStatistics
        public PointStatistics( 
			object in_point_features
		, object field
		, object out_raster			)
        {
            //Initialize the parameters
            this.m_gpParameters = new object[6];

            //Find the toolbox relative to this project
            this.m_ToolboxDirectory = this.ResolveDirectory();

            //Initialize the properties
			this.in_point_features = in_point_features;
			this.field = field;
			// This constructor leaves slots 3 to 5 null: cell_size, neighborhood and
			// statistics_type.
			this.out_raster = out_raster;
        }


        //Set and get the in_point_features
		public object in_point_features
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


        //Set and get the field
		public object field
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


        //Set and get the out_raster
		public object out_raster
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


        //Set and get the cell_size
		public object cell_size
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


        //Set and get the neighborhood
		public object neighborhood
		{
			get
			{
				// In this class neighborhood is slot 4, while in FocalStatistics it is slot 2.
				// Indices belong to each tool and cannot be copied from one class to another.
				return m_gpParameters[4];
			}
			set
			{
				m_gpParameters[4] = value;
			}
		}


        //Set and get the statistics_type
		public string statistics_type
		{
			get
			{
				// As in the other string properties, the as-cast never throws and returns null for
				// anything but a string.
				return m_gpParameters[5] as string;
			}
			set
			{
				m_gpParameters[5] = (object)value;
			}
		}


        //Sets the toolbox-relative path (needed for fully qualified name)
        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            // This overrides the resolved directory for this instance only. Other wrappers still
            // read the config file themselves.
            set { m_ToolboxDirectory = value; }
        }

        //Name of the toolbox: Spatial Analyst Tools
        public string ToolboxName
        {
            get { return "Spatial Analyst Tools.tbx"; }
        }

        //Name of the tool: PointStatistics
        public string ToolName
        {
            get { return "PointStatistics"; }
        }

        //Alias is 'sa'
        public string Alias
        {
            get { return "sa"; }
        }

        //Returns the parameter array
        public object[] ParameterInfo
        {
            get { return m_gpParameters; }
        }

        //Resolves the toolbox-relative path using the executing assembly's associated config file
        private string ResolveDirectory()
        {
            string fullToolboxLocation = "[SYSTEMTOOLBOXLOCATION]";
            String assemblyConfig = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            if (new System.IO.FileInfo(assemblyConfig).Exists)
            {
                XmlDocument xdoc = new XmlDocument();
                xdoc.XmlResolver = null;
                xdoc.Load(assemblyConfig);
                XmlNode node = xdoc.SelectSingleNode("configuration/toolbox");
                if (node != null)
                {
                    fullToolboxLocation = (node.Attributes["directory"].Value);
                }
            }
            return fullToolboxLocation;
        }

    }

    //Convenience class for WeightedOverlay
    public class WeightedOverlay : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        //Parameter array
        object[] m_gpParameters;

        //Toolbox relative path
        string m_ToolboxDirectory;

        //Default constructor; the toolbox directory is resolved from the config file
        public WeightedOverlay()
        {
            //Initialize the parameters
            this.m_gpParameters = new object[2];

            //Find the toolbox relative to this project
            this.m_ToolboxDirectory = this.ResolveDirectory();
        }

        //Convenience method for WeightedOverlay
        public WeightedOverlay( 
			object in_weighted_overlay_table
		, object out_raster			)
        {
            //Initialize the parameters
            this.m_gpParameters = new object[2];

            //Find the toolbox relative to this project
            this.m_ToolboxDirectory = this.ResolveDirectory();

            //Initialize the properties
			this.in_weighted_overlay_table = in_weighted_overlay_table;
			// Both slots are filled here, so a wrapper built with this constructor has no unset
			// parameters.
			this.out_raster = out_raster;
        }


        //Set and get the in_weighted_overlay_table
		public object in_weighted_overlay_table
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


        //Set and get the out_raster
		public object out_raster
		{
			get
			{
				return m_gpParameters[1];
			}
			set
			{
				// This is the last of only two slots. Index 1 is the highest valid one, and a
				// larger index throws IndexOutOfRangeException.
				m_gpParameters[1] = value;
			}
		}


        //Sets the toolbox-relative path (needed for fully qualified name)
        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }

        //Name of the toolbox: Spatial Analyst Tools
        public string ToolboxName
        {
            get { return "Spatial Analyst Tools.tbx"; }
        }

        //Name of the tool: WeightedOverlay
        public string ToolName
        {
            get { return "WeightedOverlay"; }
        }

        //Alias is 'sa'
        public string Alias
        {
            get { return "sa"; }
        }

        //Returns the parameter array
        public object[] ParameterInfo
        {
            get { return m_gpParameters; }
        }

        //Resolves the toolbox-relative path using the executing assembly's associated config file
        private string ResolveDirectory()
        {
            string fullToolboxLocation = "[SYSTEMTOOLBOXLOCATION]";
            String assemblyConfig = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            if (new System.IO.FileInfo(assemblyConfig).Exists)
            {
                XmlDocument xdoc = new XmlDocument();
                xdoc.XmlResolver = null;
                xdoc.Load(assemblyConfig);
                XmlNode node = xdoc.SelectSingleNode("configuration/toolbox");
                if (node != null)
                {
                    fullToolboxLocation = (node.Attributes["directory"].Value);
                }
            }
            return fullToolboxLocation;
        }

    }

    //Convenience class for CreateConstantRaster
    public class CreateConstantRaster : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        //Parameter array
        object[] m_gpParameters;

        //Toolbox relative path
        string m_ToolboxDirectory;

        //Default constructor; the toolbox directory is resolved from the config file
        public CreateConstantRaster()
        {
            //Initialize the parameters
            this.m_gpParameters = new object[5];

            //Find the toolbox relative to this project
            this.m_ToolboxDirectory = this.ResolveDirectory();
        }

        //Convenience method for CreateConstantRaster
        public CreateConstantRaster( 
			object out_raster
		, double constant_value			)
        {
            //Initialize the parameters
            this.m_gpParameters = new object[5];

            //Find the toolbox relative to this project
            this.m_ToolboxDirectory = this.ResolveDirectory();

            //Initialize the properties
			this.out_raster = out_raster;
			// In this tool out_raster is slot 0, not 1 as in the tools that take an input raster
			// first.
			this.constant_value = constant_value;
        }


        //Set and get the out_raster
		public object out_raster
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


        //Set and get the constant_value
		public double constant_value
		{
			get
			{
				// The two-argument constructor always fills this slot. After the default
				// constructor it is null until set, and reading it throws.
				return (System.Double) m_gpParameters[1];
			}
			set
			{
				// The setter stores a boxed double, which matches the getter's cast.
				m_gpParameters[1] = value;
			}
		}


        //Set and get the data_type
		public string data_type
		{
			get
			{
				// A non-string value stored in slot 2 through ParameterInfo reads back as null
				// here.
				return m_gpParameters[2] as string;
			}
			set
			{
				m_gpParameters[2] = (object)value;
			}
		}


        //Set and get the cell_size
		public object cell_size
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


        //Set and get the extent
		public object extent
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


        //Sets the toolbox-relative path (needed for fully qualified name)
        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }

        //Name of the toolbox: Spatial Analyst Tools
        public string ToolboxName
        {
            get { return "Spatial Analyst Tools.tbx"; }
        }

        //Name of the tool: CreateConstantRaster
        public string ToolName
        {
            get { return "CreateConstantRaster"; }
        }

        //Alias is 'sa'
        public string Alias
        {
            get { return "sa"; }
        }

        //Returns the parameter array
        public object[] ParameterInfo
        {
            get { return m_gpParameters; }
        }

        //Resolves the toolbox-relative path using the executing assembly's associated config file
        private string ResolveDirectory()
        {
            string fullToolboxLocation = "[SYSTEMTOOLBOXLOCATION]";
            String assemblyConfig = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            if (new System.IO.FileInfo(assemblyConfig).Exists)
            {
                XmlDocument xdoc = new XmlDocument();
                xdoc.XmlResolver = null;
                xdoc.Load(assemblyConfig);
                XmlNode node = xdoc.SelectSingleNode("configuration/toolbox");
                if (node != null)
                {
                    fullToolboxLocation = (node.Attributes["directory"].Value);
                }
            }
            return fullToolboxLocation;
        }

    }

    //Convenience class for CreateNormalRaster
    public class CreateNormalRaster : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        //Parameter array
        object[] m_gpParameters;

        //Toolbox relative path
        string m_ToolboxDirectory;

        //Default constructor; the toolbox directory is resolved from the config file
        public CreateNormalRaster()
        {
            //Initialize the parameters
            this.m_gpParameters = new object[3];

            //Find the toolbox relative to this project
            this.m_ToolboxDirectory = this.ResolveDirectory();
        }

        //Convenience method for CreateNormalRaster
        public CreateNormalRaster( 
			object out_raster			)
        {
            //Initialize the parameters
            this.m_gpParameters = new object[3];

            //Find the toolbox relative to this project
            this.m_ToolboxDirectory = this.ResolveDirectory();

            //Initialize the properties
			this.out_raster = out_raster;
        }


        //Set and get the out_raster
		public object out_raster
		{
			get
			{
				// The one-argument constructor fills only this slot. The cell_size and extent
				// slots stay null.
				return m_gpParameters[0];
			}
			set
			{
				m_gpParameters[0] = value;
			}
		}


        //Set and get the cell_size
		public object cell_size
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


        //Set and get the extent
		public object extent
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


        //Sets the toolbox-relative path (needed for fully qualified name)
        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }

        //Name of the toolbox: Spatial Analyst Tools
        public string ToolboxName
        {
            get { return "Spatial Analyst Tools.tbx"; }
        }

        //Name of the tool: CreateNormalRaster
        public string ToolName
        {
            get { return "CreateNormalRaster"; }
        }

        //Alias is 'sa'
        public string Alias
        {
            get { return "sa"; }
        }

        //Returns the parameter array
        public object[] ParameterInfo
        {
            get { return m_gpParameters; }
        }

        //Resolves the toolbox-relative path using the executing assembly's associated config file
        private string ResolveDirectory()
        {
            string fullToolboxLocation = "[SYSTEMTOOLBOXLOCATION]";
            String assemblyConfig = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            if (new System.IO.FileInfo(assemblyConfig).Exists)
            {
                XmlDocument xdoc = new XmlDocument();
                xdoc.XmlResolver = null;
                xdoc.Load(assemblyConfig);
                XmlNode node = xdoc.SelectSingleNode("configuration/toolbox");
                if (node != null)
                {
                    fullToolboxLocation = (node.Attributes["directory"].Value);
                }
            }
            return fullToolboxLocation;
        }

    }

    //Convenience class for CreateRandomRaster
    public class CreateRandomRaster : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        //Parameter array
        object[] m_gpParameters;

        //Toolbox relative path
        string m_ToolboxDirectory;

        //Default constructor; the toolbox directory is resolved from the config file
        public CreateRandomRaster()
        {
            //Initialize the parameters
            this.m_gpParameters = new object[4];

            //Find the toolbox relative to this project
            this.m_ToolboxDirectory = this.ResolveDirectory();
        }

        //Convenience method for CreateRandomRaster
        public CreateRandomRaster( 
			object out_raster			)
        {
            //Initialize the parameters
            this.m_gpParameters = new object[4];

            //Find the toolbox relative to this project
            this.m_ToolboxDirectory = this.ResolveDirectory();

            //Initialize the properties
			this.out_raster = out_raster;
        }


        //Set and get the out_raster
		public object out_raster
		{
			get
			{
				// The one-argument constructor fills only this slot. The seed_value, cell_size and
				// extent slots stay null.
				return m_gpParameters[0];
			}
			set
			{
				m_gpParameters[0] = value;
			}
		}


        //Set and get the seed_value
		public double seed_value
		{
			get
			{
				// Neither constructor sets seed_value, so reading it before assigning a value
				// always throws NullReferenceException.
				return (System.Double) m_gpParameters[1];
			}
			set
			{
				m_gpParameters[1] = value;
			}
		}


        //Set and get the cell_size
		public object cell_size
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


        //Set and get the extent
		public object extent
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


        //Sets the toolbox-relative path (needed for fully qualified name)
        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }

        //Name of the toolbox: Spatial Analyst Tools
        public string ToolboxName
        {
            get { return "Spatial Analyst Tools.tbx"; }
        }

        //Name of the tool: CreateRandomRaster
        public string ToolName
        {
            get { return "CreateRandomRaster"; }
        }

        //Alias is 'sa'
        public string Alias
        {
            get { return "sa"; }
        }

        //Returns the parameter array
        public object[] ParameterInfo
        {
            // This is the same live array the setters write to. It is never copied or resized
            // after construction.
            get { return m_gpParameters; }
        }

        //Resolves the toolbox-relative path using the executing assembly's associated config file
        private string ResolveDirectory()
        {
            string fullToolboxLocation = "[SYSTEMTOOLBOXLOCATION]";
            String assemblyConfig = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            if (new System.IO.FileInfo(assemblyConfig).Exists)
            {
                XmlDocument xdoc = new XmlDocument();
                xdoc.XmlResolver = null;
                xdoc.Load(assemblyConfig);
                XmlNode node = xdoc.SelectSingleNode("configuration/toolbox");
                if (node != null)
                {
                    fullToolboxLocation = (node.Attributes["directory"].Value);
                }
            }
            return fullToolboxLocation;
        }

    }

    //Convenience class for Lookup
    public class Lookup : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        //Parameter array
        object[] m_gpParameters;

        //Toolbox relative path
        string m_ToolboxDirectory;

        //Default constructor; the toolbox directory is resolved from the config file
        public Lookup()
        {
            //Initialize the parameters
            this.m_gpParameters = new object[3];

            //Find the toolbox relative to this project
            this.m_ToolboxDirectory = this.ResolveDirectory();
        }

        //Convenience method for Lookup
        public Lookup( 
			object in_raster
		, object lookup_field
		, object out_raster			)
        {
            //Initialize the parameters
            this.m_gpParameters = new object[3];

            //Find the toolbox relative to this project
            this.m_ToolboxDirectory = this.ResolveDirectory();

            //Initialize the properties
			this.in_raster = in_raster;
			this.lookup_field = lookup_field;
			// All three slots are filled here, so a wrapper built this way has no unset
			// parameters.
			this.out_raster = out_raster;
        }


        //Set and get the in_raster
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


        //Set and get the lookup_field
		public object lookup_field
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


        //Set and get the out_raster
		public object out_raster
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


        //Sets the toolbox-relative path (needed for fully qualified name)
        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            // This overrides the resolved directory for this instance only. Other wrappers still
            // read the config file themselves.
            set { m_ToolboxDirectory = value; }
        }

        //Name of the toolbox: Spatial Analyst Tools
        public string ToolboxName
        {
            get { return "Spatial Analyst Tools.tbx"; }
        }

        //Name of the tool: Lookup
        public string ToolName
        {
            get { return "Lookup"; }
        }

        //Alias is 'sa'
        public string Alias
        {
            get { return "sa"; }
        }

        //Returns the parameter array
        public object[] ParameterInfo
        {
            get { return m_gpParameters; }
        }

        //Resolves the toolbox-relative path using the executing assembly's associated config file
        private string ResolveDirectory()
        {
            string fullToolboxLocation = "[SYSTEMTOOLBOXLOCATION]";
            String assemblyConfig = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            if (new System.IO.FileInfo(assemblyConfig).Exists)
            {
                XmlDocument xdoc = new XmlDocument();
                xdoc.XmlResolver = null;
                xdoc.Load(assemblyConfig);
                XmlNode node = xdoc.SelectSingleNode("configuration/toolbox");
                if (node != null)
                {
                    fullToolboxLocation = (node.Attributes["directory"].Value);
                }
            }
            return fullToolboxLocation;
        }

    }

    //Convenience class for ReclassByASCIIFile
    public class ReclassByASCIIFile : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        //Parameter array
        object[] m_gpParameters;

        //Toolbox relative path
        string m_ToolboxDirectory;

        //Default constructor; the toolbox directory is resolved from the config file
        public ReclassByASCIIFile()
        {
            //Initialize the parameters
            this.m_gpParameters = new object[4];

            //Find the toolbox relative to this project
            this.m_ToolboxDirectory = this.ResolveDirectory();
        }

        //Convenience method for ReclassByASCIIFile
        public ReclassByASCIIFile( 
			object in_raster
		, object in_remap_file
		, object out_raster			)
        {
            //Initialize the parameters
            this.m_gpParameters = new object[4];

            //Find the toolbox relative to this project
            this.m_ToolboxDirectory = this.ResolveDirectory();

            //Initialize the properties
			this.in_raster = in_raster;
			this.in_remap_file = in_remap_file;
			// This constructor leaves missing_values, slot 3, null.
			this.out_raster = out_raster;
        }


        //Set and get the in_raster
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


        //Set and get the in_remap_file
		public object in_remap_file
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


        //Set and get the out_raster
		public object out_raster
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


        //Set and get the missing_values
		public string missing_values
		{
			get
			{
				// As in the other string properties, the as-cast never throws and returns null for
				// anything but a string.
				return m_gpParameters[3] as string;
			}
			set
			{
				m_gpParameters[3] = (object)value;
			}
		}


        //Sets the toolbox-relative path (needed for fully qualified name)
        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }

        //Name of the toolbox: Spatial Analyst Tools
        public string ToolboxName
        {
            get { return "Spatial Analyst Tools.tbx"; }
        }

        //Name of the tool: ReclassByASCIIFile
        public string ToolName
        {
            get { return "ReclassByASCIIFile"; }
        }

        //Alias is 'sa'
        public string Alias
        {
            get { return "sa"; }
        }

        //Returns the parameter array
        public object[] ParameterInfo
        {
            get { return m_gpParameters; }
        }

        //Resolves the toolbox-relative path using the executing assembly's associated config file
        private string ResolveDirectory()
        {
            string fullToolboxLocation = "[SYSTEMTOOLBOXLOCATION]";
            String assemblyConfig = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            if (new System.IO.FileInfo(assemblyConfig).Exists)
            {
                XmlDocument xdoc = new XmlDocument();
                xdoc.XmlResolver = null;
                xdoc.Load(assemblyConfig);
                XmlNode node = xdoc.SelectSingleNode("configuration/toolbox");
                if (node != null)
                {
                    fullToolboxLocation = (node.Attributes["directory"].Value);
                }
            }
            return fullToolboxLocation;
        }

    }

    //Convenience class for ReclassByTable
    public class ReclassByTable : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        //Parameter array
        object[] m_gpParameters;

        //Toolbox relative path
        string m_ToolboxDirectory;

        //Default constructor; the toolbox directory is resolved from the config file
        public ReclassByTable()
        {
            //Initialize the parameters
            this.m_gpParameters = new object[7];

            //Find the toolbox relative to this project
            this.m_ToolboxDirectory = this.ResolveDirectory();
        }

        //Convenience method for ReclassByTable
        public ReclassByTable( 
			object in_raster
		, object in_remap_table
		, object from_value_field
		, object to_value_field
		, object output_value_field
		, object out_raster			)
        {
            //Initialize the parameters
            this.m_gpParameters = new object[7];

            //Find the toolbox relative to this project
            this.m_ToolboxDirectory = this.ResolveDirectory();

            //Initialize the properties
			this.in_raster = in_raster;
			this.in_remap_table = in_remap_table;
			this.from_value_field = from_value_field;
			this.to_value_field = to_value_field;
			this.output_value_field = output_value_field;
			// This constructor fills six of the seven slots. missing_values, slot 6, stays null.
			this.out_raster = out_raster;
        }


        //Set and get the in_raster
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


        //Set and get the in_remap_table
		public object in_remap_table
		{
			get
			{
				// The remap table and its three field names occupy slots 1 to 4 in that order,
				// matching the constructor's argument order.
				return m_gpParameters[1];
			}
			set
			{
				m_gpParameters[1] = value;
			}
		}


        //Set and get the from_value_field
		public object from_value_field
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


        //Set and get the to_value_field
		public object to_value_field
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


        //Set and get the output_value_field
		public object output_value_field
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


        //Set and get the out_raster
		public object out_raster
		{
			get
			{
				// out_raster is slot 5 here, after the four remap-table values. It is not slot 1
				// or 2 as in the other tools.
				return m_gpParameters[5];
			}
			set
			{
				m_gpParameters[5] = value;
			}
		}


        //Set and get the missing_values
		public string missing_values
		{
			get
			{
				// Slot 6 reads back as null both when it is unset and when it holds a non-string.
				return m_gpParameters[6] as string;
			}
			set
			{
				m_gpParameters[6] = (object)value;
			}
		}


        //Sets the toolbox-relative path (needed for fully qualified name)
        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }

        //Name of the toolbox: Spatial Analyst Tools
        public string ToolboxName
        {
            get { return "Spatial Analyst Tools.tbx"; }
        }

        //Name of the tool: ReclassByTable
        public string ToolName
        {
            get { return "ReclassByTable"; }
        }

        //Alias is 'sa'
        public string Alias
        {
            get { return "sa"; }
        }

        //Returns the parameter array
        public object[] ParameterInfo
        {
            get { return m_gpParameters; }
        }

        //Resolves the toolbox-relative path using the executing assembly's associated config file
        private string ResolveDirectory()
        {
            string fullToolboxLocation = "[SYSTEMTOOLBOXLOCATION]";
            String assemblyConfig = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            if (new System.IO.FileInfo(assemblyConfig).Exists)
            {
                XmlDocument xdoc = new XmlDocument();
                xdoc.XmlResolver = null;
                xdoc.Load(assemblyConfig);
                XmlNode node = xdoc.SelectSingleNode("configuration/toolbox");
                if (node != null)
                {
                    fullToolboxLocation = (node.Attributes["directory"].Value);
                }
            }
            return fullToolboxLocation;
        }

    }

    //Convenience class for Reclassify
    public class Reclassify : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        //Parameter array
        object[] m_gpParameters;

        //Toolbox relative path
        string m_ToolboxDirectory;

        //Default constructor; the toolbox directory is resolved from the config file
        public Reclassify()
        {
            //Initialize the parameters
            this.m_gpParameters = new object[5];

            //Find the toolbox relative to this project
            this.m_ToolboxDirectory = this.ResolveDirectory();
        }

        //Convenience method for Reclassify
        public Reclassify( 
			object in_raster
		, object reclass_field
		, object remap
		, object out_raster			)
        {
            //Initialize the parameters
            this.m_gpParameters = new object[5];

            //Find the toolbox relative to this project
            this.m_ToolboxDirectory = this.ResolveDirectory();

            //Initialize the properties
			this.in_raster = in_raster;
			this.reclass_field = reclass_field;
			this.remap = remap;
			// This constructor leaves missing_values, slot 4, null.
			this.out_raster = out_raster;
        }


        //Set and get the in_raster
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


        //Set and get the reclass_field
		public object reclass_field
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


        //Set and get the remap
		public object remap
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


        //Set and get the out_raster
		public object out_raster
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


        //Set and get the missing_values
		public string missing_values
		{
			get
			{
				// As in the other string properties, the as-cast never throws and returns null for
				// anything but a string.
				return m_gpParameters[4] as string;
			}
			set
			{
				m_gpParameters[4] = (object)value;
			}
		}


        //Sets the toolbox-relative path (needed for fully qualified name)
        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }

        //Name of the toolbox: Spatial Analyst Tools
        public string ToolboxName
        {
            get { return "Spatial Analyst Tools.tbx"; }
        }

        //Name of the tool: Reclassify
        public string ToolName
        {
            get { return "Reclassify"; }
        }

        //Alias is 'sa'
        public string Alias
        {
            get { return "sa"; }
        }

        //Returns the parameter array
        public object[] ParameterInfo
        {
            get { return m_gpParameters; }
        }

        //Resolves the toolbox-relative path using the executing assembly's associated config file
        private string ResolveDirectory()
        {
            string fullToolboxLocation = "[SYSTEMTOOLBOXLOCATION]";
            String assemblyConfig = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            if (new System.IO.FileInfo(assemblyConfig).Exists)
            {
                XmlDocument xdoc = new XmlDocument();
                xdoc.XmlResolver = null;
                xdoc.Load(assemblyConfig);
                XmlNode node = xdoc.SelectSingleNode("configuration/toolbox");
                if (node != null)
                {
                    fullToolboxLocation = (node.Attributes["directory"].Value);
                }
            }
            return fullToolboxLocation;
        }

    }

    //Convenience class for Slice
    public class Slice : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        //Parameter array
        object[] m_gpParameters;

        //Toolbox relative path
        string m_ToolboxDirectory;

        //Default constructor; the toolbox directory is resolved from the config file
        public Slice()
        {
            //Initialize the parameters
            this.m_gpParameters = new object[5];

            //Find the toolbox relative to this project
            this.m_ToolboxDirectory = this.ResolveDirectory();
        }

        //Convenience method for Slice
        public Slice( 
			object in_raster
		, object out_raster
		, int number_zones			)
        {
            //Initialize the parameters
            this.m_gpParameters = new object[5];

            //Find the toolbox relative to this project
            this.m_ToolboxDirectory = this.ResolveDirectory();

            //Initialize the properties
			this.in_raster = in_raster;
			this.out_raster = out_raster;
			// number_zones is boxed as an int in slot 2. This constructor leaves slice_type and
			// base_output_zone null.
			this.number_zones = number_zones;
        }


        //Set and get the in_raster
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


        //Set and get the out_raster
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


        //Set and get the number_zones
		public int number_zones
		{
			get
			{
				// Unboxing needs an exact Int32. A long or short written into slot 2 through
				// ParameterInfo throws InvalidCastException, and an unset slot throws
				// NullReferenceException.
				return (System.Int32) m_gpParameters[2];
			}
			set
			{
				// The setter stores a boxed Int32, which matches the getter's cast.
				m_gpParameters[2] = value;
			}
		}


        //Set and get the slice_type
		public string slice_type
		{
			get
			{
				// As in the other string properties, the as-cast never throws and returns null for
				// anything but a string.
				return m_gpParameters[3] as string;
			}
			set
			{
				m_gpParameters[3] = (object)value;
			}
		}


        //Set and get the base_output_zone
		public int base_output_zone
		{
			get
			{
				// No constructor sets base_output_zone, so reading it before assigning a value
				// throws NullReferenceException.
				return (System.Int32) m_gpParameters[4];
			}
			set
			{
				m_gpParameters[4] = value;
			}
		}


        //Sets the toolbox-relative path (needed for fully qualified name)
        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }

        //Name of the toolbox: Spatial Analyst Tools
        public string ToolboxName
        {
            get { return "Spatial Analyst Tools.tbx"; }
        }

        //Name of the tool: Slice
        public string ToolName
        {
            // This name has to match the tool inside the toolbox named by ToolboxName. It is
            // returned exactly as written here.
            get { return "Slice"; }
        }

        //Alias is 'sa'
        public string Alias
        {
            get { return "sa"; }
        }

        //Returns the parameter array
        public object[] ParameterInfo
        {
            get { return m_gpParameters; }
        }

        //Resolves the toolbox-relative path using the executing assembly's associated config file
        private string ResolveDirectory()
        {
            string fullToolboxLocation = "[SYSTEMTOOLBOXLOCATION]";
            String assemblyConfig = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            if (new System.IO.FileInfo(assemblyConfig).Exists)
            {
                XmlDocument xdoc = new XmlDocument();
                xdoc.XmlResolver = null;
                xdoc.Load(assemblyConfig);
                XmlNode node = xdoc.SelectSingleNode("configuration/toolbox");
                if (node != null)
                {
                    fullToolboxLocation = (node.Attributes["directory"].Value);
                }
            }
            return fullToolboxLocation;
        }

    }

    //Convenience class for Aspect
    public class Aspect : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        //Parameter array
        object[] m_gpParameters;

        //Toolbox relative path
        string m_ToolboxDirectory;

        //Default constructor; the toolbox directory is resolved from the config file
        public Aspect()
        {
            //Initialize the parameters
            this.m_gpParameters = new object[5];

            //Find the toolbox relative to this project
            this.m_ToolboxDirectory = this.ResolveDirectory();
        }

        //Convenience method for Aspect
        public Aspect( 
			object in_raster
		, object out_raster			)
        {
            //Initialize the parameters
            this.m_gpParameters = new object[5];

            //Find the toolbox relative to this project
            this.m_ToolboxDirectory = this.ResolveDirectory();

            //Initialize the properties
			this.in_raster = in_raster;
			// This constructor leaves slots 2 to 4 null: method, z_unit and
			// project_geodesic_azimuths.
			this.out_raster = out_raster;
        }


        //Set and get the in_raster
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


        //Set and get the out_raster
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


        //Set and get the method
		public string method
		{
			get
			{
				return m_gpParameters[2] as string;
			}
			set
			{
				m_gpParameters[2] = (object)value;
			}
		}


        //Set and get the z_unit
		public string z_unit
		{
			get
			{
				return m_gpParameters[3] as string;
			}
			set
			{
				m_gpParameters[3] = (object)value;
			}
		}


        //Set and get the project_geodesic_azimuths
		public string project_geodesic_azimuths
		{
			get
			{
				// A non-string value stored in slot 4 reads back as null, the same as an unset
				// slot.
				return m_gpParameters[4] as string;
			}
			set
			{
				m_gpParameters[4] = (object)value;
			}
		}


        //Sets the toolbox-relative path (needed for fully qualified name)
        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }

        //Name of the toolbox: Spatial Analyst Tools
        public string ToolboxName
        {
            get { return "Spatial Analyst Tools.tbx"; }
        }

        //Name of the tool: Aspect
        public string ToolName
        {
            get { return "Aspect"; }
        }

        //Alias is 'sa'
        public string Alias
        {
            get { return "sa"; }
        }

        //Returns the parameter array
        public object[] ParameterInfo
        {
            get { return m_gpParameters; }
        }

        //Resolves the toolbox-relative path using the executing assembly's associated config file
        private string ResolveDirectory()
        {
            string fullToolboxLocation = "[SYSTEMTOOLBOXLOCATION]";
            String assemblyConfig = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            if (new System.IO.FileInfo(assemblyConfig).Exists)
            {
                XmlDocument xdoc = new XmlDocument();
                xdoc.XmlResolver = null;
                xdoc.Load(assemblyConfig);
                XmlNode node = xdoc.SelectSingleNode("configuration/toolbox");
                if (node != null)
                {
                    fullToolboxLocation = (node.Attributes["directory"].Value);
                }
            }
            return fullToolboxLocation;
        }

    }

    //Convenience class for Contour
    public class Contour : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        //Parameter array
        object[] m_gpParameters;

        //Toolbox relative path
        string m_ToolboxDirectory;

        //Default constructor; the toolbox directory is resolved from the config file
        public Contour()
        {
            //Initialize the parameters
            this.m_gpParameters = new object[7];

            //Find the toolbox relative to this project
            this.m_ToolboxDirectory = this.ResolveDirectory();
        }

        //Convenience method for Contour
        public Contour( 
			object in_raster
		, object out_polyline_features
		, double contour_interval			)
        {
            //Initialize the parameters
            this.m_gpParameters = new object[7];

            //Find the toolbox relative to this project
            this.m_ToolboxDirectory = this.ResolveDirectory();

            //Initialize the properties
			this.in_raster = in_raster;
			this.out_polyline_features = out_polyline_features;
			// This constructor leaves slots 3 to 6 null: base_contour, z_factor, contour_type and
			// max_vertices_per_feature.
			this.contour_interval = contour_interval;
        }


        //Set and get the in_raster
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


        //Set and get the out_polyline_features
		public object out_polyline_features
		{
			get
			{
				// The output here is a polyline feature class in slot 1, not a raster.
				return m_gpParameters[1];
			}
			set
			{
				m_gpParameters[1] = value;
			}
		}


        //Set and get the contour_interval
		public double contour_interval
		{
			get
			{
				// The three-argument constructor always sets this slot. After the default
				// constructor it is null and this cast throws.
				return (System.Double) m_gpParameters[2];
			}
			set
			{
				m_gpParameters[2] = value;
			}
		}


        //Set and get the base_contour
		public double base_contour
		{
			get
			{
				// This is slot 3. It stays null after either constructor, so reading it before a
				// set throws.
				return (System.Double) m_gpParameters[3];
			}
			set
			{
				m_gpParameters[3] = value;
			}
		}


        //Set and get the z_factor
		public double z_factor
		{
			get
			{
				// This is slot 4. It also starts null, so reading it before a set throws
				// NullReferenceException.
				return (System.Double) m_gpParameters[4];
			}
			set
			{
				m_gpParameters[4] = value;
			}
		}


        //Set and get the contour_type
		public string contour_type
		{
			get
			{
				// An unset contour_type and a non-string value in slot 5 both read back as null.
				return m_gpParameters[5] as string;
			}
			set
			{
				m_gpParameters[5] = (object)value;
			}
		}


        //Set and get the max_vertices_per_feature
		public int max_vertices_per_feature
		{
			get
			{
				// No constructor sets max_vertices_per_feature, so reading it first throws
				// NullReferenceException. Only a boxed Int32 in slot 6 unboxes here.
				return (System.Int32) m_gpParameters[6];
			}
			set
			{
				// The setter stores a boxed Int32, which matches the getter's cast.
				m_gpParameters[6] = value;
			}
		}


        //Sets the toolbox-relative path (needed for fully qualified name)
        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }

        //Name of the toolbox: Spatial Analyst Tools
        public string ToolboxName
        {
            get { return "Spatial Analyst Tools.tbx"; }
        }

        //Name of the tool: Contour
        public string ToolName
        {
            get { return "Contour"; }
        }

        //Alias is 'sa'
        public string Alias
        {
            get { return "sa"; }
        }

        //Returns the parameter array
        public object[] ParameterInfo
        {
            // This is the same live array the setters write to. It is never copied or resized
            // after construction.
            get { return m_gpParameters; }
        }

        //Resolves the toolbox-relative path using the executing assembly's associated config file
        private string ResolveDirectory()
        {
            string fullToolboxLocation = "[SYSTEMTOOLBOXLOCATION]";
            String assemblyConfig = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            if (new System.IO.FileInfo(assemblyConfig).Exists)
            {
                XmlDocument xdoc = new XmlDocument();
                xdoc.XmlResolver = null;
                xdoc.Load(assemblyConfig);
                XmlNode node = xdoc.SelectSingleNode("configuration/toolbox");
                if (node != null)
                {
                    fullToolboxLocation = (node.Attributes["directory"].Value);
                }
            }
            return fullToolboxLocation;
        }

    }

}
