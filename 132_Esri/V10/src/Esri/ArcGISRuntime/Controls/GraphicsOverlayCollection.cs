using System.Collections.ObjectModel;

namespace Esri.ArcGISRuntime.Controls
{
    /// <summary>
    /// The graphics overlays of a view, in drawing order. Written from its callers (ViewBase).
    /// </summary>
    public class GraphicsOverlayCollection : ObservableCollection<GraphicsOverlay>
    {
    }
}
