/*
 * Wraps the ExtrudeBetween tool of the 3D Analyst toolbox as an IGPProcess whose four arguments
 * are kept by position in one object array. Both constructors size that array and look up the
 * toolbox folder once. The properties each read or write a single slot. ParameterInfo returns that
 * same array, so any property set made later shows up in it.
 */
using System.IO;

using ESRI.ArcGIS.Geoprocessor;

using System.Xml;
using System.Reflection;

namespace ESRI.ArcGIS.Analyst3DTools
{ 
 public class ExtrudeBetween : ESRI.ArcGIS.Geoprocessor.IGPProcess
 { 
  /// <summary>
  /// Slot order is argument order: 0 and 1 hold the two TINs, 2 the input features and 3 the
  /// output. The second constructor fills all four.
  /// </summary>
  private object[] m_gpParameters;
  private string m_ToolboxDirectory;

  public ExtrudeBetween()
  {
   m_gpParameters = new object [ 4 ];
   m_ToolboxDirectory = ResolveDirectory();
  }

  public ExtrudeBetween( object in_tin1 , object in_tin2 , object in_feature_class , object out_feature_class)
  { 
   m_gpParameters = new object [ 4 ];
   m_ToolboxDirectory = ResolveDirectory();
   this.in_tin1 = in_tin1 ;
   this.in_tin2 = in_tin2 ;
   this.in_feature_class = in_feature_class ;
   this.out_feature_class = out_feature_class ;
  }

  public object in_tin1 
  { 
   get { return m_gpParameters[0]; } 
   set { m_gpParameters[0] = value; } 
  }

  public object in_tin2 
  { 
   get { return m_gpParameters[1]; } 
   set { m_gpParameters[1] = value; } 
  }

  public object in_feature_class 
  { 
   get { return m_gpParameters[2]; } 
   set { m_gpParameters[2] = value; } 
  }

  public object out_feature_class 
  { 
   get { return m_gpParameters[3]; } 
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
    get { return "ExtrudeBetween" ;} 
  }

  public string Alias
  { 
    get { return "3d" ;} 
  }

  public object[] ParameterInfo 
  { 
    get { return m_gpParameters; } 
  }

  // This method retrieves the location of the toolbox folder from an external file.
  private string ResolveDirectory()
  { 
   // Hardcode the toolbox folder if it is not being dynamically resolved.
   string directory = "[SYSTEMTOOLBOXLOCATION]";

   // For an assembly loaded from Tools.dll, this gives Tools.dll.config in the same folder.
   string assemblyFile = Assembly.GetExecutingAssembly().Location + ".config";

   // Always place the config file in the same directory as the assembly.
   if (new System.IO.FileInfo(assemblyFile).Exists)
   {
    XmlDocument xmlDocument = new XmlDocument();
    // With no resolver, loading does not fetch any external DTD or entity that the file refers to.
    xmlDocument.XmlResolver = null;
    xmlDocument.Load(assemblyFile );

    // Read the toolbox directory from the config file.
    XmlNode directoryNode = xmlDocument.SelectSingleNode("configuration/toolbox");

    if (directoryNode != null)
    {
     directory = directoryNode.Attributes["directory"].Value;
    }
   }

   return directory;

  }
 } 
} 
