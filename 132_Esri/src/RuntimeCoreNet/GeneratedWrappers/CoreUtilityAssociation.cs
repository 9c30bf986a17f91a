/*
 * Wraps a native association object that links a from element to a to element. Three constructors
 * create the native object from an association type and two element wrappers, optionally with a
 * containment-visibility flag or a fraction along an edge. Read-only properties then fetch its
 * fields through separate native getters. Every native call follows one order: open an
 * InteropTrace entry, call the entry point with the address of a local error slot, close the trace
 * entry, keep the managed arguments alive, then pass the error slot to Interop.CheckError. Handle
 * results become wrappers through PrivateCreateFromHandle, so a zero handle reaches the caller as
 * null.
 */
using System;
using System.Runtime;
using System.Runtime.InteropServices;

#nullable enable

namespace RuntimeCoreNet.GeneratedWrappers {
    internal sealed partial class CoreUtilityAssociation : CoreWrapperBase {

        #region Wrapped class lifetime

        /// <summary>
        /// Every entry point takes a pointer to an IntPtr error slot as its last argument and
        /// writes an error handle there. The managed callers pass the address of an uninitialised
        /// local and read it only after the call returns.
        /// </summary>
        [LibraryImport( "RuntimeCoreNet200_8_2.dll" )]
        static unsafe private partial IntPtr  CoreRT_UtilityAssociation_createWithAssociationTypeAndElements( CoreUtilityAssociationType associationType, IntPtr fromElement, IntPtr toElement, IntPtr* outErrorHandle );

        /// <summary>
        /// The bool is marshalled as a single byte (UnmanagedType.I1), matching a one-byte native
        /// boolean rather than the default four-byte Win32 BOOL.
        /// </summary>
        [LibraryImport( "RuntimeCoreNet200_8_2.dll" )]
        static unsafe private partial IntPtr  CoreRT_UtilityAssociation_createWithContainmentVisibility( CoreUtilityAssociationType associationType, IntPtr fromElement, IntPtr toElement, [MarshalAs( UnmanagedType.I1 )] bool isContainmentVisible, IntPtr* outErrorHandle );

        [LibraryImport( "RuntimeCoreNet200_8_2.dll" )]
        static unsafe private partial IntPtr  CoreRT_UtilityAssociation_createWithFractionAlongEdge( CoreUtilityAssociationType associationType, IntPtr fromElement, IntPtr toElement, double fractionAlongEdge, IntPtr* outErrorHandle );

        /// <summary>
        /// Within this class it is called only from PrivateDestroyHandle.
        /// </summary>
        [LibraryImport( "RuntimeCoreNet200_8_2.dll" )]
        static unsafe private partial void  CoreRT_UtilityAssociation_destroy( IntPtr thisHandle, IntPtr* outErrorHandle );

        [LibraryImport( "RuntimeCoreNet200_8_2.dll" )]
        static unsafe private partial CoreUtilityAssociationType  CoreRT_UtilityAssociation_getAssociationType( IntPtr thisHandle, IntPtr* outErrorHandle );

        [LibraryImport( "RuntimeCoreNet200_8_2.dll" )]
        static unsafe private partial double  CoreRT_UtilityAssociation_getFractionAlongEdge( IntPtr thisHandle, IntPtr* outErrorHandle );

        [LibraryImport( "RuntimeCoreNet200_8_2.dll" )]
        static unsafe private partial IntPtr  CoreRT_UtilityAssociation_getFromElement( IntPtr thisHandle, IntPtr* outErrorHandle );

        [LibraryImport( "RuntimeCoreNet200_8_2.dll" )]
        static unsafe private partial IntPtr  CoreRT_UtilityAssociation_getGeometry( IntPtr thisHandle, IntPtr* outErrorHandle );

        [LibraryImport( "RuntimeCoreNet200_8_2.dll" )]
        static unsafe private partial IntPtr  CoreRT_UtilityAssociation_getGlobalId( IntPtr thisHandle, IntPtr* outErrorHandle );

        /// <summary>
        /// The result is read back as one byte, mirroring the I1 parameter of the
        /// containment-visibility constructor.
        /// </summary>
        [LibraryImport( "RuntimeCoreNet200_8_2.dll" )]
        [return: MarshalAs(UnmanagedType.I1)]
        static unsafe private partial bool  CoreRT_UtilityAssociation_getIsContainmentVisible( IntPtr thisHandle, IntPtr* outErrorHandle );

        [LibraryImport( "RuntimeCoreNet200_8_2.dll" )]
        static unsafe private partial IntPtr  CoreRT_UtilityAssociation_getToElement( IntPtr thisHandle, IntPtr* outErrorHandle );

        /// <summary>
        /// Private, so wrappers come only from the public constructors or the two static helpers.
        /// The public constructors chain here with IntPtr.Zero and store the real handle later.
        /// </summary>
        private CoreUtilityAssociation( IntPtr handle ) : base( handle ) {
        }

        /// <summary>
        /// Releases the native object. The trace entry is opened with the handle and closed with
        /// HandleDestroyed, so the log pairs the destroy call with the handle it freed. Any failure
        /// is written into the error slot supplied by the caller.
        /// </summary>
        protected override unsafe void  PrivateDestroyHandle( IntPtr* errorInfoHandle ) {
            long callId = InteropTrace.Log.BeginNativeCall( "CoreRT_UtilityAssociation_destroy", this.Handle );
            CoreRT_UtilityAssociation_destroy( this, errorInfoHandle );
            InteropTrace.Log.HandleDestroyed( callId, this.Handle );
        }

        /// <summary>
        /// No callbacks are registered with the native object, so there is nothing to detach.
        /// </summary>
        protected override void  DisposeCallbacks() {
        }

        /// <summary>
        /// Maps IntPtr.Zero to null and wraps any other handle. The Association getter of
        /// CoreUtilityAssociationResult relies on this, so a native result without an association
        /// yields null.
        /// </summary>
        internal static CoreUtilityAssociation PrivateCreateFromHandle( IntPtr handle ) {
            CoreUtilityAssociation wrapper = null;
            if (handle != IntPtr.Zero)
                              wrapper = new CoreUtilityAssociation(handle);
            return wrapper;
        }
        /// <summary>
        /// Unlike PrivateCreateFromHandle, this wraps the handle unconditionally, including
        /// IntPtr.Zero.
        /// </summary>
        internal static CoreUtilityAssociation PrivateCreateFromHandleInternal_CoreUtilityAssociation(
            System.IntPtr  handle) {
            var ret = new CoreUtilityAssociation(handle);
            return ret;
        }


        /// <summary>
        /// Creates a native association from only a type and the two elements.
        /// </summary>
        public unsafe CoreUtilityAssociation( CoreUtilityAssociationType associationType, CoreUtilityElement fromElement, CoreUtilityElement toElement ) : this( IntPtr.Zero ) {
            IntPtr errorInfoHandle;
            // The trace starts with IntPtr.Zero because no native object exists yet; EndNativeCall
            // then records the handle that was returned.
            long callId = InteropTrace.Log.BeginNativeCall( "CoreRT_UtilityAssociation_createWithAssociationTypeAndElements", IntPtr.Zero );
            IntPtr handle = CoreRT_UtilityAssociation_createWithAssociationTypeAndElements( associationType, fromElement, toElement, &errorInfoHandle );
            InteropTrace.Log.EndNativeCall( callId, handle, errorInfoHandle );
            // Keeps both element wrappers reachable until the native call has returned. Without
            // this, they could be finalized, and their native objects released, while native code
            // still reads their handles.
            GC.KeepAlive( fromElement );
            GC.KeepAlive( toElement );

            // The handle is stored before the error test, so Dispose on the failure path has the
            // returned handle to release.
            SetHandle( handle );
            // A non-zero error slot means creation failed. The wrapper is disposed before
            // Interop.CheckError handles the error, so a failed construction leaves no open native
            // object behind.
            if (errorInfoHandle != IntPtr.Zero) {
                Dispose();
            }
            Interop.CheckError( errorInfoHandle, true, default );
        }

        /// <summary>
        /// Same sequence as the constructor above, with the containment-visibility flag passed
        /// through to the native create call as one byte.
        /// </summary>
        public unsafe CoreUtilityAssociation( CoreUtilityAssociationType associationType, CoreUtilityElement fromElement, CoreUtilityElement toElement, bool isContainmentVisible ) : this( IntPtr.Zero ) {
            IntPtr errorInfoHandle;
            long callId = InteropTrace.Log.BeginNativeCall( "CoreRT_UtilityAssociation_createWithContainmentVisibility", IntPtr.Zero );
            IntPtr handle = CoreRT_UtilityAssociation_createWithContainmentVisibility( associationType, fromElement, toElement, isContainmentVisible, &errorInfoHandle );
            InteropTrace.Log.EndNativeCall( callId, handle, errorInfoHandle );
            GC.KeepAlive( fromElement );
            GC.KeepAlive( toElement );

            SetHandle( handle );
            if (errorInfoHandle != IntPtr.Zero) {
                Dispose();
            }
            Interop.CheckError( errorInfoHandle, true, default );
        }

        /// <summary>
        /// Same sequence again, with fractionAlongEdge passed to the native side unchanged; no
        /// range check is made on this side.
        /// </summary>
        public unsafe CoreUtilityAssociation( CoreUtilityAssociationType associationType, CoreUtilityElement fromElement, CoreUtilityElement toElement, double fractionAlongEdge ) : this( IntPtr.Zero ) {
            IntPtr errorInfoHandle;
            long callId = InteropTrace.Log.BeginNativeCall( "CoreRT_UtilityAssociation_createWithFractionAlongEdge", IntPtr.Zero );
            IntPtr handle = CoreRT_UtilityAssociation_createWithFractionAlongEdge( associationType, fromElement, toElement, fractionAlongEdge, &errorInfoHandle );
            InteropTrace.Log.EndNativeCall( callId, handle, errorInfoHandle );
            GC.KeepAlive( fromElement );
            GC.KeepAlive( toElement );

            SetHandle( handle );
            if (errorInfoHandle != IntPtr.Zero) {
                Dispose();
            }
            Interop.CheckError( errorInfoHandle, true, default );
        }
        #endregion

        #region Methods/Properties

        /// <summary>
        /// Each getter passes this where the native handle is expected. Value results are logged as
        /// IntPtr.Zero because they are not handles. GC.KeepAlive(this) keeps the wrapper, and
        /// therefore its native object, alive until the call returns.
        /// </summary>
        public unsafe CoreUtilityAssociationType  AssociationType {
            get {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall( "CoreRT_UtilityAssociation_getAssociationType", this.Handle );
                CoreUtilityAssociationType retVal = CoreRT_UtilityAssociation_getAssociationType( this, &errorInfoHandle );
                InteropTrace.Log.EndNativeCall( callId, IntPtr.Zero, errorInfoHandle );
                GC.KeepAlive( this );
                Interop.CheckError( errorInfoHandle, true, default );
                return retVal;
            }
        }

        public unsafe double  FractionAlongEdge {
            get {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall( "CoreRT_UtilityAssociation_getFractionAlongEdge", this.Handle );
                double retVal = CoreRT_UtilityAssociation_getFractionAlongEdge( this, &errorInfoHandle );
                InteropTrace.Log.EndNativeCall( callId, IntPtr.Zero, errorInfoHandle );
                GC.KeepAlive( this );
                Interop.CheckError( errorInfoHandle, true, default );
                return retVal;
            }
        }

        /// <summary>
        /// The returned handle is wrapped before the error check, and a zero handle gives null.
        /// </summary>
        public unsafe CoreUtilityElement  FromElement {
            get {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall( "CoreRT_UtilityAssociation_getFromElement", this.Handle );
                IntPtr retVal = CoreRT_UtilityAssociation_getFromElement( this, &errorInfoHandle );
                InteropTrace.Log.EndNativeCall( callId, retVal, errorInfoHandle );
                var retAsManaged = CoreUtilityElement.PrivateCreateFromHandle( retVal );
                GC.KeepAlive( this );
                Interop.CheckError( errorInfoHandle, true, default );
                return retAsManaged;
            }
        }

        /// <summary>
        /// Follows the same pattern as FromElement, but wraps the handle as a CoreGeometry.
        /// </summary>
        public unsafe CoreGeometry  Geometry {
            get {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall( "CoreRT_UtilityAssociation_getGeometry", this.Handle );
                IntPtr retVal = CoreRT_UtilityAssociation_getGeometry( this, &errorInfoHandle );
                InteropTrace.Log.EndNativeCall( callId, retVal, errorInfoHandle );
                var retAsManaged = CoreGeometry.PrivateCreateFromHandle( retVal );
                GC.KeepAlive( this );
                Interop.CheckError( errorInfoHandle, true, default );
                return retAsManaged;
            }
        }

        /// <summary>
        /// The identifier comes back as a native handle wrapped in CoreGUID, not as a System.Guid
        /// value.
        /// </summary>
        public unsafe CoreGUID  GlobalId {
            get {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall( "CoreRT_UtilityAssociation_getGlobalId", this.Handle );
                IntPtr retVal = CoreRT_UtilityAssociation_getGlobalId( this, &errorInfoHandle );
                InteropTrace.Log.EndNativeCall( callId, retVal, errorInfoHandle );
                var retAsManaged = CoreGUID.PrivateCreateFromHandle( retVal );
                GC.KeepAlive( this );
                Interop.CheckError( errorInfoHandle, true, default );
                return retAsManaged;
            }
        }

        /// <summary>
        /// Returned as a one-byte boolean, per the I1 marshalling on the import.
        /// </summary>
        public unsafe bool  IsContainmentVisible {
            get {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall( "CoreRT_UtilityAssociation_getIsContainmentVisible", this.Handle );
                bool retVal = CoreRT_UtilityAssociation_getIsContainmentVisible( this, &errorInfoHandle );
                InteropTrace.Log.EndNativeCall( callId, IntPtr.Zero, errorInfoHandle );
                GC.KeepAlive( this );
                Interop.CheckError( errorInfoHandle, true, default );
                return retVal;
            }
        }

        /// <summary>
        /// Mirrors FromElement for the other end of the association.
        /// </summary>
        public unsafe CoreUtilityElement  ToElement {
            get {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall( "CoreRT_UtilityAssociation_getToElement", this.Handle );
                IntPtr retVal = CoreRT_UtilityAssociation_getToElement( this, &errorInfoHandle );
                InteropTrace.Log.EndNativeCall( callId, retVal, errorInfoHandle );
                var retAsManaged = CoreUtilityElement.PrivateCreateFromHandle( retVal );
                GC.KeepAlive( this );
                Interop.CheckError( errorInfoHandle, true, default );
                return retAsManaged;
            }
        }
        #endregion
    }
}
