// Stand-in for the mobile GIS SDK: MapActionStatusChangedEventArgs (ESRI.ArcGIS.Mobile.WinForms).
using System;

namespace ESRI.ArcGIS.Mobile.WinForms
{
    public class MapActionStatusChangedEventArgs : EventArgs
    {
        public const int Activated = 1;
        public const int Deactivated = 2;

        public MapActionStatusChangedEventArgs(MapAction mapAction, int statusId)
        {
            MapAction = mapAction;
            StatusId = statusId;
        }

        public MapAction MapAction { get; private set; }

        public int StatusId { get; private set; }
    }
}
