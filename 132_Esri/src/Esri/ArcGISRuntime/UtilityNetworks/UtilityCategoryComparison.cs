using Esri.ArcGISRuntime;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet;
using RuntimeCoreNet.GeneratedWrappers;
using System.Diagnostics.CodeAnalysis;
using System;

namespace Esri.ArcGISRuntime.UtilityNetworks {
    /// <summary>
    /// Represents a conditional expression based on the presence or lack of a <see cref="UtilityCategory"/>.
    /// </summary>
    /// <remarks>
    /// <para>
    /// This type of expression checks for the presence or lack of a particular category in an attribute of the utility network data.
    /// </para>
    /// </remarks>
    /// <seealso cref="UtilityCategory"/>
    public sealed class UtilityCategoryComparison : UtilityTraceConditionalExpression {
        private UtilityCategory? _lazyCategory;

        internal new CoreUtilityCategoryComparison CoreUtilityCategoryComparison => (CoreUtilityCategoryComparison)CoreUtilityTraceCondition;

#if NET
        private readonly object _thisLock = new();
#else
        private readonly object _thisLock = new object();
#endif

        private UtilityCategoryComparison(CoreUtilityCategoryComparison coreReference) : base(coreReference) {
        }

        [return: NotNullIfNotNull(nameof(comparison))]
        internal static UtilityCategoryComparison? CreateFromCore(CoreUtilityCategoryComparison? comparison)
        {
            if (comparison != null)
                return new UtilityCategoryComparison(comparison);

            return null;
        }

        /// <summary>
        /// Creates the category comparison.
        /// </summary>
        /// <param name="categoryName">The category name to compare.</param>
        /// <param name="comparisonOperator">The operator used for the comparison.</param>
        public UtilityCategoryComparison(string categoryName, UtilityCategoryComparisonOperator comparisonOperator) : this(new CoreUtilityCategoryComparison(categoryName ?? throw new ArgumentNullException(nameof(categoryName)), (CoreUtilityCategoryComparisonOperator)comparisonOperator)) {
        }

        /// <summary>
        /// Gets the category.
        /// </summary>
        public UtilityCategory? Category => RuntimeLazy.GetNonNull(ref _lazyCategory, _thisLock, CoreUtilityCategoryComparison, static c => UtilityCategory.CreateFromCore(c.Category));

        /// <summary>
        /// Gets the operator used for the comparison.
        /// </summary>
        /// <remarks>
        /// <para>
        /// This operator can be used to make equality checks if the given category is or is not present on an element.
        /// </para>
        /// </remarks>
        public UtilityCategoryComparisonOperator ComparisonOperator => (UtilityCategoryComparisonOperator)CoreUtilityCategoryComparison.ComparisonOperator;
    }
}
