/*
 * Exposes the Generate Network Spatial Weights tool as an IGPProcess. Its settings are held in a
 * 17-slot object array, in the order the tool expects them. Typed properties map one-to-one onto
 * fixed indexes, and ParameterInfo returns the array itself to whoever runs the tool. Construction
 * also fixes the toolbox directory from a config file next to the assembly, or from a placeholder
 * literal when that file or its element is absent.
 */
using System.IO;
using System.Reflection;
using System.Xml;
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.SpatialStatisticsTools
{
 public class GenerateNetworkSpatialWeights : ESRI.ArcGIS.Geoprocessor.IGPProcess
 {
  /// <summary>
  /// Indexes 0 to 16 each belong to one property below. Reordering the properties' indexes changes
  /// which value the tool receives in each position.
  /// </summary>
  private object[] m_gpParameters;
  private string   m_ToolboxDirectory;

  public  GenerateNetworkSpatialWeights()
  {
   m_gpParameters = new object[17];

   m_ToolboxDirectory = ResolveDirectory();
  }

  /// <summary>
  /// Sets the five leading slots, 0 to 4. The twelve optional slots, 5 to 16, remain null unless
  /// assigned afterwards.
  /// </summary>
  public  GenerateNetworkSpatialWeights(object Input_Feature_Class, object Unique_ID_Field, object Output_Spatial_Weights_Matrix_File, object Input_Network, string Impedance_Attribute)
  {
   m_gpParameters = new object[17];

   m_ToolboxDirectory = ResolveDirectory();

   this.Input_Feature_Class = Input_Feature_Class;
   this.Unique_ID_Field = Unique_ID_Field;
   this.Output_Spatial_Weights_Matrix_File = Output_Spatial_Weights_Matrix_File;
   this.Input_Network = Input_Network;
   this.Impedance_Attribute = Impedance_Attribute;
  }

 public object Input_Feature_Class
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

 public object Unique_ID_Field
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

 public object Output_Spatial_Weights_Matrix_File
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

 public object Input_Network
 {
  get
  {
   return m_gpParameters[3];
  }
  set
  {
   m_gpParameters[3] = value;
  }
 }

 public string Impedance_Attribute
 {
  get
  {
   // Uses as string, so an unset slot, or one holding a non-string object, reads back as null
   // instead of throwing. The other string properties here work the same way.
   return m_gpParameters[4] as string;
  }
  set
  {
   m_gpParameters[4] = value;
  }
 }

 public double Impedance_Cutoff
 {
  get
  {
   // A plain unboxing cast. It throws if slot 5 is still null, which it is after either
   // constructor until Impedance_Cutoff is assigned.
   return (double)m_gpParameters[5];
  }
  set
  {
   m_gpParameters[5] = value;
  }
 }

 public int Maximum_Number_of_Neighbors
 {
  get
  {
   // Like Impedance_Cutoff, this must be written before it is read, since slot 6 starts out null.
   return (int)m_gpParameters[6];
  }
  set
  {
   m_gpParameters[6] = value;
  }
 }

 public object Barriers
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

 public string U_turn_Policy
 {
  get
  {
   return m_gpParameters[8] as string;
  }
  set
  {
   m_gpParameters[8] = value;
  }
 }

 public object Restrictions
 {
  get
  {
   return m_gpParameters[9];
  }
  set
  {
   m_gpParameters[9] = value;
  }
 }

 public string Use_Hierarchy_in_Analysis
 {
  get
  {
   return m_gpParameters[10] as string;
  }
  set
  {
   m_gpParameters[10] = value;
  }
 }

 /// <summary>
 /// Kept as object rather than a number, so any value, including null, passes through to the tool
 /// untouched.
 /// </summary>
 public object Search_Tolerance
 {
  get
  {
   return m_gpParameters[11];
  }
  set
  {
   m_gpParameters[11] = value;
  }
 }

 public string Conceptualization_of_Spatial_Relationships
 {
  get
  {
   return m_gpParameters[12] as string;
  }
  set
  {
   m_gpParameters[12] = value;
  }
 }

 public double Exponent
 {
  get
  {
   return (double)m_gpParameters[13];
  }
  set
  {
   m_gpParameters[13] = value;
  }
 }

 public string Row_Standardization
 {
  get
  {
   return m_gpParameters[14] as string;
  }
  set
  {
   m_gpParameters[14] = value;
  }
 }

 public string Travel_Mode
 {
  get
  {
   return m_gpParameters[15] as string;
  }
  set
  {
   m_gpParameters[15] = value;
  }
 }

 public object Time_of_Day
 {
  get
  {
   return m_gpParameters[16];
  }
  set
  {
   m_gpParameters[16] = value;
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
  return "GenerateNetworkSpatialWeights";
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
  // The caller gets the same array instance, so values it sees always match the current property
  // state.
  return m_gpParameters;
 }
}

/// <summary>
/// Starts from the placeholder and replaces it only when the config file exists and has a
/// configuration/toolbox element. For example, a missing config file leaves the placeholder as the
/// result.
/// </summary>
private string ResolveDirectory()
	{
         string sToolboxDir = "[SYSTEMTOOLBOXLOCATION]";
         string dllFile = Assembly.GetExecutingAssembly().Location + ".config";

         if (new System.IO.FileInfo(dllFile).Exists)
         {
             XmlDocument configFile = new XmlDocument();
             // A null resolver keeps Load from fetching anything the file refers to externally.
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
