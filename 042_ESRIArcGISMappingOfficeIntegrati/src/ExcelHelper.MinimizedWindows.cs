// Written from its callers.
using System;
using System.Windows.Forms;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Migration
{
    public static partial class ExcelHelper
    {
        /// <summary>Brings back the floating map windows that are minimized, so they show next to a map pinned to the sheet.</summary>
        internal static void RestoreMinimizedExcelWindows()
        {
            foreach (Form form in Application.OpenForms)
            {
                var map = form as FloatingMap;
                if (map != null && map.IsMapMinimized)
                    map.ToggleMinimizeRestore();
            }
        }
    }
}
