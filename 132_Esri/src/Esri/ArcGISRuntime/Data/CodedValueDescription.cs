using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Data
{
    /// <summary>
    /// The description of one coded value of a coded value domain to be created.
    /// </summary>
    /// <remarks>
    /// Written from its callers: it wraps its CoreCodedValueDescription (a new wrapper for each native object handed in).
    /// </remarks>
    public sealed class CodedValueDescription
    {
        private CodedValueDescription(CoreCodedValueDescription coreCodedValueDescription)
        {
            CoreCodedValueDescription = coreCodedValueDescription;
        }

        internal CoreCodedValueDescription CoreCodedValueDescription { get; }

        [return: NotNullIfNotNull(nameof(coreCodedValueDescription))]
        internal static CodedValueDescription? CreateFromCore(CoreCodedValueDescription? coreCodedValueDescription) =>
            coreCodedValueDescription is null ? null : new CodedValueDescription(coreCodedValueDescription);
    }
}
