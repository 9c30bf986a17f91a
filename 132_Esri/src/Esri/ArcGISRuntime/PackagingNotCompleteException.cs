using RuntimeCoreNet.GeneratedWrappers;
using System;

namespace Esri.ArcGISRuntime;

/// <summary>
/// Reports that packaging is not complete.
/// </summary>
[Serializable]
public sealed class PackagingNotCompleteException : ArcGISException
{
    /// <summary>
    /// The constructor is internal, so only this assembly creates the exception; the core error
    /// supplies the details through the base class.
    /// </summary>
    internal PackagingNotCompleteException(CoreError error)
        : base(error)
    {
    }
}
