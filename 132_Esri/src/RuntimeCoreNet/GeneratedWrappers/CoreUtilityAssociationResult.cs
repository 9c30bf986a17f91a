/*
 * Wraps a native association result that exposes a feature, the association behind it and a title
 * string. Wrappers are made only around existing handles through PrivateCreateFromHandle or its
 * unconditional variant. Each getter traces the native call, converts the handle or string it
 * returns, keeps this alive so the native object outlives the call, and then passes the error slot
 * to Interop.CheckError.
 */
using System;
using System.Runtime;
using System.Runtime.InteropServices;

#nullable enable

namespace RuntimeCoreNet.GeneratedWrappers {
    internal sealed partial class CoreUtilityAssociationResult : CoreWrapperBase {

        #region Wrapped class lifetime

        [LibraryImport( "RuntimeCoreNet200_8_2.dll" )]
        static unsafe private partial void  CoreRT_UtilityAssociationResult_destroy( IntPtr thisHandle, IntPtr* outErrorHandle );

        /// <summary>
        /// Returns a feature handle, which the AssociatedFeature getter wraps as a
        /// CoreArcGISFeature.
        /// </summary>
        [LibraryImport( "RuntimeCoreNet200_8_2.dll" )]
        static unsafe private partial IntPtr  CoreRT_UtilityAssociationResult_getAssociatedFeature( IntPtr thisHandle, IntPtr* outErrorHandle );

        [LibraryImport( "RuntimeCoreNet200_8_2.dll" )]
        static unsafe private partial IntPtr  CoreRT_UtilityAssociationResult_getAssociation( IntPtr thisHandle, IntPtr* outErrorHandle );

        /// <summary>
        /// Returns a CoreInteropString, which the Title getter turns into a managed string.
        /// </summary>
        [LibraryImport( "RuntimeCoreNet200_8_2.dll" )]
        static unsafe private partial CoreInteropString  CoreRT_UtilityAssociationResult_getTitle( IntPtr thisHandle, IntPtr* outErrorHandle );

        private CoreUtilityAssociationResult( IntPtr handle ) : base( handle ) {
        }

        /// <summary>
        /// Destroys the native result. The trace opens with the handle and closes with
        /// HandleDestroyed, and any failure is written to the error slot supplied by the caller.
        /// </summary>
        protected override unsafe void  PrivateDestroyHandle( IntPtr* errorInfoHandle ) {
            long callId = InteropTrace.Log.BeginNativeCall( "CoreRT_UtilityAssociationResult_destroy", this.Handle );
            CoreRT_UtilityAssociationResult_destroy( this, errorInfoHandle );
            InteropTrace.Log.HandleDestroyed( callId, this.Handle );
        }

        protected override void  DisposeCallbacks() {
        }

        /// <summary>
        /// Maps IntPtr.Zero to null and wraps any other handle in a new instance.
        /// </summary>
        internal static CoreUtilityAssociationResult PrivateCreateFromHandle( IntPtr handle ) {
            CoreUtilityAssociationResult wrapper = null;
            if (handle != IntPtr.Zero)
                              wrapper = new CoreUtilityAssociationResult(handle);
            return wrapper;
        }
        /// <summary>
        /// Skips the zero check, so IntPtr.Zero still produces a wrapper.
        /// </summary>
        internal static CoreUtilityAssociationResult PrivateCreateFromHandleInternal_CoreUtilityAssociationResult(
            System.IntPtr  handle) {
            var ret = new CoreUtilityAssociationResult(handle);
            return ret;
        }


        #endregion

        #region Methods/Properties

        /// <summary>
        /// The returned handle is wrapped before the error check, so a zero handle gives a null
        /// feature.
        /// </summary>
        public unsafe CoreArcGISFeature  AssociatedFeature {
            get {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall( "CoreRT_UtilityAssociationResult_getAssociatedFeature", this.Handle );
                IntPtr retVal = CoreRT_UtilityAssociationResult_getAssociatedFeature( this, &errorInfoHandle );
                InteropTrace.Log.EndNativeCall( callId, retVal, errorInfoHandle );
                var retAsManaged = CoreArcGISFeature.PrivateCreateFromHandle( retVal );
                GC.KeepAlive( this );
                Interop.CheckError( errorInfoHandle, true, default );
                return retAsManaged;
            }
        }

        /// <summary>
        /// Uses CoreUtilityAssociation.PrivateCreateFromHandle, so a missing association comes back
        /// as null rather than as a wrapper with no handle.
        /// </summary>
        public unsafe CoreUtilityAssociation  Association {
            get {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall( "CoreRT_UtilityAssociationResult_getAssociation", this.Handle );
                IntPtr retVal = CoreRT_UtilityAssociationResult_getAssociation( this, &errorInfoHandle );
                InteropTrace.Log.EndNativeCall( callId, retVal, errorInfoHandle );
                var retAsManaged = CoreUtilityAssociation.PrivateCreateFromHandle( retVal );
                GC.KeepAlive( this );
                Interop.CheckError( errorInfoHandle, true, default );
                return retAsManaged;
            }
        }

        /// <summary>
        /// String results are logged with IntPtr.Zero in EndNativeCall because no native handle is
        /// returned.
        /// </summary>
        public unsafe string  Title {
            get {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall( "CoreRT_UtilityAssociationResult_getTitle", this.Handle );
                string retVal = Interop.ConvertString( CoreRT_UtilityAssociationResult_getTitle( this, &errorInfoHandle ) );
                InteropTrace.Log.EndNativeCall( callId, IntPtr.Zero, errorInfoHandle );
                GC.KeepAlive( this );
                Interop.CheckError( errorInfoHandle, true, default );
                return retVal;
            }
        }
        #endregion
    }
}
