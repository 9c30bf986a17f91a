using System.IO;

using ESRI.ArcGIS.Geoprocessor;

using System.Xml;
using System.Reflection;

namespace ESRI.ArcGIS.Analyst3DTools
{ 
 /// <summary>
 /// Wraps the Layer3DToFeatureClass tool. Slot order follows the tool's parameter order.
 /// </summary>
 public class Layer3DToFeatureClass : ESRI.ArcGIS.Geoprocessor.IGPProcess
 { 
  private object[] m_gpParameters;
  private string m_ToolboxDirectory;

  public Layer3DToFeatureClass()
  {
   // Three slots. group_field is optional and stays null until it is set.
   m_gpParameters = new object [ 3 ];
   m_ToolboxDirectory = ResolveDirectory();
  }

  /// <summary>
  /// Fills only the first two slots.
  /// </summary>
  public Layer3DToFeatureClass( object in_feature_layer , object out_feature_class)
  { 
   m_gpParameters = new object [ 3 ];
   m_ToolboxDirectory = ResolveDirectory();
   this.in_feature_layer = in_feature_layer ;
   this.out_feature_class = out_feature_class ;
  }

  public object in_feature_layer 
  { 
   get { return m_gpParameters[0]; } 
   set { m_gpParameters[0] = value; } 
  }

  public object out_feature_class 
  { 
   get { return m_gpParameters[1]; } 
   set { m_gpParameters[1] = value; } 
  }

  /// <summary>
  /// Typed as object, so any value is stored unchanged.
  /// </summary>
  public object group_field 
  { 
   get { return m_gpParameters[2]; } 
   set { m_gpParameters[2] = value; } 
  }

  public string ToolboxDirectory 
  { 
   get 
   {  return m_ToolboxDirectory;} 
   set 
   {  m_ToolboxDirectory= value;} 
  }

  public string ToolboxName
  { 
    get { return "3D Analyst Tools.tbx" ;} 
  }

  public string ToolName
  { 
    get { return "Layer3DToFeatureClass" ;} 
  }

  public string Alias
  { 
    get { return "3d" ;} 
  }

  /// <summary>
  /// Exposes the backing array directly.
  /// </summary>
  public object[] ParameterInfo 
  { 
    get { return m_gpParameters; } 
  }

  // This method retrieves the location of the toolbox folder from an external file.
  private string ResolveDirectory()
  { 
   // Hardcode the toolbox folder if it is not being dynamically resolved.
   string directory = "[SYSTEMTOOLBOXLOCATION]";

   // Reads "<assembly path>.config" from the assembly's own folder.
   string assemblyFile = Assembly.GetExecutingAssembly().Location + ".config";

   // Always place the config file in the same directory as the assembly.
   if (new System.IO.FileInfo(assemblyFile).Exists)
   {
    XmlDocument xmlDocument = new XmlDocument();
    // External entity resolution is turned off while loading.
    xmlDocument.XmlResolver = null;
    // Throws if the file is malformed.
    xmlDocument.Load(assemblyFile );

    // Read the toolbox directory from the config file.
    XmlNode directoryNode = xmlDocument.SelectSingleNode("configuration/toolbox");

    if (directoryNode != null)
    {
     // Needs a directory attribute on the toolbox element. Without that element, the placeholder
     // default is returned.
     directory = directoryNode.Attributes["directory"].Value;
    }
   }

   return directory;

  }
 } 
} 
