namespace RuntimeCoreNet.GeneratedWrappers;

using System;
using System.Diagnostics.CodeAnalysis;
using System.Numerics;
using System.Runtime.InteropServices;
using System.Text.Json.Serialization;

internal sealed partial class CoreRangeDomainDescription
{
    // DLL import for CoreRT_RangeDomainDescription_createWithNameTypeAndRange
    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_RangeDomainDescription_createWithNameTypeAndRange", ExactSpelling = true)]
    internal static extern unsafe nint CoreRT_RangeDomainDescription_createWithNameTypeAndRange([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __name_native, CoreFieldType __fieldType_native, nint __minValue_native, nint __maxValue_native, nint* __outErrorHandle_native);

    /// <summary>
    /// <para>Creates a range domain description object with the provided name, field type, minimum and maximum values.</para>
    /// </summary>
    /// 
    /// <param name="name">The name of the range domain</param>
    /// <param name="fieldType">The type of the data associated with the range domain. Valid field types are: <see cref="RuntimeCoreNet.GeneratedWrappers.CoreFieldType.Int16" />, <see cref="RuntimeCoreNet.GeneratedWrappers.CoreFieldType.Int32" />, <see cref="RuntimeCoreNet.GeneratedWrappers.CoreFieldType.Float32" />, <see cref="RuntimeCoreNet.GeneratedWrappers.CoreFieldType.Float64" /></param>
    /// <param name="minValue">The range domain minimum value</param>
    /// <param name="maxValue">The range domain maximum value</param>
    /// 
    /// <returns>The newly created CoreRangeDomainDescription object</returns>
    /// 
    /// <remarks><para>If you create a range domain description for a subtype you can also set domain description for subtype codes.</para></remarks>
    public unsafe CoreRangeDomainDescription(string name, CoreFieldType fieldType, CoreElement minValue, CoreElement maxValue)
        : this(IntPtr.Zero)
    {
        // The name is converted before tracing starts, so a failed conversion never leaves an
        // unmatched Begin entry.
        var __name_native = Interop.PassStringToCore(name);
        var __fieldType_native = fieldType;
        // Only the raw handles of the elements reach the native side. The KeepAlive calls below
        // must stay after the create call so the elements outlive it.
        var __minValue_native = (nint)minValue;
        var __maxValue_native = (nint)maxValue;

        // Traced against a zero handle because this object has no native handle until SetHandle
        // below.
        var callId = InteropTrace.Log.BeginNativeCall("CoreRT_RangeDomainDescription_createWithNameTypeAndRange", IntPtr.Zero);
        {
            nint __outErrorHandle_native = default;
            var __newHandle = CoreRT_RangeDomainDescription_createWithNameTypeAndRange(__name_native, __fieldType_native, __minValue_native, __maxValue_native, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, __newHandle, __outErrorHandle_native);

            GC.KeepAlive(minValue); // Value CoreElement passed in arg `minValue` of type Element
            GC.KeepAlive(maxValue); // Value CoreElement passed in arg `maxValue` of type Element

            // The handle is stored even when the call failed, so Dispose on the next line can
            // release whatever the native side returned.
            this.SetHandle(__newHandle);

            // Dispose object on native error to avoid leaking on invalid creation cases.
            if (__outErrorHandle_native != IntPtr.Zero) { Dispose(); }

            // When an error was reported, the object is already disposed by the time this throws,
            // and no usable instance escapes the constructor.
            Interop.CheckError(__outErrorHandle_native);
        }
    }
}
