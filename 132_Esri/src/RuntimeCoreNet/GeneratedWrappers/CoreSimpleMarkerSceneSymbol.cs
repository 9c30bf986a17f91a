/*
 * Wraps a native simple-marker scene symbol in a managed object and reaches the native library
 * through P/Invoke entry points. Instances come from two places. The public constructors create a
 * fresh native object, attach its handle and register the instance. The static shape factories
 * receive a handle from native code and turn it into a wrapper through PrivateCreateFromHandle.
 * Each native call follows the same order: open a trace entry, call with a pointer to an error
 * slot, close the trace, keep managed arguments alive, then pass the error slot to
 * Interop.CheckError. The Style property reads and writes one enum value on the native object
 * behind this instance.
 */
using System;
using Esri.ArcGISRuntime;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers;

/// <summary>
/// Sealed wrapper whose native handle and instance id are held by the CoreMarkerSceneSymbol base;
/// every member here works by passing that handle, or a color handle, across to native code.
/// </summary>
internal sealed class CoreSimpleMarkerSceneSymbol : CoreMarkerSceneSymbol
{
    /// <summary>
    /// Each import takes a trailing pointer through which native code writes an error handle, where
    /// nonzero means failure, and returns the handle of the new native symbol; ExactSpelling makes
    /// the runtime look up the entry point exactly as written, without trying suffixed variants.
    /// </summary>
    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SimpleMarkerSceneSymbol_coneWithColorDiameterHeight", ExactSpelling = true)]
    private static extern unsafe nint CoreRT_SimpleMarkerSceneSymbol_coneWithColorDiameterHeight(nint color, double diameter, double height, nint* outErrorHandle);

    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SimpleMarkerSceneSymbol_coneWithColorDiameterHeightAnchorPosition", ExactSpelling = true)]
    private static extern unsafe nint CoreRT_SimpleMarkerSceneSymbol_coneWithColorDiameterHeightAnchorPosition(nint color, double diameter, double height, CoreSceneSymbolAnchorPosition anchorPosition, nint* outErrorHandle);

    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SimpleMarkerSceneSymbol_create", ExactSpelling = true)]
    private static extern unsafe nint CoreRT_SimpleMarkerSceneSymbol_create(nint* outErrorHandle);

    /// <summary>
    /// The native signature takes height before width, and the matching constructor passes height,
    /// width, depth in that same order, so any reordering must change both sides together.
    /// </summary>
    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SimpleMarkerSceneSymbol_createWithStyleColorWidthHeightDepthAnchorPosition", ExactSpelling = true)]
    private static extern unsafe nint CoreRT_SimpleMarkerSceneSymbol_createWithStyleColorWidthHeightDepthAnchorPosition(CoreSimpleMarkerSceneSymbolStyle style, nint color, double height, double width, double depth, CoreSceneSymbolAnchorPosition anchorPosition, nint* outErrorHandle);

    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SimpleMarkerSceneSymbol_cubeWithColorSize", ExactSpelling = true)]
    private static extern unsafe nint CoreRT_SimpleMarkerSceneSymbol_cubeWithColorSize(nint color, double size, nint* outErrorHandle);

    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SimpleMarkerSceneSymbol_cubeWithColorSizeAnchorPosition", ExactSpelling = true)]
    private static extern unsafe nint CoreRT_SimpleMarkerSceneSymbol_cubeWithColorSizeAnchorPosition(nint color, double size, CoreSceneSymbolAnchorPosition anchorPosition, nint* outErrorHandle);

    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SimpleMarkerSceneSymbol_cylinderWithColorDiameterHeight", ExactSpelling = true)]
    private static extern unsafe nint CoreRT_SimpleMarkerSceneSymbol_cylinderWithColorDiameterHeight(nint color, double diameter, double height, nint* outErrorHandle);

    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SimpleMarkerSceneSymbol_cylinderWithColorDiameterHeightAnchorPosition", ExactSpelling = true)]
    private static extern unsafe nint CoreRT_SimpleMarkerSceneSymbol_cylinderWithColorDiameterHeightAnchorPosition(nint color, double diameter, double height, CoreSceneSymbolAnchorPosition anchorPosition, nint* outErrorHandle);

    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SimpleMarkerSceneSymbol_diamondWithColorSizeHeight", ExactSpelling = true)]
    private static extern unsafe nint CoreRT_SimpleMarkerSceneSymbol_diamondWithColorSizeHeight(nint color, double size, double height, nint* outErrorHandle);

    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SimpleMarkerSceneSymbol_diamondWithColorSizeHeightAnchorPosition", ExactSpelling = true)]
    private static extern unsafe nint CoreRT_SimpleMarkerSceneSymbol_diamondWithColorSizeHeightAnchorPosition(nint color, double size, double height, CoreSceneSymbolAnchorPosition anchorPosition, nint* outErrorHandle);

    /// <summary>
    /// Style crosses the boundary as a plain enum value rather than a handle, so the getter needs
    /// no wrapper lookup.
    /// </summary>
    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SimpleMarkerSceneSymbol_getStyle", ExactSpelling = true)]
    private static extern unsafe CoreSimpleMarkerSceneSymbolStyle CoreRT_SimpleMarkerSceneSymbol_getStyle(nint thisHandle, nint* outErrorHandle);

    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SimpleMarkerSceneSymbol_setStyle", ExactSpelling = true)]
    private static extern unsafe void CoreRT_SimpleMarkerSceneSymbol_setStyle(nint thisHandle, CoreSimpleMarkerSceneSymbolStyle value, nint* outErrorHandle);

    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SimpleMarkerSceneSymbol_sphereWithColorDiameter", ExactSpelling = true)]
    private static extern unsafe nint CoreRT_SimpleMarkerSceneSymbol_sphereWithColorDiameter(nint color, double diameter, nint* outErrorHandle);

    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SimpleMarkerSceneSymbol_sphereWithColorDiameterAnchorPosition", ExactSpelling = true)]
    private static extern unsafe nint CoreRT_SimpleMarkerSceneSymbol_sphereWithColorDiameterAnchorPosition(nint color, double diameter, CoreSceneSymbolAnchorPosition anchorPosition, nint* outErrorHandle);

    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SimpleMarkerSceneSymbol_tetrahedronWithColorSizeHeight", ExactSpelling = true)]
    private static extern unsafe nint CoreRT_SimpleMarkerSceneSymbol_tetrahedronWithColorSizeHeight(nint color, double size, double height, nint* outErrorHandle);

    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SimpleMarkerSceneSymbol_tetrahedronWithColorSizeHeightAnchorPosition", ExactSpelling = true)]
    private static extern unsafe nint CoreRT_SimpleMarkerSceneSymbol_tetrahedronWithColorSizeHeightAnchorPosition(nint color, double size, double height, CoreSceneSymbolAnchorPosition anchorPosition, nint* outErrorHandle);

    /// <summary>
    /// Used by the public constructors with IntPtr.Zero so the base is built before any native
    /// object exists; the real handle is attached later with SetHandle.
    /// </summary>
    private CoreSimpleMarkerSceneSymbol(nint handle)
        : base(handle)
    {
    }

    /// <summary>
    /// Used when wrapping a native object that already exists and whose instance id is already
    /// known.
    /// </summary>
    private CoreSimpleMarkerSceneSymbol(nint handle, long instanceId)
        : base(handle, instanceId)
    {
    }

    static CoreSimpleMarkerSceneSymbol()
    {
        // The static constructor runs before the first instance is created or any static member is
        // used, so this environment hook precedes every native call made through this class.
        ArcGISRuntimeEnvironment.OnBeforeFirstUseOfGeneratedWrapper();
    }

    /// <summary>
    /// Returns null for a zero handle; otherwise it reads the instance id and asks the reference
    /// table for an existing wrapper.
    /// </summary>
    internal static CoreSimpleMarkerSceneSymbol? PrivateCreateFromHandle(nint handle)
    {
        CoreSimpleMarkerSceneSymbol? result = null;
        if (handle != IntPtr.Zero)
        {
            long coreInstanceId = CoreSymbol.GetCoreInstanceId(handle);
            // If the table yields a wrapper of another type, or nothing, the as cast gives null
            // and a new wrapper is built with the same handle and id; a matching
            // CoreSimpleMarkerSceneSymbol from the table is returned as is.
            result = CoreSymbol.FromReferenceTable(handle, coreInstanceId) as CoreSimpleMarkerSceneSymbol ?? new CoreSimpleMarkerSceneSymbol(handle, coreInstanceId);
        }

        return result;
    }

    /// <summary>
    /// Builds a wrapper directly, skipping the reference-table lookup, for callers that already
    /// hold both the handle and its instance id.
    /// </summary>
    internal static CoreSimpleMarkerSceneSymbol PrivateCreateFromHandleInternal_CoreSimpleMarkerSceneSymbol(nint handle, long instanceId)
    {
        return new CoreSimpleMarkerSceneSymbol(handle, instanceId);
    }

    /// <summary>
    /// Creates a native symbol with default settings.
    /// </summary>
    public unsafe CoreSimpleMarkerSceneSymbol()
        : this(IntPtr.Zero)
    {
        nint errorHandle;
        // No instance handle exists yet, so the trace entry is opened with IntPtr.Zero as the
        // target.
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SimpleMarkerSceneSymbol_create", IntPtr.Zero);
        nint handle = CoreRT_SimpleMarkerSceneSymbol_create(&errorHandle);
        InteropTrace.Log.EndNativeCall(callId, handle, errorHandle);
        // The handle is attached before the error check so that Dispose, when it runs, acts on
        // whatever handle native code returned.
        SetHandle(handle);
        if (errorHandle != IntPtr.Zero)
        {
            // Releases the half-built wrapper when native creation reported an error, before
            // CheckError handles that error.
            Dispose();
        }

        Interop.CheckError(errorHandle, true);
        // Registration is the last step, so it happens only after CheckError has returned.
        RegisterInstance(handle);
    }

    /// <summary>
    /// Creates a native symbol from a style, a color, three dimensions and an anchor position, then
    /// follows the same attach, dispose-on-error, check and register sequence as the default
    /// constructor.
    /// </summary>
    public unsafe CoreSimpleMarkerSceneSymbol(CoreSimpleMarkerSceneSymbolStyle style, CoreColor color, double height, double width, double depth, CoreSceneSymbolAnchorPosition anchorPosition)
        : this(IntPtr.Zero)
    {
        nint errorHandle;
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SimpleMarkerSceneSymbol_createWithStyleColorWidthHeightDepthAnchorPosition", IntPtr.Zero);
        // The explicit (nint) conversion passes the native handle of the color rather than the
        // managed object.
        nint handle = CoreRT_SimpleMarkerSceneSymbol_createWithStyleColorWidthHeightDepthAnchorPosition(style, (nint)color, height, width, depth, anchorPosition, &errorHandle);
        InteropTrace.Log.EndNativeCall(callId, handle, errorHandle);
        // Keeps the color wrapper reachable until the native call has returned, so it cannot be
        // collected while native code still uses its handle.
        GC.KeepAlive(color);
        SetHandle(handle);
        if (errorHandle != IntPtr.Zero)
        {
            Dispose();
        }

        Interop.CheckError(errorHandle, true);
        RegisterInstance(handle);
    }

    /// <summary>
    /// Reads or writes the marker style on the native object; each access makes one native call.
    /// </summary>
    public unsafe CoreSimpleMarkerSceneSymbolStyle Style
    {
        get
        {
            nint errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SimpleMarkerSceneSymbol_getStyle", Handle);
            // The (nint)this conversion supplies this instance's native handle, the same value
            // recorded in the trace as Handle.
            CoreSimpleMarkerSceneSymbolStyle result = CoreRT_SimpleMarkerSceneSymbol_getStyle((nint)this, &errorHandle);
            // Style comes back by value rather than as a handle, so the trace records IntPtr.Zero
            // as the result.
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            // Keeps this wrapper reachable until the native call has finished with its handle.
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle, true);
            return result;
        }

        set
        {
            nint errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SimpleMarkerSceneSymbol_setStyle", Handle);
            CoreRT_SimpleMarkerSceneSymbol_setStyle((nint)this, value, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            // Same reason as in the getter: this wrapper must stay alive across the native setter
            // call.
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle, true);
        }
    }

    /// <summary>
    /// Each shape factory makes one native call, wraps the returned handle through
    /// PrivateCreateFromHandle, keeps the color alive, then runs CheckError; unlike the
    /// constructors, it never calls Dispose or RegisterInstance.
    /// </summary>
    public static unsafe CoreSimpleMarkerSceneSymbol Cone(CoreColor color, double diameter, double height)
    {
        nint errorHandle;
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SimpleMarkerSceneSymbol_coneWithColorDiameterHeight", IntPtr.Zero);
        nint resultHandle = CoreRT_SimpleMarkerSceneSymbol_coneWithColorDiameterHeight((nint)color, diameter, height, &errorHandle);
        InteropTrace.Log.EndNativeCall(callId, resultHandle, errorHandle);
        // The null-forgiving operator only silences the nullable warning; PrivateCreateFromHandle
        // still yields null when the native call returns a zero handle.
        CoreSimpleMarkerSceneSymbol coreSimpleMarkerSceneSymbol = PrivateCreateFromHandle(resultHandle)!;
        GC.KeepAlive(color);
        Interop.CheckError(errorHandle, true);
        return coreSimpleMarkerSceneSymbol;
    }

    /// <summary>
    /// Same as the three-argument Cone, with an added anchor position forwarded unchanged to native
    /// code.
    /// </summary>
    public static unsafe CoreSimpleMarkerSceneSymbol Cone(CoreColor color, double diameter, double height, CoreSceneSymbolAnchorPosition anchorPosition)
    {
        nint errorHandle;
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SimpleMarkerSceneSymbol_coneWithColorDiameterHeightAnchorPosition", IntPtr.Zero);
        nint resultHandle = CoreRT_SimpleMarkerSceneSymbol_coneWithColorDiameterHeightAnchorPosition((nint)color, diameter, height, anchorPosition, &errorHandle);
        InteropTrace.Log.EndNativeCall(callId, resultHandle, errorHandle);
        CoreSimpleMarkerSceneSymbol coreSimpleMarkerSceneSymbol = PrivateCreateFromHandle(resultHandle)!;
        GC.KeepAlive(color);
        Interop.CheckError(errorHandle, true);
        return coreSimpleMarkerSceneSymbol;
    }

    /// <summary>
    /// A cube takes a single size value, and the color handle is the only managed object that must
    /// stay alive across the call.
    /// </summary>
    public static unsafe CoreSimpleMarkerSceneSymbol Cube(CoreColor color, double size)
    {
        nint errorHandle;
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SimpleMarkerSceneSymbol_cubeWithColorSize", IntPtr.Zero);
        nint resultHandle = CoreRT_SimpleMarkerSceneSymbol_cubeWithColorSize((nint)color, size, &errorHandle);
        InteropTrace.Log.EndNativeCall(callId, resultHandle, errorHandle);
        CoreSimpleMarkerSceneSymbol coreSimpleMarkerSceneSymbol = PrivateCreateFromHandle(resultHandle)!;
        GC.KeepAlive(color);
        Interop.CheckError(errorHandle, true);
        return coreSimpleMarkerSceneSymbol;
    }

    /// <summary>
    /// Cube with an anchor position; apart from the entry point and the extra argument, the call
    /// sequence matches the other factories.
    /// </summary>
    public static unsafe CoreSimpleMarkerSceneSymbol Cube(CoreColor color, double size, CoreSceneSymbolAnchorPosition anchorPosition)
    {
        nint errorHandle;
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SimpleMarkerSceneSymbol_cubeWithColorSizeAnchorPosition", IntPtr.Zero);
        nint resultHandle = CoreRT_SimpleMarkerSceneSymbol_cubeWithColorSizeAnchorPosition((nint)color, size, anchorPosition, &errorHandle);
        InteropTrace.Log.EndNativeCall(callId, resultHandle, errorHandle);
        CoreSimpleMarkerSceneSymbol coreSimpleMarkerSceneSymbol = PrivateCreateFromHandle(resultHandle)!;
        GC.KeepAlive(color);
        Interop.CheckError(errorHandle, true);
        return coreSimpleMarkerSceneSymbol;
    }

    /// <summary>
    /// A cylinder takes a diameter and a height, in the same order as the cone factories.
    /// </summary>
    public static unsafe CoreSimpleMarkerSceneSymbol Cylinder(CoreColor color, double diameter, double height)
    {
        nint errorHandle;
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SimpleMarkerSceneSymbol_cylinderWithColorDiameterHeight", IntPtr.Zero);
        nint resultHandle = CoreRT_SimpleMarkerSceneSymbol_cylinderWithColorDiameterHeight((nint)color, diameter, height, &errorHandle);
        InteropTrace.Log.EndNativeCall(callId, resultHandle, errorHandle);
        CoreSimpleMarkerSceneSymbol coreSimpleMarkerSceneSymbol = PrivateCreateFromHandle(resultHandle)!;
        GC.KeepAlive(color);
        Interop.CheckError(errorHandle, true);
        return coreSimpleMarkerSceneSymbol;
    }

    /// <summary>
    /// Cylinder with an anchor position forwarded to native code as given.
    /// </summary>
    public static unsafe CoreSimpleMarkerSceneSymbol Cylinder(CoreColor color, double diameter, double height, CoreSceneSymbolAnchorPosition anchorPosition)
    {
        nint errorHandle;
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SimpleMarkerSceneSymbol_cylinderWithColorDiameterHeightAnchorPosition", IntPtr.Zero);
        nint resultHandle = CoreRT_SimpleMarkerSceneSymbol_cylinderWithColorDiameterHeightAnchorPosition((nint)color, diameter, height, anchorPosition, &errorHandle);
        InteropTrace.Log.EndNativeCall(callId, resultHandle, errorHandle);
        CoreSimpleMarkerSceneSymbol coreSimpleMarkerSceneSymbol = PrivateCreateFromHandle(resultHandle)!;
        GC.KeepAlive(color);
        Interop.CheckError(errorHandle, true);
        return coreSimpleMarkerSceneSymbol;
    }

    /// <summary>
    /// A diamond takes a size and a height; no range checks are made here, so the native side
    /// receives the values exactly as passed.
    /// </summary>
    public static unsafe CoreSimpleMarkerSceneSymbol Diamond(CoreColor color, double size, double height)
    {
        nint errorHandle;
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SimpleMarkerSceneSymbol_diamondWithColorSizeHeight", IntPtr.Zero);
        nint resultHandle = CoreRT_SimpleMarkerSceneSymbol_diamondWithColorSizeHeight((nint)color, size, height, &errorHandle);
        InteropTrace.Log.EndNativeCall(callId, resultHandle, errorHandle);
        CoreSimpleMarkerSceneSymbol coreSimpleMarkerSceneSymbol = PrivateCreateFromHandle(resultHandle)!;
        GC.KeepAlive(color);
        Interop.CheckError(errorHandle, true);
        return coreSimpleMarkerSceneSymbol;
    }

    /// <summary>
    /// Diamond with an anchor position; the result goes through the reference-table lookup just
    /// like the other factories.
    /// </summary>
    public static unsafe CoreSimpleMarkerSceneSymbol Diamond(CoreColor color, double size, double height, CoreSceneSymbolAnchorPosition anchorPosition)
    {
        nint errorHandle;
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SimpleMarkerSceneSymbol_diamondWithColorSizeHeightAnchorPosition", IntPtr.Zero);
        nint resultHandle = CoreRT_SimpleMarkerSceneSymbol_diamondWithColorSizeHeightAnchorPosition((nint)color, size, height, anchorPosition, &errorHandle);
        InteropTrace.Log.EndNativeCall(callId, resultHandle, errorHandle);
        CoreSimpleMarkerSceneSymbol coreSimpleMarkerSceneSymbol = PrivateCreateFromHandle(resultHandle)!;
        GC.KeepAlive(color);
        Interop.CheckError(errorHandle, true);
        return coreSimpleMarkerSceneSymbol;
    }

    /// <summary>
    /// A sphere takes only a diameter, so it is the factory with the fewest dimension arguments.
    /// </summary>
    public static unsafe CoreSimpleMarkerSceneSymbol Sphere(CoreColor color, double diameter)
    {
        nint errorHandle;
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SimpleMarkerSceneSymbol_sphereWithColorDiameter", IntPtr.Zero);
        nint resultHandle = CoreRT_SimpleMarkerSceneSymbol_sphereWithColorDiameter((nint)color, diameter, &errorHandle);
        InteropTrace.Log.EndNativeCall(callId, resultHandle, errorHandle);
        CoreSimpleMarkerSceneSymbol coreSimpleMarkerSceneSymbol = PrivateCreateFromHandle(resultHandle)!;
        GC.KeepAlive(color);
        Interop.CheckError(errorHandle, true);
        return coreSimpleMarkerSceneSymbol;
    }

    /// <summary>
    /// Sphere with an anchor position; the color is kept alive until the native call has returned.
    /// </summary>
    public static unsafe CoreSimpleMarkerSceneSymbol Sphere(CoreColor color, double diameter, CoreSceneSymbolAnchorPosition anchorPosition)
    {
        nint errorHandle;
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SimpleMarkerSceneSymbol_sphereWithColorDiameterAnchorPosition", IntPtr.Zero);
        nint resultHandle = CoreRT_SimpleMarkerSceneSymbol_sphereWithColorDiameterAnchorPosition((nint)color, diameter, anchorPosition, &errorHandle);
        InteropTrace.Log.EndNativeCall(callId, resultHandle, errorHandle);
        CoreSimpleMarkerSceneSymbol coreSimpleMarkerSceneSymbol = PrivateCreateFromHandle(resultHandle)!;
        GC.KeepAlive(color);
        Interop.CheckError(errorHandle, true);
        return coreSimpleMarkerSceneSymbol;
    }

    /// <summary>
    /// A tetrahedron takes a size and a height, matching the parameter shape of the diamond
    /// factory.
    /// </summary>
    public static unsafe CoreSimpleMarkerSceneSymbol Tetrahedron(CoreColor color, double size, double height)
    {
        nint errorHandle;
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SimpleMarkerSceneSymbol_tetrahedronWithColorSizeHeight", IntPtr.Zero);
        nint resultHandle = CoreRT_SimpleMarkerSceneSymbol_tetrahedronWithColorSizeHeight((nint)color, size, height, &errorHandle);
        InteropTrace.Log.EndNativeCall(callId, resultHandle, errorHandle);
        CoreSimpleMarkerSceneSymbol coreSimpleMarkerSceneSymbol = PrivateCreateFromHandle(resultHandle)!;
        GC.KeepAlive(color);
        Interop.CheckError(errorHandle, true);
        return coreSimpleMarkerSceneSymbol;
    }

    /// <summary>
    /// Tetrahedron with an anchor position; like every factory here, it wraps the handle before
    /// running CheckError.
    /// </summary>
    public static unsafe CoreSimpleMarkerSceneSymbol Tetrahedron(CoreColor color, double size, double height, CoreSceneSymbolAnchorPosition anchorPosition)
    {
        nint errorHandle;
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SimpleMarkerSceneSymbol_tetrahedronWithColorSizeHeightAnchorPosition", IntPtr.Zero);
        nint resultHandle = CoreRT_SimpleMarkerSceneSymbol_tetrahedronWithColorSizeHeightAnchorPosition((nint)color, size, height, anchorPosition, &errorHandle);
        InteropTrace.Log.EndNativeCall(callId, resultHandle, errorHandle);
        CoreSimpleMarkerSceneSymbol coreSimpleMarkerSceneSymbol = PrivateCreateFromHandle(resultHandle)!;
        GC.KeepAlive(color);
        // CheckError runs after the wrapper already exists, so the wrapper is returned only if
        // CheckError returns normally.
        Interop.CheckError(errorHandle, true);
        return coreSimpleMarkerSceneSymbol;
    }
}
