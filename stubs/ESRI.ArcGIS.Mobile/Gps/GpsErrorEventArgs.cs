// Stand-in for the mobile GIS SDK: GpsErrorEventArgs (ESRI.ArcGIS.Mobile.Gps).
using System;

namespace ESRI.ArcGIS.Mobile.Gps
{
    public class GpsErrorEventArgs : EventArgs
    {
        public GpsErrorEventArgs(Exception exception)
        {
            Exception = exception;
        }

        public Exception Exception { get; private set; }
    }
}
