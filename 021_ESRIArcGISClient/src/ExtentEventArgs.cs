using System;

namespace ESRI.ArcGIS.Client
{
    /// <summary>
    /// ExtentEventArgs provide data for extent changed events.
    /// </summary>
    public sealed class ExtentEventArgs : EventArgs
    {
        /// <summary>
        /// Internal so only the toolkit raises extent events; either envelope is stored as passed,
        /// including null.
        /// </summary>
        internal ExtentEventArgs(Geometry.Envelope oldExtent, Geometry.Envelope newExtent)
        {
            OldExtent = oldExtent;
            NewExtent = newExtent;
        }

        /// <summary>
        /// Gets the extent after the change.
        /// </summary>
        /// <value>
        /// The new extent.
        /// </value>
        public ESRI.ArcGIS.Client.Geometry.Envelope NewExtent { get; private set; }

        /// <summary>
        /// Gets the extent before the change.
        /// </summary>
        /// <value>
        /// The old extent.
        /// </value>
        public Geometry.Envelope OldExtent { get; private set; }
    }
}
