namespace ESRI.ArcGIS.Mobile.Client
{
    /// <summary>
    /// Base for extensions that belong to a project; the project initializes them when it opens
    /// and uninitializes them when it closes.
    /// </summary>
    public abstract class ProjectExtension : Extension
    {
        protected ProjectExtension()
        {
        }
    }
}
