// Written from its callers.
using Microsoft.Office.Tools.Excel;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Excel
{
    /// <summary>
    /// What the add-in runtime hands the add-in's code: the running add-in and the factory of host items (the
    /// add-in's sheets and workbooks as the runtime wraps them).
    /// </summary>
    internal sealed partial class Globals
    {
        private Globals()
        {
        }

        internal static ThisAddIn ThisAddIn { get; set; }

        internal static ApplicationFactory Factory { get; set; }
    }
}
