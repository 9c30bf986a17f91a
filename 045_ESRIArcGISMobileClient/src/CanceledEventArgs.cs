using System;

namespace ESRI.ArcGIS.Mobile.Client
{
    /// <summary>
    /// Class that specifies whether the sender was Canceled or not.
    /// </summary>
    public class CanceledEventArgs : EventArgs
    {
        /// <summary>
        /// Canceled defaults to false with the parameterless constructor.
        /// </summary>
        public CanceledEventArgs() { }

        public CanceledEventArgs(bool canceled)
        {
            Canceled = canceled;
        }
        public bool Canceled { get; set; }
    }
}
