/*
 * Translates between ActiveReports summary functions, their short text names and their localized
 * display names, using three static dictionaries that are each filled on the first lookup that
 * finds them empty. GetFunctionName and GetSummaryFunction are inverses over the same 21
 * functions, so a name written by one is read back by the other. Display names come from the
 * project resources and only go one way, since several functions share the same text.
 */
using System;
using System.Collections.Generic;

using ESRI.ArcGIS.ReportWriter.Core.Properties;

namespace ESRI.ArcGIS.ReportWriter.Core.Report
{
  internal class SummaryFieldHelper
  {
    /// <summary>
    /// Function to short name; its keys and values mirror functions, so a change in one load method
    /// needs the matching change in the other.
    /// </summary>
    private static Dictionary<DataDynamics.ActiveReports.SummaryFunc, string> names =
      new Dictionary<DataDynamics.ActiveReports.SummaryFunc, string>();

    /// <summary>
    /// Function to localized display text; values repeat, so there is no reverse dictionary for it.
    /// </summary>
    private static Dictionary<DataDynamics.ActiveReports.SummaryFunc, string> displayNames =
      new Dictionary<DataDynamics.ActiveReports.SummaryFunc, string>();

    /// <summary>
    /// Short name to function, used to turn stored names back into enum values.
    /// </summary>
    private static Dictionary<string, DataDynamics.ActiveReports.SummaryFunc> functions =
      new Dictionary<string, DataDynamics.ActiveReports.SummaryFunc>();

    /// <summary>
    /// Every member is static, so an instance carries no state.
    /// </summary>
    public SummaryFieldHelper()
    {
    }

    static public string GetFunctionName(DataDynamics.ActiveReports.SummaryFunc function)
    {
      // An empty dictionary means not loaded yet; after the first call the count is 21 and the
      // load is skipped.
      if (names.Count == 0)
        LoadNameDictionary();

      // A function with no entry makes the indexer throw KeyNotFoundException rather than return
      // null.
      return names[function];
    }

    static public string GetFunctionDisplayName(DataDynamics.ActiveReports.SummaryFunc function)
    {
      if (displayNames.Count == 0)
        LoadDisplayNameDictionary();

      // Display texts are read from Resources once at load time, so a later culture change doesn't
      // alter what this returns.
      return displayNames[function];
    }

    static public DataDynamics.ActiveReports.SummaryFunc GetSummaryFunction(string name)
    {
      if (functions.Count == 0)
        LoadFunctionDictionary();

      // The default comparer is case-sensitive, so "Avg" returns SummaryFunc.Avg while "avg" or an
      // unknown name throws KeyNotFoundException.
      return functions[name];
    }

    static private void LoadFunctionDictionary()
    {
      // Clearing first keeps Add from throwing on a duplicate key if this runs on a filled
      // dictionary.
      functions.Clear();
      functions.Add("Avg", DataDynamics.ActiveReports.SummaryFunc.Avg);
      functions.Add("Count", DataDynamics.ActiveReports.SummaryFunc.Count);
      functions.Add("DAvg", DataDynamics.ActiveReports.SummaryFunc.DAvg);
      functions.Add("DCount", DataDynamics.ActiveReports.SummaryFunc.DCount);
      functions.Add("DStdDev", DataDynamics.ActiveReports.SummaryFunc.DStdDev);
      functions.Add("DStdDevP", DataDynamics.ActiveReports.SummaryFunc.DStdDevP);
      functions.Add("DSum", DataDynamics.ActiveReports.SummaryFunc.DSum);
      functions.Add("DVar", DataDynamics.ActiveReports.SummaryFunc.DVar);
      functions.Add("DVarP", DataDynamics.ActiveReports.SummaryFunc.DVarP);
      functions.Add("Max", DataDynamics.ActiveReports.SummaryFunc.Max);
      functions.Add("Min", DataDynamics.ActiveReports.SummaryFunc.Min);
      functions.Add("StdDev", DataDynamics.ActiveReports.SummaryFunc.StdDev);
      functions.Add("StdDevP", DataDynamics.ActiveReports.SummaryFunc.StdDevP);
      functions.Add("Sum", DataDynamics.ActiveReports.SummaryFunc.Sum);
      functions.Add("Var", DataDynamics.ActiveReports.SummaryFunc.Var);
      functions.Add("VarP", DataDynamics.ActiveReports.SummaryFunc.VarP);
      functions.Add("First", DataDynamics.ActiveReports.SummaryFunc.First);
      functions.Add("Last", DataDynamics.ActiveReports.SummaryFunc.Last);
      // Maximum, Minimum and Total are names separate from Max, Min and Sum, so each keeps its own
      // enum value here.
      functions.Add("Maximum", DataDynamics.ActiveReports.SummaryFunc.Maximum);
      functions.Add("Minimum", DataDynamics.ActiveReports.SummaryFunc.Minimum);
      functions.Add("Total", DataDynamics.ActiveReports.SummaryFunc.Total);
    }

    static private void LoadNameDictionary()
    {
      // Entries follow the same functions and spellings as LoadFunctionDictionary.
      names.Clear();
      names.Add(DataDynamics.ActiveReports.SummaryFunc.Avg, "Avg");
      names.Add(DataDynamics.ActiveReports.SummaryFunc.Count, "Count");
      names.Add(DataDynamics.ActiveReports.SummaryFunc.DAvg, "DAvg");
      names.Add(DataDynamics.ActiveReports.SummaryFunc.DCount, "DCount");
      names.Add(DataDynamics.ActiveReports.SummaryFunc.DStdDev, "DStdDev");
      names.Add(DataDynamics.ActiveReports.SummaryFunc.DStdDevP, "DStdDevP");
      names.Add(DataDynamics.ActiveReports.SummaryFunc.DSum, "DSum");
      names.Add(DataDynamics.ActiveReports.SummaryFunc.DVar, "DVar");
      names.Add(DataDynamics.ActiveReports.SummaryFunc.DVarP, "DVarP");
      names.Add(DataDynamics.ActiveReports.SummaryFunc.Max, "Max");
      names.Add(DataDynamics.ActiveReports.SummaryFunc.Min, "Min");
      names.Add(DataDynamics.ActiveReports.SummaryFunc.StdDev, "StdDev");
      names.Add(DataDynamics.ActiveReports.SummaryFunc.StdDevP, "StdDevP");
      names.Add(DataDynamics.ActiveReports.SummaryFunc.Sum, "Sum");
      names.Add(DataDynamics.ActiveReports.SummaryFunc.Var, "Var");
      names.Add(DataDynamics.ActiveReports.SummaryFunc.VarP, "VarP");
      names.Add(DataDynamics.ActiveReports.SummaryFunc.First, "First");
      names.Add(DataDynamics.ActiveReports.SummaryFunc.Last, "Last");
      names.Add(DataDynamics.ActiveReports.SummaryFunc.Maximum, "Maximum");
      names.Add(DataDynamics.ActiveReports.SummaryFunc.Minimum, "Minimum");
      names.Add(DataDynamics.ActiveReports.SummaryFunc.Total, "Total");
    }

    static private void LoadDisplayNameDictionary()
    {
      displayNames.Clear();
      displayNames.Add(DataDynamics.ActiveReports.SummaryFunc.Avg, Resources.funcAvgText);
      displayNames.Add(DataDynamics.ActiveReports.SummaryFunc.Count, Resources.funcCountText);
      displayNames.Add(DataDynamics.ActiveReports.SummaryFunc.DAvg, Resources.funcDAvgText);
      displayNames.Add(DataDynamics.ActiveReports.SummaryFunc.DCount, Resources.funcDCountText);
      displayNames.Add(DataDynamics.ActiveReports.SummaryFunc.DStdDev, Resources.funcDStdDevText);
      displayNames.Add(DataDynamics.ActiveReports.SummaryFunc.DStdDevP, Resources.funcDStdDevPText);
      displayNames.Add(DataDynamics.ActiveReports.SummaryFunc.DSum, Resources.funcDSumText);
      displayNames.Add(DataDynamics.ActiveReports.SummaryFunc.DVar, Resources.funcDVarText);
      displayNames.Add(DataDynamics.ActiveReports.SummaryFunc.DVarP, Resources.funcDVarPText);
      displayNames.Add(DataDynamics.ActiveReports.SummaryFunc.Max, Resources.funcMaxText);
      displayNames.Add(DataDynamics.ActiveReports.SummaryFunc.Min, Resources.funcMinText);
      displayNames.Add(DataDynamics.ActiveReports.SummaryFunc.StdDev, Resources.funcStdDevText);
      displayNames.Add(DataDynamics.ActiveReports.SummaryFunc.StdDevP, Resources.funcStdDevPText);
      displayNames.Add(DataDynamics.ActiveReports.SummaryFunc.Sum, Resources.funcSumText);
      displayNames.Add(DataDynamics.ActiveReports.SummaryFunc.Var, Resources.funcVarText); 
      displayNames.Add(DataDynamics.ActiveReports.SummaryFunc.VarP, Resources.funcVarPText);     
      displayNames.Add(DataDynamics.ActiveReports.SummaryFunc.First, Resources.funcFirstText);
      displayNames.Add(DataDynamics.ActiveReports.SummaryFunc.Last, Resources.funcLastText);
      // Maximum and Minimum reuse the Max and Min texts, so they display the same as Max and Min.
      displayNames.Add(DataDynamics.ActiveReports.SummaryFunc.Maximum, Resources.funcMaxText);
      displayNames.Add(DataDynamics.ActiveReports.SummaryFunc.Minimum, Resources.funcMinText);
      // Total reuses the Sum text, so a display name alone can't tell Total from Sum.
      displayNames.Add(DataDynamics.ActiveReports.SummaryFunc.Total, Resources.funcSumText);
    }
  }
}
