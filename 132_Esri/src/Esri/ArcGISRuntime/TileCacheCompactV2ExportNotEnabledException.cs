using RuntimeCoreNet.GeneratedWrappers;
using System;

namespace Esri.ArcGISRuntime;

/// <summary>
/// Indicates that compact v2 exports are not enabled.
/// </summary>
[Serializable]
public sealed class TileCacheCompactV2ExportNotEnabledException : ArcGISException
{
    /// <summary>
    /// The constructor is internal and passes the core error unchanged to the base exception.
    /// </summary>
    internal TileCacheCompactV2ExportNotEnabledException(CoreError error)
        : base(error)
    {
    }
}
