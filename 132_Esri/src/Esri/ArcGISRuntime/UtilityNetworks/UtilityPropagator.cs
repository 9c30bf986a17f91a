using System;
using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime.Data;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.UtilityNetworks
{
    /// <summary>
    /// Represents an object containing the details of how an attribute value
    /// is calculated by propagating connected features.
    /// </summary>
    public sealed class UtilityPropagator
    {
        /// <summary>
        /// Wrappers come either from CreateFromCore or from the public constructors. Those
        /// constructors build a new native propagator first.
        /// </summary>
        internal CoreUtilityPropagator CoreUtilityPropagator { get; }

        private UtilityPropagator(CoreUtilityPropagator coreReference)
        {
            CoreUtilityPropagator = coreReference;
        }

        [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull(nameof(propagator))]
        internal static UtilityPropagator? CreateFromCore(CoreUtilityPropagator? propagator)
        {

            // Null in gives null out. Each call makes a new instance.
            if (propagator != null)
                return new UtilityPropagator(propagator);
            return null;
        }

        /// <summary>
        /// Constructs a utility propagator with the given parameters.
        /// </summary>
        /// <param name="networkAttribute">The utility network attribute applicable for the propagator.</param>
        /// <param name="propagatorFunctionType">The propagator function type of the network attribute.</param>
        /// <param name="comparisonOperator">The comparison operator to use.</param>
        /// <param name="value">A value to compare against.</param>
        public UtilityPropagator(UtilityNetworkAttribute networkAttribute, UtilityPropagatorFunctionType propagatorFunctionType, UtilityAttributeComparisonOperator comparisonOperator, object value)
            : this(CreateCoreUtilityPropagator(networkAttribute, propagatorFunctionType, comparisonOperator, value))
        {
        }

        /// <summary>
        /// Constructs a utility propagator with the given parameters.
        /// </summary>
        /// <param name="networkAttribute">The utility network attribute applicable for the propagator.</param>
        /// <param name="propagatorFunctionType">The propagator function type of the network attribute.</param>
        /// <param name="comparisonOperator">The comparison operator to use.</param>
        /// <param name="value">A value to compare against.</param>
        /// <param name="substitutionAttribute">The substitution utility network attribute.</param>
        public UtilityPropagator(UtilityNetworkAttribute networkAttribute, UtilityPropagatorFunctionType propagatorFunctionType, UtilityAttributeComparisonOperator comparisonOperator, object value, UtilityNetworkAttribute substitutionAttribute)
            : this(CreateCoreUtilityPropagator(networkAttribute, propagatorFunctionType, comparisonOperator, value, substitutionAttribute))
        {
        }

        /// <summary>
        /// This runs through the this(...) chain before the private constructor stores anything. It
        /// checks value before networkAttribute, so when both are null the exception names value.
        /// The converted element is disposed when this helper returns.
        /// </summary>
        private static CoreUtilityPropagator CreateCoreUtilityPropagator(UtilityNetworkAttribute? networkAttribute, UtilityPropagatorFunctionType propagatorFunctionType, UtilityAttributeComparisonOperator comparisonOperator, object? value)
        {
            using CoreElement? coreElement = value?.ToCoreElement();
            if (coreElement == null)
                throw new ArgumentNullException(nameof(value));

            var coreNetworkAttribute = networkAttribute?.CoreUtilityNetworkAttribute;
            // This also throws when the wrapper exists but its native attribute is null. The
            // exception does not tell the two cases apart.
            if (coreNetworkAttribute == null)
                throw new ArgumentNullException(nameof(networkAttribute));

            // The public enum values pass to the native enums by number, so both sides must keep
            // matching numbering.
            return new CoreUtilityPropagator(
                coreNetworkAttribute,
                (CoreUtilityPropagatorFunctionType)propagatorFunctionType,
                (CoreUtilityAttributeComparisonOperator)comparisonOperator,
                coreElement);
        }

        /// <summary>
        /// Same checks and order as the four-argument overload, followed by substitutionAttribute.
        /// All three must be non-null. ArgumentNullException names the first of value,
        /// networkAttribute and substitutionAttribute found null.
        /// </summary>
        private static CoreUtilityPropagator CreateCoreUtilityPropagator(UtilityNetworkAttribute? networkAttribute, UtilityPropagatorFunctionType propagatorFunctionType, UtilityAttributeComparisonOperator comparisonOperator, object? value, UtilityNetworkAttribute? substitutionAttribute)
        {
            using CoreElement? coreElement = value?.ToCoreElement();
            if (coreElement == null)
                throw new ArgumentNullException(nameof(value));

            var coreNetworkAttribute = networkAttribute?.CoreUtilityNetworkAttribute;
            if (coreNetworkAttribute == null)
                throw new ArgumentNullException(nameof(networkAttribute));

            var coreSubstitutionNetworkAttribute = substitutionAttribute?.CoreUtilityNetworkAttribute;
            if (coreSubstitutionNetworkAttribute == null)
                throw new ArgumentNullException(nameof(substitutionAttribute));
            return new CoreUtilityPropagator(
                coreNetworkAttribute,
                (CoreUtilityPropagatorFunctionType)propagatorFunctionType,
                (CoreUtilityAttributeComparisonOperator)comparisonOperator,
                coreElement,
                coreSubstitutionNetworkAttribute);
        }

        /// <summary>
        /// The utility propagator comparison operator.
        /// </summary>
        public UtilityAttributeComparisonOperator ComparisonOperator
        {
            get { return (UtilityAttributeComparisonOperator)CoreUtilityPropagator.ComparisonOperator; }
        }

        /// <summary>
        /// The utility propagator network attribute.
        /// </summary>
        public UtilityNetworkAttribute NetworkAttribute
        {
            get
            {
                return UtilityNetworkAttribute.CreateFromCore(CoreUtilityPropagator.NetworkAttribute);
            }
        }

        /// <summary>
        /// The utility propagator function type.
        /// </summary>
        public UtilityPropagatorFunctionType PropagatorFunctionType
        {
            get { return (UtilityPropagatorFunctionType)CoreUtilityPropagator.PropagatorFunctionType; }
        }

        /// <summary>
        /// An additional string network attribute if SUBSTITUTE is set.
        /// </summary>
        public UtilityNetworkAttribute SubstitutionNetworkAttribute
        {
            get { return UtilityNetworkAttribute.CreateFromCore(CoreUtilityPropagator.SubstitutionNetworkAttribute); }
        }

        /// <summary>
        /// The value to be used in conjunction with the parameter operator and
        /// the parameter network attribute.
        /// </summary>
        public object? Value
        {
            get
            {
                // The native element is disposed right after conversion. A null native value
                // yields null.
                using (var _res0 = CoreUtilityPropagator.Value)
                    return _res0?.GetValueAsObject(true);
            }
        }
    }
}
