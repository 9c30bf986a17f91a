// Written from its callers; values follow CoreDrawStatus, which callers cast it from and to.
namespace Esri.ArcGISRuntime.UI
{
    /// <summary>
    /// The view layer's public form of <c>CoreDrawStatus</c>.
    /// </summary>
    public enum DrawStatus
    {
        InProgress = 0,
        Completed = 1
    }
}
