using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Data
{
    /// <summary>
    /// A code and its name in a coded-value domain.
    /// </summary>
    /// <remarks>
    /// Written from its callers: it wraps its CoreCodedValue (a new wrapper for each native object handed in).
    /// </remarks>
    public sealed class CodedValue
    {
        private CodedValue(CoreCodedValue coreCodedValue)
        {
            CoreCodedValue = coreCodedValue;
        }

        internal CoreCodedValue CoreCodedValue { get; }

        [return: NotNullIfNotNull(nameof(coreCodedValue))]
        internal static CodedValue? CreateFromCore(CoreCodedValue? coreCodedValue) => coreCodedValue is null ? null : new CodedValue(coreCodedValue);
    }
}
