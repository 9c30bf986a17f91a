/*
 * Abstract base for native trace conditions. It releases the native object on destroy and builds
 * the right subclass wrapper from a raw handle. PrivateCreateFromHandle first asks the native side
 * for the object type, then hands the handle to one of four subclass factories. Subclasses inherit
 * destruction and the ObjectType query, which reads the type of an already wrapped object.
 */
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal abstract class CoreUtilityTraceCondition : CoreWrapperBase {
        [DllImport("RuntimeCoreNet200_8_2.dll")]
        [LibraryImport( "RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_UtilityTraceCondition_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll")]
        [LibraryImport( "RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe CoreUtilityTraceConditionType CoreRT_UtilityTraceCondition_getObjectType(IntPtr thisHandle, IntPtr* outErrorHandle);

        protected CoreUtilityTraceCondition( IntPtr handle ) : base( handle ) {}
        /// <summary>
        /// Destroys the native object and logs the destruction. The handle is not zeroed here.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(IntPtr* errorHandle)
        {
            {
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityTraceCondition_destroy",(IntPtr)Handle);
                CoreRT_UtilityTraceCondition_destroy(this, errorHandle);
                InteropTrace.Log.HandleDestroyed(callId, Handle);
            }
        }

        protected override void DisposeCallbacks()
        {
        }


        /// <summary>
        /// Example: a handle whose native type is UtilityTraceOrCondition becomes a
        /// CoreUtilityTraceOrCondition. A zero handle returns null before any native call.
        /// </summary>
        internal static unsafe CoreUtilityTraceCondition PrivateCreateFromHandle(IntPtr ptr) {
            if ( ptr == IntPtr.Zero ) { return null;}
            IntPtr errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityTraceCondition_getObjectType",(IntPtr)ptr);
            var objectType = CoreRT_UtilityTraceCondition_getObjectType(ptr, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            // The type query's error is checked before dispatch, so a failed query never reaches
            // the switch.
            Interop.CheckError(errorHandle, true);
            switch (objectType) {
                case CoreUtilityTraceConditionType.UtilityCategoryComparison:
                    return CoreUtilityCategoryComparison.PrivateCreateFromHandleInternal_CoreUtilityCategoryComparison(ptr);
                case CoreUtilityTraceConditionType.UtilityNetworkAttributeComparison:
                    return CoreUtilityNetworkAttributeComparison.PrivateCreateFromHandleInternal_CoreUtilityNetworkAttributeComparison(ptr);
                case CoreUtilityTraceConditionType.UtilityTraceAndCondition:
                    return CoreUtilityTraceAndCondition.PrivateCreateFromHandleInternal_CoreUtilityTraceAndCondition(ptr);
                case CoreUtilityTraceConditionType.UtilityTraceOrCondition:
                    return CoreUtilityTraceOrCondition.PrivateCreateFromHandleInternal_CoreUtilityTraceOrCondition(ptr);
                // Any type outside the four listed cases throws NotSupportedException, with the
                // type in the message.
                default:
                    throw new System.NotSupportedException("Unable to create instance of CoreUtilityTraceCondition for ObjectType " + objectType);
            }
        }

        #region properties
        /// <summary>
        /// Same native query as the factory, but made on this wrapper's own handle and kept alive
        /// across the call.
        /// </summary>
        internal unsafe CoreUtilityTraceConditionType ObjectType {
            get {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityTraceCondition_getObjectType", (IntPtr)Handle);

                var result = CoreRT_UtilityTraceCondition_getObjectType(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                // Attempt to keep CLR from collecting CLR object (Look for AccessViolationException while debugging and become dizzy)
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return result;
            }
        }
        #endregion
    }
}
