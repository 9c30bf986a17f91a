/*
 * Wraps a native sketch style object whose symbols and vertex numbering switch are read and
 * written through native entry points. Each accessor runs the same sequence: open a trace entry,
 * call the native function with this wrapper's handle, close the trace entry, keep the managed
 * objects alive, then pass the error handle to Interop.CheckError. Instances come from the public
 * constructor, which creates a new native object, or from the factory methods, which wrap a handle
 * native code returned. The base class releases the handle through PrivateDestroyHandle.
 */
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// Skips the runtime security stack walk on every call into these native functions.
    /// </summary>
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    internal sealed class CoreSketchStyle : CoreWrapperBase
    {
        #region Interop

        /// <summary>
        /// Every entry point reports failure through outErrorHandle rather than by throwing; the
        /// constructor treats a non-zero value there as a failed call.
        /// </summary>
        [DllImport("RuntimeCoreNet200_0.dll", EntryPoint = "CoreRT_SketchStyle_create")]
        private static extern IntPtr CoreRT_SketchStyle_create(out IntPtr outErrorHandle);

        [DllImport("RuntimeCoreNet200_0.dll", EntryPoint = "CoreRT_SketchStyle_destroy")]
        private static extern void CoreRT_SketchStyle_destroy(IntPtr thisHandle, out IntPtr outErrorHandle);

        /// <summary>
        /// Symbol getters return a raw native handle, which the matching property wraps in a
        /// CoreSymbol.
        /// </summary>
        [DllImport("RuntimeCoreNet200_0.dll", EntryPoint = "CoreRT_SketchStyle_getFeedbackFillSymbol")]
        private static extern IntPtr CoreRT_SketchStyle_getFeedbackFillSymbol(IntPtr thisHandle, out IntPtr outErrorHandle);

        [DllImport("RuntimeCoreNet200_0.dll", EntryPoint = "CoreRT_SketchStyle_getFeedbackLineSymbol")]
        private static extern IntPtr CoreRT_SketchStyle_getFeedbackLineSymbol(IntPtr thisHandle, out IntPtr outErrorHandle);

        [DllImport("RuntimeCoreNet200_0.dll", EntryPoint = "CoreRT_SketchStyle_getFeedbackVertexSymbol")]
        private static extern IntPtr CoreRT_SketchStyle_getFeedbackVertexSymbol(IntPtr thisHandle, out IntPtr outErrorHandle);

        [DllImport("RuntimeCoreNet200_0.dll", EntryPoint = "CoreRT_SketchStyle_getFillSymbol")]
        private static extern IntPtr CoreRT_SketchStyle_getFillSymbol(IntPtr thisHandle, out IntPtr outErrorHandle);

        [DllImport("RuntimeCoreNet200_0.dll", EntryPoint = "CoreRT_SketchStyle_getLineSymbol")]
        private static extern IntPtr CoreRT_SketchStyle_getLineSymbol(IntPtr thisHandle, out IntPtr outErrorHandle);

        [DllImport("RuntimeCoreNet200_0.dll", EntryPoint = "CoreRT_SketchStyle_getMidVertexSymbol")]
        private static extern IntPtr CoreRT_SketchStyle_getMidVertexSymbol(IntPtr thisHandle, out IntPtr outErrorHandle);

        [DllImport("RuntimeCoreNet200_0.dll", EntryPoint = "CoreRT_SketchStyle_getSelectedMidVertexSymbol")]
        private static extern IntPtr CoreRT_SketchStyle_getSelectedMidVertexSymbol(IntPtr thisHandle, out IntPtr outErrorHandle);

        [DllImport("RuntimeCoreNet200_0.dll", EntryPoint = "CoreRT_SketchStyle_getSelectedVertexSymbol")]
        private static extern IntPtr CoreRT_SketchStyle_getSelectedVertexSymbol(IntPtr thisHandle, out IntPtr outErrorHandle);

        /// <summary>
        /// The native side returns a one-byte boolean, so it is marshaled as I1 rather than the
        /// four-byte default for bool.
        /// </summary>
        [DllImport("RuntimeCoreNet200_0.dll", EntryPoint = "CoreRT_SketchStyle_getShowNumbersForVertices")]
        [return: MarshalAsAttribute(UnmanagedType.I1)]
        private static extern bool CoreRT_SketchStyle_getShowNumbersForVertices(IntPtr thisHandle, out IntPtr outErrorHandle);

        [DllImport("RuntimeCoreNet200_0.dll", EntryPoint = "CoreRT_SketchStyle_getVertexSymbol")]
        private static extern IntPtr CoreRT_SketchStyle_getVertexSymbol(IntPtr thisHandle, out IntPtr outErrorHandle);

        [DllImport("RuntimeCoreNet200_0.dll", EntryPoint = "CoreRT_SketchStyle_getVertexTextSymbol")]
        private static extern IntPtr CoreRT_SketchStyle_getVertexTextSymbol(IntPtr thisHandle, out IntPtr outErrorHandle);

        /// <summary>
        /// Symbol setters take the new symbol as a handle; the property passes the CoreSymbol
        /// wrapper in its place.
        /// </summary>
        [DllImport("RuntimeCoreNet200_0.dll", EntryPoint = "CoreRT_SketchStyle_setFeedbackFillSymbol")]
        private static extern void CoreRT_SketchStyle_setFeedbackFillSymbol(IntPtr thisHandle, IntPtr value, out IntPtr outErrorHandle);

        [DllImport("RuntimeCoreNet200_0.dll", EntryPoint = "CoreRT_SketchStyle_setFeedbackLineSymbol")]
        private static extern void CoreRT_SketchStyle_setFeedbackLineSymbol(IntPtr thisHandle, IntPtr value, out IntPtr outErrorHandle);

        [DllImport("RuntimeCoreNet200_0.dll", EntryPoint = "CoreRT_SketchStyle_setFeedbackVertexSymbol")]
        private static extern void CoreRT_SketchStyle_setFeedbackVertexSymbol(IntPtr thisHandle, IntPtr value, out IntPtr outErrorHandle);

        [DllImport("RuntimeCoreNet200_0.dll", EntryPoint = "CoreRT_SketchStyle_setFillSymbol")]
        private static extern void CoreRT_SketchStyle_setFillSymbol(IntPtr thisHandle, IntPtr value, out IntPtr outErrorHandle);

        [DllImport("RuntimeCoreNet200_0.dll", EntryPoint = "CoreRT_SketchStyle_setLineSymbol")]
        private static extern void CoreRT_SketchStyle_setLineSymbol(IntPtr thisHandle, IntPtr value, out IntPtr outErrorHandle);

        [DllImport("RuntimeCoreNet200_0.dll", EntryPoint = "CoreRT_SketchStyle_setMidVertexSymbol")]
        private static extern void CoreRT_SketchStyle_setMidVertexSymbol(IntPtr thisHandle, IntPtr value, out IntPtr outErrorHandle);

        [DllImport("RuntimeCoreNet200_0.dll", EntryPoint = "CoreRT_SketchStyle_setSelectedMidVertexSymbol")]
        private static extern void CoreRT_SketchStyle_setSelectedMidVertexSymbol(IntPtr thisHandle, IntPtr value, out IntPtr outErrorHandle);

        [DllImport("RuntimeCoreNet200_0.dll", EntryPoint = "CoreRT_SketchStyle_setSelectedVertexSymbol")]
        private static extern void CoreRT_SketchStyle_setSelectedVertexSymbol(IntPtr thisHandle, IntPtr value, out IntPtr outErrorHandle);

        /// <summary>
        /// The value goes across as a single byte to match the native boolean, the same as the
        /// getter's return.
        /// </summary>
        [DllImport("RuntimeCoreNet200_0.dll", EntryPoint = "CoreRT_SketchStyle_setShowNumbersForVertices")]
        private static extern void CoreRT_SketchStyle_setShowNumbersForVertices(IntPtr thisHandle, [MarshalAsAttribute(UnmanagedType.I1)] bool value, out IntPtr outErrorHandle);

        [DllImport("RuntimeCoreNet200_0.dll", EntryPoint = "CoreRT_SketchStyle_setVertexSymbol")]
        private static extern void CoreRT_SketchStyle_setVertexSymbol(IntPtr thisHandle, IntPtr value, out IntPtr outErrorHandle);

        [DllImport("RuntimeCoreNet200_0.dll", EntryPoint = "CoreRT_SketchStyle_setVertexTextSymbol")]
        private static extern void CoreRT_SketchStyle_setVertexTextSymbol(IntPtr thisHandle, IntPtr value, out IntPtr outErrorHandle);

        #endregion // Interop

        /// <summary>
        /// Private, so a wrapper is only built by the factories or the public constructor; the base
        /// class holds the handle.
        /// </summary>
        private CoreSketchStyle(IntPtr handle) : base(handle)
        {
        }
        /// <summary>
        /// Called by the base class when the handle is released; the destroy call is traced like
        /// the others but closed with HandleDestroyed instead of EndNativeCall, and its error
        /// handle goes back to the caller through the out parameter.
        /// </summary>
        protected override void PrivateDestroyHandle(out IntPtr errorInfoHandle)
        {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SketchStyle_destroy", Handle);
            CoreRT_SketchStyle_destroy(this, out errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }
        /// <summary>
        /// This type registers no native callbacks, so there is nothing to detach on dispose.
        /// </summary>
        protected override void DisposeCallbacks()
        {
        }
        /// <summary>
        /// A zero handle gives null instead of a wrapper around nothing, so an absent native object
        /// reads as null to callers.
        /// </summary>
        internal static CoreSketchStyle PrivateCreateFromHandle(IntPtr handle)
        {
            CoreSketchStyle result = null;
            if (handle != IntPtr.Zero)
            {
                result = new CoreSketchStyle(handle);
            }
            return result;
        }
        // use for return values when there is ambiguity otherwise
#pragma warning disable CS0436
        internal static CoreSketchStyle PrivateCreateFromHandleInternal_CoreSketchStyle(IntPtr handle)
        {
            // Unlike PrivateCreateFromHandle, this wraps the handle even when it is zero.
            return new CoreSketchStyle(handle);
        }
#pragma warning restore CS0436
        /// <summary>
        /// Starts from a zero handle through the private constructor and stores the real handle
        /// only once the native create call has returned.
        /// </summary>
        public CoreSketchStyle() :
            this(IntPtr.Zero)
        {
            IntPtr errorInfoHandle;
            // The trace uses a zero handle because no native object exists yet.
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SketchStyle_create", IntPtr.Zero);
            IntPtr result = CoreRT_SketchStyle_create(out errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, result, errorInfoHandle);
            // The handle is stored before the error check so that a failed creation which still
            // returned a handle can be released by Dispose.
            SetHandle(result);
            if (errorInfoHandle != IntPtr.Zero)
            {
                // Disposing first releases any handle stored above before Interop.CheckError deals
                // with the failure, so the error path does not leave a native object owned by this
                // wrapper.
                Dispose();
            }
            Interop.CheckError(errorInfoHandle);
        }

        /// <summary>
        /// Each read asks native code again and wraps the handle it returns; nothing is cached on
        /// the managed side, so a value set elsewhere on the same native object shows up on the
        /// next read.
        /// </summary>
        public CoreSymbol FeedbackFillSymbol
        {
            get
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SketchStyle_getFeedbackFillSymbol", Handle);
                // Passing this where the signature expects an IntPtr relies on the wrapper's
                // conversion to its handle.
                IntPtr __result = CoreRT_SketchStyle_getFeedbackFillSymbol(this, out errorInfoHandle);
                // The returned handle is logged along with the error handle when the trace entry
                // closes.
                InteropTrace.Log.EndNativeCall(callId, __result, errorInfoHandle);
                // The result is wrapped before the error check, so the handle is owned by a
                // managed wrapper at the point the error is examined.
                CoreSymbol _marshal__result = CoreSymbol.PrivateCreateFromHandle(__result);
                // Without KeepAlive the collector could finalize this wrapper, and so destroy its
                // native handle, while the native call above was still using it.
                GC.KeepAlive(this);
                // The error is checked last, after the result is wrapped and the wrapper kept
                // alive through the call.
                Interop.CheckError(errorInfoHandle);
                return _marshal__result;
            }
            set
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SketchStyle_setFeedbackFillSymbol", Handle);
                // The CoreSymbol is passed where an IntPtr is expected, so only its handle reaches
                // native code.
                CoreRT_SketchStyle_setFeedbackFillSymbol(this, value, out errorInfoHandle);
                // A setter has no result handle, so the trace closes with a zero result.
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
                GC.KeepAlive(this);
                // Keeps the passed symbol alive too, since native code only sees its handle and
                // the managed wrapper could otherwise be collected mid-call.
                GC.KeepAlive(value);
                Interop.CheckError(errorInfoHandle);
            }
        }

        public CoreSymbol FeedbackLineSymbol
        {
            get
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SketchStyle_getFeedbackLineSymbol", Handle);
                // Same sequence as FeedbackFillSymbol, reading the feedback line symbol from
                // native code.
                IntPtr __result = CoreRT_SketchStyle_getFeedbackLineSymbol(this, out errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, __result, errorInfoHandle);
                // The wrapper comes from CoreSymbol's own factory, which decides how the raw
                // handle is turned into a managed object.
                CoreSymbol _marshal__result = CoreSymbol.PrivateCreateFromHandle(__result);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle);
                return _marshal__result;
            }
            set
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SketchStyle_setFeedbackLineSymbol", Handle);
                // Both this and value must stay alive until the native call returns, which the two
                // KeepAlive calls below ensure.
                CoreRT_SketchStyle_setFeedbackLineSymbol(this, value, out errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
                GC.KeepAlive(this);
                GC.KeepAlive(value);
                Interop.CheckError(errorInfoHandle);
            }
        }

        public CoreSymbol FeedbackVertexSymbol
        {
            get
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SketchStyle_getFeedbackVertexSymbol", Handle);
                // Reads the feedback vertex symbol; the call is traced under its native entry
                // point name so log lines match the function called.
                IntPtr __result = CoreRT_SketchStyle_getFeedbackVertexSymbol(this, out errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, __result, errorInfoHandle);
                CoreSymbol _marshal__result = CoreSymbol.PrivateCreateFromHandle(__result);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle);
                return _marshal__result;
            }
            set
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SketchStyle_setFeedbackVertexSymbol", Handle);
                // Writes the feedback vertex symbol; any failure comes back through
                // errorInfoHandle, not as an exception from the call itself.
                CoreRT_SketchStyle_setFeedbackVertexSymbol(this, value, out errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
                GC.KeepAlive(this);
                GC.KeepAlive(value);
                Interop.CheckError(errorInfoHandle);
            }
        }

        public CoreSymbol FillSymbol
        {
            get
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SketchStyle_getFillSymbol", Handle);
                // Reads the fill symbol from the native style through the handle held by this
                // wrapper.
                IntPtr __result = CoreRT_SketchStyle_getFillSymbol(this, out errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, __result, errorInfoHandle);
                CoreSymbol _marshal__result = CoreSymbol.PrivateCreateFromHandle(__result);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle);
                return _marshal__result;
            }
            set
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SketchStyle_setFillSymbol", Handle);
                // Writes the fill symbol; the error is checked only after both objects have been
                // kept alive through the call.
                CoreRT_SketchStyle_setFillSymbol(this, value, out errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
                GC.KeepAlive(this);
                GC.KeepAlive(value);
                Interop.CheckError(errorInfoHandle);
            }
        }

        public CoreSymbol LineSymbol
        {
            get
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SketchStyle_getLineSymbol", Handle);
                // Reads the line symbol; the native call is made even if the value has not changed
                // since the last read.
                IntPtr __result = CoreRT_SketchStyle_getLineSymbol(this, out errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, __result, errorInfoHandle);
                CoreSymbol _marshal__result = CoreSymbol.PrivateCreateFromHandle(__result);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle);
                return _marshal__result;
            }
            set
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SketchStyle_setLineSymbol", Handle);
                // Writes the line symbol by handle; this wrapper keeps no copy of the value set.
                CoreRT_SketchStyle_setLineSymbol(this, value, out errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
                GC.KeepAlive(this);
                GC.KeepAlive(value);
                Interop.CheckError(errorInfoHandle);
            }
        }

        public CoreSymbol MidVertexSymbol
        {
            get
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SketchStyle_getMidVertexSymbol", Handle);
                // Reads the mid-vertex symbol, following the same trace, wrap, keep-alive and
                // check order as the other symbol getters.
                IntPtr __result = CoreRT_SketchStyle_getMidVertexSymbol(this, out errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, __result, errorInfoHandle);
                CoreSymbol _marshal__result = CoreSymbol.PrivateCreateFromHandle(__result);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle);
                return _marshal__result;
            }
            set
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SketchStyle_setMidVertexSymbol", Handle);
                // Writes the mid-vertex symbol by handle.
                CoreRT_SketchStyle_setMidVertexSymbol(this, value, out errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
                GC.KeepAlive(this);
                GC.KeepAlive(value);
                Interop.CheckError(errorInfoHandle);
            }
        }

        public CoreSymbol SelectedMidVertexSymbol
        {
            get
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SketchStyle_getSelectedMidVertexSymbol", Handle);
                // Reads the selected mid-vertex symbol; it is a separate native value from
                // MidVertexSymbol.
                IntPtr __result = CoreRT_SketchStyle_getSelectedMidVertexSymbol(this, out errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, __result, errorInfoHandle);
                CoreSymbol _marshal__result = CoreSymbol.PrivateCreateFromHandle(__result);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle);
                return _marshal__result;
            }
            set
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SketchStyle_setSelectedMidVertexSymbol", Handle);
                // Writes the selected mid-vertex symbol; it is set independently of
                // MidVertexSymbol.
                CoreRT_SketchStyle_setSelectedMidVertexSymbol(this, value, out errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
                GC.KeepAlive(this);
                GC.KeepAlive(value);
                Interop.CheckError(errorInfoHandle);
            }
        }

        public CoreSymbol SelectedVertexSymbol
        {
            get
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SketchStyle_getSelectedVertexSymbol", Handle);
                // Reads the selected vertex symbol, a native value separate from VertexSymbol.
                IntPtr __result = CoreRT_SketchStyle_getSelectedVertexSymbol(this, out errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, __result, errorInfoHandle);
                CoreSymbol _marshal__result = CoreSymbol.PrivateCreateFromHandle(__result);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle);
                return _marshal__result;
            }
            set
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SketchStyle_setSelectedVertexSymbol", Handle);
                // Writes the selected vertex symbol by handle.
                CoreRT_SketchStyle_setSelectedVertexSymbol(this, value, out errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
                GC.KeepAlive(this);
                GC.KeepAlive(value);
                Interop.CheckError(errorInfoHandle);
            }
        }

        /// <summary>
        /// The only non-symbol property; its value is a plain boolean, so neither accessor has a
        /// handle to wrap or keep alive.
        /// </summary>
        public bool ShowNumbersForVertices
        {
            get
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SketchStyle_getShowNumbersForVertices", Handle);
                bool __result = CoreRT_SketchStyle_getShowNumbersForVertices(this, out errorInfoHandle);
                // The result is a boolean, not a handle, so the trace closes with a zero result.
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle);
                return __result;
            }
            set
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SketchStyle_setShowNumbersForVertices", Handle);
                CoreRT_SketchStyle_setShowNumbersForVertices(this, value, out errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
                // Only this is kept alive; a bool value has no native handle that could be
                // released mid-call.
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle);
            }
        }

        public CoreSymbol VertexSymbol
        {
            get
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SketchStyle_getVertexSymbol", Handle);
                // Reads the vertex symbol, used separately from the selected and feedback vertex
                // symbols.
                IntPtr __result = CoreRT_SketchStyle_getVertexSymbol(this, out errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, __result, errorInfoHandle);
                CoreSymbol _marshal__result = CoreSymbol.PrivateCreateFromHandle(__result);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle);
                return _marshal__result;
            }
            set
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SketchStyle_setVertexSymbol", Handle);
                // Writes the vertex symbol by handle.
                CoreRT_SketchStyle_setVertexSymbol(this, value, out errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
                GC.KeepAlive(this);
                GC.KeepAlive(value);
                Interop.CheckError(errorInfoHandle);
            }
        }

        public CoreSymbol VertexTextSymbol
        {
            get
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SketchStyle_getVertexTextSymbol", Handle);
                // Reads the vertex text symbol through the same getter sequence.
                IntPtr __result = CoreRT_SketchStyle_getVertexTextSymbol(this, out errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, __result, errorInfoHandle);
                CoreSymbol _marshal__result = CoreSymbol.PrivateCreateFromHandle(__result);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle);
                return _marshal__result;
            }
            set
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SketchStyle_setVertexTextSymbol", Handle);
                // Writes the vertex text symbol; as with every setter, this and value are kept
                // alive before the error check.
                CoreRT_SketchStyle_setVertexTextSymbol(this, value, out errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
                GC.KeepAlive(this);
                GC.KeepAlive(value);
                Interop.CheckError(errorInfoHandle);
            }
        }

    }
}
