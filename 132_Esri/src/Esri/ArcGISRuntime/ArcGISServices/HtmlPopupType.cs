/*
 * Chooses how popup HTML is supplied, as a URL or as text; None is zero.
 */
namespace Esri.ArcGISRuntime.ArcGISServices
{
    public enum HtmlPopupType
    {
        None = 0,
        AsUrl = 1,
        AsHtmlText = 2
    }
}
