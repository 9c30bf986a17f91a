using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;
#if ANDROID || IOS || WINDOWS || MACOS || NETSTANDARD || NETCOREAPP
#endif

namespace Esri.ArcGISRuntime.UtilityNetworks
{
    /// <summary>
    ///Represents a conditional expression used to specify attribute conditions
    ///to be applied in a trace. A conditional expression is represented by a
    ///logical field name, a conditional operator, and a value.
    /// </summary>
    public abstract class UtilityTraceConditionalExpression
        : UtilityTraceCondition
    {
        ///<summary>
        /// The native object that is being wrapped by this object.
        ///</summary>
        internal CoreUtilityTraceConditionalExpression CoreUtilityTraceConditionalExpression => (CoreUtilityTraceConditionalExpression)CoreUtilityTraceCondition;

        /// <summary>
        /// Initializes a new instance of the type.
        /// </summary>
        /// <param name="coreReference">The native peer that should be wrapped by this object.</param>
        internal UtilityTraceConditionalExpression(CoreUtilityTraceConditionalExpression coreReference) : base(coreReference)
        {
        }

        #region Internal methods

        /// <summary>
        /// Creates an instance of <see cref="UtilityTraceConditionalExpression"/> based on a native <see cref="CoreUtilityTraceConditionalExpression"/> instance.
        /// </summary>
        /// <param name="condition">The native object to use.</param>
        /// <returns>The utility trace conditional expression.</returns>
        [return: NotNullIfNotNull(nameof(condition))]
        internal static UtilityTraceConditionalExpression? CreateFromCore(CoreUtilityTraceConditionalExpression? condition) => UtilityTraceCondition.CreateFromCore(condition) as UtilityTraceConditionalExpression;
        #endregion Internal methods
    }
}
