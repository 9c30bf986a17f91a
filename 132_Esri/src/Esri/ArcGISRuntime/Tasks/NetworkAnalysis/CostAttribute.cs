using System.Collections.Generic;
using Esri.ArcGISRuntime.Geometry;
using RuntimeCoreNet.GeneratedWrappers;
using Esri.ArcGISRuntime.Internal;

namespace Esri.ArcGISRuntime.Tasks.NetworkAnalysis
{
    /// <summary>
    /// Provides access to network cost attribute property.
    /// </summary>
    public sealed class CostAttribute
    {
        /// <summary>
        /// All reads go through this engine object; only ParameterValues is kept locally.
        /// </summary>
        private readonly CoreCostAttribute _coreReference;

        internal CoreCostAttribute CoreCostAttribute => _coreReference;

        private readonly object _thisLock = new object();

        private CostAttribute(CoreCostAttribute coreCostAttr)
        {
            _coreReference = coreCostAttr;
        }

        [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull(nameof(coreCostAttr))]
        internal static CostAttribute? CreateFromCore(CoreCostAttribute? coreCostAttr)
        {
            if (coreCostAttr is null)
            {
                return null;
            }
            return new CostAttribute(coreCostAttr);
        }

        /// <summary>
        /// Filled on first read by the lambda below and then returned as the same instance. No
        /// initialized flag is needed because the result is never null.
        /// </summary>
        private IReadOnlyDictionary<string, object>? _parameterValues = null;

        /// <summary>
        /// Gets the cost evaluator parameters associated with the cost attribute.
        /// </summary>
        public IReadOnlyDictionary<string, object> ParameterValues
        {
            get => RuntimeLazy.GetNonNull(ref _parameterValues, _thisLock, CoreCostAttribute, c => c.ParameterValues.AsReadOnlyStringObjectDictionary());
        }

        /// <summary>
        /// Gets the unit type of the cost attribute.
        /// </summary>
        public AttributeUnit Unit
        {
            // The ! only silences the nullability warning. The cast is unchecked, so both unit
            // enums must share numeric values.
            get => (AttributeUnit)CoreCostAttribute.Unit!;
        }
    }
}
