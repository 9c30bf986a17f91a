using RuntimeCoreNet.GeneratedWrappers;
using System;

namespace Esri.ArcGISRuntime.Data;

// Written from its caller (ArcGISException.CreateFromCore), in the shape of GeodatabaseClosedException.
[Serializable]
public sealed class GeodatabaseConstraintRuleViolationException : ArcGISException
{
    internal GeodatabaseConstraintRuleViolationException(CoreError error)
        : base(error)
    {
    }
}
