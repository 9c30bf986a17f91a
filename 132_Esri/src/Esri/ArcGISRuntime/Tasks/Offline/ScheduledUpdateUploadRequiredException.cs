using System;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Tasks.Offline
{
    /// <summary>
    /// An exception that is thrown when an upload is required for scheduled updates.
    /// </summary>
    [Serializable]
    public sealed class ScheduledUpdateUploadRequiredException : ArcGISException
    {
        /// <summary>
        /// Internal, so only the library raises this exception, always from a core error.
        /// </summary>
        internal ScheduledUpdateUploadRequiredException(CoreError error)
            : base(error)
        {

        }
    }
}
