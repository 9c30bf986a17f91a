// Stand-in for the mobile GIS SDK: MapPaintEventArgs (ESRI.ArcGIS.Mobile.WinForms).
using System;
using System.Collections.Generic;

namespace ESRI.ArcGIS.Mobile.WinForms
{
    public class MapPaintEventArgs : EventArgs
    {
        public MapPaintEventArgs(MapSurface mapSurface)
        {
            MapSurface = mapSurface;
        }

        public MapSurface MapSurface { get; private set; }
    }
}
