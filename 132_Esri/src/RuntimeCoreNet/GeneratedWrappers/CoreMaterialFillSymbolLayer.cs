/*
 * Wraps a native material fill symbol layer and exposes its color, color mix mode and 3D edges as
 * properties on a CoreFillSymbolLayer subclass. Objects are created natively, either with defaults
 * or from a given color, or are adopted from an existing handle through the static factories.
 * Every accessor traces the native call, keeps the wrappers involved reachable until it returns,
 * and passes the error handle to Interop.CheckError afterwards. Color and Edges move across the
 * boundary as handles that are wrapped on read. ColorMixMode moves as an enum value.
 */
namespace RuntimeCoreNet.GeneratedWrappers;

using System;

internal sealed class CoreMaterialFillSymbolLayer : CoreFillSymbolLayer
{
    private CoreMaterialFillSymbolLayer(IntPtr handle) : base(handle)
    {
    }

    /// <summary>
    /// Maps a zero handle to null. Any other handle becomes a new wrapper without a check of its
    /// native type.
    /// </summary>
    internal new static CoreMaterialFillSymbolLayer PrivateCreateFromHandle(IntPtr handle)
    {
        CoreMaterialFillSymbolLayer __result = null;
        if (handle != IntPtr.Zero)
            __result = new CoreMaterialFillSymbolLayer(handle);
        return __result;
    }

    // Construct a CoreInterface from an existing handle, used for internal
    // native handles that should crash the application otherwise.
    internal static CoreMaterialFillSymbolLayer PrivateCreateFromHandleInternal_CoreMaterialFillSymbolLayer(IntPtr handle)
    {
        // This skips the zero check that PrivateCreateFromHandle performs, so it always returns a
        // wrapper.
        return new CoreMaterialFillSymbolLayer(handle);
    }
    
    /// <summary>
    /// Starts from a zero handle, then installs the handle from the native create call. On an error
    /// the wrapper is disposed before CheckError handles the error handle.
    /// </summary>
    public CoreMaterialFillSymbolLayer() : this(IntPtr.Zero)
    {
        long call = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_MaterialFillSymbolLayer_create), IntPtr.Zero);
        IntPtr __returnValue = CoreRT_MaterialFillSymbolLayer_create(out var outErrorHandle);
        InteropTrace.Log.EndNativeCall(call, __returnValue, outErrorHandle);
        this.SetHandle(__returnValue);
        if (outErrorHandle != IntPtr.Zero)
            this.Dispose();
        Interop.CheckError(outErrorHandle);
    }
    
    /// <summary>
    /// Same sequence as the default constructor, except that the color wrapper is passed as a
    /// handle and kept alive until the create call has returned.
    /// </summary>
    public CoreMaterialFillSymbolLayer(CoreColor color) : this(IntPtr.Zero)
    {
        long call = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_MaterialFillSymbolLayer_createWithColor), IntPtr.Zero);
        IntPtr __returnValue = CoreRT_MaterialFillSymbolLayer_createWithColor(color, out var outErrorHandle);
        InteropTrace.Log.EndNativeCall(call, __returnValue, outErrorHandle);
        GC.KeepAlive(color);
        this.SetHandle(__returnValue);
        if (outErrorHandle != IntPtr.Zero)
            this.Dispose();
        Interop.CheckError(outErrorHandle);
    }
    
    public CoreColor Color
    {
        get
        {
            // The trace end record gets the returned color handle, which is then wrapped by
            // CoreColor's factory before the error check.
            long call = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_MaterialFillSymbolLayer_getColor), this.Handle);
            IntPtr __returnValue = CoreRT_MaterialFillSymbolLayer_getColor(this, out var outErrorHandle);
            InteropTrace.Log.EndNativeCall(call, __returnValue, outErrorHandle);
            CoreColor __returnValue_cs = CoreColor.PrivateCreateFromHandle(__returnValue);
            GC.KeepAlive(this);
            Interop.CheckError(outErrorHandle);
            return __returnValue_cs;
        }
        set
        {
            long call = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_MaterialFillSymbolLayer_setColor), this.Handle);
            // The color wrapper is converted to its handle for the call, and GC.KeepAlive(value)
            // below keeps that handle valid until the call returns.
            CoreRT_MaterialFillSymbolLayer_setColor(this, value, out var outErrorHandle);
            InteropTrace.Log.EndNativeCall(call, IntPtr.Zero, outErrorHandle);
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            Interop.CheckError(outErrorHandle);
        }
    }
    
    public CoreColorMixMode ColorMixMode
    {
        get
        {
            long call = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_MaterialFillSymbolLayer_getColorMixMode), this.Handle);
            // The mix mode is returned and passed as the enum itself, so the trace end record
            // receives IntPtr.Zero instead of a handle.
            CoreColorMixMode __returnValue = CoreRT_MaterialFillSymbolLayer_getColorMixMode(this, out var outErrorHandle);
            InteropTrace.Log.EndNativeCall(call, IntPtr.Zero, outErrorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(outErrorHandle);
            return __returnValue;
        }
        set
        {
            long call = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_MaterialFillSymbolLayer_setColorMixMode), this.Handle);
            CoreRT_MaterialFillSymbolLayer_setColorMixMode(this, value, out var outErrorHandle);
            InteropTrace.Log.EndNativeCall(call, IntPtr.Zero, outErrorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(outErrorHandle);
        }
    }
    
    public CoreSymbolLayerEdges3D Edges
    {
        get
        {
            long call = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_MaterialFillSymbolLayer_getEdges), this.Handle);
            IntPtr __returnValue = CoreRT_MaterialFillSymbolLayer_getEdges(this, out var outErrorHandle);
            InteropTrace.Log.EndNativeCall(call, __returnValue, outErrorHandle);
            // The edges handle is wrapped through CoreSymbolLayerEdges3D's factory, which
            // determines what a zero handle turns into.
            CoreSymbolLayerEdges3D __returnValue_cs = CoreSymbolLayerEdges3D.PrivateCreateFromHandle(__returnValue);
            GC.KeepAlive(this);
            Interop.CheckError(outErrorHandle);
            return __returnValue_cs;
        }
        set
        {
            long call = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_MaterialFillSymbolLayer_setEdges), this.Handle);
            CoreRT_MaterialFillSymbolLayer_setEdges(this, value, out var outErrorHandle);
            InteropTrace.Log.EndNativeCall(call, IntPtr.Zero, outErrorHandle);
            GC.KeepAlive(this);
            // Keeps the edges wrapper reachable during the native setter, in addition to this
            // wrapper.
            GC.KeepAlive(value);
            Interop.CheckError(outErrorHandle);
        }
    }
    
    [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_MaterialFillSymbolLayer_create", ExactSpelling = true)]
    private static extern unsafe IntPtr CoreRT_MaterialFillSymbolLayer_create(out IntPtr outErrorHandle);

    /// <summary>
    /// The color parameter is a raw handle here. The public constructor supplies a CoreColor and
    /// relies on its conversion to IntPtr.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_MaterialFillSymbolLayer_createWithColor", ExactSpelling = true)]
    private static extern unsafe IntPtr CoreRT_MaterialFillSymbolLayer_createWithColor(IntPtr color, out IntPtr outErrorHandle);

    [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_MaterialFillSymbolLayer_getColor", ExactSpelling = true)]
    private static extern unsafe IntPtr CoreRT_MaterialFillSymbolLayer_getColor(IntPtr thisHandle, out IntPtr outErrorHandle);

    [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_MaterialFillSymbolLayer_getColorMixMode", ExactSpelling = true)]
    private static extern unsafe CoreColorMixMode CoreRT_MaterialFillSymbolLayer_getColorMixMode(IntPtr thisHandle, out IntPtr outErrorHandle);

    [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_MaterialFillSymbolLayer_getEdges", ExactSpelling = true)]
    private static extern unsafe IntPtr CoreRT_MaterialFillSymbolLayer_getEdges(IntPtr thisHandle, out IntPtr outErrorHandle);

    [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_MaterialFillSymbolLayer_setColor", ExactSpelling = true)]
    private static extern unsafe void CoreRT_MaterialFillSymbolLayer_setColor(IntPtr thisHandle, IntPtr value, out IntPtr outErrorHandle);

    [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_MaterialFillSymbolLayer_setColorMixMode", ExactSpelling = true)]
    private static extern unsafe void CoreRT_MaterialFillSymbolLayer_setColorMixMode(IntPtr thisHandle, CoreColorMixMode value, out IntPtr outErrorHandle);

    [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_MaterialFillSymbolLayer_setEdges", ExactSpelling = true)]
    private static extern unsafe void CoreRT_MaterialFillSymbolLayer_setEdges(IntPtr thisHandle, IntPtr value, out IntPtr outErrorHandle);

}
