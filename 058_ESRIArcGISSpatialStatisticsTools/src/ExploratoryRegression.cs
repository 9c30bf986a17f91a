/*
 * Exposes the Exploratory Regression geoprocessing tool as an IGPProcess. Each setting lives in
 * one slot of a 13-element object array, and the typed properties read and write fixed slots.
 * ParameterInfo hands out that same array, so the values reach the caller in slot order. The
 * toolbox directory is resolved once, when the object is built, from an optional config file
 * beside the assembly.
 */
using System.IO;
using System.Reflection;
using System.Xml;
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.SpatialStatisticsTools
{
 public class ExploratoryRegression : ESRI.ArcGIS.Geoprocessor.IGPProcess
 {
  /// <summary>
  /// Slot i holds parameter i in the tool's positional order, so a property must keep its index.
  /// The array length of 13 must cover the highest index, or that property throws
  /// IndexOutOfRangeException.
  /// </summary>
  private object[] m_gpParameters;
  private string   m_ToolboxDirectory;

  public  ExploratoryRegression()
  {
   m_gpParameters = new object[13];

   m_ToolboxDirectory = ResolveDirectory();
  }

  /// <summary>
  /// Fills only the three leading slots. Slots 3 to 12 stay null until they are set through their
  /// properties.
  /// </summary>
  public  ExploratoryRegression(object Input_Features, object Dependent_Variable, object Candidate_Explanatory_Variables)
  {
   m_gpParameters = new object[13];

   m_ToolboxDirectory = ResolveDirectory();

   this.Input_Features = Input_Features;
   this.Dependent_Variable = Dependent_Variable;
   this.Candidate_Explanatory_Variables = Candidate_Explanatory_Variables;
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

 public object Dependent_Variable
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

 public object Candidate_Explanatory_Variables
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

 public object Weights_Matrix_File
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

 public object Output_Report_File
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

 public object Output_Results_Table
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

 /// <summary>
 /// Unboxes slot 6, so reading it before any value was stored throws, because null cannot be
 /// unboxed to int. The double properties below behave the same way.
 /// </summary>
 public int Maximum_Number_of_Explanatory_Variables
 {
  get
  {
   return (int)m_gpParameters[6];
  }
  set
  {
   m_gpParameters[6] = value;
  }
 }

 public int Minimum_Number_of_Explanatory_Variables
 {
  get
  {
   return (int)m_gpParameters[7];
  }
  set
  {
   m_gpParameters[7] = value;
  }
 }

 public double Minimum_Acceptable_Adj_R_Squared
 {
  get
  {
   return (double)m_gpParameters[8];
  }
  set
  {
   m_gpParameters[8] = value;
  }
 }

 public double Maximum_Coefficient_p_value_Cutoff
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

 public double Maximum_VIF_Value_Cutoff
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

 public double Minimum_Acceptable_Jarque_Bera_p_value
 {
  get
  {
   return (double)m_gpParameters[11];
  }
  set
  {
   m_gpParameters[11] = value;
  }
 }

 public double Minimum_Acceptable_Spatial_Autocorrelation_p_value
 {
  get
  {
   return (double)m_gpParameters[12];
  }
  set
  {
   m_gpParameters[12] = value;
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
  return "ExploratoryRegression";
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

/// <summary>
/// Returns the live array, not a copy, so property writes made later still show through a reference
/// taken earlier.
/// </summary>
public object[] ParameterInfo
{
 get
 {
  return m_gpParameters;
 }
}

/// <summary>
/// Reads the assembly path plus .config, so Tools.dll gives Tools.dll.config. It takes the
/// directory attribute of the configuration/toolbox element. If there is no file or no such
/// element, the bracketed placeholder is returned unchanged.
/// </summary>
private string ResolveDirectory()
	{
         string sToolboxDir = "[SYSTEMTOOLBOXLOCATION]";
         string dllFile = Assembly.GetExecutingAssembly().Location + ".config";

         if (new System.IO.FileInfo(dllFile).Exists)
         {
             XmlDocument configFile = new XmlDocument();
             configFile.XmlResolver = null;
             // If the file is malformed, Load throws, and the exception leaves whichever
             // constructor called this method.
             configFile.Load(dllFile);
             XmlNode node = configFile.SelectSingleNode("configuration/toolbox");
             
             if (node != null)
             {
                 // The element must carry a directory attribute; otherwise the indexer yields null
                 // and reading Value throws.
                 sToolboxDir = node.Attributes["directory"].Value;
             }
         }

         return sToolboxDir;
	}
}

}
