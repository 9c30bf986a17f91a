using System;

namespace Esri.ArcGISRuntime.UI.Editing
{
    /// <summary>
    /// Provides information about a changed snap status.
    /// </summary>
    public sealed class SnapChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Creates a new <see cref="SnapChangedEventArgs"/> instance.
        /// </summary>
        /// <param name="snapChangedInfo">The core snap change information.</param>
        internal SnapChangedEventArgs(SnapChangedInfo snapChangedInfo)
        {
            // The reference is stored as passed, with no null check or copy, so listeners see the
            // same info object the caller built.
            SnapChangedInfo = snapChangedInfo;
        }

        /// <summary>
        /// Gets the snap event details.
        /// </summary>
        public SnapChangedInfo SnapChangedInfo { get; }
    }
}
