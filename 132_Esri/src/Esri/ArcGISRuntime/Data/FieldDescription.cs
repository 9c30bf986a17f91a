using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Data
{
    /// <summary>
    /// The description of a field of a table to be created.
    /// </summary>
    /// <remarks>
    /// Written from its callers: it wraps its CoreFieldDescription (a new wrapper for each native object handed in).
    /// </remarks>
    public sealed class FieldDescription
    {
        private FieldDescription(CoreFieldDescription coreFieldDescription)
        {
            CoreFieldDescription = coreFieldDescription;
        }

        internal CoreFieldDescription CoreFieldDescription { get; }

        [return: NotNullIfNotNull(nameof(coreFieldDescription))]
        internal static FieldDescription? CreateFromCore(CoreFieldDescription? coreFieldDescription) =>
            coreFieldDescription is null ? null : new FieldDescription(coreFieldDescription);
    }
}
