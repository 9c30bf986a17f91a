using System;

namespace ESRI.ArcGIS.Mobile.Client.GeometryEditMethods
{
    /// <summary>
    /// Tells whether a shape edit was confirmed or cancelled.
    /// </summary>
    public class GeometryEditProcessCompletedEventArgs : EventArgs
    {
        public GeometryEditProcessCompletedEventArgs(bool cancelled)
        {
            Cancelled = cancelled;
        }

        public bool Cancelled { get; private set; }
    }
}
