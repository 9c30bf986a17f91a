/*
 * Represents a trace condition that compares one network attribute, using an operator, against
 * another attribute or a value. The base class holds the core condition, and the typed accessor
 * downcasts it. Each property reads the core object on every access, and nothing is cached in this
 * class.
 */
using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Internal;

namespace Esri.ArcGISRuntime.UtilityNetworks
{
    public sealed class UtilityNetworkAttributeComparison : UtilityTraceConditionalExpression
    {
        /// <summary>
        /// This cast cannot fail, because the only constructor takes this core type and passes it
        /// to the base.
        /// </summary>
        internal RuntimeCoreNet.GeneratedWrappers.CoreUtilityNetworkAttributeComparison CoreUtilityNetworkAttributeComparison => (RuntimeCoreNet.GeneratedWrappers.CoreUtilityNetworkAttributeComparison)CoreUtilityTraceCondition;

        private UtilityNetworkAttributeComparison(RuntimeCoreNet.GeneratedWrappers.CoreUtilityNetworkAttributeComparison coreReference) : base(coreReference)
        {
        }

        [return: NotNullIfNotNull(nameof(comparison))]
        internal static UtilityNetworkAttributeComparison? CreateFromCore(RuntimeCoreNet.GeneratedWrappers.CoreUtilityNetworkAttributeComparison? comparison)
        {
            // Unlike UtilityNetworkAttribute, this builds a new wrapper directly with no owner
            // registration.
            return comparison is null ? null : new UtilityNetworkAttributeComparison(comparison);
        }
        #region Properties

        public UtilityNetworkAttribute? NetworkAttribute => UtilityNetworkAttribute.CreateFromCore(CoreUtilityNetworkAttributeComparison.NetworkAttribute);
        public UtilityAttributeComparisonOperator ComparisonOperator => (UtilityAttributeComparisonOperator)CoreUtilityNetworkAttributeComparison.ComparisonOperator;
        public UtilityNetworkAttribute? OtherNetworkAttribute => UtilityNetworkAttribute.CreateFromCore(CoreUtilityNetworkAttributeComparison.OtherNetworkAttribute);
        /// <summary>
        /// Gives null when the core holds no value; otherwise the core value is converted to a .NET
        /// object.
        /// </summary>
        public object? Value => CoreUtilityNetworkAttributeComparison.Value?.GetValueAsObject(true);

        #endregion Properties
    }
}
