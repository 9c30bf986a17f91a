using RuntimeCoreNet.GeneratedWrappers;
using System;

namespace Esri.ArcGISRuntime;

/// <summary>
/// Reports that the geodatabase is closed.
/// </summary>
[Serializable]
public sealed class GeodatabaseClosedException : ArcGISException
{
    /// <summary>
    /// The constructor is internal, so instances come only from core errors raised inside this
    /// library.
    /// </summary>
    internal GeodatabaseClosedException(CoreError error)
        : base(error)
    {
    }
}
