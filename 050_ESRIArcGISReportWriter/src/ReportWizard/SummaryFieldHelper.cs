/*
 * Translates between ActiveReports SummaryFunc values, their names and their localized display
 * names. Each lookup fills its static dictionary the first time it finds it empty, and all three
 * dictionaries are shared by every caller. The names equal the SummaryFunc member names, so
 * GetSummaryFunction(GetFunctionName(f)) returns f for each of the sixteen functions listed. An
 * unknown function or name makes the dictionary indexer throw KeyNotFoundException.
 */
using System;
using System.Collections.Generic;
using DataDynamics.ActiveReports;

namespace ESRI.ArcGIS.ReportWriter.ReportWizard
{
    internal class SummaryFieldHelper
    {
        #region Private Static Member Variables

        /// <summary>
        /// Maps each function to its name; LoadNameDictionary fills it on first use.
        /// </summary>
        private static Dictionary<SummaryFunc, string> names = new Dictionary<SummaryFunc, string>();
        /// <summary>
        /// Maps each function to its resource text; LoadDisplayNameDictionary fills it on first
        /// use.
        /// </summary>
        private static Dictionary<SummaryFunc, string> displayNames = new Dictionary<SummaryFunc, string>();
        /// <summary>
        /// Reverse of names, used to parse a stored function name; LoadFunctionDictionary fills it
        /// on first use.
        /// </summary>
        private static Dictionary<string, SummaryFunc> functions = new Dictionary<string, SummaryFunc>();

        #endregion

        #region Constructors

        public SummaryFieldHelper() { }

        #endregion

        #region Public Static Methods

        /// <summary>
        /// Loads the name table if needed, then looks the function up; for example,
        /// SummaryFunc.DStdDevP gives "DStdDevP".
        /// </summary>
        public static string GetFunctionName(SummaryFunc function)
        {
            if (names.Count == 0)
                LoadNameDictionary();

            return names[function];
        }

        /// <summary>
        /// Display texts come from the project resources and are read only once. They follow the
        /// resource culture in effect when the dictionary is first filled, and later culture
        /// changes are not picked up.
        /// </summary>
        public static string GetFunctionDisplayName(SummaryFunc function)
        {
            if (displayNames.Count == 0)
                LoadDisplayNameDictionary();

            return displayNames[function];
        }

        /// <summary>
        /// Matching is case-sensitive because the dictionary uses the default string comparer:
        /// "Avg" resolves, while "avg" throws.
        /// </summary>
        public static SummaryFunc GetSummaryFunction(string name)
        {
            if (functions.Count == 0)
                LoadFunctionDictionary();

            return functions[name];
        }

        #endregion

        #region Private Methods

        private static void LoadFunctionDictionary()
        {
            functions.Clear();

            functions.Add("Avg", SummaryFunc.Avg);
            functions.Add("Count", SummaryFunc.Count);
            functions.Add("DAvg", SummaryFunc.DAvg);
            functions.Add("DCount", SummaryFunc.DCount);
            functions.Add("DStdDev", SummaryFunc.DStdDev);
            functions.Add("DStdDevP", SummaryFunc.DStdDevP);
            functions.Add("DSum", SummaryFunc.DSum);
            functions.Add("DVar", SummaryFunc.DVar);
            functions.Add("DVarP", SummaryFunc.DVarP);
            functions.Add("Max", SummaryFunc.Max);
            functions.Add("Min", SummaryFunc.Min);
            functions.Add("StdDev", SummaryFunc.StdDev);
            functions.Add("StdDevP", SummaryFunc.StdDevP);
            functions.Add("Sum", SummaryFunc.Sum);
            functions.Add("Var", SummaryFunc.Var);
            functions.Add("VarP", SummaryFunc.VarP);
        }

        private static void LoadNameDictionary()
        {
            names.Clear();

            names.Add(SummaryFunc.Avg, "Avg");
            names.Add(SummaryFunc.Count, "Count");
            names.Add(SummaryFunc.DAvg, "DAvg");
            names.Add(SummaryFunc.DCount, "DCount");
            names.Add(SummaryFunc.DStdDev, "DStdDev");
            names.Add(SummaryFunc.DStdDevP, "DStdDevP");
            names.Add(SummaryFunc.DSum, "DSum");
            names.Add(SummaryFunc.DVar, "DVar");
            names.Add(SummaryFunc.DVarP, "DVarP");
            names.Add(SummaryFunc.Max, "Max");
            names.Add(SummaryFunc.Min, "Min");
            names.Add(SummaryFunc.StdDev, "StdDev");
            names.Add(SummaryFunc.StdDevP, "StdDevP");
            names.Add(SummaryFunc.Sum, "Sum");
            names.Add(SummaryFunc.Var, "Var");
            names.Add(SummaryFunc.VarP, "VarP");

        }

        /// <summary>
        /// Each entry takes a resource string, so a missing or null resource text is stored as it
        /// is and returned by GetFunctionDisplayName.
        /// </summary>
        private static void LoadDisplayNameDictionary()
        {
            displayNames.Clear();

            displayNames.Add(SummaryFunc.Avg, Properties.Resources.funcAvgText);
            displayNames.Add(SummaryFunc.Count, Properties.Resources.funcCountText);
            displayNames.Add(SummaryFunc.DAvg, Properties.Resources.funcDAvgText);
            displayNames.Add(SummaryFunc.DCount, Properties.Resources.funcDCountText);
            displayNames.Add(SummaryFunc.DStdDev, Properties.Resources.funcDStdDevText);
            displayNames.Add(SummaryFunc.DStdDevP, Properties.Resources.funcDStdDevPText);
            displayNames.Add(SummaryFunc.DSum, Properties.Resources.funcDSumText);
            displayNames.Add(SummaryFunc.DVar, Properties.Resources.funcDVarText);
            displayNames.Add(SummaryFunc.DVarP, Properties.Resources.funcDVarPText);
            displayNames.Add(SummaryFunc.Max, Properties.Resources.funcMaxText);
            displayNames.Add(SummaryFunc.Min, Properties.Resources.funcMinText);
            displayNames.Add(SummaryFunc.StdDev, Properties.Resources.funcStdDevText);
            displayNames.Add(SummaryFunc.StdDevP, Properties.Resources.funcStdDevPText);
            displayNames.Add(SummaryFunc.Sum, Properties.Resources.funcSumText);
            displayNames.Add(SummaryFunc.Var, Properties.Resources.funcVarText);
            displayNames.Add(SummaryFunc.VarP, Properties.Resources.funcVarPText);
        }

        #endregion
    }
}
