/*
 * Stores three geoprocessing tool parameters in an object array for an IGPProcess caller, with
 * each property tied to one index. Construction sizes the array and resolves the toolbox
 * directory. The two-argument constructor fills in_features and boxes maximum_angle, so only
 * out_representations starts null.
 */
using System;
using System.Xml;
using System.Reflection;
using System.IO;
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.CartographyTools
{
  public class SetRepresentationControlPointByAngle : IGPProcess
  {
    private object[] m_gpParameters;
    private string m_ToolboxDirectory;

    public SetRepresentationControlPointByAngle()
    {
      m_gpParameters = new object[3];
      m_ToolboxDirectory = ResolveDirectory();
    }

    public SetRepresentationControlPointByAngle(object in_features, Double maximum_angle)
    {
      m_gpParameters = new object[3];
      m_ToolboxDirectory = ResolveDirectory();
      this.in_features = in_features;
      // The setter boxes the Double argument into slot 1.
      this.maximum_angle = maximum_angle;
    }

    public object in_features
    {
      get { return m_gpParameters[0]; }
      set { m_gpParameters[0] = value; }
    }

    public Double maximum_angle
    {
      // Reading before assignment, as after the parameterless constructor, throws
      // NullReferenceException. A non-Double value placed through ParameterInfo throws
      // InvalidCastException.
      get { return (Double)m_gpParameters[1]; }
      set { m_gpParameters[1] = value; }
    }

    public object out_representations
    {
      get { return m_gpParameters[2]; }
      set { m_gpParameters[2] = value; }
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
      get { return "SetRepresentationControlPointByAngle"; }
    }

    public string Alias
    {
      get { return "cartography"; }
    }


    public object[] ParameterInfo
    {
      // This is the live array, not a copy, so writes here change what the properties return.
      get { return m_gpParameters; }
    }

    private string ResolveDirectory()
    {
      //Will try to read directory string from config file.
      //If this file is not available, will use the default value '[SYSTEMTOOLBOXLOCATION]' instead.
      string dir = @"[SYSTEMTOOLBOXLOCATION]";
      string configFile = Assembly.GetExecutingAssembly().Location + ".config";
      // When no config file exists, the XML work is skipped and the default is kept.
      if (new FileInfo(configFile).Exists)
      {
        XmlDocument config = new XmlDocument();
        // A null resolver stops Load from fetching external DTDs or entities.
        config.XmlResolver = null;
        config.Load(configFile);
        XmlNode configNode = config.SelectSingleNode(@"configuration/toolbox");
        if (configNode != null)
          dir = configNode.Attributes["directory"].Value;
      }
      return dir;
    }

  }
}
