/*
 * Wraps a native group result that carries a name and an array of association results. The private
 * constructor and the PrivateCreateFromHandle helpers create wrappers around existing handles
 * only; no public constructor exists. Each getter follows the usual sequence: trace the call, call
 * the native getter with an error slot, convert the result, keep this alive, then check the error.
 */
using System;
using System.Runtime;
using System.Runtime.InteropServices;

#nullable enable

namespace RuntimeCoreNet.GeneratedWrappers {
    internal sealed partial class CoreUtilityAssociationGroupResult : CoreWrapperBase {

        #region Wrapped class lifetime

        /// <summary>
        /// Releases the native group result; it is called only from PrivateDestroyHandle.
        /// </summary>
        [LibraryImport( "RuntimeCoreNet200_8_2.dll" )]
        static unsafe private partial void  CoreRT_UtilityAssociationGroupResult_destroy( IntPtr thisHandle, IntPtr* outErrorHandle );

        [LibraryImport( "RuntimeCoreNet200_8_2.dll" )]
        static unsafe private partial IntPtr  CoreRT_UtilityAssociationGroupResult_getAssociationResults( IntPtr thisHandle, IntPtr* outErrorHandle );

        /// <summary>
        /// The name comes back as a CoreInteropString, which the Name getter converts with
        /// Interop.ConvertString.
        /// </summary>
        [LibraryImport( "RuntimeCoreNet200_8_2.dll" )]
        static unsafe private partial CoreInteropString  CoreRT_UtilityAssociationGroupResult_getName( IntPtr thisHandle, IntPtr* outErrorHandle );

        /// <summary>
        /// Private: wrappers come only from the two static helpers below.
        /// </summary>
        private CoreUtilityAssociationGroupResult( IntPtr handle ) : base( handle ) {
        }

        protected override unsafe void  PrivateDestroyHandle( IntPtr* errorInfoHandle ) {
            long callId = InteropTrace.Log.BeginNativeCall( "CoreRT_UtilityAssociationGroupResult_destroy", this.Handle );
            CoreRT_UtilityAssociationGroupResult_destroy( this, errorInfoHandle );
            InteropTrace.Log.HandleDestroyed( callId, this.Handle );
        }

        protected override void  DisposeCallbacks() {
        }

        /// <summary>
        /// Returns null for IntPtr.Zero and a new wrapper for any other handle.
        /// </summary>
        internal static CoreUtilityAssociationGroupResult PrivateCreateFromHandle( IntPtr handle ) {
            CoreUtilityAssociationGroupResult wrapper = null;
            if (handle != IntPtr.Zero)
                              wrapper = new CoreUtilityAssociationGroupResult(handle);
            return wrapper;
        }
        /// <summary>
        /// Wraps the handle even when it is IntPtr.Zero.
        /// </summary>
        internal static CoreUtilityAssociationGroupResult PrivateCreateFromHandleInternal_CoreUtilityAssociationGroupResult(
            System.IntPtr  handle) {
            var ret = new CoreUtilityAssociationGroupResult(handle);
            return ret;
        }


        #endregion

        #region Methods/Properties

        /// <summary>
        /// The array handle is wrapped as an untyped CoreArray. The element type is not stated
        /// here; callers presumably treat the items as association results.
        /// </summary>
        public unsafe CoreArray  AssociationResults {
            get {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall( "CoreRT_UtilityAssociationGroupResult_getAssociationResults", this.Handle );
                IntPtr retVal = CoreRT_UtilityAssociationGroupResult_getAssociationResults( this, &errorInfoHandle );
                InteropTrace.Log.EndNativeCall( callId, retVal, errorInfoHandle );
                var retAsManaged = CoreArray.PrivateCreateFromHandle( retVal );
                GC.KeepAlive( this );
                Interop.CheckError( errorInfoHandle, true, default );
                return retAsManaged;
            }
        }

        /// <summary>
        /// The string is converted before EndNativeCall and the error check run, and the trace logs
        /// IntPtr.Zero because the result is not a handle.
        /// </summary>
        public unsafe string  Name {
            get {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall( "CoreRT_UtilityAssociationGroupResult_getName", this.Handle );
                string retVal = Interop.ConvertString( CoreRT_UtilityAssociationGroupResult_getName( this, &errorInfoHandle ) );
                InteropTrace.Log.EndNativeCall( callId, IntPtr.Zero, errorInfoHandle );
                GC.KeepAlive( this );
                Interop.CheckError( errorInfoHandle, true, default );
                return retVal;
            }
        }
        #endregion
    }
}
