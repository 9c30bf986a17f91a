using System.IO;

using ESRI.ArcGIS.Geoprocessor;

using System.Xml;
using System.Reflection;

namespace ESRI.ArcGIS.Analyst3DTools
{ 
 /// <summary>
 /// Wraps the TinDomain tool. Slot indexes match the tool's parameter order.
 /// </summary>
 public class TinDomain : ESRI.ArcGIS.Geoprocessor.IGPProcess
 { 
  private object[] m_gpParameters;
  private string m_ToolboxDirectory;

  public TinDomain()
  {
   // Three slots, all null until they are set.
   m_gpParameters = new object [ 3 ];
   m_ToolboxDirectory = ResolveDirectory();
  }

  /// <summary>
  /// Fills every slot. The geometry type is passed as a string.
  /// </summary>
  public TinDomain( object in_tin , object out_feature_class , string out_geometry_type)
  { 
   m_gpParameters = new object [ 3 ];
   m_ToolboxDirectory = ResolveDirectory();
   this.in_tin = in_tin ;
   this.out_feature_class = out_feature_class ;
   this.out_geometry_type = out_geometry_type ;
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

  public string out_geometry_type 
  { 
   // Yields null if the slot holds something other than a string.
   get { return m_gpParameters[2] as string; } 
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
    get { return "TinDomain" ;} 
  }

  public string Alias
  { 
    get { return "3d" ;} 
  }

  /// <summary>
  /// Returns the live array, so edits made through it affect this wrapper.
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

   // The config file name is the assembly file name plus ".config".
   string assemblyFile = Assembly.GetExecutingAssembly().Location + ".config";

   // Always place the config file in the same directory as the assembly.
   if (new System.IO.FileInfo(assemblyFile).Exists)
   {
    XmlDocument xmlDocument = new XmlDocument();
    // The document loads without resolving external references.
    xmlDocument.XmlResolver = null;
    // Throws if the file is malformed.
    xmlDocument.Load(assemblyFile );

    // Read the toolbox directory from the config file.
    XmlNode directoryNode = xmlDocument.SelectSingleNode("configuration/toolbox");

    if (directoryNode != null)
    {
     // The toolbox element must have a directory attribute.
     directory = directoryNode.Attributes["directory"].Value;
    }
   }

   return directory;

  }
 } 
} 
