namespace ESRI.ArcGIS.Mobile.Client
{
    /// <summary>
    /// A page that can be disposed once the user leaves it.
    /// </summary>
    public interface IPage2 : IPage
    {
        bool DisposeWhenDismissed { get; set; }
    }
}
