using System.IO;

using ESRI.ArcGIS.Geoprocessor;

using System.Xml;
using System.Reflection;

namespace ESRI.ArcGIS.Analyst3DTools
{ 
 /// <summary>
 /// Wraps the DecimateTinNodes tool. Each slot of the parameter array matches the tool's parameter
 /// position, so the array size and the indexes must follow the tool's parameter order.
 /// </summary>
 public class DecimateTinNodes : ESRI.ArcGIS.Geoprocessor.IGPProcess
 { 
  private object[] m_gpParameters;
  private string m_ToolboxDirectory;

  public DecimateTinNodes()
  {
   // Four slots, one per tool parameter. Optional slots the caller never sets stay null.
   m_gpParameters = new object [ 4 ];
   m_ToolboxDirectory = ResolveDirectory();
  }

  /// <summary>
  /// Sets only the first three parameters. copy_breaklines stays null unless it is assigned.
  /// </summary>
  public DecimateTinNodes( object in_tin , object out_tin , object method)
  { 
   m_gpParameters = new object [ 4 ];
   m_ToolboxDirectory = ResolveDirectory();
   this.in_tin = in_tin ;
   this.out_tin = out_tin ;
   this.method = method ;
  }

  public object in_tin 
  { 
   get { return m_gpParameters[0]; } 
   set { m_gpParameters[0] = value; } 
  }

  public object out_tin 
  { 
   get { return m_gpParameters[1]; } 
   set { m_gpParameters[1] = value; } 
  }

  public object method 
  { 
   get { return m_gpParameters[2]; } 
   set { m_gpParameters[2] = value; } 
  }

  public string copy_breaklines 
  { 
   // Returns null if the slot holds something other than a string.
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
    get { return "DecimateTinNodes" ;} 
  }

  public string Alias
  { 
    get { return "3d" ;} 
  }

  /// <summary>
  /// Returns the live array, not a copy, so changes made through it show up in the properties.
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

   // The config file name is the assembly's full path with ".config" appended, for example
   // "Tools.dll.config".
   string assemblyFile = Assembly.GetExecutingAssembly().Location + ".config";

   // Always place the config file in the same directory as the assembly.
   if (new System.IO.FileInfo(assemblyFile).Exists)
   {
    XmlDocument xmlDocument = new XmlDocument();
    // With no resolver, loading the file does not fetch any external DTDs or entities.
    xmlDocument.XmlResolver = null;
    xmlDocument.Load(assemblyFile );

    // Read the toolbox directory from the config file.
    XmlNode directoryNode = xmlDocument.SelectSingleNode("configuration/toolbox");

    if (directoryNode != null)
    {
     // If a toolbox element is present, it must carry a directory attribute.
     directory = directoryNode.Attributes["directory"].Value;
    }
   }

   return directory;

  }
 } 
} 
