using System.IO;

using ESRI.ArcGIS.Geoprocessor;

using System.Xml;
using System.Reflection;

namespace ESRI.ArcGIS.Analyst3DTools
{ 
 /// <summary>
 /// Wraps the TinNode tool. Its four slots are in the tool's parameter order.
 /// </summary>
 public class TinNode : ESRI.ArcGIS.Geoprocessor.IGPProcess
 { 
  private object[] m_gpParameters;
  private string m_ToolboxDirectory;

  public TinNode()
  {
   // Four slots. spot_field and tag_field stay null until they are set.
   m_gpParameters = new object [ 4 ];
   m_ToolboxDirectory = ResolveDirectory();
  }

  /// <summary>
  /// Fills only the first two slots.
  /// </summary>
  public TinNode( object in_tin , object out_feature_class)
  { 
   m_gpParameters = new object [ 4 ];
   m_ToolboxDirectory = ResolveDirectory();
   this.in_tin = in_tin ;
   this.out_feature_class = out_feature_class ;
  }

  public object in_tin 
  { 
   get { return m_gpParameters[0]; } 
   set { m_gpParameters[0] = value; } 
  }

  public object out_feature_class 
  { 
   get { return m_gpParameters[1]; } 
   set { m_gpParameters[1] = value; } 
  }

  public string spot_field 
  { 
   // Returns null when the slot is unset or holds a value that is not a string.
   get { return m_gpParameters[2] as string; } 
   set { m_gpParameters[2] = value; } 
  }

  public string tag_field 
  { 
   get { return m_gpParameters[3] as string; } 
   set { m_gpParameters[3] = value; } 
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
    get { return "TinNode" ;} 
  }

  public string Alias
  { 
    get { return "3d" ;} 
  }

  /// <summary>
  /// Exposes the backing array itself rather than a copy.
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

   // Reads "<assembly path>.config" beside the assembly.
   string assemblyFile = Assembly.GetExecutingAssembly().Location + ".config";

   // Always place the config file in the same directory as the assembly.
   if (new System.IO.FileInfo(assemblyFile).Exists)
   {
    XmlDocument xmlDocument = new XmlDocument();
    // External references are not resolved during the load.
    xmlDocument.XmlResolver = null;
    // Throws if the file is malformed.
    xmlDocument.Load(assemblyFile );

    // Read the toolbox directory from the config file.
    XmlNode directoryNode = xmlDocument.SelectSingleNode("configuration/toolbox");

    if (directoryNode != null)
    {
     // A directory attribute is required. Without a toolbox element, the placeholder default is
     // returned.
     directory = directoryNode.Attributes["directory"].Value;
    }
   }

   return directory;

  }
 } 
} 
