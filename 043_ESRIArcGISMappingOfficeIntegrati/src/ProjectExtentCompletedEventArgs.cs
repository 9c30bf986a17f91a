// Written from its callers.
using System;
using ESRI.ArcGIS.Client.Geometry;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    /// <summary>
    /// The extent in the requested spatial reference.
    /// </summary>
    public class ProjectExtentCompletedEventArgs : EventArgs
    {
        public ProjectExtentCompletedEventArgs(Envelope extent, object userState)
        {
            Extent = extent;
            UserState = userState;
        }

        public Envelope Extent { get; private set; }

        public object UserState { get; private set; }
    }
}
