namespace ESRI.ArcGIS.Analyst3DTools
{
  using System.Xml;
  using System.Reflection;
  using System.IO;
  using ESRI.ArcGIS.Geoprocessor;

  public class ReclassByTable : ESRI.ArcGIS.Geoprocessor.IGPProcess
  {
    private object[] m_gpParameters;
    private string m_ToolboxDirectory;
    public ReclassByTable()
    {
      m_gpParameters = new object[7]{null, null, null, null, null, null, null};
      m_ToolboxDirectory = ResolveDirectory();
    }
    /// <summary>
    /// The six arguments map to slots 0 to 5 in the listed order; only missing_values at slot 6 is
    /// left null.
    /// </summary>
    public ReclassByTable(object in_raster, object in_remap_table, object from_value_field, object to_value_field, object output_value_field, object out_raster)
    {
      m_gpParameters = new object[7];
      m_ToolboxDirectory = ResolveDirectory();

      this.in_raster = in_raster;
      this.in_remap_table = in_remap_table;
      this.from_value_field = from_value_field;
      this.to_value_field = to_value_field;
      this.output_value_field = output_value_field;
      this.out_raster = out_raster;
    }
    public object in_raster
    {
      get{ return m_gpParameters[0];}
      set{ m_gpParameters[0] = value; }
    }
    public object in_remap_table
    {
      get{ return m_gpParameters[1];}
      set{ m_gpParameters[1] = value; }
    }
    /// <summary>
    /// This slot and the next two take field references as plain objects; nothing checks them
    /// against in_remap_table.
    /// </summary>
    public object from_value_field
    {
      get{ return m_gpParameters[2];}
      set{ m_gpParameters[2] = value; }
    }
    public object to_value_field
    {
      get{ return m_gpParameters[3];}
      set{ m_gpParameters[3] = value; }
    }
    public object output_value_field
    {
      get{ return m_gpParameters[4];}
      set{ m_gpParameters[4] = value; }
    }
    public object out_raster
    {
      get{ return m_gpParameters[5];}
      set{ m_gpParameters[5] = value; }
    }
    public string missing_values
    {
      // Returns null when the slot is unset, without throwing.
      get{ return m_gpParameters[6] as string;}
      set{ m_gpParameters[6] = value; }
    }
    public string ToolboxName
    {
      get{ return "3D Analyst Tools.tbx";}
    }
    public string ToolName
    {
      get{ return "ReclassByTable";}
    }
    public string Alias
    {
      get{ return "3d";}
    }
    public object[] ParameterInfo
    {
      // The array length is fixed at seven at construction; property setters never resize it.
      get{ return m_gpParameters;}
    }
    public string ToolboxDirectory
    {
      get{ return m_ToolboxDirectory;}
      set{ m_ToolboxDirectory = value;}
    }

    private string ResolveDirectory()
    {
      string directory = @"[SYSTEMTOOLBOXLOCATION]";

      // Location is the assembly's own file path, so the config file is looked up next to the
      // loaded assembly.
      string configFilePath = Assembly.GetExecutingAssembly().Location + ".config";
      if (new FileInfo(configFilePath).Exists)
      {
        XmlDocument xmlDocument = new XmlDocument();
        xmlDocument.XmlResolver = null;
        xmlDocument.Load(configFilePath);
        XmlNode xmlNode = xmlDocument.SelectSingleNode("configuration/toolbox");
        if (xmlNode != null)
        {
          directory = xmlNode.Attributes["directory"].Value;
        }
      }

      return directory;
    }
  }
}
