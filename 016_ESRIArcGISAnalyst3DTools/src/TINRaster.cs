/*
 * Wraps the TinRaster tool of the 3D Analyst toolbox as an IGPProcess whose six arguments are
 * stored by position in one object array. Both constructors size the array and resolve the toolbox
 * folder from a config file next to the assembly. The second constructor also fills the TIN input
 * and the raster output.
 */
using System.IO;

using ESRI.ArcGIS.Geoprocessor;

using System.Xml;
using System.Reflection;

namespace ESRI.ArcGIS.Analyst3DTools
{ 
 public class TinRaster : ESRI.ArcGIS.Geoprocessor.IGPProcess
 { 
  private object[] m_gpParameters;
  private string m_ToolboxDirectory;

  public TinRaster()
  {
   m_gpParameters = new object [ 6 ];
   m_ToolboxDirectory = ResolveDirectory();
  }

  public TinRaster( object in_tin , object out_raster)
  { 
   m_gpParameters = new object [ 6 ];
   m_ToolboxDirectory = ResolveDirectory();
   this.in_tin = in_tin ;
   this.out_raster = out_raster ;
  }

  public object in_tin 
  { 
   get { return m_gpParameters[0]; } 
   set { m_gpParameters[0] = value; } 
  }

  public object out_raster 
  { 
   get { return m_gpParameters[1]; } 
   set { m_gpParameters[1] = value; } 
  }

  public string data_type 
  { 
   get { return m_gpParameters[2] as string; } 
   set { m_gpParameters[2] = value; } 
  }

  public string method 
  { 
   get { return m_gpParameters[3] as string; } 
   set { m_gpParameters[3] = value; } 
  }

  /// <summary>
  /// sample_distance is stored as a string, not a number, and the getter returns null for an unset
  /// slot.
  /// </summary>
  public string sample_distance 
  { 
   get { return m_gpParameters[4] as string; } 
   set { m_gpParameters[4] = value; } 
  }

  public double z_factor 
  { 
   // This is the only slot here that unboxes. Reading z_factor before assigning it throws, while
   // the string slots just return null.
   get { return (double)  m_gpParameters[5]; } 
   set { m_gpParameters[5] = value; } 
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
    // ToolName, ToolboxName and Alias are constant for the class; only ToolboxDirectory can change
    // after construction.
    get { return "TinRaster" ;} 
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
    xmlDocument.Load(assemblyFile );

    // Read the toolbox directory from the config file.
    XmlNode directoryNode = xmlDocument.SelectSingleNode("configuration/toolbox");

    // A config file without a configuration/toolbox element leaves the placeholder in place.
    if (directoryNode != null)
    {
     directory = directoryNode.Attributes["directory"].Value;
    }
   }

   return directory;

  }
 } 
} 
