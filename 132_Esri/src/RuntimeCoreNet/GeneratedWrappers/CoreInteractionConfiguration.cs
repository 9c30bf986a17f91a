/*
 * Wraps a native interaction-configuration object behind a managed class whose state lives
 * entirely on the native side; the managed wrapper only holds the handle. Every property accessor
 * and Set method follows the same path: log the start with InteropTrace, call the matching native
 * export with the handle and an out error slot, log the end, keep the wrapper reachable past the
 * call, then pass the error handle to Interop.CheckError. Booleans cross the boundary as sbyte: 1
 * or 0 going in, and any nonzero byte read as true coming back. The scale mode enum is passed
 * unchanged. The native object comes either from the public constructor, which asks the native
 * side to create one, or from an existing handle through the two factory methods, and
 * PrivateDestroyHandle is the override that releases it.
 */
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers;

/// <summary>
/// Sealed wrapper whose handle, disposal and handle conversion come from CoreWrapperBase. Each
/// instance owns exactly one native handle, which must not be shared with another wrapper.
/// </summary>
internal sealed class CoreInteractionConfiguration : CoreWrapperBase
{
    /// <summary>
    /// Every import takes a trailing pointer to an error slot that the native code fills when it
    /// reports a failure. Callers pass the address of an uninitialised local and read it only after
    /// the call returns.
    /// </summary>
    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_InteractionConfiguration_create", ExactSpelling = true)]
    private static unsafe extern nint CoreRT_InteractionConfiguration_create(nint* outErrorHandle);

    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_InteractionConfiguration_destroy", ExactSpelling = true)]
    private static unsafe extern void CoreRT_InteractionConfiguration_destroy(nint thisHandle, nint* outErrorHandle);

    /// <summary>
    /// Boolean getters return sbyte rather than bool so the managed side fixes the marshalled size
    /// at one byte. The wrappers convert it themselves by comparing against zero.
    /// </summary>
    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_InteractionConfiguration_getAllowDeletingSelectedElement", ExactSpelling = true)]
    private static unsafe extern sbyte CoreRT_InteractionConfiguration_getAllowDeletingSelectedElement(nint thisHandle, nint* outErrorHandle);

    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_InteractionConfiguration_getAllowGeometrySelection", ExactSpelling = true)]
    private static unsafe extern sbyte CoreRT_InteractionConfiguration_getAllowGeometrySelection(nint thisHandle, nint* outErrorHandle);

    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_InteractionConfiguration_getAllowMidVertexSelection", ExactSpelling = true)]
    private static unsafe extern sbyte CoreRT_InteractionConfiguration_getAllowMidVertexSelection(nint thisHandle, nint* outErrorHandle);

    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_InteractionConfiguration_getAllowMovingSelectedElement", ExactSpelling = true)]
    private static unsafe extern sbyte CoreRT_InteractionConfiguration_getAllowMovingSelectedElement(nint thisHandle, nint* outErrorHandle);

    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_InteractionConfiguration_getAllowPartCreation", ExactSpelling = true)]
    private static unsafe extern sbyte CoreRT_InteractionConfiguration_getAllowPartCreation(nint thisHandle, nint* outErrorHandle);

    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_InteractionConfiguration_getAllowPartSelection", ExactSpelling = true)]
    private static unsafe extern sbyte CoreRT_InteractionConfiguration_getAllowPartSelection(nint thisHandle, nint* outErrorHandle);

    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_InteractionConfiguration_getAllowRotatingSelectedElement", ExactSpelling = true)]
    private static unsafe extern sbyte CoreRT_InteractionConfiguration_getAllowRotatingSelectedElement(nint thisHandle, nint* outErrorHandle);

    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_InteractionConfiguration_getAllowScalingSelectedElement", ExactSpelling = true)]
    private static unsafe extern sbyte CoreRT_InteractionConfiguration_getAllowScalingSelectedElement(nint thisHandle, nint* outErrorHandle);

    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_InteractionConfiguration_getAllowVertexCreation", ExactSpelling = true)]
    private static unsafe extern sbyte CoreRT_InteractionConfiguration_getAllowVertexCreation(nint thisHandle, nint* outErrorHandle);

    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_InteractionConfiguration_getAllowVertexSelection", ExactSpelling = true)]
    private static unsafe extern sbyte CoreRT_InteractionConfiguration_getAllowVertexSelection(nint thisHandle, nint* outErrorHandle);

    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_InteractionConfiguration_getRequireSelectionBeforeMove", ExactSpelling = true)]
    private static unsafe extern sbyte CoreRT_InteractionConfiguration_getRequireSelectionBeforeMove(nint thisHandle, nint* outErrorHandle);

    /// <summary>
    /// The enum is marshalled by value with no range check on either side. Whatever integer the
    /// native side returns becomes the managed enum value, even if no named member matches it.
    /// </summary>
    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_InteractionConfiguration_getScaleMode", ExactSpelling = true)]
    private static unsafe extern CoreGeometryEditorScaleMode CoreRT_InteractionConfiguration_getScaleMode(nint thisHandle, nint* outErrorHandle);

    /// <summary>
    /// SetAllowCreation, SetAllowDeletion, SetAllowSelection and SetAllowTransformation have setter
    /// imports only, with no getter counterparts. That is why they surface as write-only methods
    /// rather than properties.
    /// </summary>
    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_InteractionConfiguration_setAllowCreation", ExactSpelling = true)]
    private static unsafe extern void CoreRT_InteractionConfiguration_setAllowCreation(nint thisHandle, sbyte allowCreation, nint* outErrorHandle);

    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_InteractionConfiguration_setAllowDeletingSelectedElement", ExactSpelling = true)]
    private static unsafe extern void CoreRT_InteractionConfiguration_setAllowDeletingSelectedElement(nint thisHandle, sbyte value, nint* outErrorHandle);

    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_InteractionConfiguration_setAllowDeletion", ExactSpelling = true)]
    private static unsafe extern void CoreRT_InteractionConfiguration_setAllowDeletion(nint thisHandle, sbyte allowDeletion, nint* outErrorHandle);

    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_InteractionConfiguration_setAllowGeometrySelection", ExactSpelling = true)]
    private static unsafe extern void CoreRT_InteractionConfiguration_setAllowGeometrySelection(nint thisHandle, sbyte value, nint* outErrorHandle);

    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_InteractionConfiguration_setAllowMidVertexSelection", ExactSpelling = true)]
    private static unsafe extern void CoreRT_InteractionConfiguration_setAllowMidVertexSelection(nint thisHandle, sbyte value, nint* outErrorHandle);

    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_InteractionConfiguration_setAllowMovingSelectedElement", ExactSpelling = true)]
    private static unsafe extern void CoreRT_InteractionConfiguration_setAllowMovingSelectedElement(nint thisHandle, sbyte value, nint* outErrorHandle);

    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_InteractionConfiguration_setAllowPartCreation", ExactSpelling = true)]
    private static unsafe extern void CoreRT_InteractionConfiguration_setAllowPartCreation(nint thisHandle, sbyte value, nint* outErrorHandle);

    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_InteractionConfiguration_setAllowPartSelection", ExactSpelling = true)]
    private static unsafe extern void CoreRT_InteractionConfiguration_setAllowPartSelection(nint thisHandle, sbyte value, nint* outErrorHandle);

    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_InteractionConfiguration_setAllowRotatingSelectedElement", ExactSpelling = true)]
    private static unsafe extern void CoreRT_InteractionConfiguration_setAllowRotatingSelectedElement(nint thisHandle, sbyte value, nint* outErrorHandle);

    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_InteractionConfiguration_setAllowScalingSelectedElement", ExactSpelling = true)]
    private static unsafe extern void CoreRT_InteractionConfiguration_setAllowScalingSelectedElement(nint thisHandle, sbyte value, nint* outErrorHandle);

    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_InteractionConfiguration_setAllowSelection", ExactSpelling = true)]
    private static unsafe extern void CoreRT_InteractionConfiguration_setAllowSelection(nint thisHandle, sbyte allowSelection, nint* outErrorHandle);

    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_InteractionConfiguration_setAllowTransformation", ExactSpelling = true)]
    private static unsafe extern void CoreRT_InteractionConfiguration_setAllowTransformation(nint thisHandle, sbyte allowTransformation, nint* outErrorHandle);

    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_InteractionConfiguration_setAllowVertexCreation", ExactSpelling = true)]
    private static unsafe extern void CoreRT_InteractionConfiguration_setAllowVertexCreation(nint thisHandle, sbyte value, nint* outErrorHandle);

    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_InteractionConfiguration_setAllowVertexSelection", ExactSpelling = true)]
    private static unsafe extern void CoreRT_InteractionConfiguration_setAllowVertexSelection(nint thisHandle, sbyte value, nint* outErrorHandle);

    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_InteractionConfiguration_setRequireSelectionBeforeMove", ExactSpelling = true)]
    private static unsafe extern void CoreRT_InteractionConfiguration_setRequireSelectionBeforeMove(nint thisHandle, sbyte value, nint* outErrorHandle);

    /// <summary>
    /// The enum value goes across as is, so a caller can pass an unnamed cast integer and the
    /// managed side will not reject it.
    /// </summary>
    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_InteractionConfiguration_setScaleMode", ExactSpelling = true)]
    private static unsafe extern void CoreRT_InteractionConfiguration_setScaleMode(nint thisHandle, CoreGeometryEditorScaleMode value, nint* outErrorHandle);

    /// <summary>Initializes a new instance of <see cref="CoreInteractionConfiguration"/>.</summary>
    private CoreInteractionConfiguration(IntPtr handle) : base(handle)
    {
    }

    /// <summary>Calls native API to destroy the resource backing the (native) handle.</summary>
    /// <param name="errorInfoHandle">Pointer to a native RuntimeCore Error object, used for returning errors from the native code.</param>
    protected override unsafe void PrivateDestroyHandle(nint* errorInfoHandle)
    {
        // The handle is captured before the destroy call so the trace records the value that is
        // about to become invalid.
        long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall(@"CoreRT_InteractionConfiguration_destroy", this.Handle);
        // `this` is passed where the import expects a handle, which relies on an implicit
        // conversion to nint defined on the base type. The error slot is the caller's pointer, so
        // any native failure goes back to whoever invoked the destroy path, not to this method.
        CoreRT_InteractionConfiguration_destroy(this, errorInfoHandle);
        // Logged as HandleDestroyed instead of EndNativeCall so the trace can mark this handle as
        // gone. The call id pairs this entry with the BeginNativeCall above.
        RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.HandleDestroyed(callId, this.Handle);
    }

    /// <summary>
    /// Left empty because this wrapper registers no native callbacks, so there is nothing to unhook
    /// before the handle is released.
    /// </summary>
    protected override void DisposeCallbacks()
    {
    }

    /// <summary>Initialize this class based on a native RuntimeCore handle.</summary>
    /// <param name="handle">Native handle to a RuntimeCore object.</param>
    internal static CoreInteractionConfiguration? PrivateCreateFromHandle(IntPtr handle)
    {
        // Starts as null so a zero handle yields null rather than a wrapper around nothing.
        CoreInteractionConfiguration? wrapper = null;
        // Only a nonzero handle is wrapped. For example, IntPtr.Zero skips the constructor and the
        // method returns null, which callers must be ready to handle.
        if (handle != IntPtr.Zero)
        {
            wrapper = new CoreInteractionConfiguration(handle);

        }

        // The returned wrapper takes ownership, so the same handle must not be passed here twice
        // or the native object could be released by two wrappers.
        return wrapper;
    }

    /// <summary>Create a new <see cref="CoreInteractionConfiguration"/> instance, attached to an existing native handle.
    /// This handle must not already be owned or managed by another CLR object.</summary>
    /// <param name="handle">Handle to a native Runtime Core (C) object which is not owned or managed by another CLR instance.</param>
    /// <returns><see cref="CoreInteractionConfiguration"/> which owns the specified native handle.</returns>
    internal static CoreInteractionConfiguration PrivateCreateFromHandleInternal_CoreInteractionConfiguration(IntPtr handle)
    {
        // Unlike PrivateCreateFromHandle, this does no zero check. A zero handle produces a
        // wrapper around IntPtr.Zero instead of null.
        return new CoreInteractionConfiguration(handle);
    }

    /// <summary>Initializes a new instance of <see cref="CoreInteractionConfiguration"/>.</summary>
    public unsafe CoreInteractionConfiguration() : this(IntPtr.Zero)
    {
        // Uninitialised local whose address is handed to the native create call, which writes the
        // error result into it.
        IntPtr errorHandle;
        // IntPtr.Zero is logged as the target because no native object exists yet; the private
        // constructor chain above was given a zero handle.
        long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall(@"CoreRT_InteractionConfiguration_create", IntPtr.Zero);
        // The new native handle is the return value, while failures arrive separately through the
        // error slot.
        var outHandle = CoreRT_InteractionConfiguration_create(&errorHandle);
        // Unlike the property accessors, this end entry records the returned handle, so the trace
        // can tie later calls to the object created here.
        RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, outHandle, errorHandle);
        // The handle is attached before checking the error. On failure the wrapper then owns
        // whatever create returned, and Dispose can act on it.
        this.SetHandle(outHandle);
        // On a reported error the wrapper is disposed before the check, so a half-built instance
        // does not keep a native resource alive after the constructor fails to complete.
        if (errorHandle != IntPtr.Zero) { this.Dispose(); }
        // Checked last, after the handle has been attached and possibly disposed, so any failure
        // reported here surfaces only once cleanup has already run.
        Interop.CheckError(errorHandle);
    }

    /// <summary>
    /// Reads and writes a flag held on the native object. No value is cached on the managed side,
    /// so each access is a separate native call.
    /// </summary>
    public unsafe bool AllowDeletingSelectedElement
    {
        get
        {
            // Receives the native error result; read only after the call returns.
            IntPtr errorHandle;
            // The handle is logged as the call target so trace entries from different wrappers can
            // be told apart.
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall(@"CoreRT_InteractionConfiguration_getAllowDeletingSelectedElement", this.Handle);
            // Any nonzero byte counts as true. For example, a native return of 1 or 2 gives true,
            // and 0 gives false.
            var retVal = CoreRT_InteractionConfiguration_getAllowDeletingSelectedElement(this, &errorHandle) != 0;
            // IntPtr.Zero marks that this call returns no handle; only the error slot is worth
            // recording.
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            // Keeps the wrapper reachable until the native call has returned, so the garbage
            // collector cannot treat it as dead while its handle is still in use.
            GC.KeepAlive(this);
            // Runs after tracing and KeepAlive, so a failure reported by the native side surfaces
            // only after the call has been fully logged.
            Interop.CheckError(errorHandle);
            return retVal;
        }
        set
        {
            // Same pattern as the getter: the error slot is filled by the native setter.
            IntPtr errorHandle;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall(@"CoreRT_InteractionConfiguration_setAllowDeletingSelectedElement", this.Handle);
            // The bool is narrowed to exactly 1 or 0. For example, setting true sends (sbyte)1,
            // and a later get returns true because 1 != 0.
            CoreRT_InteractionConfiguration_setAllowDeletingSelectedElement(this, (sbyte)(value ? 1 : 0), &errorHandle);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }
    }

    /// <summary>
    /// Same get/set pattern as AllowDeletingSelectedElement, backed by the geometry-selection pair
    /// of native exports.
    /// </summary>
    public unsafe bool AllowGeometrySelection
    {
        get
        {
            IntPtr errorHandle;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall(@"CoreRT_InteractionConfiguration_getAllowGeometrySelection", this.Handle);
            var retVal = CoreRT_InteractionConfiguration_getAllowGeometrySelection(this, &errorHandle) != 0;
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
            return retVal;
        }
        set
        {
            IntPtr errorHandle;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall(@"CoreRT_InteractionConfiguration_setAllowGeometrySelection", this.Handle);
            CoreRT_InteractionConfiguration_setAllowGeometrySelection(this, (sbyte)(value ? 1 : 0), &errorHandle);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }
    }

    /// <summary>
    /// Backed by the mid-vertex selection getter and setter. The wrapper itself places no
    /// constraint linking it to AllowVertexSelection.
    /// </summary>
    public unsafe bool AllowMidVertexSelection
    {
        get
        {
            IntPtr errorHandle;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall(@"CoreRT_InteractionConfiguration_getAllowMidVertexSelection", this.Handle);
            var retVal = CoreRT_InteractionConfiguration_getAllowMidVertexSelection(this, &errorHandle) != 0;
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
            return retVal;
        }
        set
        {
            IntPtr errorHandle;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall(@"CoreRT_InteractionConfiguration_setAllowMidVertexSelection", this.Handle);
            CoreRT_InteractionConfiguration_setAllowMidVertexSelection(this, (sbyte)(value ? 1 : 0), &errorHandle);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }
    }

    /// <summary>
    /// Backed by the moving-selected-element exports. Any interplay with RequireSelectionBeforeMove
    /// is decided on the native side, not here.
    /// </summary>
    public unsafe bool AllowMovingSelectedElement
    {
        get
        {
            IntPtr errorHandle;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall(@"CoreRT_InteractionConfiguration_getAllowMovingSelectedElement", this.Handle);
            var retVal = CoreRT_InteractionConfiguration_getAllowMovingSelectedElement(this, &errorHandle) != 0;
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
            return retVal;
        }
        set
        {
            IntPtr errorHandle;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall(@"CoreRT_InteractionConfiguration_setAllowMovingSelectedElement", this.Handle);
            CoreRT_InteractionConfiguration_setAllowMovingSelectedElement(this, (sbyte)(value ? 1 : 0), &errorHandle);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }
    }

    /// <summary>
    /// Flag held natively; the getter reads it back with the same nonzero-is-true rule.
    /// </summary>
    public unsafe bool AllowPartCreation
    {
        get
        {
            IntPtr errorHandle;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall(@"CoreRT_InteractionConfiguration_getAllowPartCreation", this.Handle);
            var retVal = CoreRT_InteractionConfiguration_getAllowPartCreation(this, &errorHandle) != 0;
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
            return retVal;
        }
        set
        {
            IntPtr errorHandle;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall(@"CoreRT_InteractionConfiguration_setAllowPartCreation", this.Handle);
            CoreRT_InteractionConfiguration_setAllowPartCreation(this, (sbyte)(value ? 1 : 0), &errorHandle);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }
    }

    /// <summary>
    /// Backed by the part-selection getter and setter exports, using the same error and trace
    /// sequence.
    /// </summary>
    public unsafe bool AllowPartSelection
    {
        get
        {
            IntPtr errorHandle;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall(@"CoreRT_InteractionConfiguration_getAllowPartSelection", this.Handle);
            var retVal = CoreRT_InteractionConfiguration_getAllowPartSelection(this, &errorHandle) != 0;
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
            return retVal;
        }
        set
        {
            IntPtr errorHandle;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall(@"CoreRT_InteractionConfiguration_setAllowPartSelection", this.Handle);
            CoreRT_InteractionConfiguration_setAllowPartSelection(this, (sbyte)(value ? 1 : 0), &errorHandle);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }
    }

    /// <summary>
    /// Backed by the rotating-selected-element exports; true is sent as 1 and read back as any
    /// nonzero byte.
    /// </summary>
    public unsafe bool AllowRotatingSelectedElement
    {
        get
        {
            IntPtr errorHandle;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall(@"CoreRT_InteractionConfiguration_getAllowRotatingSelectedElement", this.Handle);
            var retVal = CoreRT_InteractionConfiguration_getAllowRotatingSelectedElement(this, &errorHandle) != 0;
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
            return retVal;
        }
        set
        {
            IntPtr errorHandle;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall(@"CoreRT_InteractionConfiguration_setAllowRotatingSelectedElement", this.Handle);
            CoreRT_InteractionConfiguration_setAllowRotatingSelectedElement(this, (sbyte)(value ? 1 : 0), &errorHandle);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }
    }

    /// <summary>
    /// Backed by the scaling-selected-element exports. The form scaling takes is set separately
    /// through ScaleMode.
    /// </summary>
    public unsafe bool AllowScalingSelectedElement
    {
        get
        {
            IntPtr errorHandle;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall(@"CoreRT_InteractionConfiguration_getAllowScalingSelectedElement", this.Handle);
            var retVal = CoreRT_InteractionConfiguration_getAllowScalingSelectedElement(this, &errorHandle) != 0;
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
            return retVal;
        }
        set
        {
            IntPtr errorHandle;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall(@"CoreRT_InteractionConfiguration_setAllowScalingSelectedElement", this.Handle);
            CoreRT_InteractionConfiguration_setAllowScalingSelectedElement(this, (sbyte)(value ? 1 : 0), &errorHandle);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }
    }

    /// <summary>
    /// Backed by the vertex-creation getter and setter, following the shared trace, KeepAlive and
    /// CheckError order.
    /// </summary>
    public unsafe bool AllowVertexCreation
    {
        get
        {
            IntPtr errorHandle;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall(@"CoreRT_InteractionConfiguration_getAllowVertexCreation", this.Handle);
            var retVal = CoreRT_InteractionConfiguration_getAllowVertexCreation(this, &errorHandle) != 0;
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
            return retVal;
        }
        set
        {
            IntPtr errorHandle;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall(@"CoreRT_InteractionConfiguration_setAllowVertexCreation", this.Handle);
            CoreRT_InteractionConfiguration_setAllowVertexCreation(this, (sbyte)(value ? 1 : 0), &errorHandle);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }
    }

    /// <summary>
    /// Backed by the vertex-selection exports, with the same boolean encoding as the other flags.
    /// </summary>
    public unsafe bool AllowVertexSelection
    {
        get
        {
            IntPtr errorHandle;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall(@"CoreRT_InteractionConfiguration_getAllowVertexSelection", this.Handle);
            var retVal = CoreRT_InteractionConfiguration_getAllowVertexSelection(this, &errorHandle) != 0;
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
            return retVal;
        }
        set
        {
            IntPtr errorHandle;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall(@"CoreRT_InteractionConfiguration_setAllowVertexSelection", this.Handle);
            CoreRT_InteractionConfiguration_setAllowVertexSelection(this, (sbyte)(value ? 1 : 0), &errorHandle);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }
    }

    /// <summary>
    /// Backed by the require-selection-before-move exports; each get or set is a fresh native round
    /// trip.
    /// </summary>
    public unsafe bool RequireSelectionBeforeMove
    {
        get
        {
            IntPtr errorHandle;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall(@"CoreRT_InteractionConfiguration_getRequireSelectionBeforeMove", this.Handle);
            var retVal = CoreRT_InteractionConfiguration_getRequireSelectionBeforeMove(this, &errorHandle) != 0;
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
            return retVal;
        }
        set
        {
            IntPtr errorHandle;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall(@"CoreRT_InteractionConfiguration_setRequireSelectionBeforeMove", this.Handle);
            CoreRT_InteractionConfiguration_setRequireSelectionBeforeMove(this, (sbyte)(value ? 1 : 0), &errorHandle);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }
    }

    /// <summary>
    /// The only non-boolean property; it passes the enum through without the sbyte conversion the
    /// flags use.
    /// </summary>
    public unsafe CoreGeometryEditorScaleMode ScaleMode
    {
        get
        {
            IntPtr errorHandle;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall(@"CoreRT_InteractionConfiguration_getScaleMode", this.Handle);
            // No comparison or cast is applied: the native return is already typed as
            // CoreGeometryEditorScaleMode.
            var retVal = CoreRT_InteractionConfiguration_getScaleMode(this, &errorHandle);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
            return retVal;
        }
        set
        {
            IntPtr errorHandle;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall(@"CoreRT_InteractionConfiguration_setScaleMode", this.Handle);
            // The value goes to native code unchanged, so validating out-of-range enum values is
            // left to the native side.
            CoreRT_InteractionConfiguration_setScaleMode(this, value, &errorHandle);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }
    }

    /// <summary>
    /// Write-only, because there is no native getter for this setting. Reading back the effect of
    /// this call through the finer-grained properties depends on native behaviour not visible here.
    /// </summary>
    public unsafe void SetAllowCreation(bool allowCreation)
    {
        IntPtr errorHandle;
        long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall(@"CoreRT_InteractionConfiguration_setAllowCreation", this.Handle);
        CoreRT_InteractionConfiguration_setAllowCreation(this, (sbyte)(allowCreation ? 1 : 0), &errorHandle);
        RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
        GC.KeepAlive(this);
        Interop.CheckError(errorHandle);
    }

    /// <summary>
    /// Write-only counterpart to SetAllowCreation, sending 1 or 0 through the deletion setter with
    /// the same error handling.
    /// </summary>
    public unsafe void SetAllowDeletion(bool allowDeletion)
    {
        IntPtr errorHandle;
        long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall(@"CoreRT_InteractionConfiguration_setAllowDeletion", this.Handle);
        CoreRT_InteractionConfiguration_setAllowDeletion(this, (sbyte)(allowDeletion ? 1 : 0), &errorHandle);
        RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
        GC.KeepAlive(this);
        Interop.CheckError(errorHandle);
    }

    /// <summary>
    /// Sends the flag as 1 or 0 to the selection setter; as with the other Set methods, there is no
    /// way to read it back from this class.
    /// </summary>
    public unsafe void SetAllowSelection(bool allowSelection)
    {
        IntPtr errorHandle;
        long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall(@"CoreRT_InteractionConfiguration_setAllowSelection", this.Handle);
        CoreRT_InteractionConfiguration_setAllowSelection(this, (sbyte)(allowSelection ? 1 : 0), &errorHandle);
        RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
        GC.KeepAlive(this);
        Interop.CheckError(errorHandle);
    }

    /// <summary>
    /// Sends the flag as 1 or 0 to the transformation setter, with the same trace, KeepAlive and
    /// CheckError order as every other accessor.
    /// </summary>
    public unsafe void SetAllowTransformation(bool allowTransformation)
    {
        IntPtr errorHandle;
        long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall(@"CoreRT_InteractionConfiguration_setAllowTransformation", this.Handle);
        CoreRT_InteractionConfiguration_setAllowTransformation(this, (sbyte)(allowTransformation ? 1 : 0), &errorHandle);
        RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
        GC.KeepAlive(this);
        // Ends the class.
        Interop.CheckError(errorHandle);
    }
}
