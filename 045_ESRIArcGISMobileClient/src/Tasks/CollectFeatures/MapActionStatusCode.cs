using ESRI.ArcGIS.Mobile.WinForms;

namespace ESRI.ArcGIS.Mobile.Client.Tasks.CollectFeatures
{
    /// <summary>
    /// The status ids a ChooseVertexMapAction reports, by what they mean to its page.
    /// </summary>
    internal static class MapActionStatusCode
    {
        public const int ChooseVertexMapActionReady = MapActionStatus.Activated;
        public const int ChooseVertexMapActionActive = MapActionStatus.Deactivated;
        public const int VertexChoosen = ChooseVertexMapAction.NewVertexSelected;
        public const int ChoosenVertexAccepted = ChooseVertexMapAction.VertexActivated;
    }
}
