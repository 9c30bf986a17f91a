using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers;
// Represents a reticle-based (crosshair) sketch tool not for use on touch enabled devices.
//
// ### Remarks
//* This sketch tool allows ArcGIS Runtime applications to create and place points, lines and polygons much like {@link GeometryEditor}.
//* To use this tool, a user will manually drag and place the tool's reticle (crosshair) over the map view. The reticle can be placed over an existing element or in open space, and can also be moved between taps. The automatically generated symbology for the reticle changes to reflect placing a new element versus selecting an existing element.
internal sealed partial class CoreProgrammaticReticleTool : CoreReticleTool {
    [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ProgrammaticReticleTool_create")]
    private static unsafe partial nint CoreRT_ProgrammaticReticleTool_create(nint* outErrorHandle);

    [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ProgrammaticReticleTool_getVertexCreationPreviewEnabled")]
    private static unsafe partial sbyte CoreRT_ProgrammaticReticleTool_getVertexCreationPreviewEnabled(nint thisHandle, nint* outErrorHandle);

    [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ProgrammaticReticleTool_pickUpSelectedElement")]
    private static unsafe partial void CoreRT_ProgrammaticReticleTool_pickUpSelectedElement(nint thisHandle, nint* outErrorHandle);

    [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ProgrammaticReticleTool_placeElementAtReticle")]
    private static unsafe partial void CoreRT_ProgrammaticReticleTool_placeElementAtReticle(nint thisHandle, nint* outErrorHandle);

    [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ProgrammaticReticleTool_selectElementAtReticle")]
    private static unsafe partial sbyte CoreRT_ProgrammaticReticleTool_selectElementAtReticle(nint thisHandle, nint* outErrorHandle);

    [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ProgrammaticReticleTool_setVertexCreationPreviewEnabled")]
    private static unsafe partial void CoreRT_ProgrammaticReticleTool_setVertexCreationPreviewEnabled(nint thisHandle, sbyte value, nint* outErrorHandle);

    private CoreProgrammaticReticleTool(IntPtr handle) : base(handle) { }

    /// <summary>
    /// Returns null for a zero handle, so callers can map an absent native object to null rather
    /// than to an empty wrapper.
    /// </summary>
    internal static new CoreProgrammaticReticleTool? PrivateCreateFromHandle(IntPtr handle)
    {
        CoreProgrammaticReticleTool? ret = null;
        if (handle != IntPtr.Zero)
        {
            ret = new CoreProgrammaticReticleTool(handle);
        }
        return ret;
    }

    /// <summary>
    /// Unlike PrivateCreateFromHandle, this wraps the handle without checking for zero.
    /// </summary>
    internal static CoreProgrammaticReticleTool? PrivateCreateFromHandleInternal_CoreProgrammaticReticleTool(IntPtr handle)
    {
        return new CoreProgrammaticReticleTool(handle);
    }
    // Creates a new instance.
    public unsafe CoreProgrammaticReticleTool() : this(IntPtr.Zero)
    {
        var _outError = IntPtr.Zero;
        // Tracing starts with a zero handle because no native object exists until create returns.
        var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ProgrammaticReticleTool_create", IntPtr.Zero);
        var _retVal = CoreRT_ProgrammaticReticleTool_create(
            &_outError);
        InteropTrace.Log.EndNativeCall(callId, _retVal, _outError);
        // The handle is stored before the error check, so that a failed create can still be
        // released by Dispose before CheckError reports the error.
        SetHandle(_retVal);
        if (_outError != IntPtr.Zero)
        {
            // On a native error the partly created object is released here; the exception thrown
            // by CheckError then leaves no live handle behind.
            Dispose();
        }
        // Always runs last, after tracing and cleanup, so the trace records the error before any
        // exception is thrown.
        Interop.CheckError(_outError);
    }
    //
    // Gets or sets whether or not a preview should be displayed while drawing and editing geometry with this tool. This property is only supported on {@link ProgrammaticReticleTool}.
    public unsafe bool VertexCreationPreviewEnabled
    {
        get
        {
            var _outError = IntPtr.Zero;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ProgrammaticReticleTool_getVertexCreationPreviewEnabled", Handle);
            // Native result is a one-byte flag; any nonzero value reads as true.
            var _retVal = CoreRT_ProgrammaticReticleTool_getVertexCreationPreviewEnabled((nint)this,
                &_outError) != 0;
            // The getter traces a zero result value; the flag itself is not passed to the trace.
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, _outError);
            // Keeps this wrapper reachable until the native call has returned, so its handle
            // cannot be finalized while native code is still using it.
            GC.KeepAlive(this);
            Interop.CheckError(_outError);
            return _retVal;
        }
        set
        {
            var _outError = IntPtr.Zero;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ProgrammaticReticleTool_setVertexCreationPreviewEnabled", Handle);
            // Native side takes a one-byte flag: true is sent as 1 and false as 0.
            CoreRT_ProgrammaticReticleTool_setVertexCreationPreviewEnabled((nint)this,
                (sbyte)(value ? 1 : 0),
                &_outError);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, _outError);
            GC.KeepAlive(this);
            Interop.CheckError(_outError);
        }
    }
    // 
    // Grabs the geometry of the selected element. The selected element will be deleted. This method can be used to pick up the selected element
    // after {@link SelectElementAtReticle} is called. The elements are defined by a feature layer or a graphics
    // overlay. Call this method in order to retrieve the geometry from the ReticleTool.
    public unsafe void PickUpSelectedElement()
    {
        var _outError = IntPtr.Zero;
        var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ProgrammaticReticleTool_pickUpSelectedElement", Handle);
        CoreRT_ProgrammaticReticleTool_pickUpSelectedElement((nint)this,
            &_outError);
        InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, _outError);
        GC.KeepAlive(this);
        // Errors are checked after GC.KeepAlive, so the object stays alive for the whole native
        // call even when it fails.
        Interop.CheckError(_outError);
    }
    // 
    // Places an element at the reticle location. Call this method to place a graphic or feature at the reticle.
    public unsafe void PlaceElementAtReticle()
    {
        var _outError = IntPtr.Zero;
        var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ProgrammaticReticleTool_placeElementAtReticle", Handle);
        CoreRT_ProgrammaticReticleTool_placeElementAtReticle((nint)this,
            &_outError);
        InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, _outError);
        GC.KeepAlive(this);
        Interop.CheckError(_outError);
    }
    // 
    // Selects the graphic or feature at the current reticle location. Call this method to select a graphic or feature at the reticle.
    public unsafe bool SelectElementAtReticle()
    {
        var _outError = IntPtr.Zero;
        var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ProgrammaticReticleTool_selectElementAtReticle", Handle);
        // True when the native call reports that an element was selected at the reticle; false
        // otherwise.
        var _retVal = CoreRT_ProgrammaticReticleTool_selectElementAtReticle((nint)this,
            &_outError) != 0;
        InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, _outError);
        GC.KeepAlive(this);
        Interop.CheckError(_outError);
        return _retVal;
    }
}
