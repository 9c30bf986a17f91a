// Stand-in for the mobile GIS SDK: MapMouseEventArgs (ESRI.ArcGIS.Mobile).
using System;
using System.Collections.Generic;

namespace ESRI.ArcGIS.Mobile
{
    public class MapMouseEventArgs : System.Windows.Forms.MouseEventArgs
    {
        public MapMouseEventArgs(System.Windows.Forms.MouseButtons button, int clicks, int x, int y, int delta, ESRI.ArcGIS.Mobile.Geometries.Coordinate mapCoordinate) : base(button, clicks, x, y, delta)
        {
            MapCoordinate = mapCoordinate;
        }

        /// <summary>
        /// Map position under the pointer.
        /// </summary>
        public ESRI.ArcGIS.Mobile.Geometries.Coordinate MapCoordinate { get; private set; }

        /// <summary>
        /// Set by a WPF sketch tool that has dealt with the event.
        /// </summary>
        public bool Handled { get; set; }

        public MapMouseEventArgs(System.Windows.Forms.MouseButtons button, int clicks, int x, int y, int delta) : base(button, clicks, x, y, delta)
        {
        }
    }
}
