using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Data
{
    /// <summary>
    /// A group of fields whose values are constrained together by contingent values.
    /// </summary>
    /// <remarks>
    /// Written from its callers: it wraps its CoreFieldGroup (a new wrapper for each native object handed in).
    /// </remarks>
    public sealed class FieldGroup
    {
        private FieldGroup(CoreFieldGroup coreFieldGroup)
        {
            CoreFieldGroup = coreFieldGroup;
        }

        internal CoreFieldGroup CoreFieldGroup { get; }

        [return: NotNullIfNotNull(nameof(coreFieldGroup))]
        internal static FieldGroup? CreateFromCore(CoreFieldGroup? coreFieldGroup) =>
            coreFieldGroup is null ? null : new FieldGroup(coreFieldGroup);
    }
}
