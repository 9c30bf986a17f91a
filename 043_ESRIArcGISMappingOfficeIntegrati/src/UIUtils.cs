// Written from its callers.
using ESRI.ArcGIS.Mapping.OfficeIntegration.Core;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    /// <summary>What the user interface adapts to in the host.</summary>
    public static class UIUtils
    {
        /// <summary>Whether the host Excel is older than Excel XP (version 10).</summary>
        public static bool IsExcelPreXP
        {
            get { return AppInitUtil.Instance.ExcelVersion > 0 && AppInitUtil.Instance.ExcelVersion < 10.0; }
        }
    }
}
