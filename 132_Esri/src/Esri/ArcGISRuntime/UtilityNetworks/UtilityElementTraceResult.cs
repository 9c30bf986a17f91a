using Esri.ArcGISRuntime;
using Esri.ArcGISRuntime.UtilityNetworks;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet;
using RuntimeCoreNet.GeneratedWrappers;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;

namespace Esri.ArcGISRuntime.UtilityNetworks {
    /// <summary>
    /// Represents a set of elements that was found using a utility network trace.
    /// </summary>
    public sealed class UtilityElementTraceResult : UtilityTraceResult {
        /// <summary>
        /// Filled on the first read of Elements and reused afterwards, guarded by the lock
        /// inherited from UtilityTraceResult.
        /// </summary>
        private IReadOnlyList<UtilityElement>? _lazyElements;

        /// <summary>
        /// The cast holds because the only constructor takes a CoreUtilityElementTraceResult; new
        /// hides the base member of the same name.
        /// </summary>
        internal new CoreUtilityElementTraceResult CoreUtilityElementTraceResult => (CoreUtilityElementTraceResult)CoreUtilityTraceResult;

        private UtilityElementTraceResult(CoreUtilityElementTraceResult coreReference) : base(coreReference) {
        }

        [return: NotNullIfNotNull(nameof(traceResult))]
        internal static UtilityElementTraceResult? CreateFromCore(CoreUtilityElementTraceResult? traceResult)
        {
            if (traceResult != null)
                return new UtilityElementTraceResult(traceResult);

            return null;
        }

        /// <summary>
        /// Gets the utility elements contained in the trace result.
        /// </summary>
        public IReadOnlyList<UtilityElement> Elements => RuntimeLazy.GetNonNull(ref _lazyElements, _thisLock, CoreUtilityElementTraceResult, static c => c.Elements.AsReadOnlyElements());
    }
}
