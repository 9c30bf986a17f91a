/*
 * Delegate signature for handlers of failed browser navigations, receiving the sender and the
 * error details.
 */
namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Excel
{
    public delegate void WebBrowserNavigateErrorEventHandler(object sender, WebBrowserNavigateErrorEventArgs e);
}
