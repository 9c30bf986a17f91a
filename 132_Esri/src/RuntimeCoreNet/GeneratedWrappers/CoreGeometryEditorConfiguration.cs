/*
 * Wraps a native geometry editor configuration, exposing its selection flags and interaction mode
 * as managed properties that read and write straight through to the native object. Nothing is
 * cached on the managed side. Each get and each set makes one native call, bracketed by
 * InteropTrace begin and end entries, then calls GC.KeepAlive on the wrapper and passes the native
 * error handle to Interop.CheckError. Instances are allocated natively by the public constructor
 * or built around an existing handle by the static factories, and PrivateDestroyHandle frees the
 * native object when the base class asks.
 */
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// <para>Geometry editor configuration settings.</para>
    /// <para>GeometryEditorConfiguration provides a convenient way to customize the way the geometry editor responds to gestures.</para>
    /// </summary>
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal sealed class CoreGeometryEditorConfiguration : CoreWrapperBase
    {
        /// <summary>
        /// Allocates a native configuration and returns its handle, reporting failure through the
        /// out error handle that the constructor inspects.
        /// </summary>
        [DllImport("RuntimeCoreNet200_0.dll")]
        private static extern System.IntPtr CoreRT_GeometryEditorConfiguration_create(out System.IntPtr outErrorHandle);

        /// <summary>
        /// Frees the native configuration behind the given handle; within this class only
        /// PrivateDestroyHandle calls it.
        /// </summary>
        [DllImport("RuntimeCoreNet200_0.dll")]
        private static extern void CoreRT_GeometryEditorConfiguration_destroy(System.IntPtr thisHandle, out System.IntPtr outErrorHandle);

        /// <summary>
        /// Bool results are marshaled as a single byte (I1) rather than the default four-byte Win32
        /// BOOL, so the signature matches a one-byte native bool. Every bool getter and setter in
        /// this class uses the same setting.
        /// </summary>
        [DllImport("RuntimeCoreNet200_0.dll")]
        [return: MarshalAsAttribute(UnmanagedType.I1)]
        private static extern bool CoreRT_GeometryEditorConfiguration_getAllowGeometrySelection(System.IntPtr thisHandle, out System.IntPtr outErrorHandle);

        [DllImport("RuntimeCoreNet200_0.dll")]
        [return: MarshalAsAttribute(UnmanagedType.I1)]
        private static extern bool CoreRT_GeometryEditorConfiguration_getAllowMidVertexSelection(System.IntPtr thisHandle, out System.IntPtr outErrorHandle);

        [DllImport("RuntimeCoreNet200_0.dll")]
        [return: MarshalAsAttribute(UnmanagedType.I1)]
        private static extern bool CoreRT_GeometryEditorConfiguration_getAllowPartSelection(System.IntPtr thisHandle, out System.IntPtr outErrorHandle);

        [DllImport("RuntimeCoreNet200_0.dll")]
        [return: MarshalAsAttribute(UnmanagedType.I1)]
        private static extern bool CoreRT_GeometryEditorConfiguration_getAllowSelectionMove(System.IntPtr thisHandle, out System.IntPtr outErrorHandle);

        [DllImport("RuntimeCoreNet200_0.dll")]
        [return: MarshalAsAttribute(UnmanagedType.I1)]
        private static extern bool CoreRT_GeometryEditorConfiguration_getAllowVertexSelection(System.IntPtr thisHandle, out System.IntPtr outErrorHandle);

        /// <summary>
        /// The interaction mode crosses the boundary as the enum's underlying integer, with no
        /// conversion on either side.
        /// </summary>
        [DllImport("RuntimeCoreNet200_0.dll")]
        private static extern CoreGeometryEditorInteractionMode CoreRT_GeometryEditorConfiguration_getInteractionMode(System.IntPtr thisHandle, out System.IntPtr outErrorHandle);

        [DllImport("RuntimeCoreNet200_0.dll")]
        [return: MarshalAsAttribute(UnmanagedType.I1)]
        private static extern bool CoreRT_GeometryEditorConfiguration_getRequireSelectionBeforeMove(System.IntPtr thisHandle, out System.IntPtr outErrorHandle);

        /// <summary>
        /// The [In] attribute with I1 marshaling sends the flag as one byte, matching how the
        /// getters receive it.
        /// </summary>
        [DllImport("RuntimeCoreNet200_0.dll")]
        private static extern void CoreRT_GeometryEditorConfiguration_setAllowGeometrySelection(System.IntPtr thisHandle, [In] [MarshalAsAttribute(UnmanagedType.I1)] bool value, out System.IntPtr outErrorHandle);

        [DllImport("RuntimeCoreNet200_0.dll")]
        private static extern void CoreRT_GeometryEditorConfiguration_setAllowMidVertexSelection(System.IntPtr thisHandle, [In] [MarshalAsAttribute(UnmanagedType.I1)] bool value, out System.IntPtr outErrorHandle);

        [DllImport("RuntimeCoreNet200_0.dll")]
        private static extern void CoreRT_GeometryEditorConfiguration_setAllowPartSelection(System.IntPtr thisHandle, [In] [MarshalAsAttribute(UnmanagedType.I1)] bool value, out System.IntPtr outErrorHandle);

        [DllImport("RuntimeCoreNet200_0.dll")]
        private static extern void CoreRT_GeometryEditorConfiguration_setAllowSelectionMove(System.IntPtr thisHandle, [In] [MarshalAsAttribute(UnmanagedType.I1)] bool value, out System.IntPtr outErrorHandle);

        [DllImport("RuntimeCoreNet200_0.dll")]
        private static extern void CoreRT_GeometryEditorConfiguration_setAllowVertexSelection(System.IntPtr thisHandle, [In] [MarshalAsAttribute(UnmanagedType.I1)] bool value, out System.IntPtr outErrorHandle);

        [DllImport("RuntimeCoreNet200_0.dll")]
        private static extern void CoreRT_GeometryEditorConfiguration_setInteractionMode(System.IntPtr thisHandle, CoreGeometryEditorInteractionMode value, out System.IntPtr outErrorHandle);

        [DllImport("RuntimeCoreNet200_0.dll")]
        private static extern void CoreRT_GeometryEditorConfiguration_setRequireSelectionBeforeMove(System.IntPtr thisHandle, [In] [MarshalAsAttribute(UnmanagedType.I1)] bool value, out System.IntPtr outErrorHandle);

        private CoreGeometryEditorConfiguration(System.IntPtr handle)
            : base(handle)
        {
        }

        /// <summary>
        /// Logs the destroy call with the current handle, then records the same handle as
        /// destroyed. The out error handle is returned to the base class caller rather than checked
        /// here.
        /// </summary>
        protected override void PrivateDestroyHandle(out System.IntPtr errorInfoHandle)
        {
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEditorConfiguration_destroy", Handle);
            CoreRT_GeometryEditorConfiguration_destroy(this, out errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, this.Handle);
        }

        /// <summary>
        /// No native callbacks are held by this wrapper, so disposal has nothing extra to release.
        /// </summary>
        protected override void DisposeCallbacks()
        {
        }

        /// <summary>
        /// Returns null for a zero handle, so a caller holding an empty native result gets null
        /// instead of a wrapper around IntPtr.Zero.
        /// </summary>
        internal static CoreGeometryEditorConfiguration PrivateCreateFromHandle(System.IntPtr handle)
        {
            CoreGeometryEditorConfiguration returnObject = null;
            if (handle != System.IntPtr.Zero)
            {
                returnObject = new CoreGeometryEditorConfiguration(handle);
            }
            return returnObject;
        }

        /// <summary>
        /// Skips the zero check that PrivateCreateFromHandle performs, so passing IntPtr.Zero still
        /// returns a new wrapper.
        /// </summary>
        internal static CoreGeometryEditorConfiguration PrivateCreateFromHandleInternal_CoreGeometryEditorConfiguration(System.IntPtr handle)
        {
            return new CoreGeometryEditorConfiguration(handle);
        }

        /// <summary>
        /// Chains to the private constructor with a zero handle so the base class is initialized
        /// before the native object exists.
        /// </summary>
        public CoreGeometryEditorConfiguration()
            : this(System.IntPtr.Zero)
        {
            System.IntPtr handle;
            System.IntPtr outError;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEditorConfiguration_create", System.IntPtr.Zero);
            handle = CoreRT_GeometryEditorConfiguration_create(out outError);
            InteropTrace.Log.EndNativeCall(callId, handle, outError);
            // Storing the handle first lets Dispose run on it when creation reports an error, and
            // only afterwards is the error passed to Interop.CheckError.
            SetHandle(handle);
            if (outError != System.IntPtr.Zero) { Dispose(); }
            Interop.CheckError(outError);
        }

        /// <summary>
        /// <para>Indicates whether users can select the full geometry by tapping a point (for points, multipoints, and polygons) or a line near its middle (for polylines and polygons).</para>
        /// </summary>
        public bool AllowGeometrySelection
        {
            // Reads the flag from the native object on every access. The trace records IntPtr.Zero
            // as the result because a bool is not a handle.
            get
            {
                System.IntPtr outError;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEditorConfiguration_getAllowGeometrySelection", Handle);
                bool result = CoreRT_GeometryEditorConfiguration_getAllowGeometrySelection(this, out outError);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, outError);
                // Keeps the wrapper reachable until the native call has returned, so the garbage
                // collector cannot collect it while only its raw handle is in use.
                System.GC.KeepAlive(this);
                Interop.CheckError(outError);
                return result;
            }
            // Writes through to the native object immediately. Because no managed copy exists, a
            // later get reads the native value again rather than returning what was assigned here.
            set
            {
                System.IntPtr outError;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEditorConfiguration_setAllowGeometrySelection", Handle);
                CoreRT_GeometryEditorConfiguration_setAllowGeometrySelection(this, value, out outError);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, outError);
                System.GC.KeepAlive(this);
                Interop.CheckError(outError);
            }
        }

        /// <summary>
        /// <para>Indicates whether users can select midpoint vertices by tapping on them.</para>
        /// </summary>
        public bool AllowMidVertexSelection
        {
            // Same read-through sequence as AllowGeometrySelection, applied to the midpoint vertex
            // flag.
            get
            {
                System.IntPtr outError;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEditorConfiguration_getAllowMidVertexSelection", Handle);
                bool result = CoreRT_GeometryEditorConfiguration_getAllowMidVertexSelection(this, out outError);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, outError);
                System.GC.KeepAlive(this);
                Interop.CheckError(outError);
                return result;
            }
            // The value is a plain bool passed by value, so only the wrapper itself needs
            // GC.KeepAlive, unlike setters that take wrapper arguments.
            set
            {
                System.IntPtr outError;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEditorConfiguration_setAllowMidVertexSelection", Handle);
                CoreRT_GeometryEditorConfiguration_setAllowMidVertexSelection(this, value, out outError);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, outError);
                System.GC.KeepAlive(this);
                Interop.CheckError(outError);
            }
        }

        /// <summary>
        /// <para>Indicates whether users can select subparts (for multipoints, polylines, and polygons) by tapping on their vertices.</para>
        /// </summary>
        public bool AllowPartSelection
        {
            // Reads the part selection flag natively; the result is held in a local until
            // Interop.CheckError has processed the error handle.
            get
            {
                System.IntPtr outError;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEditorConfiguration_getAllowPartSelection", Handle);
                bool result = CoreRT_GeometryEditorConfiguration_getAllowPartSelection(this, out outError);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, outError);
                System.GC.KeepAlive(this);
                Interop.CheckError(outError);
                return result;
            }
            // Sets the part selection flag. Each assignment is a separate native call, even when
            // the value does not change.
            set
            {
                System.IntPtr outError;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEditorConfiguration_setAllowPartSelection", Handle);
                CoreRT_GeometryEditorConfiguration_setAllowPartSelection(this, value, out outError);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, outError);
                System.GC.KeepAlive(this);
                Interop.CheckError(outError);
            }
        }

        /// <summary>
        /// <para>Indicates whether users can drag the selected geometry across the map.</para>
        /// </summary>
        public bool AllowSelectionMove
        {
            // Reads the selection move flag from the native object, which is independent of
            // RequireSelectionBeforeMove at this layer.
            get
            {
                System.IntPtr outError;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEditorConfiguration_getAllowSelectionMove", Handle);
                bool result = CoreRT_GeometryEditorConfiguration_getAllowSelectionMove(this, out outError);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, outError);
                System.GC.KeepAlive(this);
                Interop.CheckError(outError);
                return result;
            }
            // Writes the selection move flag; this wrapper performs no check against the other
            // flags before passing it on.
            set
            {
                System.IntPtr outError;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEditorConfiguration_setAllowSelectionMove", Handle);
                CoreRT_GeometryEditorConfiguration_setAllowSelectionMove(this, value, out outError);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, outError);
                System.GC.KeepAlive(this);
                Interop.CheckError(outError);
            }
        }

        /// <summary>
        /// <para>Indicates whether users can select vertices individually by tapping on them.</para>
        /// </summary>
        public bool AllowVertexSelection
        {
            // Reads the individual vertex selection flag straight from the native configuration.
            get
            {
                System.IntPtr outError;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEditorConfiguration_getAllowVertexSelection", Handle);
                bool result = CoreRT_GeometryEditorConfiguration_getAllowVertexSelection(this, out outError);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, outError);
                System.GC.KeepAlive(this);
                Interop.CheckError(outError);
                return result;
            }
            // Sets the vertex selection flag; the trace records IntPtr.Zero as the result because
            // the native setter returns nothing.
            set
            {
                System.IntPtr outError;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEditorConfiguration_setAllowVertexSelection", Handle);
                CoreRT_GeometryEditorConfiguration_setAllowVertexSelection(this, value, out outError);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, outError);
                System.GC.KeepAlive(this);
                Interop.CheckError(outError);
            }
        }

        /// <summary>
        /// <para>Indicates how the geometry editor responds to gesture events. This setting defines the default gesture responder, but it does not prohibit the overriding of individual gestures in a custom GeometryEditorTool.</para>
        /// <para>Please see the documentation for GeometryEditorInteractionMode for the list of possible modes and their associated gesture response rules.</para>
        /// </summary>
        public CoreGeometryEditorInteractionMode InteractionMode
        {
            // Returns the native value as is. A C# enum accepts any value of its underlying type,
            // so a number outside the declared CoreGeometryEditorInteractionMode members would
            // still come back unchanged.
            get
            {
                System.IntPtr outError;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEditorConfiguration_getInteractionMode", Handle);
                CoreGeometryEditorInteractionMode result = CoreRT_GeometryEditorConfiguration_getInteractionMode(this, out outError);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, outError);
                System.GC.KeepAlive(this);
                Interop.CheckError(outError);
                return result;
            }
            // The mode is passed by value with no range check here, so any value of the enum's
            // underlying type reaches the native setter.
            set
            {
                System.IntPtr outError;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEditorConfiguration_setInteractionMode", Handle);
                CoreRT_GeometryEditorConfiguration_setInteractionMode(this, value, out outError);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, outError);
                System.GC.KeepAlive(this);
                Interop.CheckError(outError);
            }
        }

        /// <summary>
        /// <para>Indicates whether the editor should consider the geometry as selected before allowing the users to move it.</para>
        /// </summary>
        public bool RequireSelectionBeforeMove
        {
            // Reads whether a move needs a prior selection, using the same begin, call, end,
            // KeepAlive and CheckError order as the other getters.
            get
            {
                System.IntPtr outError;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEditorConfiguration_getRequireSelectionBeforeMove", Handle);
                bool result = CoreRT_GeometryEditorConfiguration_getRequireSelectionBeforeMove(this, out outError);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, outError);
                System.GC.KeepAlive(this);
                Interop.CheckError(outError);
                return result;
            }
            // Writes the move-requires-selection flag. Interop.CheckError runs last, after the
            // wrapper has been kept alive across the call.
            set
            {
                System.IntPtr outError;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEditorConfiguration_setRequireSelectionBeforeMove", Handle);
                CoreRT_GeometryEditorConfiguration_setRequireSelectionBeforeMove(this, value, out outError);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, outError);
                System.GC.KeepAlive(this);
                Interop.CheckError(outError);
            }
        }
    }
}
