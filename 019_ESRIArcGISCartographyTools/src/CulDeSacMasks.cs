/*
 * Exposes the six parameters of a geoprocessing tool to an IGPProcess caller through one object
 * array, with each property tied to a fixed index. Construction allocates the array and resolves
 * the toolbox directory. The five-argument constructor fills slots 0 to 4 and leaves attributes
 * null. reference_scale is the one typed property that boxes its value on write and unboxes it on
 * read.
 */
using System;
using System.Xml;
using System.Reflection;
using System.IO;
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.CartographyTools
{
  public class CulDeSacMasks : IGPProcess
  {
    private object[] m_gpParameters;
    private string m_ToolboxDirectory;

    public CulDeSacMasks()
    {
      m_gpParameters = new object[6];
      m_ToolboxDirectory = ResolveDirectory();
    }

    public CulDeSacMasks(object input_layer, object output_fc, Double reference_scale, object spatial_reference, object margin)
    {
      m_gpParameters = new object[6];
      m_ToolboxDirectory = ResolveDirectory();
      this.input_layer = input_layer;
      this.output_fc = output_fc;
      this.reference_scale = reference_scale;
      this.spatial_reference = spatial_reference;
      this.margin = margin;
    }

    public object input_layer
    {
      get { return m_gpParameters[0]; }
      set { m_gpParameters[0] = value; }
    }

    public object output_fc
    {
      get { return m_gpParameters[1]; }
      set { m_gpParameters[1] = value; }
    }

    public Double reference_scale
    {
      // Unboxing needs a boxed Double. The parameterless constructor leaves slot 2 null, so
      // reading it before assignment throws NullReferenceException. An int stored through
      // ParameterInfo throws InvalidCastException.
      get { return (Double)m_gpParameters[2]; }
      // The Double is boxed into the slot, so ParameterInfo sees an object holding it.
      set { m_gpParameters[2] = value; }
    }

    public object spatial_reference
    {
      get { return m_gpParameters[3]; }
      set { m_gpParameters[3] = value; }
    }

    public object margin
    {
      get { return m_gpParameters[4]; }
      set { m_gpParameters[4] = value; }
    }

    public string attributes
    {
      // This is null when unset, since the constructor fills only its five arguments.
      get { return m_gpParameters[5] as string; }
      set { m_gpParameters[5] = value; }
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
      get { return "CulDeSacMasks"; }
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
      // For example, an assembly named Tools.dll is read with Tools.dll.config beside it.
      string configFile = Assembly.GetExecutingAssembly().Location + ".config";
      if (new FileInfo(configFile).Exists)
      {
        XmlDocument config = new XmlDocument();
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
