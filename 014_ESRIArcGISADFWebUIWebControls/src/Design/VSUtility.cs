using System.Diagnostics;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls.Design
{
    /// <summary>
    /// Help for the designer's dialogs.
    /// </summary>
    internal static class VSUtility
    {
        /// <summary>
        /// Opens a help topic URL with the program registered for it.
        /// </summary>
        internal static void DisplayMSHelp2(object serviceProvider, string helpUrl)
        {
            Process.Start(helpUrl);
        }
    }
}
