/*
 * Wraps the Import3DFiles tool of the 3D Analyst toolbox as an IGPProcess with eight positional
 * arguments kept in one object array. The second constructor fills only slots 0, 1 and 7; the
 * other five stay null until their property is set. ParameterInfo returns that same array. The
 * toolbox folder is resolved once per instance from a config file beside the assembly, with a
 * placeholder as the fallback.
 */
using System.IO;

using ESRI.ArcGIS.Geoprocessor;

using System.Xml;
using System.Reflection;

namespace ESRI.ArcGIS.Analyst3DTools
{ 
 public class Import3DFiles : ESRI.ArcGIS.Geoprocessor.IGPProcess
 { 
  private object[] m_gpParameters;
  private string m_ToolboxDirectory;

  public Import3DFiles()
  {
   m_gpParameters = new object [ 8 ];
   m_ToolboxDirectory = ResolveDirectory();
  }

  /// <summary>
  /// symbol_field is the last constructor argument, and it goes to slot 7, after the five optional
  /// slots.
  /// </summary>
  public Import3DFiles( object in_files , object out_featureClass , object symbol_field)
  { 
   m_gpParameters = new object [ 8 ];
   m_ToolboxDirectory = ResolveDirectory();
   this.in_files = in_files ;
   this.out_featureClass = out_featureClass ;
   this.symbol_field = symbol_field ;
  }

  public object in_files 
  { 
   get { return m_gpParameters[0]; } 
   set { m_gpParameters[0] = value; } 
  }

  public object out_featureClass 
  { 
   get { return m_gpParameters[1]; } 
   set { m_gpParameters[1] = value; } 
  }

  /// <summary>
  /// String slots are read with as, so a slot that is unset or holds a non-string value comes back
  /// as null instead of throwing.
  /// </summary>
  public string root_per_feature 
  { 
   get { return m_gpParameters[2] as string; } 
   set { m_gpParameters[2] = value; } 
  }

  public object spatial_reference 
  { 
   get { return m_gpParameters[3]; } 
   set { m_gpParameters[3] = value; } 
  }

  public string y_is_up 
  { 
   get { return m_gpParameters[4] as string; } 
   set { m_gpParameters[4] = value; } 
  }

  public string file_suffix 
  { 
   get { return m_gpParameters[5] as string; } 
   set { m_gpParameters[5] = value; } 
  }

  public object in_featureClass 
  { 
   get { return m_gpParameters[6]; } 
   set { m_gpParameters[6] = value; } 
  }

  public object symbol_field 
  { 
   get { return m_gpParameters[7]; } 
   set { m_gpParameters[7] = value; } 
  }

  /// <summary>
  /// Setting ToolboxDirectory replaces whatever ResolveDirectory found.
  /// </summary>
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
    get { return "Import3DFiles" ;} 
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

   string assemblyFile = Assembly.GetExecutingAssembly().Location + ".config";

   // Always place the config file in the same directory as the assembly.
   if (new System.IO.FileInfo(assemblyFile).Exists)
   {
    XmlDocument xmlDocument = new XmlDocument();
    xmlDocument.XmlResolver = null;
    // Load throws if the config file is not well-formed XML, and nothing here catches it, so the
    // exception escapes the constructor.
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
