/*
 * Wraps the InterpolatePolyToPatch tool of the 3D Analyst toolbox as an IGPProcess whose eight
 * arguments sit by position in one object array. The second constructor fills slots 0 to 2, and
 * the five optional slots stay null. Numeric properties unbox their slot, while string properties
 * use as. ParameterInfo exposes the live array itself.
 */
using System.IO;

using ESRI.ArcGIS.Geoprocessor;

using System.Xml;
using System.Reflection;

namespace ESRI.ArcGIS.Analyst3DTools
{ 
 public class InterpolatePolyToPatch : ESRI.ArcGIS.Geoprocessor.IGPProcess
 { 
  private object[] m_gpParameters;
  private string m_ToolboxDirectory;

  public InterpolatePolyToPatch()
  {
   m_gpParameters = new object [ 8 ];
   m_ToolboxDirectory = ResolveDirectory();
  }

  public InterpolatePolyToPatch( object in_surface , object in_feature_class , object out_feature_class)
  { 
   m_gpParameters = new object [ 8 ];
   m_ToolboxDirectory = ResolveDirectory();
   this.in_surface = in_surface ;
   this.in_feature_class = in_feature_class ;
   this.out_feature_class = out_feature_class ;
  }

  public object in_surface 
  { 
   get { return m_gpParameters[0]; } 
   set { m_gpParameters[0] = value; } 
  }

  public object in_feature_class 
  { 
   get { return m_gpParameters[1]; } 
   set { m_gpParameters[1] = value; } 
  }

  public object out_feature_class 
  { 
   get { return m_gpParameters[2]; } 
   set { m_gpParameters[2] = value; } 
  }

  public int max_strip_size 
  { 
   // The cast unboxes, so reading max_strip_size before it is set throws NullReferenceException on
   // the null slot. Set it before reading it.
   get { return (int)  m_gpParameters[3]; } 
   set { m_gpParameters[3] = value; } 
  }

  public double z_factor 
  { 
   // The same rule holds for z_factor: the setter boxes a double, so a read after a set returns
   // it, but a read of the empty slot throws.
   get { return (double)  m_gpParameters[4]; } 
   set { m_gpParameters[4] = value; } 
  }

  public string area_field 
  { 
   get { return m_gpParameters[5] as string; } 
   set { m_gpParameters[5] = value; } 
  }

  public string surface_area_field 
  { 
   get { return m_gpParameters[6] as string; } 
   set { m_gpParameters[6] = value; } 
  }

  public double pyramid_level_resolution 
  { 
   // pyramid_level_resolution follows the same unboxing rule. Its slot 7 is the last of the eight.
   get { return (double)  m_gpParameters[7]; } 
   set { m_gpParameters[7] = value; } 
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
    get { return "InterpolatePolyToPatch" ;} 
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

    if (directoryNode != null)
    {
     // The node must carry a directory attribute. Without one, the indexer gives null and reading
     // Value throws out of the constructor.
     directory = directoryNode.Attributes["directory"].Value;
    }
   }

   return directory;

  }
 } 
} 
