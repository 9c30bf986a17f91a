/*
 * Exposes the Optimized Hot Spot Analysis tool as an IGPProcess. It stores nine parameters by
 * position in an object array that ParameterInfo returns directly. Every property getter returns
 * either object or uses as string, so reading an unset slot yields null rather than throwing. The
 * toolbox directory is looked up once per instance in a config file next to the assembly.
 */
using System.IO;
using System.Reflection;
using System.Xml;
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.SpatialStatisticsTools
{
 public class OptimizedHotSpotAnalysis : ESRI.ArcGIS.Geoprocessor.IGPProcess
 {
  /// <summary>
  /// Slots 0 to 8 each map to one property, in the tool's expected parameter order.
  /// </summary>
  private object[] m_gpParameters;
  private string   m_ToolboxDirectory;

  public  OptimizedHotSpotAnalysis()
  {
   m_gpParameters = new object[9];

   m_ToolboxDirectory = ResolveDirectory();
  }

  /// <summary>
  /// Only input and output are set, in slots 0 and 1. The analysis field and the other options stay
  /// null.
  /// </summary>
  public  OptimizedHotSpotAnalysis(object Input_Features, object Output_Features)
  {
   m_gpParameters = new object[9];

   m_ToolboxDirectory = ResolveDirectory();

   this.Input_Features = Input_Features;
   this.Output_Features = Output_Features;
  }

 public object Input_Features
 {
  get
  {
   return m_gpParameters[0];
  }
  set
  {
   m_gpParameters[0] = value;
  }
 }

 public object Output_Features
 {
  get
  {
   return m_gpParameters[1];
  }
  set
  {
   m_gpParameters[1] = value;
  }
 }

 public object Analysis_Field
 {
  get
  {
   return m_gpParameters[2];
  }
  set
  {
   m_gpParameters[2] = value;
  }
 }

 public string Incident_Data_Aggregation_Method
 {
  get
  {
   // Null when unset or when the slot holds something other than a string.
   return m_gpParameters[3] as string;
  }
  set
  {
   m_gpParameters[3] = value;
  }
 }

 public object Bounding_Polygons_Defining_Where_Incidents_Are_Possible
 {
  get
  {
   return m_gpParameters[4];
  }
  set
  {
   m_gpParameters[4] = value;
  }
 }

 public object Polygons_For_Aggregating_Incidents_Into_Counts
 {
  get
  {
   return m_gpParameters[5];
  }
  set
  {
   m_gpParameters[5] = value;
  }
 }

 public object Density_Surface
 {
  get
  {
   return m_gpParameters[6];
  }
  set
  {
   m_gpParameters[6] = value;
  }
 }

 /// <summary>
 /// Left as object, so a cell size in any representation, or none, is passed through as-is.
 /// </summary>
 public object Cell_Size
 {
  get
  {
   return m_gpParameters[7];
  }
  set
  {
   m_gpParameters[7] = value;
  }
 }

 public object Distance_Band
 {
  get
  {
   return m_gpParameters[8];
  }
  set
  {
   m_gpParameters[8] = value;
  }
 }

 /// <summary>
 /// Gets or sets the fully qualified pathname for the toolbox containing this tool.
 /// </summary>
 public string ToolboxDirectory
 {
  get
  {
   return m_ToolboxDirectory;
  }
  set
  {
   m_ToolboxDirectory = value;
  }
 }

public string ToolboxName
{
 get
 {
  return "Spatial Statistics Tools.tbx";
 }
}

public string ToolName
{
 get
 {
  return "OptimizedHotSpotAnalysis";
 }
}
public string Alias
{
 /* Returning this property enables the ability to call this tool using an
 * alias. This way there are not issues if the tool or toolbox is renamed. */
 get
 {
  return "stats";
 }
}

public object[] ParameterInfo
{
 get
 {
  // Not a copy: changes made through the returned array are the values the properties then report.
  return m_gpParameters;
 }
}

/// <summary>
/// Defaults to the placeholder literal. It is replaced only by the directory attribute of a
/// configuration/toolbox element in the assembly's .config file.
/// </summary>
private string ResolveDirectory()
	{
         string sToolboxDir = "[SYSTEMTOOLBOXLOCATION]";
         string dllFile = Assembly.GetExecutingAssembly().Location + ".config";

         if (new System.IO.FileInfo(dllFile).Exists)
         {
             XmlDocument configFile = new XmlDocument();
             configFile.XmlResolver = null;
             configFile.Load(dllFile);
             XmlNode node = configFile.SelectSingleNode("configuration/toolbox");
             
             if (node != null)
             {
                 // If the element lacks a directory attribute, the indexer gives null and reading
                 // Value throws.
                 sToolboxDir = node.Attributes["directory"].Value;
             }
         }

         return sToolboxDir;
	}
}

}
