namespace ESRI.ArcGIS.Desktop.Framework
{
    public sealed partial class PropertySheet
    {
        /// <summary>
        /// Shows the sheet registered under the ID with its own pages and no objects.
        /// </summary>
        public static void Show(string sheetID)
        {
            Show(sheetID, null, null);
        }
    }
}
