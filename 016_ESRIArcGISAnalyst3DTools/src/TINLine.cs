using System.IO;

using ESRI.ArcGIS.Geoprocessor;

using System.Xml;
using System.Reflection;

namespace ESRI.ArcGIS.Analyst3DTools
{ 
 /// <summary>
 /// Wraps the TinLine tool. Slot indexes follow the tool's parameter order.
 /// </summary>
 public class TinLine : ESRI.ArcGIS.Geoprocessor.IGPProcess
 { 
  private object[] m_gpParameters;
  private string m_ToolboxDirectory;

  public TinLine()
  {
   // Three slots. code_field stays null unless it is set.
   m_gpParameters = new object [ 3 ];
   m_ToolboxDirectory = ResolveDirectory();
  }

  /// <summary>
  /// Sets only the two required parameters.
  /// </summary>
  public TinLine( object in_tin , object out_feature_class)
  { 
   m_gpParameters = new object [ 3 ];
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

  public string code_field 
  { 
   // Returns null when the slot is unset or does not hold a string.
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
    get { return "TinLine" ;} 
  }

  public string Alias
  { 
    get { return "3d" ;} 
  }

  /// <summary>
  /// Returns the live array, so changes made through it are shared.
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

   // The config file path is the assembly path plus ".config".
   string assemblyFile = Assembly.GetExecutingAssembly().Location + ".config";

   // Always place the config file in the same directory as the assembly.
   if (new System.IO.FileInfo(assemblyFile).Exists)
   {
    XmlDocument xmlDocument = new XmlDocument();
    // The resolver is disabled so the load reads only this file.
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
