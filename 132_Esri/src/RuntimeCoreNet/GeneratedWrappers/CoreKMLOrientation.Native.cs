/*
 * Wraps a native KML orientation built from heading, tilt and roll values. The public constructor
 * creates the native object and adopts its handle, and the three properties, Hash and IsEqual each
 * read from that handle through one native call. Every call opens a trace record, passes a pointer
 * to a local error slot, closes the record, keeps the involved wrappers alive, and then hands the
 * error slot to Interop.CheckError. The result is always captured before the error is checked.
 */
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed partial class CoreKMLOrientation : CoreWrapperBase
    {
        /// <summary>
        /// The parameter order is heading, tilt, roll, and the managed constructor passes its
        /// arguments in that same order.
        /// </summary>
        [LibraryImport(@"RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_KMLOrientation_create")]
        private static unsafe partial System.IntPtr CoreRT_KMLOrientation_create(double heading, double tilt, double roll, IntPtr* outErrorHandle);

        [LibraryImport(@"RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_KMLOrientation_destroy")]
        private static unsafe partial void CoreRT_KMLOrientation_destroy(System.IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport(@"RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_KMLOrientation_getHeading")]
        private static unsafe partial double CoreRT_KMLOrientation_getHeading(System.IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport(@"RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_KMLOrientation_getRoll")]
        private static unsafe partial double CoreRT_KMLOrientation_getRoll(System.IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport(@"RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_KMLOrientation_getTilt")]
        private static unsafe partial double CoreRT_KMLOrientation_getTilt(System.IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport(@"RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_KMLOrientation_hash")]
        private static unsafe partial long CoreRT_KMLOrientation_hash(System.IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Equality comes back as a signed byte, which IsEqual turns into a bool.
        /// </summary>
        [LibraryImport(@"RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_KMLOrientation_isEqual")]
        private static unsafe partial sbyte CoreRT_KMLOrientation_isEqual(System.IntPtr thisHandle, System.IntPtr other, IntPtr* outErrorHandle);

        /// <summary>
        /// The public constructor calls this with IntPtr.Zero and adopts the real handle later
        /// through SetHandle.
        /// </summary>
        private CoreKMLOrientation(System.IntPtr handle) : base(handle)
        {
        }

        /// <summary>
        /// The constructor chains to the private constructor with a zero handle, so the base starts
        /// empty, and SetHandle then adopts the native object. If the native call reported an
        /// error, the wrapper is disposed before the error slot is checked, so the instance does
        /// not keep holding the returned handle.
        /// </summary>
        public unsafe CoreKMLOrientation(double heading, double tilt, double roll) : this(System.IntPtr.Zero)
        {
            IntPtr _retVal;
            IntPtr errorPtr;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLOrientation_create", System.IntPtr.Zero);
            _retVal = CoreRT_KMLOrientation_create(heading, tilt, roll, &errorPtr);
            InteropTrace.Log.EndNativeCall(callId, _retVal, errorPtr);
            SetHandle(_retVal);
            if (errorPtr != System.IntPtr.Zero)
                Dispose();
            Interop.CheckError(errorPtr, true, new System.Runtime.InteropServices.GCHandle());
        }

        public unsafe double Heading {
            get { 
                double _result;
                IntPtr errorPtr;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLOrientation_getHeading", Handle);
                _result = CoreRT_KMLOrientation_getHeading(this, &errorPtr);
                // A double is not a handle, so the trace record is closed with IntPtr.Zero.
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorPtr);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorPtr, true, new System.Runtime.InteropServices.GCHandle());
                return _result;
            }
        }

        public unsafe double Roll {
            get { 
                double _result;
                IntPtr errorPtr;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLOrientation_getRoll", Handle);
                _result = CoreRT_KMLOrientation_getRoll(this, &errorPtr);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorPtr);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorPtr, true, new System.Runtime.InteropServices.GCHandle());
                return _result;
            }
        }

        public unsafe double Tilt {
            get { 
                double _result;
                IntPtr errorPtr;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLOrientation_getTilt", Handle);
                _result = CoreRT_KMLOrientation_getTilt(this, &errorPtr);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorPtr);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorPtr, true, new System.Runtime.InteropServices.GCHandle());
                return _result;
            }
        }

        /// <summary>
        /// Returns the native 64-bit hash unchanged.
        /// </summary>
        internal unsafe long Hash()
        {
            long _result;
            IntPtr errorPtr;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLOrientation_hash", Handle);
            _result = CoreRT_KMLOrientation_hash(this, &errorPtr);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorPtr);
            System.GC.KeepAlive(this);
            Interop.CheckError(errorPtr, true, new System.Runtime.InteropServices.GCHandle());
            return _result;
        }

        public unsafe bool IsEqual(CoreKMLOrientation other)
        {
            bool _result;
            IntPtr errorPtr;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLOrientation_isEqual", Handle);
            // Any nonzero byte counts as equal, so 1 gives true and 0 gives false. `other` is kept
            // alive with this instance because only its handle reaches native code.
            _result = CoreRT_KMLOrientation_isEqual(this, other, &errorPtr) != 0;
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorPtr);
            System.GC.KeepAlive(this);
            System.GC.KeepAlive(other);
            Interop.CheckError(errorPtr, true, new System.Runtime.InteropServices.GCHandle());
            return _result;
        }
    }
}
