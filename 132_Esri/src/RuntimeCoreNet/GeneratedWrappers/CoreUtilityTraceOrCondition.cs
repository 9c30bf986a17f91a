/*
 * Wraps a native trace condition that joins two conditional expressions into one Or node, and
 * gives both operands back as managed wrappers. The public constructor asks the native library to
 * build the node and keeps its inputs alive across that call. Each getter follows the same
 * sequence: log the call through InteropTrace, call the native function, wrap the returned handle,
 * keep this object alive, then check the error handle.
 */
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed unsafe partial class CoreUtilityTraceOrCondition : CoreUtilityTraceConditionalExpression
    {
        /// <summary>
        /// Each import takes a pointer to an error handle that the native side fills in; a nonzero
        /// value after the call is treated as failure.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_UtilityTraceOrCondition_createWithTraceConditions")]
        private static partial nint CoreRT_UtilityTraceOrCondition_createWithTraceConditions(nint leftExpression, nint rightExpression, nint* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_UtilityTraceOrCondition_getLeftExpression")]
        private static partial nint CoreRT_UtilityTraceOrCondition_getLeftExpression(nint thisHandle, nint* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_UtilityTraceOrCondition_getRightExpression")]
        private static partial nint CoreRT_UtilityTraceOrCondition_getRightExpression(nint thisHandle, nint* outErrorHandle);

        private CoreUtilityTraceOrCondition(System.IntPtr handle)
            : base(handle)
        {
        }

        /// <summary>
        /// Returns null for a zero handle rather than a wrapper around nothing; any nonzero handle
        /// is wrapped without further checks.
        /// </summary>
        internal static CoreUtilityTraceOrCondition PrivateCreateFromHandle(System.IntPtr handle)
        {
            CoreUtilityTraceOrCondition result = null;
            if (handle != System.IntPtr.Zero)
                result = new CoreUtilityTraceOrCondition(handle);
            return result;
        }

        /// <summary>
        /// Unlike PrivateCreateFromHandle, this wraps the handle as given, even when it is zero.
        /// </summary>
        internal static CoreUtilityTraceOrCondition PrivateCreateFromHandleInternal_CoreUtilityTraceOrCondition(System.IntPtr handle)
        {
            return new CoreUtilityTraceOrCondition(handle);
        }

        /// <summary>
        /// Chains to the private constructor with a zero handle, so the managed object exists
        /// before the native node does and only gets its handle after the create call.
        /// </summary>
        public CoreUtilityTraceOrCondition(CoreUtilityTraceConditionalExpression leftExpression, CoreUtilityTraceConditionalExpression rightExpression)
            : this(System.IntPtr.Zero)
        {
            nint outErrorHandle;
            // Logs the call with a zero handle because no instance handle exists yet at this
            // point.
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityTraceOrCondition_createWithTraceConditions", System.IntPtr.Zero);
            nint callResult = CoreRT_UtilityTraceOrCondition_createWithTraceConditions(leftExpression, rightExpression, &outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, callResult, outErrorHandle);
            // Both operands must stay reachable until the native call has returned; otherwise they
            // could be collected while the native side is still reading their handles.
            System.GC.KeepAlive(leftExpression);
            System.GC.KeepAlive(rightExpression);
            // The handle is stored before the error test, so the Dispose call on failure acts on
            // an object that already holds whatever the native call returned.
            SetHandle(callResult);
            if (outErrorHandle != System.IntPtr.Zero)
            {
                Dispose();
            }

            // The error handle is passed on only after cleanup, so a failed construction has
            // already been disposed by this point.
            Interop.CheckError(outErrorHandle);
        }

        public CoreUtilityTraceConditionalExpression LeftExpression
        {
            get
            {
                nint outErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityTraceOrCondition_getLeftExpression", Handle);
                nint callResult = CoreRT_UtilityTraceOrCondition_getLeftExpression(this, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, callResult, outErrorHandle);
                // A zero result becomes null here; any other handle goes to the base type's
                // factory rather than being wrapped as this class.
                var result = CoreUtilityTraceConditionalExpression.PrivateCreateFromHandle(callResult);
                // Only this object's handle was passed to the native getter, so the object is kept
                // reachable until the call has returned.
                System.GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle);
                return result;
            }

        }

        /// <summary>
        /// Follows the same sequence as LeftExpression, but for the right-hand operand.
        /// </summary>
        public CoreUtilityTraceConditionalExpression RightExpression
        {
            get
            {
                nint outErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityTraceOrCondition_getRightExpression", Handle);
                nint callResult = CoreRT_UtilityTraceOrCondition_getRightExpression(this, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, callResult, outErrorHandle);
                var result = CoreUtilityTraceConditionalExpression.PrivateCreateFromHandle(callResult);
                System.GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle);
                return result;
            }

        }
    }
}
