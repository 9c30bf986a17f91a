/*
 * Wraps a native trace condition that joins two conditional expressions, a left and a right one.
 * The public constructor creates the native object from two existing expression wrappers. Both
 * getters rebuild their result through the base-class factory, which picks the subclass from the
 * native object type. There is no reference table here, so each get returns a fresh wrapper.
 */
using System;
using System.Runtime.InteropServices;
using Esri.ArcGISRuntime.Internal;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed class CoreUtilityTraceAndCondition : CoreUtilityTraceConditionalExpression {
        [DllImport("RuntimeCoreNet200_8_2.dll")]
        [LibraryImport( "RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe IntPtr CoreRT_UtilityTraceAndCondition_createWithTraceConditions(IntPtr leftExpression, IntPtr rightExpression, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll")]
        [LibraryImport( "RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe IntPtr CoreRT_UtilityTraceAndCondition_getLeftExpression(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll")]
        [LibraryImport( "RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe IntPtr CoreRT_UtilityTraceAndCondition_getRightExpression(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Only stores the handle. Unlike the tier wrappers, this class registers nothing.
        /// </summary>
        private CoreUtilityTraceAndCondition(IntPtr handle) : base(handle) { }
        /// <summary>
        /// A zero handle returns null instead of an empty wrapper.
        /// </summary>
        internal static CoreUtilityTraceAndCondition PrivateCreateFromHandle(IntPtr handle) {
            CoreUtilityTraceAndCondition created = null;
            if (handle != IntPtr.Zero) {
                created = new CoreUtilityTraceAndCondition(handle);
            }
            return created;
        }

        internal static CoreUtilityTraceAndCondition PrivateCreateFromHandleInternal_CoreUtilityTraceAndCondition(IntPtr handle) {
            return new CoreUtilityTraceAndCondition(handle);
        }

        /// <summary>
        /// Chains to the private constructor with a zero handle, then installs the real handle once
        /// the native create returns.
        /// </summary>
        public unsafe CoreUtilityTraceAndCondition(CoreUtilityTraceConditionalExpression leftExpression, CoreUtilityTraceConditionalExpression rightExpression) : this(IntPtr.Zero) {
            IntPtr handle, errorInfoHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityTraceAndCondition_createWithTraceConditions", IntPtr.Zero);
            handle = CoreRT_UtilityTraceAndCondition_createWithTraceConditions(leftExpression, rightExpression, &errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, handle, errorInfoHandle);
            // Both operands are kept alive until after the native call, so their handles stay
            // valid while it runs.
            GC.KeepAlive(leftExpression);
            GC.KeepAlive(rightExpression);
            // The handle is set before the error test so that Dispose, called on a reported native
            // error, can release anything the native side returned.
            SetHandle(handle);

            // cleanup handle if we raised an exception on the native side
            if (errorInfoHandle != IntPtr.Zero) { Dispose(); }

            Interop.CheckError(errorInfoHandle, true);
        }
        #region properties
        public unsafe CoreUtilityTraceConditionalExpression LeftExpression {
            get {
                IntPtr errorInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityTraceAndCondition_getLeftExpression", (IntPtr)Handle);

                var resultHandle = CoreRT_UtilityTraceAndCondition_getLeftExpression(this, &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, resultHandle, errorInfoHandle);
                // The factory dispatches on the native type, so the result may be an
                // and-condition, an or-condition or another subclass. If that type does not derive
                // from CoreUtilityTraceConditionalExpression, the result is null.
                var result = CoreUtilityTraceConditionalExpression.PrivateCreateFromHandle(resultHandle);
                // Attempt to keep CLR from collecting CLR object (Look for AccessViolationException while debugging and become dizzy)
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle, true);
                return result;
            }
        }

        public unsafe CoreUtilityTraceConditionalExpression RightExpression {
            get {
                IntPtr errorInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityTraceAndCondition_getRightExpression", (IntPtr)Handle);

                var resultHandle = CoreRT_UtilityTraceAndCondition_getRightExpression(this, &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, resultHandle, errorInfoHandle);
                var result = CoreUtilityTraceConditionalExpression.PrivateCreateFromHandle(resultHandle);
                // Attempt to keep CLR from collecting CLR object (Look for AccessViolationException while debugging and become dizzy)
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle, true);
                return result;
            }
        }
        #endregion
    }
}
