using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Collections.Concurrent;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Reflection;
using Esri.ArcGISRuntime;
using Esri.ArcGISRuntime.Internal;
using OSPlatform = System.Runtime.InteropServices.OSPlatform;

#pragma warning disable CS1573
#nullable enable

namespace RuntimeCoreNet.GeneratedWrappers {
internal sealed partial class CoreClientReference : CoreWrapperBase {

    /// <summary>
    /// Number of GCHandles allocated for client references and not yet freed. It changes only
    /// through Interlocked, so concurrent creates and releases don't lose counts.
    /// </summary>
    private static int s_clientReferenceHandleCount;

    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial void CoreRT_ClientReference_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial IntPtr CoreRT_ClientReference_fromClientData(IntPtr clientData, IntPtr* outErrorHandle);

    [Obsolete("200.3.0 Clients should call the more generic ref@ClientReference.fromClientData(cpointer<void>) to which this deprecated method is functionally identical. This internal deprecated method will be removed when all clients have moved to the new method.")]
    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial IntPtr CoreRT_ClientReference_fromUserData(IntPtr userData, IntPtr* outErrorHandle);

    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial IntPtr CoreRT_ClientReference_getData(IntPtr thisHandle, IntPtr* outErrorHandle);

    /// <summary>
    /// Frees a GCHandle made by the constructors below. Its target is disposed first, while Target
    /// can still be read, and then the handle is freed and the live count drops. This must run once
    /// per handle, because after Free the IntPtr no longer names a valid handle.
    /// </summary>
    internal static void PrivateReleaseUserDefinedFailure(IntPtr userData, IntPtr userDefinedFailure)
    {
        GCHandle gcHandle = GCHandle.FromIntPtr(userDefinedFailure);
        object? target = gcHandle.Target;
        if (target is IClientReferenceDisposable disposable)
            disposable.Dispose();

        gcHandle.Free();
        Interlocked.Decrement(ref s_clientReferenceHandleCount);
    }

    private static unsafe IntPtr CreateClientReferenceHandleFromException(System.Exception exception)
    {
        // GCHandle.Alloc without a type gives a Normal handle, which keeps the exception reachable
        // until the handle is freed.
        IntPtr weak = (IntPtr)GCHandle.Alloc(exception);
        // The count rises as soon as the handle exists, before the native call. It therefore
        // counts allocated handles rather than native references created.
        Interlocked.Increment(ref s_clientReferenceHandleCount);
        IntPtr errorHandle;
        var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClientReference_createFromHandle", IntPtr.Zero);
        IntPtr resultHandle = Interop.CoreRT_ClientReference_createFromHandle(weak, &errorHandle);
        InteropTrace.Log.EndNativeCall(callId, resultHandle, errorHandle);
        Interop.CheckError(errorHandle, true);
        return resultHandle;
    }

    private static unsafe IntPtr CreateClientReferenceHandleFromObject(object obj)
    {
        // Same steps as the exception path, except that CheckError also receives the GCHandle
        // alongside the error.
        IntPtr weak = (IntPtr)GCHandle.Alloc(obj);
        Interlocked.Increment(ref s_clientReferenceHandleCount);
        IntPtr errorHandle;
        var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClientReference_createFromHandle", IntPtr.Zero);
        IntPtr resultHandle = Interop.CoreRT_ClientReference_createFromHandle(weak, &errorHandle);
        InteropTrace.Log.EndNativeCall(callId, resultHandle, errorHandle);
        Interop.CheckError(errorHandle, true, (GCHandle)weak);
        return resultHandle;
    }

    /// <summary>
    /// Both public constructors allocate a GCHandle and wrap the native reference built on it. That
    /// handle stays allocated until PrivateReleaseUserDefinedFailure frees it.
    /// </summary>
    public CoreClientReference(System.Exception exception) : this(CreateClientReferenceHandleFromException(exception))
    {
    }

    public CoreClientReference(object obj) : this(CreateClientReferenceHandleFromObject(obj))
    {
    }

    /// <summary>
    /// This is a plain int read, so it can lag behind creates and releases on other threads.
    /// </summary>
    public static int LiveClientReferenceCount { get { return s_clientReferenceHandleCount; } }

    /// <summary>
    /// Returns null when the handle's target is not an Exception. The handle is only read here, not
    /// freed.
    /// </summary>
    public static Exception? FromUserDefinedFailureToException(IntPtr userDefinedFailure)
    {
        return GCHandle.FromIntPtr(userDefinedFailure).Target as Exception;
    }

    /// <summary>
    /// Data holds the GCHandle IntPtr stored in the native reference, and every call fetches it
    /// through a native call. Returns null when the target is not a T.
    /// </summary>
    public T? AsObject<T>() where T : class
    {
        GCHandle gcHandle = GCHandle.FromIntPtr(Data);
        return gcHandle.Target as T;
    }

    private CoreClientReference(IntPtr handle) : base(handle)
    {
    }

    /// <summary>
    /// Runs the environment hook before the first static call or instance of this type.
    /// </summary>
    static CoreClientReference()
    {
        Esri.ArcGISRuntime.ArcGISRuntimeEnvironment.OnBeforeFirstUseOfGeneratedWrapper();
    }

    protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
    {
        // Destroy function
        // Start tracking lifetime for a destroy call
        var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClientReference_destroy", Handle);
        CoreRT_ClientReference_destroy(this, errorInfoHandle);
        InteropTrace.Log.HandleDestroyed(callId, Handle);
    }

    protected override void DisposeCallbacks()
    {
        // This class does not hold references to user callbacks
    }

    internal static CoreClientReference? PrivateCreateFromHandle(IntPtr handle)
    {
        CoreClientReference? ret = null;
        if (handle != IntPtr.Zero)
            ret = new CoreClientReference(handle);
        return ret;
    }

    /// <summary>
    /// Wraps even a zero handle, unlike PrivateCreateFromHandle above.
    /// </summary>
    internal static CoreClientReference? PrivateCreateFromHandleInternal_CoreClientReference(IntPtr handle)
    {
        return new CoreClientReference(handle);
    }

    /// <summary>
    /// Generic c-pointer for copying any context data. A defined but empty struct exclusively on the client side. Runtime will not create C++ object for this type. Runtime code will instead test for a successful cast to clients' defined class, static_cast reinterpret cast for a comparison of pointer equality.
    /// </summary>
    public unsafe IntPtr Data
    {
        // KeepAlive comes after the native call so the wrapper cannot be finalized and its handle
        // destroyed mid-call. The error is checked last, after the trace is closed, so failed
        // calls are still logged.
        get
        {
            // Function getter for property
            IntPtr errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClientReference_getData", Handle);
            IntPtr ret = CoreRT_ClientReference_getData(this, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            // Ensure that 'this' does not get GC'ed and the handle destroyed while in use by the runtime
            System.GC.KeepAlive(this);
            Interop.CheckError(errorHandle, true);
            return ret;
        }
    }

    /// <summary>
    /// This method extracts Data from a ClientData. If this data did not originate with our C# code this will fail.
    /// </summary>
    public static unsafe CoreClientReference? FromClientData(IntPtr clientData)
    {
        // Static function: done on one line to ensure source code coverage
        IntPtr errorHandle; var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClientReference_fromClientData", IntPtr.Zero); var ret = CoreClientReference.PrivateCreateFromHandle(CoreRT_ClientReference_fromClientData(clientData, &errorHandle)); InteropTrace.Log.EndNativeCall(callId, ret != null ? (ret!).Handle : IntPtr.Zero , errorHandle);
        // A zero handle from native code gives null, and the trace then records IntPtr.Zero.
        Interop.CheckError(errorHandle, true);
        return ret;
    }

    /// <summary>
    /// Clients should call the more generic {@link ClientReference.fromClientData(const Pointer<void>&)} to which this deprecated method is functionally identical. This internal deprecated method will be removed when all clients have moved to the new method.
    /// </summary>
    [Obsolete("200.3.0 Clients should call the more generic ref@ClientReference.fromClientData(cpointer<void>) to which this deprecated method is functionally identical. This internal deprecated method will be removed when all clients have moved to the new method.")]
    public static unsafe CoreClientReference? FromUserData(IntPtr userData)
    {
        // Static function: done on one line to ensure source code coverage
        IntPtr errorHandle; var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClientReference_fromUserData", IntPtr.Zero); var ret = CoreClientReference.PrivateCreateFromHandle(CoreRT_ClientReference_fromUserData(userData, &errorHandle)); InteropTrace.Log.EndNativeCall(callId, ret != null ? (ret!).Handle : IntPtr.Zero , errorHandle);
        Interop.CheckError(errorHandle, true);
        return ret;
    }

} // CoreClientReference
internal sealed partial class CoreIterator : CoreWrapperBase {

    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial IntPtr CoreRT_Iterator_nextFeature(IntPtr thisHandle, IntPtr* outErrorHandle);

    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial IntPtr CoreRT_Iterator_nextDynamicEntity(IntPtr thisHandle, IntPtr* outErrorHandle);

    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial void CoreRT_Iterator_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial sbyte CoreRT_Iterator_hasNext(IntPtr thisHandle, IntPtr* outErrorHandle);

    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial IntPtr CoreRT_Iterator_next(IntPtr thisHandle, IntPtr* outErrorHandle);

    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial void CoreRT_Iterator_reset(IntPtr thisHandle, IntPtr* outErrorHandle);

    /// <summary>
    /// Returns null when the native call yields a zero handle.
    /// </summary>
    public unsafe CoreFeature? NextFeature()
    {
        // Function for method nextFeature: done on one line to ensure source code coverage
        IntPtr errorHandle; var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Iterator_next", Handle); var ret = CoreFeature.PrivateCreateFromHandle(CoreRT_Iterator_nextFeature(this, &errorHandle)); InteropTrace.Log.EndNativeCall(callId, ret != null ? (ret!).Handle : IntPtr.Zero , errorHandle);
        // Ensure that 'this' does not get GC'ed and the handle destroyed while in use by the runtime
        System.GC.KeepAlive(this);
        Interop.CheckError(errorHandle, true);
        return ret;
    }

    public unsafe CoreDynamicEntity? NextDynamicEntity()
    {
        // Function for method nextDynamicEntity: done on one line to ensure source code coverage
        IntPtr errorHandle; var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Iterator_next", Handle); var ret = CoreDynamicEntity.PrivateCreateFromHandle(CoreRT_Iterator_nextDynamicEntity(this, &errorHandle)); InteropTrace.Log.EndNativeCall(callId, ret != null ? (ret!).Handle : IntPtr.Zero , errorHandle);
        // Ensure that 'this' does not get GC'ed and the handle destroyed while in use by the runtime
        System.GC.KeepAlive(this);
        Interop.CheckError(errorHandle, true);
        return ret;
    }

    private CoreIterator(IntPtr handle) : base(handle)
    {
    }

    protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
    {
        // Destroy function
        // Start tracking lifetime for a destroy call
        var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Iterator_destroy", Handle);
        CoreRT_Iterator_destroy(this, errorInfoHandle);
        InteropTrace.Log.HandleDestroyed(callId, Handle);
    }

    protected override void DisposeCallbacks()
    {
        // This class does not hold references to user callbacks
    }

    internal static CoreIterator? PrivateCreateFromHandle(IntPtr handle)
    {
        CoreIterator? ret = null;
        if (handle != IntPtr.Zero)
            ret = new CoreIterator(handle);
        return ret;
    }

    internal static CoreIterator? PrivateCreateFromHandleInternal_CoreIterator(IntPtr handle)
    {
        return new CoreIterator(handle);
    }

    /// <summary>
    /// The native result is an sbyte and any nonzero value counts as true. For example, 1 and -1
    /// both give true, and only 0 gives false.
    /// </summary>
    public unsafe bool HasNext()
    {
        // Function for method hasNext: done on one line to ensure source code coverage
        IntPtr errorHandle; var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Iterator_hasNext", Handle); var ret = CoreRT_Iterator_hasNext(this, &errorHandle) != 0; InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
        // Ensure that 'this' does not get GC'ed and the handle destroyed while in use by the runtime
        System.GC.KeepAlive(this);
        Interop.CheckError(errorHandle, true);
        return ret;
    }

    public unsafe CoreElement? Next()
    {
        // Function for method next: done on one line to ensure source code coverage
        IntPtr errorHandle; var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Iterator_next", Handle); var ret = CoreElement.PrivateCreateFromHandle(CoreRT_Iterator_next(this, &errorHandle)); InteropTrace.Log.EndNativeCall(callId, ret != null ? (ret!).Handle : IntPtr.Zero , errorHandle);
        // Ensure that 'this' does not get GC'ed and the handle destroyed while in use by the runtime
        System.GC.KeepAlive(this);
        Interop.CheckError(errorHandle, true);
        return ret;
    }

    /// <summary>
    /// Reset has no result, so the trace closes with IntPtr.Zero.
    /// </summary>
    public unsafe void Reset()
    {
        IntPtr errorHandle;
        var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Iterator_reset", Handle);
        CoreRT_Iterator_reset(this, &errorHandle);
        InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
        // Ensure that 'this' does not get GC'ed and the handle destroyed while in use by the runtime
        System.GC.KeepAlive(this);
        Interop.CheckError(errorHandle, true);
    }
} // CoreIterator
internal sealed partial class CoreString : CoreWrapperBase {

    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial void CoreRT_String_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial CoreInteropBytes CoreRT_String_getByteArray(IntPtr thisHandle, IntPtr* outErrorHandle);

    /// <summary>
    /// The size comes back as a 64-bit long.
    /// </summary>
    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial long CoreRT_String_getSize(IntPtr thisHandle, IntPtr* outErrorHandle);

    /// <summary>
    /// Releases the native string behind a CoreInteropString struct. A zero handle makes no native
    /// call. Any native error is raised only after the destroy has run.
    /// </summary>
    internal static unsafe void Destroy(CoreInteropString interopString)
    {
        if (interopString.stringHandle != IntPtr.Zero)
        {
            IntPtr errorHandle;
            CoreRT_String_destroy(interopString.stringHandle, &errorHandle);
            Interop.CheckError(errorHandle, true);
        }
    }

    private CoreString(IntPtr handle) : base(handle)
    {
    }

    protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
    {
        // Destroy function
        // Start tracking lifetime for a destroy call
        var callId = InteropTrace.Log.BeginNativeCall("CoreRT_String_destroy", Handle);
        CoreRT_String_destroy(this, errorInfoHandle);
        InteropTrace.Log.HandleDestroyed(callId, Handle);
    }

    protected override void DisposeCallbacks()
    {
        // This class does not hold references to user callbacks
    }

    internal static CoreString? PrivateCreateFromHandle(IntPtr handle)
    {
        CoreString? ret = null;
        if (handle != IntPtr.Zero)
            ret = new CoreString(handle);
        return ret;
    }

    internal static CoreString? PrivateCreateFromHandleInternal_CoreString(IntPtr handle)
    {
        return new CoreString(handle);
    }

    /// <summary>
    /// Gets the length of this string.
    /// </summary>
    public unsafe long Size
    {
        get
        {
            // Function getter for property
            IntPtr errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_String_getSize", Handle);
            long ret = CoreRT_String_getSize(this, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            // Ensure that 'this' does not get GC'ed and the handle destroyed while in use by the runtime
            System.GC.KeepAlive(this);
            Interop.CheckError(errorHandle, true);
            return ret;
        }
    }

    /// <summary>
    /// Creates a UTF-8 encoded byte array from this string. The length and size do not include the null-termination character.
    /// </summary>
    public unsafe byte[] GetByteArray()
    {
        // Function for method getByteArray: done on one line to ensure source code coverage
        IntPtr errorHandle; var callId = InteropTrace.Log.BeginNativeCall("CoreRT_String_getByteArray", Handle); var ret = Interop.ConvertByteArray(CoreRT_String_getByteArray(this, &errorHandle)); InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
        // Ensure that 'this' does not get GC'ed and the handle destroyed while in use by the runtime
        System.GC.KeepAlive(this);
        // ConvertByteArray has already run on the returned struct before the error is checked
        // here. As an example, "añb" in UTF-8 gives 4 bytes (1 + 2 + 1), with no trailing zero
        // byte.
        Interop.CheckError(errorHandle, true);
        return ret;
    }
} // CoreString
} // RuntimeCoreNet.GeneratedWrappers
