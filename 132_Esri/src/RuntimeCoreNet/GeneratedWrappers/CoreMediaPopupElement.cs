/*
 * Wraps a native popup element that holds media, a title and a description, as a CorePopupElement
 * subclass. A new element can be created only from a CoreArray of media, and its media is read
 * back as a CoreVector with no setter. Title and description are strings. They are converted from
 * a CoreInteropString on read and marshaled as UTF-8 on write. Each accessor traces the native
 * call, keeps the wrapper alive across it, and checks the error handle last.
 */
namespace RuntimeCoreNet.GeneratedWrappers;

using System;

internal sealed class CoreMediaPopupElement : CorePopupElement
{
    private CoreMediaPopupElement(IntPtr handle) : base(handle)
    {
    }

    /// <summary>
    /// A zero handle gives null. Any other handle is wrapped without a check of the native object's
    /// type.
    /// </summary>
    internal new static CoreMediaPopupElement PrivateCreateFromHandle(IntPtr handle)
    {
        CoreMediaPopupElement __result = null;
        if (handle != IntPtr.Zero)
            __result = new CoreMediaPopupElement(handle);
        return __result;
    }

    // Construct a CoreInterface from an existing handle, used for internal
    // native handles that should crash the application otherwise.
    internal static CoreMediaPopupElement PrivateCreateFromHandleInternal_CoreMediaPopupElement(IntPtr handle)
    {
        // Unlike PrivateCreateFromHandle, this accepts a zero handle and still returns a wrapper.
        return new CoreMediaPopupElement(handle);
    }
    
    /// <summary>
    /// This is the only public constructor, so every element built from managed code starts from a
    /// media array. The array wrapper is kept alive until the native create returns, and on an
    /// error the new wrapper is disposed before CheckError.
    /// </summary>
    public CoreMediaPopupElement(CoreArray media) : this(IntPtr.Zero)
    {
        long call = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_MediaPopupElement_createWithPopupMedia), IntPtr.Zero);
        IntPtr __returnValue = CoreRT_MediaPopupElement_createWithPopupMedia(media, out var outErrorHandle);
        InteropTrace.Log.EndNativeCall(call, __returnValue, outErrorHandle);
        GC.KeepAlive(media);
        this.SetHandle(__returnValue);
        if (outErrorHandle != IntPtr.Zero)
            this.Dispose();
        Interop.CheckError(outErrorHandle);
    }
    
    public string Description
    {
        get
        {
            long call = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_MediaPopupElement_getDescription), this.Handle);
            // The native result is converted to a managed string before the trace end record and
            // before CheckError run. The conversion therefore happens even when the call reported
            // an error.
            String __returnValue = Interop.ConvertString(CoreRT_MediaPopupElement_getDescription(this, out var outErrorHandle));
            InteropTrace.Log.EndNativeCall(call, IntPtr.Zero, outErrorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(outErrorHandle);
            return __returnValue;
        }
        set
        {
            long call = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_MediaPopupElement_setDescription), this.Handle);
            // The value from PassStringToCore is marshaled as a UTF-8, null-terminated string for
            // the duration of the call, according to the import's MarshalAs attribute.
            CoreRT_MediaPopupElement_setDescription(this, Interop.PassStringToCore(value), out var outErrorHandle);
            InteropTrace.Log.EndNativeCall(call, IntPtr.Zero, outErrorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(outErrorHandle);
        }
    }
    
    /// <summary>
    /// This is read-only. The media list is fixed through the constructor's array, and this getter
    /// returns it wrapped as a CoreVector.
    /// </summary>
    public CoreVector Media
    {
        get
        {
            long call = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_MediaPopupElement_getMedia), this.Handle);
            IntPtr __returnValue = CoreRT_MediaPopupElement_getMedia(this, out var outErrorHandle);
            InteropTrace.Log.EndNativeCall(call, __returnValue, outErrorHandle);
            // The media handle is wrapped before the error check. CoreVector's factory decides the
            // result for a zero handle.
            CoreVector __returnValue_cs = CoreVector.PrivateCreateFromHandle(__returnValue);
            GC.KeepAlive(this);
            Interop.CheckError(outErrorHandle);
            return __returnValue_cs;
        }
    }
    
    public string Title
    {
        get
        {
            long call = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_MediaPopupElement_getTitle), this.Handle);
            String __returnValue = Interop.ConvertString(CoreRT_MediaPopupElement_getTitle(this, out var outErrorHandle));
            InteropTrace.Log.EndNativeCall(call, IntPtr.Zero, outErrorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(outErrorHandle);
            return __returnValue;
        }
        set
        {
            long call = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_MediaPopupElement_setTitle), this.Handle);
            CoreRT_MediaPopupElement_setTitle(this, Interop.PassStringToCore(value), out var outErrorHandle);
            InteropTrace.Log.EndNativeCall(call, IntPtr.Zero, outErrorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(outErrorHandle);
        }
    }
    
    [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_MediaPopupElement_createWithPopupMedia", ExactSpelling = true)]
    private static extern unsafe IntPtr CoreRT_MediaPopupElement_createWithPopupMedia(IntPtr media, out IntPtr outErrorHandle);

    /// <summary>
    /// Returns a CoreInteropString rather than a managed string. Interop.ConvertString turns it
    /// into one in the Description getter.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_MediaPopupElement_getDescription", ExactSpelling = true)]
    private static extern unsafe CoreInteropString CoreRT_MediaPopupElement_getDescription(IntPtr thisHandle, out IntPtr outErrorHandle);

    [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_MediaPopupElement_getMedia", ExactSpelling = true)]
    private static extern unsafe IntPtr CoreRT_MediaPopupElement_getMedia(IntPtr thisHandle, out IntPtr outErrorHandle);

    [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_MediaPopupElement_getTitle", ExactSpelling = true)]
    private static extern unsafe CoreInteropString CoreRT_MediaPopupElement_getTitle(IntPtr thisHandle, out IntPtr outErrorHandle);

    /// <summary>
    /// LPUTF8Str tells the marshaler to pass the string as UTF-8 bytes, which matches the encoding
    /// expected by the setDescription and setTitle entry points.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_MediaPopupElement_setDescription", ExactSpelling = true)]
    private static extern unsafe void CoreRT_MediaPopupElement_setDescription(IntPtr thisHandle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string value, out IntPtr outErrorHandle);

    [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_MediaPopupElement_setTitle", ExactSpelling = true)]
    private static extern unsafe void CoreRT_MediaPopupElement_setTitle(IntPtr thisHandle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string value, out IntPtr outErrorHandle);

}
