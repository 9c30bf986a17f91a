/*
 * Platform targets, numbered 0 to 2; All is its own value, not a bit combination of the other two.
 */
namespace ESRI.ArcGIS.Mobile.ClientManager.Model.Extensions
{
    public enum SupportedPlatform
    {
        Win32,
        WindowsMobile,
        All
    }
}
