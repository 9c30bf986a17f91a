/*
 * Carries four tool parameters for an IGPProcess caller in an object array, one fixed index per
 * property. Either constructor sizes the array and resolves the toolbox directory first. The
 * three-argument form then fills in_features, representation and representation_rule, leaving
 * out_features null until it is set. ParameterInfo exposes the live array rather than a copy.
 */
using System.Xml;
using System.Reflection;
using System.IO;
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.CartographyTools
{
  public class CalculateRepresentationRule : IGPProcess
  {
    private object[] m_gpParameters;
    private string m_ToolboxDirectory;

    public CalculateRepresentationRule()
    {
      m_gpParameters = new object[4];
      m_ToolboxDirectory = ResolveDirectory();
    }

    public CalculateRepresentationRule(object in_features, string representation, string representation_rule)
    {
      m_gpParameters = new object[4];
      m_ToolboxDirectory = ResolveDirectory();
      this.in_features = in_features;
      this.representation = representation;
      this.representation_rule = representation_rule;
    }

    public object in_features
    {
      get { return m_gpParameters[0]; }
      set { m_gpParameters[0] = value; }
    }

    public string representation
    {
      // This reads back null when the slot is unset or holds something other than a string, such
      // as a value assigned through ParameterInfo.
      get { return m_gpParameters[1] as string; }
      set { m_gpParameters[1] = value; }
    }

    public string representation_rule
    {
      get { return m_gpParameters[2] as string; }
      set { m_gpParameters[2] = value; }
    }

    public object out_features
    {
      get { return m_gpParameters[3]; }
      set { m_gpParameters[3] = value; }
    }

    public string ToolboxDirectory
    {
      get { return m_ToolboxDirectory; }
      // The setter overrides whatever ResolveDirectory found, for this instance only.
      set { m_ToolboxDirectory = value; }
    }

    public string ToolboxName
    {
      get { return "Cartography Tools.tbx"; }
    }

    public string ToolName
    {
      get { return "CalculateRepresentationRule"; }
    }

    public string Alias
    {
      get { return "cartography"; }
    }


    public object[] ParameterInfo
    {
      // Writes into the returned array change what the properties report.
      get { return m_gpParameters; }
    }

    private string ResolveDirectory()
    {
      //Will try to read directory string from config file.
      //If this file is not available, will use the default value '[SYSTEMTOOLBOXLOCATION]' instead.
      string dir = @"[SYSTEMTOOLBOXLOCATION]";
      string configFile = Assembly.GetExecutingAssembly().Location + ".config";
      // With no config file present, the XML steps are skipped and the default is returned.
      if (new FileInfo(configFile).Exists)
      {
        XmlDocument config = new XmlDocument();
        config.XmlResolver = null;
        config.Load(configFile);
        XmlNode configNode = config.SelectSingleNode(@"configuration/toolbox");
        if (configNode != null)
          dir = configNode.Attributes["directory"].Value;
      }
      // The constructors store this result in m_ToolboxDirectory.
      return dir;
    }

  }
}
