using System;

namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// Wrapper for a native trace condition that combines sub-expressions with logical AND; all
    /// state lives behind the handle held by the base class.
    /// </summary>
    internal class CoreUtilityTraceAndComparison : CoreUtilityTraceConditionalExpression
    {
        /// <summary>
        /// Creates a new instance wrapping a native type with the given handle
        /// </summary>
        /// <param name="handle">Handle to native instance</param>
        protected CoreUtilityTraceAndComparison(IntPtr handle) : base(handle)
        {

        }

        /// <summary>
        /// Creates a new instance wrapping a native type with the given handle
        /// </summary>
        /// <param name="handle">Handle to native instance</param>
        /// <returns>Wrapper for the instance or null if the handle is null</returns>
        internal static new CoreUtilityTraceAndComparison PrivateCreateFromHandle(IntPtr handle)
        {
            CoreUtilityTraceAndComparison ret = null;
            // A zero handle yields null rather than a wrapper around nothing, so callers must
            // check the result.
            if (handle != IntPtr.Zero)
            {
                ret = new CoreUtilityTraceAndComparison(handle); 
            }
            return ret;
        }
        #region Static marshalers and public API

        /// <summary>
        /// Creates a new instance wrapping a native type with the given handle
        /// without performing null checks.  It is only intended to be used by
        /// generated code.
        /// </summary>
        /// <param name="handle">Handle to native instance</param>
        /// <returns>Wrapper for the instance</returns>
        internal static new CoreUtilityTraceAndComparison PrivateCreateFromHandleInternal_CoreUtilityTraceAndComparison(IntPtr handle)
        {
            // No zero check here, so a zero handle produces a wrapper whose native calls have no
            // instance behind them.
            return new CoreUtilityTraceAndComparison(handle);
        }
        #endregion   


    }
}
