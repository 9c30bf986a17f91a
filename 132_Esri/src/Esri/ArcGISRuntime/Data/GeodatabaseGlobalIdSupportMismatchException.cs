using RuntimeCoreNet.GeneratedWrappers;
using System;

namespace Esri.ArcGISRuntime.Data;

// Written from its caller (ArcGISException.CreateFromCore), in the shape of GeodatabaseClosedException.
[Serializable]
public sealed class GeodatabaseGlobalIdSupportMismatchException : ArcGISException
{
    internal GeodatabaseGlobalIdSupportMismatchException(CoreError error)
        : base(error)
    {
    }
}
