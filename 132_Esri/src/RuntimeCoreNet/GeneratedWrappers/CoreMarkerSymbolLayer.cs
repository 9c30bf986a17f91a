/*
 * Exposes a native marker symbol layer's anchor, heading, X and Y offsets and size as properties
 * on a CoreSymbolLayer subclass. Each accessor follows the same sequence. It opens a trace record,
 * calls the native entry point with the wrapper's handle and an out error handle, closes the
 * record, keeps the wrapper alive, and passes the error handle to Interop.CheckError last. The
 * scalar properties cross the boundary as plain doubles. Anchor crosses as a handle that is
 * wrapped on the way out and unwrapped on the way in.
 */
namespace RuntimeCoreNet.GeneratedWrappers;

using System;

internal class CoreMarkerSymbolLayer : CoreSymbolLayer
{
    /// <summary>
    /// The constructor is protected and the class is not sealed, so subclasses can build on the
    /// same handle-based base construction.
    /// </summary>
    protected CoreMarkerSymbolLayer(IntPtr handle) : base(handle)
    {
    }

    internal new static CoreMarkerSymbolLayer PrivateCreateFromHandle(IntPtr handle)
    {
        // Delegates to the base factory and casts with as. The result is null whenever the base
        // factory returns an object that is not a CoreMarkerSymbolLayer, as well as whenever it
        // returns null.
        return CoreSymbolLayer.PrivateCreateFromHandle(handle) as CoreMarkerSymbolLayer;
    }

    // Construct a CoreInterface from an existing handle, used for internal
    // native handles that should crash the application otherwise.
    internal static CoreMarkerSymbolLayer PrivateCreateFromHandleInternal_CoreMarkerSymbolLayer(IntPtr handle)
    {
        // Builds the wrapper directly without consulting the base factory. The handle's native
        // type is not checked, and a zero handle is not rejected.
        return new CoreMarkerSymbolLayer(handle);
    }
    
    public CoreSymbolAnchor Anchor
    {
        get
        {
            // The trace end record receives the returned anchor handle, whereas the scalar getters
            // pass IntPtr.Zero there because they return no handle.
            long call = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_MarkerSymbolLayer_getAnchor), this.Handle);
            IntPtr __returnValue = CoreRT_MarkerSymbolLayer_getAnchor(this, out var outErrorHandle);
            InteropTrace.Log.EndNativeCall(call, __returnValue, outErrorHandle);
            // The raw anchor handle is wrapped before CheckError runs. The anchor wrapper's
            // factory decides what a zero handle becomes.
            CoreSymbolAnchor __returnValue_cs = CoreSymbolAnchor.PrivateCreateFromHandle(__returnValue);
            GC.KeepAlive(this);
            Interop.CheckError(outErrorHandle);
            return __returnValue_cs;
        }
        set
        {
            long call = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_MarkerSymbolLayer_setAnchor), this.Handle);
            // Both this and the anchor wrapper are passed where the native signature takes IntPtr,
            // which relies on a conversion from wrapper to handle.
            CoreRT_MarkerSymbolLayer_setAnchor(this, value, out var outErrorHandle);
            InteropTrace.Log.EndNativeCall(call, IntPtr.Zero, outErrorHandle);
            GC.KeepAlive(this);
            // The anchor wrapper is kept reachable as well, so its handle stays valid for the
            // whole native call.
            GC.KeepAlive(value);
            Interop.CheckError(outErrorHandle);
        }
    }
    
    public double Heading
    {
        get
        {
            long call = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_MarkerSymbolLayer_getHeading), this.Handle);
            double __returnValue = CoreRT_MarkerSymbolLayer_getHeading(this, out var outErrorHandle);
            InteropTrace.Log.EndNativeCall(call, IntPtr.Zero, outErrorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(outErrorHandle);
            return __returnValue;
        }
        set
        {
            long call = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_MarkerSymbolLayer_setHeading), this.Handle);
            // The heading value is passed through unchanged. The managed side applies no range
            // check or normalization.
            CoreRT_MarkerSymbolLayer_setHeading(this, value, out var outErrorHandle);
            InteropTrace.Log.EndNativeCall(call, IntPtr.Zero, outErrorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(outErrorHandle);
        }
    }
    
    public double OffsetX
    {
        get
        {
            long call = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_MarkerSymbolLayer_getOffsetX), this.Handle);
            double __returnValue = CoreRT_MarkerSymbolLayer_getOffsetX(this, out var outErrorHandle);
            InteropTrace.Log.EndNativeCall(call, IntPtr.Zero, outErrorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(outErrorHandle);
            return __returnValue;
        }
        set
        {
            long call = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_MarkerSymbolLayer_setOffsetX), this.Handle);
            // OffsetX, OffsetY and Size are forwarded as given, with no managed-side validation.
            // For example, a negative size reaches the native setter as is.
            CoreRT_MarkerSymbolLayer_setOffsetX(this, value, out var outErrorHandle);
            InteropTrace.Log.EndNativeCall(call, IntPtr.Zero, outErrorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(outErrorHandle);
        }
    }
    
    public double OffsetY
    {
        get
        {
            long call = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_MarkerSymbolLayer_getOffsetY), this.Handle);
            double __returnValue = CoreRT_MarkerSymbolLayer_getOffsetY(this, out var outErrorHandle);
            InteropTrace.Log.EndNativeCall(call, IntPtr.Zero, outErrorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(outErrorHandle);
            return __returnValue;
        }
        set
        {
            long call = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_MarkerSymbolLayer_setOffsetY), this.Handle);
            CoreRT_MarkerSymbolLayer_setOffsetY(this, value, out var outErrorHandle);
            InteropTrace.Log.EndNativeCall(call, IntPtr.Zero, outErrorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(outErrorHandle);
        }
    }
    
    public double Size
    {
        get
        {
            long call = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_MarkerSymbolLayer_getSize), this.Handle);
            double __returnValue = CoreRT_MarkerSymbolLayer_getSize(this, out var outErrorHandle);
            InteropTrace.Log.EndNativeCall(call, IntPtr.Zero, outErrorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(outErrorHandle);
            return __returnValue;
        }
        set
        {
            long call = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_MarkerSymbolLayer_setSize), this.Handle);
            CoreRT_MarkerSymbolLayer_setSize(this, value, out var outErrorHandle);
            InteropTrace.Log.EndNativeCall(call, IntPtr.Zero, outErrorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(outErrorHandle);
        }
    }
    
    /// <summary>
    /// ExactSpelling makes the runtime look up exactly the named entry point, without trying
    /// suffixed variants. Each import takes the instance handle first and reports failure through
    /// the trailing out parameter.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_MarkerSymbolLayer_getAnchor", ExactSpelling = true)]
    private static extern unsafe IntPtr CoreRT_MarkerSymbolLayer_getAnchor(IntPtr thisHandle, out IntPtr outErrorHandle);

    [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_MarkerSymbolLayer_getHeading", ExactSpelling = true)]
    private static extern unsafe double CoreRT_MarkerSymbolLayer_getHeading(IntPtr thisHandle, out IntPtr outErrorHandle);

    [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_MarkerSymbolLayer_getOffsetX", ExactSpelling = true)]
    private static extern unsafe double CoreRT_MarkerSymbolLayer_getOffsetX(IntPtr thisHandle, out IntPtr outErrorHandle);

    [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_MarkerSymbolLayer_getOffsetY", ExactSpelling = true)]
    private static extern unsafe double CoreRT_MarkerSymbolLayer_getOffsetY(IntPtr thisHandle, out IntPtr outErrorHandle);

    [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_MarkerSymbolLayer_getSize", ExactSpelling = true)]
    private static extern unsafe double CoreRT_MarkerSymbolLayer_getSize(IntPtr thisHandle, out IntPtr outErrorHandle);

    /// <summary>
    /// The anchor travels as a raw IntPtr at this level. The property setter supplies the wrapper
    /// and relies on its conversion to a handle.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_MarkerSymbolLayer_setAnchor", ExactSpelling = true)]
    private static extern unsafe void CoreRT_MarkerSymbolLayer_setAnchor(IntPtr thisHandle, IntPtr value, out IntPtr outErrorHandle);

    [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_MarkerSymbolLayer_setHeading", ExactSpelling = true)]
    private static extern unsafe void CoreRT_MarkerSymbolLayer_setHeading(IntPtr thisHandle, double value, out IntPtr outErrorHandle);

    [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_MarkerSymbolLayer_setOffsetX", ExactSpelling = true)]
    private static extern unsafe void CoreRT_MarkerSymbolLayer_setOffsetX(IntPtr thisHandle, double value, out IntPtr outErrorHandle);

    [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_MarkerSymbolLayer_setOffsetY", ExactSpelling = true)]
    private static extern unsafe void CoreRT_MarkerSymbolLayer_setOffsetY(IntPtr thisHandle, double value, out IntPtr outErrorHandle);

    [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_MarkerSymbolLayer_setSize", ExactSpelling = true)]
    private static extern unsafe void CoreRT_MarkerSymbolLayer_setSize(IntPtr thisHandle, double value, out IntPtr outErrorHandle);

}
