/*
 * Wraps one native geometry editor style object in a managed class whose properties read and
 * replace the symbols, the grow effect and the opacity held by that native object. Every accessor
 * runs the same sequence: open a trace entry with InteropTrace, call the native entry point with
 * an out-pointer for an error handle, close the trace entry, wrap any returned handle, keep the
 * managed objects reachable past the call, and only then pass the error handle to
 * Interop.CheckError. The native object is either created by the public constructor or adopted
 * from an existing handle through the two static factories. It is released in
 * PrivateDestroyHandle, the base class's destroy hook.
 */
#nullable enable

using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// Sealed, so the handle rules written here are the only ones for this type; the handle itself
    /// is stored by CoreWrapperBase, which is read back through Handle and written through
    /// SetHandle.
    /// </summary>
    internal sealed class CoreGeometryEditorStyle : CoreWrapperBase
    {
        /// <summary>
        /// Every import binds by exact entry-point name, so ExactSpelling stops the marshaller from
        /// trying A or W suffixed variants. Each takes a trailing nint* that the native side fills
        /// with an error handle. The callers declare that local without a value, so they rely on
        /// the native side always writing it, with zero meaning no error.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint = "CoreRT_GeometryEditorStyle_create")]
        private static extern unsafe nint CoreRT_GeometryEditorStyle_create(nint* outErrorHandle);

        /// <summary>
        /// The only caller is PrivateDestroyHandle, which passes the instance handle and forwards
        /// the base class's error pointer.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint = "CoreRT_GeometryEditorStyle_destroy")]
        private static extern unsafe void CoreRT_GeometryEditorStyle_destroy(nint thisHandle, nint* outErrorHandle);

        /// <summary>
        /// Symbol getters return a raw handle. The property getters wrap it through
        /// CoreSymbol.PrivateCreateFromHandle, which turns a zero handle into null.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint = "CoreRT_GeometryEditorStyle_getBoundingBoxHandleSymbol")]
        private static extern unsafe nint CoreRT_GeometryEditorStyle_getBoundingBoxHandleSymbol(nint thisHandle, nint* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint = "CoreRT_GeometryEditorStyle_getBoundingBoxSymbol")]
        private static extern unsafe nint CoreRT_GeometryEditorStyle_getBoundingBoxSymbol(nint thisHandle, nint* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint = "CoreRT_GeometryEditorStyle_getFeedbackLineSymbol")]
        private static extern unsafe nint CoreRT_GeometryEditorStyle_getFeedbackLineSymbol(nint thisHandle, nint* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint = "CoreRT_GeometryEditorStyle_getFeedbackVertexSymbol")]
        private static extern unsafe nint CoreRT_GeometryEditorStyle_getFeedbackVertexSymbol(nint thisHandle, nint* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint = "CoreRT_GeometryEditorStyle_getFillSymbol")]
        private static extern unsafe nint CoreRT_GeometryEditorStyle_getFillSymbol(nint thisHandle, nint* outErrorHandle);

        /// <summary>
        /// The grow effect getter returns a handle just as the symbol getters do, but the property
        /// wraps it as CoreGeometryEditorGrowEffect rather than CoreSymbol.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint = "CoreRT_GeometryEditorStyle_getGrowEffect")]
        private static extern unsafe nint CoreRT_GeometryEditorStyle_getGrowEffect(nint thisHandle, nint* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint = "CoreRT_GeometryEditorStyle_getLineSymbol")]
        private static extern unsafe nint CoreRT_GeometryEditorStyle_getLineSymbol(nint thisHandle, nint* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint = "CoreRT_GeometryEditorStyle_getMidVertexSymbol")]
        private static extern unsafe nint CoreRT_GeometryEditorStyle_getMidVertexSymbol(nint thisHandle, nint* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint = "CoreRT_GeometryEditorStyle_getMultipleSnapCandidatesSymbol")]
        private static extern unsafe nint CoreRT_GeometryEditorStyle_getMultipleSnapCandidatesSymbol(nint thisHandle, nint* outErrorHandle);

        /// <summary>
        /// Opacity is the only value that crosses the boundary as a float rather than a handle, on
        /// both get and set.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint = "CoreRT_GeometryEditorStyle_getOpacity")]
        private static extern unsafe float CoreRT_GeometryEditorStyle_getOpacity(nint thisHandle, nint* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint = "CoreRT_GeometryEditorStyle_getRotateHandleSymbol")]
        private static extern unsafe nint CoreRT_GeometryEditorStyle_getRotateHandleSymbol(nint thisHandle, nint* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint = "CoreRT_GeometryEditorStyle_getSelectedMidVertexSymbol")]
        private static extern unsafe nint CoreRT_GeometryEditorStyle_getSelectedMidVertexSymbol(nint thisHandle, nint* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint = "CoreRT_GeometryEditorStyle_getSelectedVertexSymbol")]
        private static extern unsafe nint CoreRT_GeometryEditorStyle_getSelectedVertexSymbol(nint thisHandle, nint* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint = "CoreRT_GeometryEditorStyle_getSnappedToLineSymbol")]
        private static extern unsafe nint CoreRT_GeometryEditorStyle_getSnappedToLineSymbol(nint thisHandle, nint* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint = "CoreRT_GeometryEditorStyle_getSnappedToVertexSymbol")]
        private static extern unsafe nint CoreRT_GeometryEditorStyle_getSnappedToVertexSymbol(nint thisHandle, nint* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint = "CoreRT_GeometryEditorStyle_getVertexSymbol")]
        private static extern unsafe nint CoreRT_GeometryEditorStyle_getVertexSymbol(nint thisHandle, nint* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint = "CoreRT_GeometryEditorStyle_getVertexTextSymbol")]
        private static extern unsafe nint CoreRT_GeometryEditorStyle_getVertexTextSymbol(nint thisHandle, nint* outErrorHandle);

        /// <summary>
        /// Setters take the new object as a raw handle. The property setters supply it by letting
        /// the managed wrapper convert implicitly to nint.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint = "CoreRT_GeometryEditorStyle_setBoundingBoxHandleSymbol")]
        private static extern unsafe void CoreRT_GeometryEditorStyle_setBoundingBoxHandleSymbol(nint thisHandle, nint value, nint* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint = "CoreRT_GeometryEditorStyle_setBoundingBoxSymbol")]
        private static extern unsafe void CoreRT_GeometryEditorStyle_setBoundingBoxSymbol(nint thisHandle, nint value, nint* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint = "CoreRT_GeometryEditorStyle_setFeedbackLineSymbol")]
        private static extern unsafe void CoreRT_GeometryEditorStyle_setFeedbackLineSymbol(nint thisHandle, nint value, nint* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint = "CoreRT_GeometryEditorStyle_setFeedbackVertexSymbol")]
        private static extern unsafe void CoreRT_GeometryEditorStyle_setFeedbackVertexSymbol(nint thisHandle, nint value, nint* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint = "CoreRT_GeometryEditorStyle_setFillSymbol")]
        private static extern unsafe void CoreRT_GeometryEditorStyle_setFillSymbol(nint thisHandle, nint value, nint* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint = "CoreRT_GeometryEditorStyle_setGrowEffect")]
        private static extern unsafe void CoreRT_GeometryEditorStyle_setGrowEffect(nint thisHandle, nint value, nint* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint = "CoreRT_GeometryEditorStyle_setLineSymbol")]
        private static extern unsafe void CoreRT_GeometryEditorStyle_setLineSymbol(nint thisHandle, nint value, nint* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint = "CoreRT_GeometryEditorStyle_setMidVertexSymbol")]
        private static extern unsafe void CoreRT_GeometryEditorStyle_setMidVertexSymbol(nint thisHandle, nint value, nint* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint = "CoreRT_GeometryEditorStyle_setMultipleSnapCandidatesSymbol")]
        private static extern unsafe void CoreRT_GeometryEditorStyle_setMultipleSnapCandidatesSymbol(nint thisHandle, nint value, nint* outErrorHandle);

        /// <summary>
        /// The float is passed by value, so the setter has no second object to keep alive.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint = "CoreRT_GeometryEditorStyle_setOpacity")]
        private static extern unsafe void CoreRT_GeometryEditorStyle_setOpacity(nint thisHandle, float value, nint* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint = "CoreRT_GeometryEditorStyle_setRotateHandleSymbol")]
        private static extern unsafe void CoreRT_GeometryEditorStyle_setRotateHandleSymbol(nint thisHandle, nint value, nint* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint = "CoreRT_GeometryEditorStyle_setSelectedMidVertexSymbol")]
        private static extern unsafe void CoreRT_GeometryEditorStyle_setSelectedMidVertexSymbol(nint thisHandle, nint value, nint* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint = "CoreRT_GeometryEditorStyle_setSelectedVertexSymbol")]
        private static extern unsafe void CoreRT_GeometryEditorStyle_setSelectedVertexSymbol(nint thisHandle, nint value, nint* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint = "CoreRT_GeometryEditorStyle_setSnappedToLineSymbol")]
        private static extern unsafe void CoreRT_GeometryEditorStyle_setSnappedToLineSymbol(nint thisHandle, nint value, nint* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint = "CoreRT_GeometryEditorStyle_setSnappedToVertexSymbol")]
        private static extern unsafe void CoreRT_GeometryEditorStyle_setSnappedToVertexSymbol(nint thisHandle, nint value, nint* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint = "CoreRT_GeometryEditorStyle_setVertexSymbol")]
        private static extern unsafe void CoreRT_GeometryEditorStyle_setVertexSymbol(nint thisHandle, nint value, nint* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint = "CoreRT_GeometryEditorStyle_setVertexTextSymbol")]
        private static extern unsafe void CoreRT_GeometryEditorStyle_setVertexTextSymbol(nint thisHandle, nint value, nint* outErrorHandle);

        /// <summary>
        /// Private, so outside code obtains instances only through the public constructor or the
        /// static factories. The public constructor chains here with zero so the base exists before
        /// the native create call runs.
        /// </summary>
        private CoreGeometryEditorStyle(nint handle) : base(handle)
        {
        }

        /// <summary>
        /// Destroys the native object that Handle refers to, writing any failure into the pointer
        /// supplied by the base class. Handle is read again after the call for the trace, so it
        /// must still hold the old value at that point.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(nint* errorInfoHandle)
        {
            // The destroy trace is opened with the handle that is about to be released, which lets
            // the begin and destroyed entries be matched by callId.
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEditorStyle_destroy", this.Handle);
            CoreRT_GeometryEditorStyle_destroy(this, errorInfoHandle);
            // HandleDestroyed replaces EndNativeCall here because destroy returns no value and the
            // trace records the handle's end instead.
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        /// <summary>
        /// The override is left empty, so disposing this type involves no callback cleanup beyond
        /// releasing the native handle.
        /// </summary>
        protected override void DisposeCallbacks()
        {
            // No callbacks on this type.
        }

        /// <summary>
        /// Adopts a handle that came back from native code. For example, handle 0 yields null, and
        /// any non-zero handle yields a new wrapper around it; every property getter here relies on
        /// this zero check.
        /// </summary>
        internal static CoreGeometryEditorStyle? PrivateCreateFromHandle(nint handle)
        {
            CoreGeometryEditorStyle? result = null;
            if (handle != IntPtr.Zero)
            {
                result = new CoreGeometryEditorStyle(handle);
            }
            return result;
        }

        /// <summary>
        /// Unlike PrivateCreateFromHandle, this has no zero check, so a zero handle still produces
        /// an instance; callers must already know the handle is non-zero.
        /// </summary>
        internal static CoreGeometryEditorStyle PrivateCreateFromHandleInternal_CoreGeometryEditorStyle(nint handle)
        {
            return new CoreGeometryEditorStyle(handle);
        }

        /// <summary>
        /// Chaining to the private constructor with zero builds the base before any native call,
        /// and the real handle arrives later through SetHandle.
        /// </summary>
        public unsafe CoreGeometryEditorStyle() : this(IntPtr.Zero)
        {
            nint resultValue;
            nint exceptionHandle;
            // The create call has no instance yet, so its trace entry is opened against a zero
            // handle.
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEditorStyle_create", IntPtr.Zero);
            resultValue = CoreRT_GeometryEditorStyle_create(&exceptionHandle);
            InteropTrace.Log.EndNativeCall(callId, resultValue, exceptionHandle);
            // The handle is stored before the error is examined so that, on failure, Dispose sees
            // whatever the native side returned and can release it through PrivateDestroyHandle.
            SetHandle(resultValue);
            // A non-zero error handle means create reported a failure. Disposing first tears the
            // wrapper down before the error reaches CheckError, so a failed construction does not
            // leave a live native object behind.
            if (exceptionHandle != IntPtr.Zero)
            {
                Dispose();
            }
            // Runs on success and on failure alike. On failure the object has already been
            // disposed by the time CheckError handles the error.
            Interop.CheckError(exceptionHandle, true);
        }

        /// <summary>
        /// A read asks the native style for its current bounding-box handle symbol and wraps it in
        /// a fresh CoreSymbol. A write passes the given symbol's handle to the native style.
        /// </summary>
        public unsafe CoreSymbol BoundingBoxHandleSymbol
        {
            get
            {
                nint exceptionHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEditorStyle_getBoundingBoxHandleSymbol", this.Handle);
                // Passing this where an nint is expected relies on the wrapper's implicit
                // conversion to its handle.
                nint resultValue = CoreRT_GeometryEditorStyle_getBoundingBoxHandleSymbol(this, &exceptionHandle);
                InteropTrace.Log.EndNativeCall(callId, resultValue, exceptionHandle);
                // The wrapper is built before the error check, so on a failed call the returned
                // handle is still wrapped, and the wrap gives null when that handle is zero.
                var result = CoreSymbol.PrivateCreateFromHandle(resultValue);
                // KeepAlive placed after the last use of the handle stops the garbage collector
                // from treating this wrapper as dead, and releasing its handle, while the native
                // call is still running.
                GC.KeepAlive(this);
                // The error check comes after tracing and KeepAlive, so the trace entry is closed
                // whatever CheckError does with a non-zero error handle.
                Interop.CheckError(exceptionHandle, true);
                // The ! only silences the nullable warning. If the native side returns a zero
                // handle with no error, the getter still hands back null.
                return result!;
            }
            set
            {
                nint exceptionHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEditorStyle_setBoundingBoxHandleSymbol", this.Handle);
                // The symbol wrapper converts implicitly to its nint handle, so the native side
                // receives only the handle.
                CoreRT_GeometryEditorStyle_setBoundingBoxHandleSymbol(this, value, &exceptionHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, exceptionHandle);
                GC.KeepAlive(this);
                // The incoming symbol must also stay reachable. Otherwise its handle could be
                // released between the conversion to nint and the end of the native call.
                GC.KeepAlive(value);
                Interop.CheckError(exceptionHandle, true);
            }
        }

        /// <summary>
        /// Same get and set sequence as BoundingBoxHandleSymbol, bound to the bounding-box symbol
        /// entry points.
        /// </summary>
        public unsafe CoreSymbol BoundingBoxSymbol
        {
            get
            {
                nint exceptionHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEditorStyle_getBoundingBoxSymbol", this.Handle);
                nint resultValue = CoreRT_GeometryEditorStyle_getBoundingBoxSymbol(this, &exceptionHandle);
                InteropTrace.Log.EndNativeCall(callId, resultValue, exceptionHandle);
                // A zero handle from getBoundingBoxSymbol becomes null here.
                var result = CoreSymbol.PrivateCreateFromHandle(resultValue);
                GC.KeepAlive(this);
                Interop.CheckError(exceptionHandle, true);
                return result!;
            }
            set
            {
                nint exceptionHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEditorStyle_setBoundingBoxSymbol", this.Handle);
                // Passes the raw handle of value; the managed CoreSymbol is not stored on this
                // wrapper, so a later read builds a new wrapper from whatever the native side
                // returns.
                CoreRT_GeometryEditorStyle_setBoundingBoxSymbol(this, value, &exceptionHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, exceptionHandle);
                GC.KeepAlive(this);
                GC.KeepAlive(value);
                Interop.CheckError(exceptionHandle, true);
            }
        }

        /// <summary>
        /// Reads and replaces the native style's feedback line symbol through the shared trace,
        /// call, wrap, keep-alive, check sequence.
        /// </summary>
        public unsafe CoreSymbol FeedbackLineSymbol
        {
            get
            {
                nint exceptionHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEditorStyle_getFeedbackLineSymbol", this.Handle);
                nint resultValue = CoreRT_GeometryEditorStyle_getFeedbackLineSymbol(this, &exceptionHandle);
                InteropTrace.Log.EndNativeCall(callId, resultValue, exceptionHandle);
                // Each read allocates a new CoreSymbol, so two reads give two distinct managed
                // objects even when the native handle is the same.
                var result = CoreSymbol.PrivateCreateFromHandle(resultValue);
                GC.KeepAlive(this);
                Interop.CheckError(exceptionHandle, true);
                return result!;
            }
            set
            {
                nint exceptionHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEditorStyle_setFeedbackLineSymbol", this.Handle);
                CoreRT_GeometryEditorStyle_setFeedbackLineSymbol(this, value, &exceptionHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, exceptionHandle);
                GC.KeepAlive(this);
                GC.KeepAlive(value);
                Interop.CheckError(exceptionHandle, true);
            }
        }

        /// <summary>
        /// Reads and replaces the feedback vertex symbol. As elsewhere, the getter's result is null
        /// if the native call returns a zero handle.
        /// </summary>
        public unsafe CoreSymbol FeedbackVertexSymbol
        {
            get
            {
                nint exceptionHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEditorStyle_getFeedbackVertexSymbol", this.Handle);
                nint resultValue = CoreRT_GeometryEditorStyle_getFeedbackVertexSymbol(this, &exceptionHandle);
                InteropTrace.Log.EndNativeCall(callId, resultValue, exceptionHandle);
                var result = CoreSymbol.PrivateCreateFromHandle(resultValue);
                GC.KeepAlive(this);
                Interop.CheckError(exceptionHandle, true);
                return result!;
            }
            set
            {
                nint exceptionHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEditorStyle_setFeedbackVertexSymbol", this.Handle);
                CoreRT_GeometryEditorStyle_setFeedbackVertexSymbol(this, value, &exceptionHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, exceptionHandle);
                GC.KeepAlive(this);
                // value is kept alive only until this point. After the call, nothing on the
                // managed side holds the passed symbol, and what the native style keeps is decided
                // by the native code.
                GC.KeepAlive(value);
                Interop.CheckError(exceptionHandle, true);
            }
        }

        /// <summary>
        /// Reads and replaces the fill symbol by the same pattern as the other symbol properties.
        /// </summary>
        public unsafe CoreSymbol FillSymbol
        {
            get
            {
                nint exceptionHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEditorStyle_getFillSymbol", this.Handle);
                nint resultValue = CoreRT_GeometryEditorStyle_getFillSymbol(this, &exceptionHandle);
                InteropTrace.Log.EndNativeCall(callId, resultValue, exceptionHandle);
                var result = CoreSymbol.PrivateCreateFromHandle(resultValue);
                GC.KeepAlive(this);
                // CheckError runs last so that an error is dealt with only after the wrapper and
                // trace work is done.
                Interop.CheckError(exceptionHandle, true);
                return result!;
            }
            set
            {
                nint exceptionHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEditorStyle_setFillSymbol", this.Handle);
                CoreRT_GeometryEditorStyle_setFillSymbol(this, value, &exceptionHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, exceptionHandle);
                GC.KeepAlive(this);
                GC.KeepAlive(value);
                Interop.CheckError(exceptionHandle, true);
            }
        }

        /// <summary>
        /// The one property typed as CoreGeometryEditorGrowEffect. Its getter wraps through that
        /// type's own PrivateCreateFromHandle, so the zero-to-null rule depends on that factory.
        /// </summary>
        public unsafe CoreGeometryEditorGrowEffect GrowEffect
        {
            get
            {
                nint exceptionHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEditorStyle_getGrowEffect", this.Handle);
                nint resultValue = CoreRT_GeometryEditorStyle_getGrowEffect(this, &exceptionHandle);
                InteropTrace.Log.EndNativeCall(callId, resultValue, exceptionHandle);
                // The result is typed by the factory, not by CoreSymbol, so a grow effect handle
                // is never wrapped as a symbol here.
                var result = CoreGeometryEditorGrowEffect.PrivateCreateFromHandle(resultValue);
                GC.KeepAlive(this);
                Interop.CheckError(exceptionHandle, true);
                return result!;
            }
            set
            {
                nint exceptionHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEditorStyle_setGrowEffect", this.Handle);
                // The grow effect wrapper converts implicitly to nint just as the symbol wrappers
                // do.
                CoreRT_GeometryEditorStyle_setGrowEffect(this, value, &exceptionHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, exceptionHandle);
                GC.KeepAlive(this);
                // Keeps the grow effect wrapper reachable through the native call so its handle
                // stays valid.
                GC.KeepAlive(value);
                Interop.CheckError(exceptionHandle, true);
            }
        }

        /// <summary>
        /// Reads and replaces the line symbol using the shared accessor sequence.
        /// </summary>
        public unsafe CoreSymbol LineSymbol
        {
            get
            {
                nint exceptionHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEditorStyle_getLineSymbol", this.Handle);
                nint resultValue = CoreRT_GeometryEditorStyle_getLineSymbol(this, &exceptionHandle);
                InteropTrace.Log.EndNativeCall(callId, resultValue, exceptionHandle);
                var result = CoreSymbol.PrivateCreateFromHandle(resultValue);
                GC.KeepAlive(this);
                Interop.CheckError(exceptionHandle, true);
                return result!;
            }
            set
            {
                nint exceptionHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEditorStyle_setLineSymbol", this.Handle);
                CoreRT_GeometryEditorStyle_setLineSymbol(this, value, &exceptionHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, exceptionHandle);
                GC.KeepAlive(this);
                GC.KeepAlive(value);
                Interop.CheckError(exceptionHandle, true);
            }
        }

        /// <summary>
        /// Reads and replaces the mid-vertex symbol; the selected variant is a separate property
        /// with its own entry points.
        /// </summary>
        public unsafe CoreSymbol MidVertexSymbol
        {
            get
            {
                nint exceptionHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEditorStyle_getMidVertexSymbol", this.Handle);
                nint resultValue = CoreRT_GeometryEditorStyle_getMidVertexSymbol(this, &exceptionHandle);
                InteropTrace.Log.EndNativeCall(callId, resultValue, exceptionHandle);
                var result = CoreSymbol.PrivateCreateFromHandle(resultValue);
                GC.KeepAlive(this);
                Interop.CheckError(exceptionHandle, true);
                return result!;
            }
            set
            {
                nint exceptionHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEditorStyle_setMidVertexSymbol", this.Handle);
                CoreRT_GeometryEditorStyle_setMidVertexSymbol(this, value, &exceptionHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, exceptionHandle);
                GC.KeepAlive(this);
                GC.KeepAlive(value);
                Interop.CheckError(exceptionHandle, true);
            }
        }

        /// <summary>
        /// Reads and replaces the multiple snap candidates symbol by the same pattern.
        /// </summary>
        public unsafe CoreSymbol MultipleSnapCandidatesSymbol
        {
            get
            {
                nint exceptionHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEditorStyle_getMultipleSnapCandidatesSymbol", this.Handle);
                nint resultValue = CoreRT_GeometryEditorStyle_getMultipleSnapCandidatesSymbol(this, &exceptionHandle);
                InteropTrace.Log.EndNativeCall(callId, resultValue, exceptionHandle);
                var result = CoreSymbol.PrivateCreateFromHandle(resultValue);
                GC.KeepAlive(this);
                Interop.CheckError(exceptionHandle, true);
                return result!;
            }
            set
            {
                nint exceptionHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEditorStyle_setMultipleSnapCandidatesSymbol", this.Handle);
                CoreRT_GeometryEditorStyle_setMultipleSnapCandidatesSymbol(this, value, &exceptionHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, exceptionHandle);
                GC.KeepAlive(this);
                GC.KeepAlive(value);
                Interop.CheckError(exceptionHandle, true);
            }
        }

        /// <summary>
        /// Reads and writes a single float on the native style. There is no wrapping step and no
        /// managed range check, so values such as 0.5f, 1.5f or -1f are forwarded unchanged and any
        /// limit is left to the native side.
        /// </summary>
        public unsafe float Opacity
        {
            get
            {
                nint exceptionHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEditorStyle_getOpacity", this.Handle);
                // The float is returned directly by the native call, so there is no handle to wrap
                // and no null case.
                var result = CoreRT_GeometryEditorStyle_getOpacity(this, &exceptionHandle);
                // With no handle result to record, the trace entry is closed with IntPtr.Zero in
                // the result slot.
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, exceptionHandle);
                GC.KeepAlive(this);
                Interop.CheckError(exceptionHandle, true);
                return result;
            }
            // Only this needs to be kept alive because value is a float.
            set
            {
                nint exceptionHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEditorStyle_setOpacity", this.Handle);
                CoreRT_GeometryEditorStyle_setOpacity(this, value, &exceptionHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, exceptionHandle);
                GC.KeepAlive(this);
                Interop.CheckError(exceptionHandle, true);
            }
        }

        /// <summary>
        /// Reads and replaces the rotate handle symbol; the getter follows the same zero-to-null
        /// rule.
        /// </summary>
        public unsafe CoreSymbol RotateHandleSymbol
        {
            get
            {
                nint exceptionHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEditorStyle_getRotateHandleSymbol", this.Handle);
                nint resultValue = CoreRT_GeometryEditorStyle_getRotateHandleSymbol(this, &exceptionHandle);
                InteropTrace.Log.EndNativeCall(callId, resultValue, exceptionHandle);
                var result = CoreSymbol.PrivateCreateFromHandle(resultValue);
                GC.KeepAlive(this);
                Interop.CheckError(exceptionHandle, true);
                return result!;
            }
            set
            {
                nint exceptionHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEditorStyle_setRotateHandleSymbol", this.Handle);
                CoreRT_GeometryEditorStyle_setRotateHandleSymbol(this, value, &exceptionHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, exceptionHandle);
                GC.KeepAlive(this);
                GC.KeepAlive(value);
                Interop.CheckError(exceptionHandle, true);
            }
        }

        /// <summary>
        /// Reads and replaces the selected mid-vertex symbol, which is kept apart from
        /// MidVertexSymbol.
        /// </summary>
        public unsafe CoreSymbol SelectedMidVertexSymbol
        {
            get
            {
                nint exceptionHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEditorStyle_getSelectedMidVertexSymbol", this.Handle);
                nint resultValue = CoreRT_GeometryEditorStyle_getSelectedMidVertexSymbol(this, &exceptionHandle);
                InteropTrace.Log.EndNativeCall(callId, resultValue, exceptionHandle);
                var result = CoreSymbol.PrivateCreateFromHandle(resultValue);
                GC.KeepAlive(this);
                Interop.CheckError(exceptionHandle, true);
                return result!;
            }
            set
            {
                nint exceptionHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEditorStyle_setSelectedMidVertexSymbol", this.Handle);
                CoreRT_GeometryEditorStyle_setSelectedMidVertexSymbol(this, value, &exceptionHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, exceptionHandle);
                GC.KeepAlive(this);
                GC.KeepAlive(value);
                Interop.CheckError(exceptionHandle, true);
            }
        }

        /// <summary>
        /// Reads and replaces the selected vertex symbol, which is separate from VertexSymbol.
        /// </summary>
        public unsafe CoreSymbol SelectedVertexSymbol
        {
            get
            {
                nint exceptionHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEditorStyle_getSelectedVertexSymbol", this.Handle);
                nint resultValue = CoreRT_GeometryEditorStyle_getSelectedVertexSymbol(this, &exceptionHandle);
                InteropTrace.Log.EndNativeCall(callId, resultValue, exceptionHandle);
                var result = CoreSymbol.PrivateCreateFromHandle(resultValue);
                GC.KeepAlive(this);
                Interop.CheckError(exceptionHandle, true);
                return result!;
            }
            set
            {
                nint exceptionHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEditorStyle_setSelectedVertexSymbol", this.Handle);
                CoreRT_GeometryEditorStyle_setSelectedVertexSymbol(this, value, &exceptionHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, exceptionHandle);
                GC.KeepAlive(this);
                GC.KeepAlive(value);
                Interop.CheckError(exceptionHandle, true);
            }
        }

        /// <summary>
        /// Reads and replaces the symbol for a snap to a line, which is separate from
        /// SnappedToVertexSymbol.
        /// </summary>
        public unsafe CoreSymbol SnappedToLineSymbol
        {
            get
            {
                nint exceptionHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEditorStyle_getSnappedToLineSymbol", this.Handle);
                nint resultValue = CoreRT_GeometryEditorStyle_getSnappedToLineSymbol(this, &exceptionHandle);
                InteropTrace.Log.EndNativeCall(callId, resultValue, exceptionHandle);
                var result = CoreSymbol.PrivateCreateFromHandle(resultValue);
                GC.KeepAlive(this);
                Interop.CheckError(exceptionHandle, true);
                return result!;
            }
            set
            {
                nint exceptionHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEditorStyle_setSnappedToLineSymbol", this.Handle);
                CoreRT_GeometryEditorStyle_setSnappedToLineSymbol(this, value, &exceptionHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, exceptionHandle);
                GC.KeepAlive(this);
                GC.KeepAlive(value);
                Interop.CheckError(exceptionHandle, true);
            }
        }

        /// <summary>
        /// Reads and replaces the symbol for a snap to a vertex.
        /// </summary>
        public unsafe CoreSymbol SnappedToVertexSymbol
        {
            get
            {
                nint exceptionHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEditorStyle_getSnappedToVertexSymbol", this.Handle);
                nint resultValue = CoreRT_GeometryEditorStyle_getSnappedToVertexSymbol(this, &exceptionHandle);
                InteropTrace.Log.EndNativeCall(callId, resultValue, exceptionHandle);
                var result = CoreSymbol.PrivateCreateFromHandle(resultValue);
                GC.KeepAlive(this);
                Interop.CheckError(exceptionHandle, true);
                return result!;
            }
            set
            {
                nint exceptionHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEditorStyle_setSnappedToVertexSymbol", this.Handle);
                CoreRT_GeometryEditorStyle_setSnappedToVertexSymbol(this, value, &exceptionHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, exceptionHandle);
                GC.KeepAlive(this);
                GC.KeepAlive(value);
                Interop.CheckError(exceptionHandle, true);
            }
        }

        /// <summary>
        /// Reads and replaces the plain vertex symbol using the shared accessor sequence.
        /// </summary>
        public unsafe CoreSymbol VertexSymbol
        {
            get
            {
                nint exceptionHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEditorStyle_getVertexSymbol", this.Handle);
                nint resultValue = CoreRT_GeometryEditorStyle_getVertexSymbol(this, &exceptionHandle);
                InteropTrace.Log.EndNativeCall(callId, resultValue, exceptionHandle);
                var result = CoreSymbol.PrivateCreateFromHandle(resultValue);
                GC.KeepAlive(this);
                Interop.CheckError(exceptionHandle, true);
                return result!;
            }
            set
            {
                nint exceptionHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEditorStyle_setVertexSymbol", this.Handle);
                CoreRT_GeometryEditorStyle_setVertexSymbol(this, value, &exceptionHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, exceptionHandle);
                GC.KeepAlive(this);
                GC.KeepAlive(value);
                Interop.CheckError(exceptionHandle, true);
            }
        }

        /// <summary>
        /// Reads and replaces the vertex text symbol. It is typed as CoreSymbol like the others, so
        /// the managed side does not tell text symbols apart from other symbols.
        /// </summary>
        public unsafe CoreSymbol VertexTextSymbol
        {
            get
            {
                nint exceptionHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEditorStyle_getVertexTextSymbol", this.Handle);
                nint resultValue = CoreRT_GeometryEditorStyle_getVertexTextSymbol(this, &exceptionHandle);
                InteropTrace.Log.EndNativeCall(callId, resultValue, exceptionHandle);
                // As in every symbol getter, a zero handle gives null here and reaches the caller
                // through the ! below.
                var result = CoreSymbol.PrivateCreateFromHandle(resultValue);
                GC.KeepAlive(this);
                Interop.CheckError(exceptionHandle, true);
                return result!;
            }
            set
            {
                nint exceptionHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEditorStyle_setVertexTextSymbol", this.Handle);
                CoreRT_GeometryEditorStyle_setVertexTextSymbol(this, value, &exceptionHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, exceptionHandle);
                GC.KeepAlive(this);
                GC.KeepAlive(value);
                // This is the final call of the setter, so CheckError runs only after both
                // wrappers have been kept alive through the native call.
                Interop.CheckError(exceptionHandle, true);
            }
        }
    }
}
