/*
 * Exposes a native beacon-info object, held by handle, as a managed object whose read-only
 * properties each make one native call. New instances come only from the two static factory
 * methods, which wrap a handle obtained from native code, and PrivateDestroyHandle releases that
 * handle through the native destroy export. Each getter runs the same steps in order: open a trace
 * entry, call the export with the address of a local error slot, close the trace, wrap any
 * returned pointer, keep this wrapper reachable, and hand the error to Interop.CheckError before
 * returning.
 */
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed partial class CoreBeaconInfo : CoreWrapperBase
    {
        /// <summary>
        /// Every import takes the native object handle plus a pointer through which native code can
        /// report an error handle; LibraryImport supplies generated marshalling bodies for these
        /// partial declarations.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_BeaconInfo_destroy")]
        private static unsafe partial void CoreRT_BeaconInfo_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Battery level, last RSSI and transmit power all come back as signed bytes, so each value
        /// lies between -128 and 127.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_BeaconInfo_getBatteryLevel")]
        private static unsafe partial sbyte CoreRT_BeaconInfo_getBatteryLevel(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_BeaconInfo_getIBeaconIdentifier")]
        private static unsafe partial IntPtr CoreRT_BeaconInfo_getIBeaconIdentifier(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_BeaconInfo_getLastRSSI")]
        private static unsafe partial sbyte CoreRT_BeaconInfo_getLastRSSI(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_BeaconInfo_getLastSeen")]
        private static unsafe partial IntPtr CoreRT_BeaconInfo_getLastSeen(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_BeaconInfo_getPosition")]
        private static unsafe partial IntPtr CoreRT_BeaconInfo_getPosition(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_BeaconInfo_getTxPower")]
        private static unsafe partial sbyte CoreRT_BeaconInfo_getTxPower(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Unlike the pointer-returning exports, this one returns a CoreInteropString value, which
        /// the property converts to a managed string at once.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_BeaconInfo_getUniqueBeaconId")]
        private static unsafe partial CoreInteropString CoreRT_BeaconInfo_getUniqueBeaconId(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// The constructor is private, so callers obtain wrappers through the factory methods
        /// below.
        /// </summary>
        private CoreBeaconInfo(IntPtr handle) : base(handle)
        {
        }

        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_BeaconInfo_destroy), this.Handle);
            // The error slot comes from the caller rather than a local, leaving error handling to
            // whoever invoked the destroy; the trace then closes with HandleDestroyed instead of
            // EndNativeCall.
            CoreRT_BeaconInfo_destroy((IntPtr)this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, this.Handle);
        }

        protected override void DisposeCallbacks()
        {
        }

        internal static CoreBeaconInfo PrivateCreateFromHandle(IntPtr handle)
        {
            CoreBeaconInfo returnValue = null;
            // A zero handle yields null rather than a wrapper, so a native getter that returns
            // IntPtr.Zero makes the matching property return null.
            if (handle != IntPtr.Zero)
            {
                returnValue = new CoreBeaconInfo(handle);
            }

            return returnValue;
        }

        internal static CoreBeaconInfo PrivateCreateFromHandleInternal_CoreBeaconInfo(IntPtr handle)
        {
            // This variant has no zero check, so IntPtr.Zero produces a wrapper around a zero
            // handle instead of null.
            CoreBeaconInfo returnValue = new CoreBeaconInfo(handle);
            return returnValue;
        }

        public unsafe sbyte BatteryLevel
        {
            get
            {
                IntPtr error;
                var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_BeaconInfo_getBatteryLevel), this.Handle);
                sbyte returnValue = CoreRT_BeaconInfo_getBatteryLevel((IntPtr)this, &error);
                // The traced result is IntPtr.Zero because this export returns a number, not a
                // pointer.
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
                // GC.KeepAlive keeps this wrapper reachable until the native call has returned, so
                // the garbage collector cannot treat it as unreachable while its handle is in use.
                GC.KeepAlive(this);
                // The error is inspected only after the value is read and the trace is closed;
                // every getter passes true as the second argument.
                Interop.CheckError(error, true);
                return returnValue;
            }
        }

        public unsafe CoreBeaconIdentifier IBeaconIdentifier
        {
            get
            {
                IntPtr error;
                var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_BeaconInfo_getIBeaconIdentifier), this.Handle);
                IntPtr returnPtr = CoreRT_BeaconInfo_getIBeaconIdentifier((IntPtr)this, &error);
                InteropTrace.Log.EndNativeCall(callId, returnPtr, error);
                // The returned pointer is wrapped before the error check; a zero pointer becomes
                // null through PrivateCreateFromHandle.
                CoreBeaconIdentifier returnValue = CoreBeaconIdentifier.PrivateCreateFromHandle(returnPtr);
                GC.KeepAlive(this);
                Interop.CheckError(error, true);
                return returnValue;
            }
        }

        public unsafe sbyte LastRSSI
        {
            get
            {
                IntPtr error;
                var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_BeaconInfo_getLastRSSI), this.Handle);
                sbyte returnValue = CoreRT_BeaconInfo_getLastRSSI((IntPtr)this, &error);
                // Same pattern as BatteryLevel: a numeric result, so the traced return value is
                // IntPtr.Zero.
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
                GC.KeepAlive(this);
                Interop.CheckError(error, true);
                return returnValue;
            }
        }

        public unsafe CoreDateTime LastSeen
        {
            get
            {
                IntPtr error;
                var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_BeaconInfo_getLastSeen), this.Handle);
                IntPtr returnPtr = CoreRT_BeaconInfo_getLastSeen((IntPtr)this, &error);
                InteropTrace.Log.EndNativeCall(callId, returnPtr, error);
                // A zero pointer from native code gives a null CoreDateTime rather than a wrapper.
                CoreDateTime returnValue = CoreDateTime.PrivateCreateFromHandle(returnPtr);
                GC.KeepAlive(this);
                Interop.CheckError(error, true);
                return returnValue;
            }
        }

        public unsafe CorePoint Position
        {
            get
            {
                IntPtr error;
                var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_BeaconInfo_getPosition), this.Handle);
                IntPtr returnPtr = CoreRT_BeaconInfo_getPosition((IntPtr)this, &error);
                InteropTrace.Log.EndNativeCall(callId, returnPtr, error);
                // As with LastSeen, a zero pointer gives a null CorePoint, and wrapping happens
                // before the error is checked.
                CorePoint returnValue = CorePoint.PrivateCreateFromHandle(returnPtr);
                GC.KeepAlive(this);
                Interop.CheckError(error, true);
                return returnValue;
            }
        }

        public unsafe sbyte TxPower
        {
            get
            {
                IntPtr error;
                var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_BeaconInfo_getTxPower), this.Handle);
                sbyte returnValue = CoreRT_BeaconInfo_getTxPower((IntPtr)this, &error);
                // Same pattern as BatteryLevel: the signed-byte result is returned as is once the
                // error check finishes.
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
                GC.KeepAlive(this);
                Interop.CheckError(error, true);
                return returnValue;
            }
        }

        public unsafe string UniqueBeaconId
        {
            get
            {
                IntPtr error;
                var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_BeaconInfo_getUniqueBeaconId), this.Handle);
                // The native string is converted to a managed string before the trace closes, so
                // EndNativeCall receives IntPtr.Zero instead of the returned value.
                string returnValue = Interop.ConvertString(CoreRT_BeaconInfo_getUniqueBeaconId((IntPtr)this, &error));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
                GC.KeepAlive(this);
                // The converted string is already built when the error is checked, matching the
                // order used by the other getters.
                Interop.CheckError(error, true);
                return returnValue;
            }
        }
    }
}
