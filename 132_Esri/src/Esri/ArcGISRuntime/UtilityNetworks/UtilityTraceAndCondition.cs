using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;
#if ANDROID || IOS || WINDOWS || MACOS || NETSTANDARD || NETCOREAPP
#endif

namespace Esri.ArcGISRuntime.UtilityNetworks
{
    /// <summary>
    /// Defines an "and" conditional expression, composed of a left- and a right-hand expression.
    /// </summary>
    public sealed class UtilityTraceAndCondition : UtilityTraceConditionalExpression
    {
        private readonly object _thisLock = new object();

        // The following private fields cache the property values as they exist in the native Core and are not modified once initialized.
        private UtilityTraceConditionalExpression? _lazyLeftExpression;
        private UtilityTraceConditionalExpression? _lazyRightExpression;

        ///<summary>
        /// The native object that is being wrapped by this object.
        ///</summary>
        internal CoreUtilityTraceAndCondition CoreUtilityTraceAndCondition => (CoreUtilityTraceAndCondition)CoreUtilityTraceCondition;

        /// <summary>
        /// Initializes a new instance of the type.
        /// </summary>
        /// <param name="coreReference">The native peer that should be wrapped by this object.</param>
        private UtilityTraceAndCondition(CoreUtilityTraceAndCondition coreReference) : base(coreReference)
        {
        }

        #region Internal methods

        /// <summary>
        /// Creates an instance of <see cref="UtilityTraceAndCondition"/> based on a native <see cref="CoreUtilityTraceAndCondition"/> instance.
        /// </summary>
        /// <param name="condition">The native object to use.</param>
        /// <returns>The utility trace AND condition.</returns>
        [return: NotNullIfNotNull(nameof(condition))]
        internal static UtilityTraceAndCondition? CreateFromCore(CoreUtilityTraceAndCondition? condition)
        {
            if (condition is not null)
                return new UtilityTraceAndCondition(condition);
            else
                return null;
        }
        #endregion Internal methods

        #region Properties

        /// <summary>
        /// Gets the left-hand side of the AND expression.
        /// </summary>
        public UtilityTraceConditionalExpression LeftExpression => RuntimeLazy.GetNonNull(ref _lazyLeftExpression, _thisLock, CoreUtilityTraceAndCondition, c => UtilityTraceConditionalExpression.CreateFromCore(c.LeftExpression));

        /// <summary>
        /// Gets the right-hand side of the AND expression.
        /// </summary>
        public UtilityTraceConditionalExpression RightExpression => RuntimeLazy.GetNonNull(ref _lazyRightExpression, _thisLock, CoreUtilityTraceAndCondition, c => UtilityTraceConditionalExpression.CreateFromCore(c.RightExpression));
        #endregion Properties
    }
}
