/*
 * Carries twelve parameters for one geoprocessing tool in a fixed object array behind IGPProcess.
 * Each property reads or writes one index: string-typed properties use an as-cast, and
 * object-typed ones return the slot unchanged. The two-argument constructor resolves the toolbox
 * directory before setting slots 0 and 1, leaving slots 2 to 11 null until assigned. ParameterInfo
 * returns the array itself rather than a copy.
 */
using ESRI.ArcGIS.Geoprocessor;
using System.IO;
using System.Reflection;
using System.Xml;

namespace ESRI.ArcGIS.DataManagementTools
{
  public class PackageResult : IGPProcess
  {
    /// <summary>
    /// Indices run from 0 to 11 in declaration order, from in_result to version.
    /// </summary>
    private object[] m_gpParameters = new object[12];
    private string m_ToolboxDirectory;

    public PackageResult()
    {
      m_ToolboxDirectory = ResolveDirectory();
    }

    public PackageResult(object in_result, object output_file)
    {
      m_ToolboxDirectory = ResolveDirectory();
      this.in_result = in_result;
      this.output_file = output_file;
    }

    public object in_result 
    {
      get { return m_gpParameters[0] as object; }
      set { m_gpParameters[0] = value; }
    }

    public object output_file 
    {
      get { return m_gpParameters[1] as object; }
      set { m_gpParameters[1] = value; }
    }

    public string convert_data 
    {
      get { return m_gpParameters[2] as string; }
      set { m_gpParameters[2] = value; }
    }

    public string convert_arcsde_data 
    {
      get { return m_gpParameters[3] as string; }
      set { m_gpParameters[3] = value; }
    }

    public object extent 
    {
      get { return m_gpParameters[4] as object; }
      set { m_gpParameters[4] = value; }
    }

    public string apply_extent_to_arcsde 
    {
      get { return m_gpParameters[5] as string; }
      set { m_gpParameters[5] = value; }
    }

    public string schema_only 
    {
      get { return m_gpParameters[6] as string; }
      set { m_gpParameters[6] = value; }
    }

    /// <summary>
    /// Returns null if the slot was filled with a non-string through ParameterInfo.
    /// </summary>
    public string arcgisruntime 
    {
      get { return m_gpParameters[7] as string; }
      set { m_gpParameters[7] = value; }
    }

    public object additional_files 
    {
      get { return m_gpParameters[8] as object; }
      set { m_gpParameters[8] = value; }
    }

    public string summary 
    {
      get { return m_gpParameters[9] as string; }
      set { m_gpParameters[9] = value; }
    }

    public string tags 
    {
      get { return m_gpParameters[10] as string; }
      set { m_gpParameters[10] = value; }
    }

    /// <summary>
    /// This slot is object-typed, so whatever was stored comes back unchanged.
    /// </summary>
    public object version 
    {
      get { return m_gpParameters[11] as object; }
      set { m_gpParameters[11] = value; }
    }

    public string ToolboxDirectory
    {
      // Setting this replaces the resolved path; the config file is not consulted again.
      get{return m_ToolboxDirectory;}
      set{m_ToolboxDirectory = value;}
    }

    public string ToolboxName
    {
      get {return "Data Management Tools.tbx";}
    }

    public string ToolName
    {
      get {return "PackageResult";}
    }

    public string Alias
    {
      get {return "management";}
    }

    public object[] ParameterInfo
    {
      get{return m_gpParameters;}
    }

    private string ResolveDirectory()
    {
      string path = "[SYSTEMTOOLBOXLOCATION]";
      string configFile = Assembly.GetExecutingAssembly().Location + ".config";
      if (new FileInfo(configFile).Exists)
      {
        XmlDocument doc = new XmlDocument();
        // With no resolver, Load will not fetch external resources named in the file.
        doc.XmlResolver = null;
        doc.Load(configFile);
        XmlNode node = doc.SelectSingleNode("configuration/toolbox");
        // The toolbox node must have a directory attribute; otherwise reading Value throws
        // NullReferenceException.
        if (null != node)
          path = node.Attributes["directory"].Value;
      }
      return path;
    }

  }
}
