// Written from its callers.
using System;

namespace ESRI.ArcGIS.Mapping.ArcGISOnline
{
    /// <summary>
    /// The outcome of a portal request: the error, or null on success.
    /// </summary>
    public class RequestEventArgs : EventArgs
    {
        public Exception Error { get; set; }

        public object UserState { get; set; }
    }
}
