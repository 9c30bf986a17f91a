using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;
#if ANDROID || IOS || WINDOWS || MACOS || NETSTANDARD || NETCOREAPP
using System;
#endif

namespace Esri.ArcGISRuntime.UtilityNetworks
{
    /// <summary>
    /// Represents a conditional expression of the form (field [operator] value).
    /// </summary>
    public abstract class UtilityTraceCondition
    {
        ///<summary>
        /// The native object that is being wrapped by this object.
        ///</summary>
        internal CoreUtilityTraceCondition CoreUtilityTraceCondition { get; }

        /// <summary>
        /// Initializes a new instance of the type.
        /// </summary>
        /// <param name="coreReference">The native peer that should be wrapped by this object.</param>
        internal UtilityTraceCondition(CoreUtilityTraceCondition coreReference)
        {
            CoreUtilityTraceCondition = coreReference;
        }

        #region Internal methods

        /// <summary>
        /// Creates an instance of <see cref="UtilityTraceCondition"/> based on a core <see cref="CoreUtilityTraceCondition"/> instance.
        /// </summary>
        /// <param name="condition">The object to use.</param>
        /// <returns>A utility trace condition.</returns>
        [return: NotNullIfNotNull(nameof(condition))]
        internal static UtilityTraceCondition? CreateFromCore(CoreUtilityTraceCondition? condition)
        {
            if (condition is null)
                return null;

            switch (condition.ObjectType)
            {
                case CoreUtilityTraceConditionType.UtilityCategoryComparison:
                    return UtilityCategoryComparison.CreateFromCore((CoreUtilityCategoryComparison)condition);

                case CoreUtilityTraceConditionType.UtilityNetworkAttributeComparison:
                    return UtilityNetworkAttributeComparison.CreateFromCore((CoreUtilityNetworkAttributeComparison)condition);

                case CoreUtilityTraceConditionType.UtilityTraceAndCondition:
                    return UtilityTraceAndCondition.CreateFromCore((CoreUtilityTraceAndCondition)condition);

                case CoreUtilityTraceConditionType.UtilityTraceOrCondition:
                    return UtilityTraceOrCondition.CreateFromCore((CoreUtilityTraceOrCondition)condition);

                default:
                    throw new System.NotSupportedException();
            }
        }
        #endregion Internal methods
    }
}
