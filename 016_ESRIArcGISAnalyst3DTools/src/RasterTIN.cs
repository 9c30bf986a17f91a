/*
 * Wraps the RasterTin tool of the 3D Analyst toolbox as an IGPProcess with five positional
 * arguments in one object array. The second constructor sets the raster input and the TIN output.
 * z_tolerance, max_points and z_factor stay null until assigned. Their typed getters unbox, so
 * each must be set before it is read.
 */
using System.IO;

using ESRI.ArcGIS.Geoprocessor;

using System.Xml;
using System.Reflection;

namespace ESRI.ArcGIS.Analyst3DTools
{ 
 public class RasterTin : ESRI.ArcGIS.Geoprocessor.IGPProcess
 { 
  private object[] m_gpParameters;
  private string m_ToolboxDirectory;

  public RasterTin()
  {
   // There are five slots, one per argument, whether or not the caller sets it.
   m_gpParameters = new object [ 5 ];
   m_ToolboxDirectory = ResolveDirectory();
  }

  public RasterTin( object in_raster , object out_tin)
  { 
   m_gpParameters = new object [ 5 ];
   m_ToolboxDirectory = ResolveDirectory();
   this.in_raster = in_raster ;
   this.out_tin = out_tin ;
  }

  public object in_raster 
  { 
   get { return m_gpParameters[0]; } 
   set { m_gpParameters[0] = value; } 
  }

  public object out_tin 
  { 
   get { return m_gpParameters[1]; } 
   set { m_gpParameters[1] = value; } 
  }

  public double z_tolerance 
  { 
   get { return (double)  m_gpParameters[2]; } 
   set { m_gpParameters[2] = value; } 
  }

  public int max_points 
  { 
   get { return (int)  m_gpParameters[3]; } 
   set { m_gpParameters[3] = value; } 
  }

  public double z_factor 
  { 
   get { return (double)  m_gpParameters[4]; } 
   set { m_gpParameters[4] = value; } 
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
    get { return "RasterTin" ;} 
  }

  public string Alias
  { 
    get { return "3d" ;} 
  }

  public object[] ParameterInfo 
  { 
    // Returns the array itself, not a copy, so a change made through either the array or the
    // properties is seen by the other.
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
     // When the node is found, its attribute value replaces the placeholder even if that value is
     // empty. The placeholder is kept only when the file or the node is absent.
     directory = directoryNode.Attributes["directory"].Value;
    }
   }

   return directory;

  }
 } 
} 
