using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.ArcGISServices
{
    /// <summary>
    /// The time zone a service's time values are given in.
    /// </summary>
    /// <remarks>
    /// Written from its callers: it wraps its CoreTimeReference (a new wrapper for each native object handed in).
    /// </remarks>
    public sealed class TimeReference
    {
        private TimeReference(CoreTimeReference coreTimeReference)
        {
            CoreTimeReference = coreTimeReference;
        }

        internal CoreTimeReference CoreTimeReference { get; }

        [return: NotNullIfNotNull(nameof(coreTimeReference))]
        internal static TimeReference? CreateFromCore(CoreTimeReference? coreTimeReference) =>
            coreTimeReference is null ? null : new TimeReference(coreTimeReference);
    }
}
