using System.Collections.Generic;
using RuntimeCoreNet.GeneratedWrappers;
using Esri.ArcGISRuntime.Internal;

namespace Esri.ArcGISRuntime.Tasks.NetworkAnalysis
{
    /// <summary>
    /// Represents the state of a restriction attribute. This class is used to get and set the values of network resitrictions during analysis. The values represent how the resitriction attribute blocks or permits travel along a network edge element during analysis.
    /// </summary>
    public sealed class RestrictionAttribute
    {
        private readonly CoreRestrictionAttribute _coreReference;

        internal CoreRestrictionAttribute CoreRestrictionAttribute => _coreReference;

        /// <summary>
        /// Guards the lazily built ParameterValues dictionary.
        /// </summary>
        private readonly object _thisLock = new object();

        private RestrictionAttribute(CoreRestrictionAttribute coreRestrictionAttribute)
        {
            _coreReference = coreRestrictionAttribute;
        }

        /// <summary>
        /// Returns null for null input. Otherwise it returns a fresh wrapper, so separate calls
        /// never share a cached dictionary.
        /// </summary>
        [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull(nameof(coreRestrictionAttribute))]
        internal static RestrictionAttribute? CreateFromCore(CoreRestrictionAttribute? coreRestrictionAttribute)
        {;
            if (coreRestrictionAttribute is null)
            {
                return null;
            }
            return new RestrictionAttribute(coreRestrictionAttribute);
        }

        /// <summary>
        /// There is no initialized flag because the dictionary is never null once built, so a null
        /// field means it has not been read yet.
        /// </summary>
        private IReadOnlyDictionary<string, object>? _parameterValues;

        /// <summary>
        /// Gets the parameter values of the restriction resitriction used in the analysis. The staring values provided  will be used instead of dynamic values imported from the network dataset. Possible use cases include the following:
        /// 
        /// Truck routing application where the height of the vehicle may be based on the truck type the driver selects
        /// Pedestrian routing application where the heavy rail crossing will be open for a known event
        /// </summary>
        public IReadOnlyDictionary<string, object> ParameterValues
        {
            // Built on first read. Every later read returns the same dictionary instance rather
            // than a new one.
            get => RuntimeLazy.GetNonNull(ref _parameterValues, _thisLock, CoreRestrictionAttribute, c => c.ParameterValues.AsReadOnlyStringObjectDictionary());
        }

        /// <summary>
        /// Gets the name of the restriction usage parameter. The parameter name is the same across all travel modes, even if the usage value is different.
        /// </summary>
        public string RestrictionUsageParameterName
        {
            // The ! has no run-time effect; the string is returned exactly as the engine provides
            // it.
            get => CoreRestrictionAttribute.RestrictionUsageParameterName!;
        }
    }
}
