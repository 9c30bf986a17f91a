/*
 * Gathers the nine parameters of a geoprocessing tool in an object array for an IGPProcess caller,
 * one fixed index per property. Construction allocates the array and resolves the toolbox
 * directory from the assembly's config file. The eight-argument constructor then fills slots 0 to
 * 7, leaving attributes null. masking_layer and masked_layer take slots 0 and 1, so swapping their
 * arguments swaps their positions in ParameterInfo.
 */
using System;
using System.Xml;
using System.Reflection;
using System.IO;
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.CartographyTools
{
  public class IntersectingLayersMasks : IGPProcess
  {
    /// <summary>
    /// The properties and ParameterInfo share this array, and its nine slots are never resized.
    /// </summary>
    private object[] m_gpParameters;
    private string m_ToolboxDirectory;

    public IntersectingLayersMasks()
    {
      m_gpParameters = new object[9];
      m_ToolboxDirectory = ResolveDirectory();
    }

    public IntersectingLayersMasks(object masking_layer, object masked_layer, object output_fc, Double reference_scale, object spatial_reference, object margin, string method, string mask_for_non_placed_anno)
    {
      m_gpParameters = new object[9];
      m_ToolboxDirectory = ResolveDirectory();
      this.masking_layer = masking_layer;
      this.masked_layer = masked_layer;
      this.output_fc = output_fc;
      // The property setter boxes the Double into slot 3.
      this.reference_scale = reference_scale;
      this.spatial_reference = spatial_reference;
      this.margin = margin;
      this.method = method;
      this.mask_for_non_placed_anno = mask_for_non_placed_anno;
    }

    public object masking_layer
    {
      get { return m_gpParameters[0]; }
      set { m_gpParameters[0] = value; }
    }

    public object masked_layer
    {
      get { return m_gpParameters[1]; }
      set { m_gpParameters[1] = value; }
    }

    public object output_fc
    {
      get { return m_gpParameters[2]; }
      set { m_gpParameters[2] = value; }
    }

    public Double reference_scale
    {
      // Unboxing throws NullReferenceException if slot 3 is empty, and InvalidCastException if it
      // holds another boxed type. The parameterless constructor leaves the slot empty.
      get { return (Double)m_gpParameters[3]; }
      set { m_gpParameters[3] = value; }
    }

    public object spatial_reference
    {
      get { return m_gpParameters[4]; }
      set { m_gpParameters[4] = value; }
    }

    public object margin
    {
      get { return m_gpParameters[5]; }
      set { m_gpParameters[5] = value; }
    }

    public string method
    {
      get { return m_gpParameters[6] as string; }
      set { m_gpParameters[6] = value; }
    }

    public string mask_for_non_placed_anno
    {
      get { return m_gpParameters[7] as string; }
      set { m_gpParameters[7] = value; }
    }

    public string attributes
    {
      // This is null unless set, because no constructor argument fills slot 8.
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
      get { return "Cartography Tools.tbx"; }
    }

    public string ToolName
    {
      get { return "IntersectingLayersMasks"; }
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
      string configFile = Assembly.GetExecutingAssembly().Location + ".config";
      // If the config file is missing, the default is kept instead of Load throwing
      // FileNotFoundException.
      if (new FileInfo(configFile).Exists)
      {
        XmlDocument config = new XmlDocument();
        // With the resolver null, external DTDs or entities that the file names are not fetched.
        config.XmlResolver = null;
        config.Load(configFile);
        // This finds the first toolbox element directly under the root configuration element.
        XmlNode configNode = config.SelectSingleNode(@"configuration/toolbox");
        if (configNode != null)
          dir = configNode.Attributes["directory"].Value;
      }
      return dir;
    }

  }
}
