/*
 * Exposes the Optimized Outlier Analysis tool as an IGPProcess. Its nine settings sit by position
 * in one object array, which ParameterInfo returns unchanged. None of the getters casts to a value
 * type, so unset parameters read back as null. Each instance resolves its toolbox directory once
 * from an optional config file beside the assembly.
 */
using System.IO;
using System.Reflection;
using System.Xml;
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.SpatialStatisticsTools
{
 public class OptimizedOutlierAnalysis : ESRI.ArcGIS.Geoprocessor.IGPProcess
 {
  /// <summary>
  /// Holds parameters in tool order, indexes 0 to 8. The length must cover the highest index any
  /// property uses.
  /// </summary>
  private object[] m_gpParameters;
  private string   m_ToolboxDirectory;

  public  OptimizedOutlierAnalysis()
  {
   m_gpParameters = new object[9];

   m_ToolboxDirectory = ResolveDirectory();
  }

  /// <summary>
  /// Sets slots 0 and 1 only, so Analysis_Field and every later option start as null.
  /// </summary>
  public  OptimizedOutlierAnalysis(object Input_Features, object Output_Features)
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

 public string Performance_Adjustment
 {
  get
  {
   // Slot 6 holds the performance setting here. The as string cast returns null when nothing, or a
   // non-string, is stored.
   return m_gpParameters[6] as string;
  }
  set
  {
   m_gpParameters[6] = value;
  }
 }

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

 /// <summary>
 /// Untyped like Cell_Size, so the stored object reaches the tool without conversion.
 /// </summary>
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
  return "OptimizedOutlierAnalysis";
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
  // The same instance every time, so it always reflects the latest property writes.
  return m_gpParameters;
 }
}

/// <summary>
/// Builds the config path as the assembly location plus .config and reads configuration/toolbox. A
/// missing file or element keeps the placeholder result.
/// </summary>
private string ResolveDirectory()
	{
         string sToolboxDir = "[SYSTEMTOOLBOXLOCATION]";
         string dllFile = Assembly.GetExecutingAssembly().Location + ".config";

         if (new System.IO.FileInfo(dllFile).Exists)
         {
             XmlDocument configFile = new XmlDocument();
             // With no resolver, Load follows no external references in the file.
             configFile.XmlResolver = null;
             configFile.Load(dllFile);
             XmlNode node = configFile.SelectSingleNode("configuration/toolbox");
             
             if (node != null)
             {
                 sToolboxDir = node.Attributes["directory"].Value;
             }
         }

         return sToolboxDir;
	}
}

}
