using Esri.ArcGISRuntime;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet;
using RuntimeCoreNet.GeneratedWrappers;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;

namespace Esri.ArcGISRuntime.UtilityNetworks {
    /// <summary>
    /// Represents a set of function outputs that were by computed using a utility network trace with a function parameter.
    /// </summary>
    public sealed class UtilityFunctionTraceResult : UtilityTraceResult {
        /// <summary>
        /// Built once from the core outputs on the first read of FunctionOutputs, under the
        /// inherited lock, and the same list is returned on later reads.
        /// </summary>
        private IReadOnlyList<UtilityTraceFunctionOutput>? _lazyFunctionOutputs;

        /// <summary>
        /// Only a CoreUtilityFunctionTraceResult reaches the base constructor, so this downcast
        /// cannot fail.
        /// </summary>
        internal new CoreUtilityFunctionTraceResult CoreUtilityFunctionTraceResult => (CoreUtilityFunctionTraceResult)CoreUtilityTraceResult;

        private UtilityFunctionTraceResult(CoreUtilityFunctionTraceResult coreReference) : base(coreReference) {
        }

        [return: NotNullIfNotNull(nameof(traceResult))]
        internal static UtilityFunctionTraceResult? CreateFromCore(CoreUtilityFunctionTraceResult? traceResult)
        {
            // Each call wraps anew, so the cached outputs belong to one wrapper instance.
            if (traceResult != null)
                return new UtilityFunctionTraceResult(traceResult);

            return null;
        }

        /// <summary>
        /// Gets the set of function output results that result from the function trace.
        /// </summary>
        /// <remarks>
        /// If functions are added normally as part of a <see cref="Esri.ArcGISRuntime.UtilityNetworks.UtilityTraceParameters.Functions"/> on a trace,
        /// they can be accessed from the <see cref="Esri.ArcGISRuntime.UtilityNetworks.UtilityTraceResult.TraceConfiguration"/> object.
        /// </remarks>
        public IReadOnlyList<UtilityTraceFunctionOutput> FunctionOutputs => RuntimeLazy.GetNonNull(ref _lazyFunctionOutputs, _thisLock, CoreUtilityFunctionTraceResult, static c => c.FunctionOutputs.AsReadOnlyFunctionOutputs());
    }
}
