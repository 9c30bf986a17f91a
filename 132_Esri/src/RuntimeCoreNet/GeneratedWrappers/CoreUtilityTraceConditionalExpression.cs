/*
 * Intermediate class between trace conditions and the and/or conditions; it narrows the base
 * factory's result to conditional expressions.
 */
using System;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal class CoreUtilityTraceConditionalExpression : CoreUtilityTraceCondition {
        protected CoreUtilityTraceConditionalExpression( IntPtr handle ) : base( handle ) {}

        /// <summary>
        /// Returns null when the handle is zero or the native type is not a conditional expression.
        /// </summary>
        internal static new CoreUtilityTraceConditionalExpression PrivateCreateFromHandle(IntPtr handle) {
            return CoreUtilityTraceCondition.PrivateCreateFromHandle(handle) as CoreUtilityTraceConditionalExpression;
        }

        internal static CoreUtilityTraceConditionalExpression PrivateCreateFromHandleInternal_CoreUtilityTraceConditionalExpression(IntPtr handle) {
            return new CoreUtilityTraceConditionalExpression(handle);
        }

    }
}
