/*
 * Packs the eight parameters of a geoprocessing tool into one object array for an IGPProcess
 * caller, with each property bound to a fixed index. Both constructors allocate the array and then
 * resolve the toolbox directory. The seven-argument form fills slots 0 to 6, so only attributes
 * starts null. ParameterInfo returns the same array instance, so its order is the property order
 * below.
 */
using System;
using System.Xml;
using System.Reflection;
using System.IO;
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.CartographyTools
{
  public class FeatureOutlineMasks : IGPProcess
  {
    private object[] m_gpParameters;
    private string m_ToolboxDirectory;

    public FeatureOutlineMasks()
    {
      m_gpParameters = new object[8];
      m_ToolboxDirectory = ResolveDirectory();
    }

    public FeatureOutlineMasks(object input_layer, object output_fc, Double reference_scale, object spatial_reference, object margin, string method, string mask_for_non_placed_anno)
    {
      m_gpParameters = new object[8];
      m_ToolboxDirectory = ResolveDirectory();
      this.input_layer = input_layer;
      this.output_fc = output_fc;
      // Assigning through the property boxes the Double into slot 2.
      this.reference_scale = reference_scale;
      this.spatial_reference = spatial_reference;
      this.margin = margin;
      this.method = method;
      this.mask_for_non_placed_anno = mask_for_non_placed_anno;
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
      // This throws NullReferenceException if slot 2 is still null, as after the parameterless
      // constructor. It throws InvalidCastException if the slot holds a boxed type other than
      // Double.
      get { return (Double)m_gpParameters[2]; }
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

    public string method
    {
      // The as cast gives null for an unset slot or for a non-string value.
      get { return m_gpParameters[5] as string; }
      set { m_gpParameters[5] = value; }
    }

    public string mask_for_non_placed_anno
    {
      get { return m_gpParameters[6] as string; }
      set { m_gpParameters[6] = value; }
    }

    public string attributes
    {
      get { return m_gpParameters[7] as string; }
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
      get { return "FeatureOutlineMasks"; }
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
      // The config path is built from the executing assembly's location, so Tools.dll pairs with
      // Tools.dll.config.
      string configFile = Assembly.GetExecutingAssembly().Location + ".config";
      if (new FileInfo(configFile).Exists)
      {
        XmlDocument config = new XmlDocument();
        config.XmlResolver = null;
        config.Load(configFile);
        XmlNode configNode = config.SelectSingleNode(@"configuration/toolbox");
        // If there is no toolbox element, the default is left untouched.
        if (configNode != null)
          dir = configNode.Attributes["directory"].Value;
      }
      // Each instance reads the file anew, since this method runs in every constructor.
      return dir;
    }

  }
}
