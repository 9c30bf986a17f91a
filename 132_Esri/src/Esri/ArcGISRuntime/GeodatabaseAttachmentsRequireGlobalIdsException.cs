using RuntimeCoreNet.GeneratedWrappers;
using System;

namespace Esri.ArcGISRuntime;

/// <summary>
/// Indicates that geodatabase attachments are only supported for geodatabases utilizing the globalIDs field
/// requirement.
/// </summary>
[Serializable]
public sealed class GeodatabaseAttachmentsRequireGlobalIdsException : ArcGISException
{
    /// <summary>
    /// The constructor is internal and wraps the core error as given; callers catch this type but
    /// never build it.
    /// </summary>
    internal GeodatabaseAttachmentsRequireGlobalIdsException(CoreError error)
        : base(error)
    {
    }
}
