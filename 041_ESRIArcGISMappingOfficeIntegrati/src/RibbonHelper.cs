// Written from its callers.
namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Excel
{
    public static class RibbonHelper
    {
        /// <summary>The add-in's ribbon, set when the host loads it.</summary>
        public static object Ribbon { get; set; }

        /// <summary>Asks the host to read the ribbon controls' states again.</summary>
        public static void Refresh()
        {
            var ribbon = Ribbon as ExcelRibbon;
            if (ribbon != null)
                ribbon.Refresh();
        }
    }
}
