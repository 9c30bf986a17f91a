using Esri.ArcGISRuntime.Internal;
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers;

/// <summary>
/// Base for all contingent value kinds. Wrappers are deduplicated by native instance id in one
/// static table; any further handle to an already wrapped instance is destroyed on lookup.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
internal abstract class CoreContingentValue : CoreWrapperBase, ICoreInstanceId
{
    // When a class uses InstanceOwner it means that multiple C# instances can be created that refer to a single native instance. Timing issues with multiple threads mean that we have an InstanceOwner that can create the various different types of instances.
    private WeakReference _instanceOwner;

    /// <summary>
    /// Reads the instance id from native itself; the other constructor takes an id the caller
    /// already read.
    /// </summary>
    protected unsafe CoreContingentValue(IntPtr handle) : base(handle)
    {
        RegisterInstance(handle);
    }

    /// <summary>
    /// Registers without a zero check, so the handle must be nonzero and instanceId must belong to
    /// it.
    /// </summary>
    protected CoreContingentValue(IntPtr handle, long instanceId) : base(handle)
    {
        InstanceId = instanceId;
        _referenceTable.RegisterInstance(this);
    }

    /// <summary>
    /// Allows one live owner at a time. A collected owner does not block a new one.
    /// </summary>
    internal void SetInstanceOwner(ICoreInstanceOwner reference)
    {
        if (reference == null)
        {
            throw new ArgumentNullException(nameof(reference));
        }
        // The same lock is used by CreateNewInstanceOwner and PrivateDestroyHandle.
        lock (this)
        {
            if (_instanceOwner?.Target != null)
            {
                throw new InvalidOperationException("Object instance is already owned.");
            }
            _instanceOwner = new WeakReference(reference);
        }
    }

    internal T CreateInstanceOwner<T>(Func<CoreContingentValue, T> createMethod) where T : class, ICoreInstanceOwner
    {
        // Unlocked fast path. If the owner is missing, collected, or of another type than T, the
        // locked path runs, and that path replaces an owner of another type.
        var currentInstanceOwner = _instanceOwner?.Target as T;
        if (currentInstanceOwner == null)
        {
            currentInstanceOwner = CreateNewInstanceOwner(createMethod);
        }
        return currentInstanceOwner;
    }

    /// <summary>
    /// Create a new instance owner for this native instance. Lock so that only one thread can check for an instance owner and create one if no such exists.
    /// The InstanceOwner may have been set again by another thread while this thread was waiting for the lock, so we need to check again for an InstanceOwner
    /// </summary>
    private T CreateNewInstanceOwner<T>(Func<CoreContingentValue, T> createMethod) where T : class, ICoreInstanceOwner
    {
        lock (this)
        {
            var currentInstanceOwner = _instanceOwner?.Target as T;
            if (currentInstanceOwner != null)
            {
                return currentInstanceOwner;
            }

            var newInstanceOwner = createMethod(this);
            if (newInstanceOwner == null)
            {
                // Rejects a null owner, so a freshly set weak reference never starts out empty.
                throw new ArgumentException(nameof(createMethod));
            }
            _instanceOwner = new WeakReference(newInstanceOwner);
            return newInstanceOwner;
        }
    }

    protected static unsafe CoreContingentValue FromReferenceTable(IntPtr handle, long instanceId)
    {
        // Do the lookup first since we can avoid an API call by unboxing
        CoreContingentValue unboxedOrNull = _referenceTable.GetInstance(instanceId);
        // The wrapper found already holds its own handle, so the one just received is released
        // here and callers must not use it afterwards.
        if (unboxedOrNull != null)
        {
            // We already had an instance, so we need to release the handle we just received from the API
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_ContingentValue_destroy), handle);
            IntPtr errorHandle_destroy = IntPtr.Zero;
            CoreRT_ContingentValue_destroy(handle, &errorHandle_destroy);
            InteropTrace.Log.HandleDestroyed(callId, handle);
            // If destroy reports an error, this throws and the found wrapper is not returned.
            Interop.CheckError(errorHandle_destroy, true);
            return unboxedOrNull;
        }
        // Null tells the caller to build and register a new wrapper for this handle.
        return null;
    }

    internal static T FromInstanceId<T>(long instanceId) where T : class, ICoreInstanceOwner
    {
        // Do the lookup first since we can avoid an API call by checking InstanceOwner
        CoreContingentValue unboxedOrNull = _referenceTable.GetInstance(instanceId);
        if (unboxedOrNull != null)
        {
            // The InstanceOwner stores a weak reference, so there is no need to release a handle
            return unboxedOrNull._instanceOwner?.Target as T;
        }
        return null;
    }

    protected void RegisterInstance(IntPtr handle)
    {
        // With a zero handle, InstanceId stays 0 and nothing is registered.
        if (handle != IntPtr.Zero)
        {
            InstanceId = GetCoreInstanceId(handle);
            _referenceTable.RegisterInstance(this);
        }
    }

    protected static unsafe long GetCoreInstanceId(IntPtr handle)
    {
        long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_ContingentValue_getInstanceId), handle);
        IntPtr errorHandle = IntPtr.Zero;
        long result = CoreRT_ContingentValue_getInstanceId(handle, &errorHandle);
        InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
        Interop.CheckError(errorHandle, true);
        return result;
    }

    protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
    {
        // Makes a second dispose a no-op, because the handle is zeroed below.
        if (Handle != IntPtr.Zero)
        {
            lock (this)
            {
                _instanceOwner = null;
            }
            // Unregistered before the native destroy, so lookups by this id stop returning this
            // wrapper first.
            _referenceTable.UnregisterInstance(InstanceId);
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_ContingentValue_destroy), Handle);
            CoreRT_ContingentValue_destroy(this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
            SetHandle(IntPtr.Zero);
        }
        else
        {
            // CoreWrapperBase.Dispose() expects us to provide a valid error handle output parameter, even if we have nothing to destroy.
            *errorInfoHandle = IntPtr.Zero;
        }
    }

    protected override void DisposeCallbacks()
    {
    }

    internal static unsafe CoreContingentValue PrivateCreateFromHandle(IntPtr ptr)
    {
        if (ptr == IntPtr.Zero)
        {
            return null;
        }

        // The id is read first because the table is keyed by it.
        var instanceId = GetCoreInstanceId(ptr);
        var fromReferenceTable = FromReferenceTable(ptr, instanceId);
        if (fromReferenceTable != null)
        {
            return fromReferenceTable;
        }

        // The concrete type is queried only when no wrapper exists yet, to choose which subclass
        // to build.
        long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_ContingentValue_getObjectType), ptr);
        IntPtr errorHandle = IntPtr.Zero;
        CoreContingentValueType objectType = CoreRT_ContingentValue_getObjectType(ptr, &errorHandle);
        InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
        Interop.CheckError(errorHandle, true);

        switch(objectType) 
        {
            case CoreContingentValueType.ContingentAnyValue:
                return CoreContingentAnyValue.PrivateCreateFromHandleInternal_CoreContingentAnyValue(ptr, instanceId);
            case CoreContingentValueType.ContingentCodedValue:
                return CoreContingentCodedValue.PrivateCreateFromHandleInternal_CoreContingentCodedValue(ptr, instanceId);
            case CoreContingentValueType.ContingentNullValue:
                return CoreContingentNullValue.PrivateCreateFromHandleInternal_CoreContingentNullValue(ptr, instanceId);
            case CoreContingentValueType.ContingentRangeValue:
                return CoreContingentRangeValue.PrivateCreateFromHandleInternal_CoreContingentRangeValue(ptr, instanceId);
            default:
                // A native type with no matching case cannot be wrapped.
                throw new NotSupportedException("Unable to create instance of CoreContingentValue for ObjectType " + objectType.ToString());
        }
    }

    [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
    private static extern unsafe void CoreRT_ContingentValue_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

    [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
    private static extern unsafe long CoreRT_ContingentValue_getInstanceId(IntPtr thisHandle, IntPtr* outErrorHandle);

    [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
    private static extern unsafe CoreContingentValueType CoreRT_ContingentValue_getObjectType(IntPtr thisHandle, IntPtr* outErrorHandle);

    public long InstanceId { get; private set; }

    internal unsafe CoreContingentValueType ObjectType
    {
        get
        {
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_ContingentValue_getObjectType), Handle);
            IntPtr errorHandle = IntPtr.Zero;
            CoreContingentValueType result = CoreRT_ContingentValue_getObjectType(this, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle, true);
            return result;
        }
    }

    /// <summary>
    /// Static and shared by every subclass, so ids are looked up across all contingent value kinds.
    /// </summary>
    private static ReferenceLookupTable<CoreContingentValue> _referenceTable = new ReferenceLookupTable<CoreContingentValue>();
}
