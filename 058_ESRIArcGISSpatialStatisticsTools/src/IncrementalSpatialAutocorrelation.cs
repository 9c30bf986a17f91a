/*
 * Exposes the Incremental Spatial Autocorrelation tool as an IGPProcess, backed by an 11-slot
 * object array. Each property reads or writes one fixed slot, and ParameterInfo exposes that array
 * directly, so the slot order is the parameter order. The toolbox directory comes from an optional
 * .config file beside the assembly and is fixed at construction.
 */
using System.IO;
using System.Reflection;
using System.Xml;
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.SpatialStatisticsTools
{
 public class IncrementalSpatialAutocorrelation : ESRI.ArcGIS.Geoprocessor.IGPProcess
 {
  /// <summary>
  /// Eleven slots, indexes 0 to 10, one per property below. The length must stay in step with the
  /// highest index used.
  /// </summary>
  private object[] m_gpParameters;
  private string   m_ToolboxDirectory;

  public  IncrementalSpatialAutocorrelation()
  {
   m_gpParameters = new object[11];

   m_ToolboxDirectory = ResolveDirectory();
  }

  /// <summary>
  /// Stores all three required values. Because the band count is a boxed int, slot 2 can be read
  /// back at once without throwing.
  /// </summary>
  public  IncrementalSpatialAutocorrelation(object Input_Features, object Input_Field, int Number_of_Distance_Bands)
  {
   m_gpParameters = new object[11];

   m_ToolboxDirectory = ResolveDirectory();

   this.Input_Features = Input_Features;
   this.Input_Field = Input_Field;
   this.Number_of_Distance_Bands = Number_of_Distance_Bands;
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

 public object Input_Field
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

 public int Number_of_Distance_Bands
 {
  get
  {
   return (int)m_gpParameters[2];
  }
  set
  {
   m_gpParameters[2] = value;
  }
 }

 public double Beginning_Distance
 {
  get
  {
   // Unboxes slot 3, so it throws until Beginning_Distance has been assigned. The same holds for
   // every double property here, because the constructors leave those slots null.
   return (double)m_gpParameters[3];
  }
  set
  {
   m_gpParameters[3] = value;
  }
 }

 public double Distance_Increment
 {
  get
  {
   return (double)m_gpParameters[4];
  }
  set
  {
   m_gpParameters[4] = value;
  }
 }

 public string Distance_Method
 {
  get
  {
   // Returns null both for an unset slot and for a value that is not a string.
   return m_gpParameters[5] as string;
  }
  set
  {
   m_gpParameters[5] = value;
  }
 }

 public string Row_Standardization
 {
  get
  {
   return m_gpParameters[6] as string;
  }
  set
  {
   m_gpParameters[6] = value;
  }
 }

 public object Output_Table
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

 public object Output_Report_File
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
 /// First_Peak and Max_Peak are read-write slots like the rest, and nothing here fills them, so
 /// reading either first throws.
 /// </summary>
 public double First_Peak
 {
  get
  {
   return (double)m_gpParameters[9];
  }
  set
  {
   m_gpParameters[9] = value;
  }
 }

 public double Max_Peak
 {
  get
  {
   return (double)m_gpParameters[10];
  }
  set
  {
   m_gpParameters[10] = value;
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
  return "IncrementalSpatialAutocorrelation";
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
  // Hands out the backing array itself, so edits through it and through the properties affect the
  // same storage.
  return m_gpParameters;
 }
}

/// <summary>
/// Returns the directory attribute of configuration/toolbox from the assembly's .config file, if
/// present, and otherwise the bracketed placeholder unchanged.
/// </summary>
private string ResolveDirectory()
	{
         string sToolboxDir = "[SYSTEMTOOLBOXLOCATION]";
         string dllFile = Assembly.GetExecutingAssembly().Location + ".config";

         if (new System.IO.FileInfo(dllFile).Exists)
         {
             XmlDocument configFile = new XmlDocument();
             configFile.XmlResolver = null;
             // A malformed config throws here, and the exception propagates out of the
             // constructor.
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
