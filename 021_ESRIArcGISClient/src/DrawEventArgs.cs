using System;

namespace ESRI.ArcGIS.Client
{
    /// <summary>
    /// Represents the event arguement that is returned when the <see cref="Draw.DrawComplete" /> event
    /// in raised.
    /// </summary>
    public class DrawEventArgs : EventArgs
    {
        /// <summary>
        /// Gets the drawn geometry.
        /// </summary>
        /// <value>The drawn geometry.</value>
        public ESRI.ArcGIS.Client.Geometry.Geometry Geometry { get; internal set; }

        /// <summary>
        /// Gets the drawn mode.
        /// </summary>
        /// <value>The drawn mode.</value>
        public DrawMode DrawMode { get; internal set; }
    }
}
