// Stand-in for the mobile GIS SDK: DataChangedEventArgs (ESRI.ArcGIS.Mobile).
using System;
using ESRI.ArcGIS.Mobile.Geometries;

namespace ESRI.ArcGIS.Mobile
{
    /// <summary>
    /// Tells the map which area of a graphic layer changed and needs redrawing.
    /// </summary>
    public class DataChangedEventArgs : EventArgs
    {
        public DataChangedEventArgs(Envelope extent)
        {
            Extent = extent;
        }

        public Envelope Extent { get; private set; }
    }
}
