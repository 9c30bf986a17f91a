using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Data
{
    /// <summary>
    /// A file attached to a feature.
    /// </summary>
    /// <remarks>
    /// Written from its callers: it wraps its CoreAttachment (a new wrapper for each native object handed in).
    /// </remarks>
    public sealed class Attachment
    {
        private Attachment(CoreAttachment coreAttachment)
        {
            CoreAttachment = coreAttachment;
        }

        internal CoreAttachment CoreAttachment { get; }

        [return: NotNullIfNotNull(nameof(coreAttachment))]
        internal static Attachment? CreateFromCore(CoreAttachment? coreAttachment) => coreAttachment is null ? null : new Attachment(coreAttachment);
    }
}
