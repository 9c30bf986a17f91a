// Stand-in for the mobile GIS SDK: MapActionStatus (ESRI.ArcGIS.Mobile.WinForms).
namespace ESRI.ArcGIS.Mobile.WinForms
{
    /// <summary>
    /// Status ids the map actions report through StatusChanged.
    /// </summary>
    public static class MapActionStatus
    {
        public const int Activated = MapActionStatusChangedEventArgs.Activated;
        public const int Deactivated = MapActionStatusChangedEventArgs.Deactivated;
        public const int Completed = 3;
        public const int Dragging = 4;
        public const int TapOnly = 5;
        public const int CrossPressed = 6;
        public const int BackPressed = 7;
        public const int DonePressed = 8;
    }
}
