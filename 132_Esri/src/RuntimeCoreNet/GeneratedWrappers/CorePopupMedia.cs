/*
 * Wraps a native popup media object in a managed class. Each property getter and setter forwards
 * to one native entry point, passing the wrapper's handle and an out error pointer. Every call is
 * bracketed by InteropTrace begin and end records before Interop.CheckError inspects the error.
 * Instances come from the public constructor, which asks native code to create an object, or from
 * PrivateCreateFromHandle when native code returns an existing handle. The Value property links
 * this class to CorePopupMediaValue. GenerateChartAsync starts native work that returns a CoreTask
 * and keeps this wrapper rooted until that task completes.
 */
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed class CorePopupMedia : CoreWrapperBase
    {
        // Kind:CreateFromHandle
        internal static CorePopupMedia PrivateCreateFromHandle(IntPtr handle)
        {
            // A zero handle yields null and any other value yields a new wrapper, so callers get
            // null instead of a wrapper around nothing.
            CorePopupMedia ret = null;
            if (handle != IntPtr.Zero)
            {
                ret = new CorePopupMedia(handle);
            }
            return ret;
        }

        // Kind:CreateFromHandle
        internal static CorePopupMedia PrivateCreateFromHandleInternal_CorePopupMedia(IntPtr handle)
        {
            // Unlike PrivateCreateFromHandle, this wraps the handle without checking it, so a zero
            // handle produces a wrapper whose handle is zero.
            return new CorePopupMedia(handle);
        }

        // Constructors
        public unsafe CorePopupMedia() : this(IntPtr.Zero)
        {
            // The chained constructor builds the wrapper with a zero handle; the real handle is
            // attached only by SetHandle after the native create call returns.
            IntPtr argOutError;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PopupMedia_create", IntPtr.Zero);
            // Native create reports failure through argOutError rather than by throwing, so the
            // pointer must be passed in and checked afterwards.
            IntPtr ret = CoreRT_PopupMedia_create(&argOutError);
            InteropTrace.Log.EndNativeCall(callId, ret, argOutError);
            SetHandle(ret);
            // The handle has already been set even when an error came back, so Dispose runs before
            // CheckError to release it through the wrapper's own disposal before the error is
            // acted on.
            if (argOutError != IntPtr.Zero)
            {
                Dispose();
            }

            Interop.CheckError(argOutError);
        }

        // Native Properties
        public unsafe string Caption
        {
            get
            {
                // Every accessor keeps the same order: open a trace record, call native code,
                // close the record, keep the wrapper reachable, then check the error. Closing the
                // trace before CheckError means the record is complete even when an error is
                // reported.
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PopupMedia_getCaption", Handle);
                // The wrapper is passed where the import expects an IntPtr, so this relies on an
                // implicit conversion to its native handle. The returned CoreInteropString becomes
                // a managed string through Interop.ConvertString.
                string ret = Interop.ConvertString(CoreRT_PopupMedia_getCaption(this, &errorHandle));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                // Only the handle reaches native code, so the wrapper itself could become
                // unreachable mid-call; GC.KeepAlive holds it until here so it cannot be collected
                // while native code still uses its handle.
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return ret;
            }
            set
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PopupMedia_setCaption", Handle);
                // PassStringToCore prepares the value, and the import marshals it as a
                // null-terminated UTF-8 string, so non-ASCII text crosses as its UTF-8 bytes.
                CoreRT_PopupMedia_setCaption(this, Interop.PassStringToCore(value), &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
            }
        }

        // Native Properties
        public unsafe ulong ImageRefreshInterval
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PopupMedia_getImageRefreshInterval", Handle);
                // The interval crosses as a raw unsigned 64-bit value; the managed side applies no
                // unit conversion or range check.
                ulong ret = CoreRT_PopupMedia_getImageRefreshInterval(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return ret;
            }
            set
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PopupMedia_setImageRefreshInterval", Handle);
                // Any ulong, including 0, is handed to native code unchanged; only the error
                // pointer tells whether it was accepted.
                CoreRT_PopupMedia_setImageRefreshInterval(this, value, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
            }
        }

        // Native Properties
        public unsafe string Title
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PopupMedia_getTitle", Handle);
                string ret = Interop.ConvertString(CoreRT_PopupMedia_getTitle(this, &errorHandle));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return ret;
            }
            set
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PopupMedia_setTitle", Handle);
                CoreRT_PopupMedia_setTitle(this, Interop.PassStringToCore(value), &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
            }
        }

        // Native Properties
        public unsafe CorePopupMediaType Type
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PopupMedia_getType", Handle);
                // The enum crosses the boundary by value as its underlying integer, so the managed
                // enum values must match the native ones.
                CorePopupMediaType ret = CoreRT_PopupMedia_getType(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return ret;
            }
            set
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PopupMedia_setType", Handle);
                CoreRT_PopupMedia_setType(this, value, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
            }
        }

        // Native Properties
        public unsafe CorePopupMediaValue Value
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PopupMedia_getValue", Handle);
                // The native getter returns a handle, and EndNativeCall records it. A zero handle
                // becomes null through CorePopupMediaValue.PrivateCreateFromHandle, so IntPtr.Zero
                // here makes Value return null.
                IntPtr handle = CoreRT_PopupMedia_getValue(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, handle, errorHandle);
                CorePopupMediaValue ret = CorePopupMediaValue.PrivateCreateFromHandle(handle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return ret;
            }
            set
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PopupMedia_setValue", Handle);
                // The CorePopupMediaValue is converted to its handle for the call, so it is kept
                // alive below along with this wrapper until the native setter returns.
                CoreRT_PopupMedia_setValue(this, value, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                GC.KeepAlive(value);
                Interop.CheckError(errorHandle);
            }
        }

        // Native Methods
        public unsafe CoreTask GenerateChartAsync(CoreChartImageParameters parameters)
        {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PopupMedia_generateChartAsync", Handle);
            // The GCHandle roots this wrapper independently of the caller, so it stays alive while
            // the native asynchronous work it started is still running.
            GCHandle thisHandle = GCHandle.Alloc(this);
            IntPtr argOutError;
            IntPtr taskHandle = CoreRT_PopupMedia_generateChartAsync(this, parameters, &argOutError);
            InteropTrace.Log.EndNativeCall(callId, taskHandle, argOutError);
            // The task handle is wrapped like other handles; if that yields null, no completion
            // hook can be attached and the root is released below instead.
            CoreTask ret = CoreTask.PrivateCreateFromHandle(taskHandle);
            // parameters reaches native code only as a handle, so it is kept reachable until the
            // native call has returned.
            GC.KeepAlive(parameters);
            if (ret != null)
            {
                EventHandler completedHandler = null;
                // The handler variable is declared before assignment so the lambda can unsubscribe
                // itself on the first completion. It then frees the GCHandle, ending the extra
                // root on this wrapper; the IsAllocated check prevents a second Free.
                completedHandler = (o, e) =>
                {
                    ret.Completed -= completedHandler;
                    if (thisHandle.IsAllocated)
                    {
                        thisHandle.Free();
                    }
                };
                ret.Completed += completedHandler;
            }
            else if (thisHandle.IsAllocated)
            {
                // With no task there is no completion to wait for, so the root is dropped at once.
                thisHandle.Free();
            }

            // By this point the GCHandle is arranged to be released, either by the completion hook
            // or already freed, before the error is examined. The handle is also passed to
            // CheckError along with the flag true.
            Interop.CheckError(argOutError, true, thisHandle);
            return ret;
        }

        // Destroy
        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            // Any native error is written into the caller-supplied pointer rather than checked
            // here. The trace then marks this handle as destroyed.
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PopupMedia_destroy", Handle);
            CoreRT_PopupMedia_destroy(this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        /// <summary>
        /// This class registers no callbacks of its own, so there is nothing to release.
        /// </summary>
        protected override void DisposeCallbacks()
        {
        }

        /// <summary>
        /// Reached only through the factory methods and the public constructor; the handle is
        /// handed to CoreWrapperBase.
        /// </summary>
        private CorePopupMedia(IntPtr handle) : base(handle)
        {
        }

        // Native Imports
        // Native Create
        [DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = CallingConvention.StdCall, ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_PopupMedia_create(IntPtr* outErrorHandle);

        // Native Destroy
        [DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = CallingConvention.StdCall, ExactSpelling = true)]
        private static extern unsafe void CoreRT_PopupMedia_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

        // Native Imports
        [DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = CallingConvention.StdCall, ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_PopupMedia_generateChartAsync(IntPtr thisHandle, IntPtr parameters, IntPtr* outErrorHandle);

        // Native Getters for Properties
        [DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = CallingConvention.StdCall, ExactSpelling = true)]
        private static extern unsafe CoreInteropString CoreRT_PopupMedia_getCaption(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Like every import here, this uses StdCall and ExactSpelling, so the runtime binds to
        /// exactly this entry name without trying suffixed variants. The interval comes back
        /// directly as a ulong and needs no wrapping.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = CallingConvention.StdCall, ExactSpelling = true)]
        private static extern unsafe ulong CoreRT_PopupMedia_getImageRefreshInterval(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// The title comes back as a CoreInteropString by value, which the getter converts.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = CallingConvention.StdCall, ExactSpelling = true)]
        private static extern unsafe CoreInteropString CoreRT_PopupMedia_getTitle(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// The enum is returned by value and used as is.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = CallingConvention.StdCall, ExactSpelling = true)]
        private static extern unsafe CorePopupMediaType CoreRT_PopupMedia_getType(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Returns a raw handle, which the Value getter wraps or turns into null.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = CallingConvention.StdCall, ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_PopupMedia_getValue(IntPtr thisHandle, IntPtr* outErrorHandle);

        // Native Setters for Properties
        [DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = CallingConvention.StdCall, ExactSpelling = true)]
        private static extern unsafe void CoreRT_PopupMedia_setImageRefreshInterval(IntPtr thisHandle, ulong value, IntPtr* outErrorHandle);

        /// <summary>
        /// The enum is passed by value as its underlying integer.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = CallingConvention.StdCall, ExactSpelling = true)]
        private static extern unsafe void CoreRT_PopupMedia_setType(IntPtr thisHandle, CorePopupMediaType value, IntPtr* outErrorHandle);

        /// <summary>
        /// Takes the value's native handle, supplied through the wrapper's implicit conversion to
        /// IntPtr.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = CallingConvention.StdCall, ExactSpelling = true)]
        private static extern unsafe void CoreRT_PopupMedia_setValue(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);

        /// <summary>
        /// The MarshalAs attribute makes the runtime send the string as null-terminated UTF-8; the
        /// Caption setter passes it through PassStringToCore first.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = CallingConvention.StdCall, ExactSpelling = true)]
        internal static extern unsafe void CoreRT_PopupMedia_setCaption(IntPtr __thisHandle_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __value_native, IntPtr* __outErrorHandle_native);

        /// <summary>
        /// Same UTF-8 marshaling as the caption setter, used by the Title setter.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = CallingConvention.StdCall, ExactSpelling = true)]
        internal static extern unsafe void CoreRT_PopupMedia_setTitle(IntPtr __thisHandle_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __value_native, IntPtr* __outErrorHandle_native);
    }
}
