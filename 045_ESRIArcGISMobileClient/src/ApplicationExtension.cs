/*
 * Abstract Extension subtype that adds no members beyond a protected constructor.
 */
namespace ESRI.ArcGIS.Mobile.Client
{
    public abstract class ApplicationExtension : Extension
    {
        protected ApplicationExtension()
        {
        }
    }
}
