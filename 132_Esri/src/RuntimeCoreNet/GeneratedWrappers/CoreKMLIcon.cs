/*
 * Wraps a native KML icon so managed code can create one from a URI, read its URI and read or
 * change its refresh settings through P/Invoke calls into RuntimeCoreNet200_8_2.dll. Each property
 * accessor follows the same sequence: open a trace entry, call the native function with this
 * wrapper's handle and an out error slot, close the trace entry, keep the wrapper reachable, then
 * hand the error slot to Interop.CheckError. Instances come either from the public constructor,
 * which creates the native object, or from the two static factories, which adopt a handle returned
 * by other native calls such as CoreKMLIconStyle's Icon getter. PrivateDestroyHandle releases the
 * native object through the destroy entry.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>A source of graphic to draw</summary>
    internal sealed partial class CoreKMLIcon : CoreWrapperBase
    {
        /// <summary>
        /// Adopts a handle without calling native code; the public constructor passes zero here and
        /// stores the real handle only after the native create call returns.
        /// </summary>
        private CoreKMLIcon(IntPtr handle) : base(handle)
        {
        }

        /// <summary>
        /// Native destroy entry; within this class only PrivateDestroyHandle calls it.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_KMLIcon_destroy", ExactSpelling = true)]
        private static extern unsafe void CoreRT_KMLIcon_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Passes this wrapper's handle to the destroy entry and writes any error into the
        /// caller-supplied errorInfoHandle instead of checking it here. The handle is also given to
        /// the trace so the log records which native object was released.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(System.IntPtr* errorInfoHandle)
        {
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_KMLIcon_destroy), Handle);
            CoreRT_KMLIcon_destroy((IntPtr)this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        /// <summary>
        /// The refresh interval and the view refresh time cross the boundary as unsigned 64-bit
        /// values, and the two modes use the same enum types as the properties below.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_KMLIcon_getRefreshInterval", ExactSpelling = true)]
        private static extern unsafe ulong CoreRT_KMLIcon_getRefreshInterval(IntPtr thisHandle, IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_KMLIcon_getRefreshMode", ExactSpelling = true)]
        private static extern unsafe CoreKMLRefreshMode CoreRT_KMLIcon_getRefreshMode(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// The URI comes back as a CoreInteropString, which the URI getter turns into a managed
        /// string with Interop.ConvertString.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_KMLIcon_getURI", ExactSpelling = true)]
        private static extern unsafe CoreInteropString CoreRT_KMLIcon_getURI(IntPtr thisHandle, IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_KMLIcon_getViewRefreshMode", ExactSpelling = true)]
        private static extern unsafe CoreKMLViewRefreshMode CoreRT_KMLIcon_getViewRefreshMode(IntPtr thisHandle, IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_KMLIcon_getViewRefreshTime", ExactSpelling = true)]
        private static extern unsafe ulong CoreRT_KMLIcon_getViewRefreshTime(IntPtr thisHandle, IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_KMLIcon_setRefreshInterval", ExactSpelling = true)]
        private static extern unsafe void CoreRT_KMLIcon_setRefreshInterval(IntPtr thisHandle, ulong value, IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_KMLIcon_setRefreshMode", ExactSpelling = true)]
        private static extern unsafe void CoreRT_KMLIcon_setRefreshMode(IntPtr thisHandle, CoreKMLRefreshMode value, IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_KMLIcon_setViewRefreshMode", ExactSpelling = true)]
        private static extern unsafe void CoreRT_KMLIcon_setViewRefreshMode(IntPtr thisHandle, CoreKMLViewRefreshMode value, IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_KMLIcon_setViewRefreshTime", ExactSpelling = true)]
        private static extern unsafe void CoreRT_KMLIcon_setViewRefreshTime(IntPtr thisHandle, ulong value, IntPtr* outErrorHandle);
        /// <summary>
        /// No EntryPoint is given, so the method name itself is the exported symbol looked up; the
        /// uri argument is marshaled as a null-terminated UTF-8 string.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe nint CoreRT_KMLIcon_createWithURI([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string uri, nint* outErrorHandle);



        /// <summary>
        /// Internal use to marshal object from a handle.
        /// </summary>
        internal static CoreKMLIcon PrivateCreateFromHandle(System.IntPtr handle)
        {
            // A zero handle gives null rather than a wrapper, so a caller such as
            // CoreKMLIconStyle.Icon sees null when native code returns no icon. For example,
            // handle 0 yields null and any other value yields a new wrapper.
            CoreKMLIcon returnValue = null;
            if (handle != IntPtr.Zero)
            {
                returnValue = new CoreKMLIcon(handle);
            }
            return returnValue;
        }

        /// <summary>
        /// Internal use to marshal object from a handle.
        /// </summary>
        internal static CoreKMLIcon PrivateCreateFromHandleInternal_CoreKMLIcon(System.IntPtr handle)
        {
            // Unlike PrivateCreateFromHandle this has no zero check, so handle 0 still yields a
            // non-null wrapper holding a zero handle.
            return new CoreKMLIcon(handle);
        }

        /// <summary>
        /// Creates an instance of the KML icon with the given URI
        /// </summary>
        /// <param name="uri">URI of the icon</param>
        public unsafe CoreKMLIcon(string uri) : this(System.IntPtr.Zero)
        {
            System.IntPtr result;
            System.IntPtr outErrorHandle;
            // The trace entry opens with a zero handle because no native object exists yet; the
            // created handle is logged when the call ends.
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_KMLIcon_createWithURI), System.IntPtr.Zero);
            result = CoreRT_KMLIcon_createWithURI(Interop.PassStringToCore(uri), &outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, result, outErrorHandle);
            // The returned handle is stored before the error is looked at, so the error path below
            // disposes the wrapper with whatever handle native code gave back.
            SetHandle(result);
            if (outErrorHandle != System.IntPtr.Zero)
            {
                // On error the wrapper is disposed first and only then is the error slot passed to
                // Interop.CheckError, so a failed construction leaves this wrapper disposed.
                Dispose();
            }
            Interop.CheckError(outErrorHandle, true);
        }

        /// <summary>The location of the underlying KML icon. May be a local or web resource</summary>
        public unsafe string URI
        {
            get
            {
                IntPtr outErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_KMLIcon_getURI), this.Handle);
                CoreInteropString _returnCoreValue = CoreRT_KMLIcon_getURI((IntPtr)this, &outErrorHandle);
                // The conversion runs before the error check, so ConvertString receives whatever
                // value native code returned even when the call also set an error.
                string _returnValue = Interop.ConvertString(_returnCoreValue);
                // Value getters log IntPtr.Zero as the result because nothing they return is a
                // handle.
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
                // Keeps this wrapper reachable until the native call has finished, so the garbage
                // collector cannot reclaim it while native code is still using its handle.
                System.GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle, true);
                return _returnValue;
            }
        }

        /// <summary>The refresh interval of the icon</summary>
        public unsafe ulong RefreshInterval
        {
            get
            {
                IntPtr outErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_KMLIcon_getRefreshInterval), this.Handle);
                // The interval is returned exactly as native code reports it; no unit or range
                // conversion happens on the managed side.
                ulong _returnCoreValue = CoreRT_KMLIcon_getRefreshInterval((IntPtr)this, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle, true);
                return _returnCoreValue;
            }
            set
            {
                IntPtr outErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_KMLIcon_setRefreshInterval), this.Handle);
                // No managed validation: any ulong, including 0 or ulong.MaxValue, is passed
                // straight to native code, so a rejected value can only come back through the
                // error slot.
                CoreRT_KMLIcon_setRefreshInterval((IntPtr)this, value, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle, true);
            }
        }

        /// <summary>The refresh mode for the link</summary>
        public unsafe CoreKMLRefreshMode RefreshMode
        {
            get
            {
                IntPtr outErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_KMLIcon_getRefreshMode), this.Handle);
                // The mode arrives as the CoreKMLRefreshMode enum directly from native code; no
                // mapping step happens here.
                CoreKMLRefreshMode _returnCoreValue = CoreRT_KMLIcon_getRefreshMode((IntPtr)this, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle, true);
                return _returnCoreValue;
            }
            set
            {
                IntPtr outErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_KMLIcon_setRefreshMode), this.Handle);
                // The enum is passed by value, so a value outside the defined members is not
                // caught here and reaches native code unchanged.
                CoreRT_KMLIcon_setRefreshMode((IntPtr)this, value, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle, true);
            }
        }

        /// <summary>The view refresh mode</summary>
        public unsafe CoreKMLViewRefreshMode ViewRefreshMode
        {
            get
            {
                IntPtr outErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_KMLIcon_getViewRefreshMode), this.Handle);
                // Read the same way as RefreshMode, but through the view refresh entry and its own
                // enum type.
                CoreKMLViewRefreshMode _returnCoreValue = CoreRT_KMLIcon_getViewRefreshMode((IntPtr)this, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle, true);
                return _returnCoreValue;
            }
            set
            {
                IntPtr outErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_KMLIcon_setViewRefreshMode), this.Handle);
                // The view refresh mode is stored separately from RefreshMode; setting one does
                // not touch the other on the managed side.
                CoreRT_KMLIcon_setViewRefreshMode((IntPtr)this, value, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle, true);
            }
        }

        /// <summary>The view refresh time</summary>
        public unsafe ulong ViewRefreshTime
        {
            get
            {
                IntPtr outErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_KMLIcon_getViewRefreshTime), this.Handle);
                // Returned unchanged as an unsigned 64-bit value, the same way as RefreshInterval.
                ulong _returnCoreValue = CoreRT_KMLIcon_getViewRefreshTime((IntPtr)this, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle, true);
                return _returnCoreValue;
            }
            set
            {
                IntPtr outErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_KMLIcon_setViewRefreshTime), this.Handle);
                // Passed straight through with no range check, so any rejection can only surface
                // through the error slot checked two lines later.
                CoreRT_KMLIcon_setViewRefreshTime((IntPtr)this, value, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle, true);
            }
        }


        /// <summary>
        /// Empty override: disposing this wrapper runs no extra callback cleanup.
        /// </summary>
        protected override void DisposeCallbacks()
        {
        }



    }
}
