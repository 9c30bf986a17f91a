/*
 * Exposes the Similarity Search tool as an IGPProcess. Nine parameters are held positionally in an
 * object array, typed properties map to fixed slots, and ParameterInfo hands out that array
 * itself. The full constructor fills every slot except the last, so only
 * Fields_To_Append_To_Output needs setting afterwards. The toolbox directory comes from a config
 * file beside the assembly when one names it.
 */
using System.IO;
using System.Reflection;
using System.Xml;
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.SpatialStatisticsTools
{
 public class SimilaritySearch : ESRI.ArcGIS.Geoprocessor.IGPProcess
 {
  /// <summary>
  /// Slots 0 to 8 follow the tool's parameter order. Moving an index changes which argument the
  /// tool receives in that position.
  /// </summary>
  private object[] m_gpParameters;
  private string   m_ToolboxDirectory;

  public  SimilaritySearch()
  {
   m_gpParameters = new object[9];

   m_ToolboxDirectory = ResolveDirectory();
  }

  /// <summary>
  /// Assigns slots 0 to 7 in order. Slot 8 stays null, which the object-typed
  /// Fields_To_Append_To_Output returns without error.
  /// </summary>
  public  SimilaritySearch(object Input_Features_To_Match, object Candidate_Features, object Output_Features, string Collapse_Output_To_Points, string Most_Or_Least_Similar, string Match_Method, int Number_Of_Results, object Attributes_Of_Interest)
  {
   m_gpParameters = new object[9];

   m_ToolboxDirectory = ResolveDirectory();

   this.Input_Features_To_Match = Input_Features_To_Match;
   this.Candidate_Features = Candidate_Features;
   this.Output_Features = Output_Features;
   this.Collapse_Output_To_Points = Collapse_Output_To_Points;
   this.Most_Or_Least_Similar = Most_Or_Least_Similar;
   this.Match_Method = Match_Method;
   this.Number_Of_Results = Number_Of_Results;
   this.Attributes_Of_Interest = Attributes_Of_Interest;
  }

 public object Input_Features_To_Match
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

 public object Candidate_Features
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

 public object Output_Features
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

 public string Collapse_Output_To_Points
 {
  get
  {
   // Null for an unset slot or a non-string value, the same as the other string properties.
   return m_gpParameters[3] as string;
  }
  set
  {
   m_gpParameters[3] = value;
  }
 }

 public string Most_Or_Least_Similar
 {
  get
  {
   return m_gpParameters[4] as string;
  }
  set
  {
   m_gpParameters[4] = value;
  }
 }

 public string Match_Method
 {
  get
  {
   return m_gpParameters[5] as string;
  }
  set
  {
   m_gpParameters[5] = value;
  }
 }

 public int Number_Of_Results
 {
  get
  {
   // Unboxes slot 6, so after the parameterless constructor this throws until a value is set.
   // After the full constructor it returns the count that was passed in.
   return (int)m_gpParameters[6];
  }
  set
  {
   m_gpParameters[6] = value;
  }
 }

 public object Attributes_Of_Interest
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

 public object Fields_To_Append_To_Output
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
  return "SimilaritySearch";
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
  // Returns the backing array, not a copy, so edits through either path are shared.
  return m_gpParameters;
 }
}

/// <summary>
/// Yields the directory attribute of configuration/toolbox from the assembly's .config file, or the
/// placeholder when there is no file or no element.
/// </summary>
private string ResolveDirectory()
	{
         string sToolboxDir = "[SYSTEMTOOLBOXLOCATION]";
         string dllFile = Assembly.GetExecutingAssembly().Location + ".config";

         if (new System.IO.FileInfo(dllFile).Exists)
         {
             XmlDocument configFile = new XmlDocument();
             configFile.XmlResolver = null;
             // Malformed XML makes Load throw, and the exception surfaces from the constructor.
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
