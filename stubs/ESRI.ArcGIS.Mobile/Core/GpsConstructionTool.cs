// Stand-in for the mobile GIS SDK: GpsConstructionTool (ESRI.ArcGIS.Mobile).
using System;

namespace ESRI.ArcGIS.Mobile
{
    /// <summary>
    /// Base of the tools that build a geometry from GPS positions: whether it is constructing,
    /// whether the GPS quality is acceptable, and the events for a position taken and a quality
    /// change.
    /// </summary>
    public abstract class GpsConstructionTool : IDisposable
    {
        public event EventHandler GoodPositionAcquired;
        public event EventHandler GpsQualityChanged;

        public bool IsConstructing { get; protected set; }

        public abstract bool IsGpsQualityAcceptable { get; }

        public abstract void Dispose();

        protected void OnGoodPositionAcquired()
        {
            EventHandler handler = GoodPositionAcquired;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }

        protected void OnGpsQualityChanged()
        {
            EventHandler handler = GpsQualityChanged;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }
    }
}
