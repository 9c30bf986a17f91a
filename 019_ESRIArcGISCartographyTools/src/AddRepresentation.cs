/*
 * Exposes one geoprocessing tool's parameters as an IGPProcess. All values sit in an eight-slot
 * object array, and each named property reads or writes a fixed index of it. Both constructors
 * size the array and call ResolveDirectory before anything else. The two-argument form then fills
 * slots 0 and 1 and leaves the other six null. ParameterInfo returns that same array, so a write
 * through it shows in the properties, and the reverse.
 */
using System.Xml;
using System.Reflection;
using System.IO;
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.CartographyTools
{
  public class AddRepresentation : IGPProcess
  {
    /// <summary>
    /// The index equals the parameter position, and the length set in the constructors never
    /// changes.
    /// </summary>
    private object[] m_gpParameters;
    private string m_ToolboxDirectory;

    public AddRepresentation()
    {
      m_gpParameters = new object[8];
      m_ToolboxDirectory = ResolveDirectory();
    }

    public AddRepresentation(object in_features, string representation_name)
    {
      m_gpParameters = new object[8];
      m_ToolboxDirectory = ResolveDirectory();
      this.in_features = in_features;
      this.representation_name = representation_name;
    }

    public object in_features
    {
      get { return m_gpParameters[0]; }
      set { m_gpParameters[0] = value; }
    }

    public string representation_name
    {
      // The as cast returns null for an unset slot, and also when a non-string has been placed in
      // slot 1 through ParameterInfo.
      get { return m_gpParameters[1] as string; }
      set { m_gpParameters[1] = value; }
    }

    public string rule_id_field_name
    {
      get { return m_gpParameters[2] as string; }
      set { m_gpParameters[2] = value; }
    }

    public string override_field_name
    {
      get { return m_gpParameters[3] as string; }
      set { m_gpParameters[3] = value; }
    }

    public string geometry_editing_option
    {
      get { return m_gpParameters[4] as string; }
      set { m_gpParameters[4] = value; }
    }

    public object import_rule_layer
    {
      get { return m_gpParameters[5]; }
      set { m_gpParameters[5] = value; }
    }

    public string assign_rule_id_option
    {
      get { return m_gpParameters[6] as string; }
      set { m_gpParameters[6] = value; }
    }

    public object out_features
    {
      get { return m_gpParameters[7]; }
      set { m_gpParameters[7] = value; }
    }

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
      get { return "AddRepresentation"; }
    }

    public string Alias
    {
      get { return "cartography"; }
    }


    public object[] ParameterInfo
    {
      get { return m_gpParameters; }
    }

    private string ResolveDirectory()
    {
      //Will try to read directory string from config file.
      //If this file is not available, will use the default value '[SYSTEMTOOLBOXLOCATION]' instead.
      string dir = @"[SYSTEMTOOLBOXLOCATION]";
      // For example, an assembly named Tools.dll is paired with Tools.dll.config in the same
      // folder.
      string configFile = Assembly.GetExecutingAssembly().Location + ".config";
      if (new FileInfo(configFile).Exists)
      {
        XmlDocument config = new XmlDocument();
        config.XmlResolver = null;
        config.Load(configFile);
        // This matches only a toolbox element directly under the root configuration element; if
        // several exist, the first is used.
        XmlNode configNode = config.SelectSingleNode(@"configuration/toolbox");
        if (configNode != null)
          dir = configNode.Attributes["directory"].Value;
      }
      return dir;
    }

  }
}
