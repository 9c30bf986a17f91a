/*
 * Exposes a native dynamic entity layer to managed code. It can be created from a data source or a
 * portal item. Callers can read and change its popup, label, renderer and scene settings, read its
 * track display settings and performance metrics, and select or unselect entities and
 * observations. Every member runs one sequence: open a trace record, call a native export with the
 * layer handle and the address of an error slot, close the trace record, wrap any returned handle,
 * keep the managed objects involved reachable with GC.KeepAlive, then pass the error slot to
 * Interop.CheckError. Returned layer handles go through PrivateCreateFromHandle, which maps a zero
 * handle to null and reuses a wrapper found in CoreLayer's reference table. Both public
 * constructors start from a zero handle and install the native handle only after the create call
 * returns.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers;

/// <summary>
/// Internal
/// </summary>
internal sealed class CoreDynamicEntityLayer : CoreLayer, ICorePopupSource
{
    /// <summary>
    /// The native entry points below share one calling shape. The first pointer is the layer's own
    /// handle, except in the two create functions, and the last is the address of an IntPtr slot
    /// that native code can fill with an error handle. Callers zero that slot first, so a non-zero
    /// value afterwards marks a failure. ExactSpelling stops the runtime from probing for suffixed
    /// variants of each entry point name.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll",
        EntryPoint = "CoreRT_DynamicEntityLayer_clearPerformanceMetrics", ExactSpelling = true)]
    private static extern unsafe void CoreRT_DynamicEntityLayer_clearPerformanceMetrics(System.IntPtr thisHandle,
        System.IntPtr* outErrorHandle);

    [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll",
        EntryPoint = "CoreRT_DynamicEntityLayer_clearSelection", ExactSpelling = true)]
    private static extern unsafe void CoreRT_DynamicEntityLayer_clearSelection(System.IntPtr thisHandle,
        System.IntPtr* outErrorHandle);

    /// <summary>
    /// Both create functions return a new native layer handle instead of filling in an existing
    /// object, which is why the constructors must attach the result with SetHandle afterwards.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll",
        EntryPoint = "CoreRT_DynamicEntityLayer_createWithDynamicEntityDataSource", ExactSpelling = true)]
    private static extern unsafe System.IntPtr CoreRT_DynamicEntityLayer_createWithDynamicEntityDataSource(
        System.IntPtr dataSource, System.IntPtr* outErrorHandle);

    [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll",
        EntryPoint = "CoreRT_DynamicEntityLayer_createWithPortalItem", ExactSpelling = true)]
    private static extern unsafe System.IntPtr CoreRT_DynamicEntityLayer_createWithPortalItem(System.IntPtr portalItem,
        System.IntPtr* outErrorHandle);

    [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll",
        EntryPoint = "CoreRT_DynamicEntityLayer_getDataSource", ExactSpelling = true)]
    private static extern unsafe System.IntPtr CoreRT_DynamicEntityLayer_getDataSource(System.IntPtr thisHandle,
        System.IntPtr* outErrorHandle);

    /// <summary>
    /// Flags cross the boundary as one signed byte. The managed side reads any non-zero value as
    /// true and writes only 1 or 0. Using sbyte avoids the default bool marshalling, which would
    /// pass a four-byte value.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll",
        EntryPoint = "CoreRT_DynamicEntityLayer_getIsPopupEnabled", ExactSpelling = true)]
    private static extern unsafe sbyte CoreRT_DynamicEntityLayer_getIsPopupEnabled(System.IntPtr thisHandle,
        System.IntPtr* outErrorHandle);

    [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll",
        EntryPoint = "CoreRT_DynamicEntityLayer_getLabelDefinitions", ExactSpelling = true)]
    private static extern unsafe System.IntPtr CoreRT_DynamicEntityLayer_getLabelDefinitions(System.IntPtr thisHandle,
        System.IntPtr* outErrorHandle);

    [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll",
        EntryPoint = "CoreRT_DynamicEntityLayer_getLabelsEnabled", ExactSpelling = true)]
    private static extern unsafe sbyte CoreRT_DynamicEntityLayer_getLabelsEnabled(System.IntPtr thisHandle,
        System.IntPtr* outErrorHandle);

    /// <summary>
    /// This getter and clearPerformanceMetrics back the two members of this class that are internal
    /// rather than public.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll",
        EntryPoint = "CoreRT_DynamicEntityLayer_getPerformanceMetrics", ExactSpelling = true)]
    private static extern unsafe System.IntPtr CoreRT_DynamicEntityLayer_getPerformanceMetrics(System.IntPtr thisHandle,
        System.IntPtr* outErrorHandle);

    [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll",
        EntryPoint = "CoreRT_DynamicEntityLayer_getPopupDefinition", ExactSpelling = true)]
    private static extern unsafe System.IntPtr CoreRT_DynamicEntityLayer_getPopupDefinition(System.IntPtr thisHandle,
        System.IntPtr* outErrorHandle);

    [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll",
        EntryPoint = "CoreRT_DynamicEntityLayer_getRenderer", ExactSpelling = true)]
    private static extern unsafe System.IntPtr CoreRT_DynamicEntityLayer_getRenderer(System.IntPtr thisHandle,
        System.IntPtr* outErrorHandle);

    [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll",
        EntryPoint = "CoreRT_DynamicEntityLayer_getSceneProperties", ExactSpelling = true)]
    private static extern unsafe System.IntPtr CoreRT_DynamicEntityLayer_getSceneProperties(System.IntPtr thisHandle,
        System.IntPtr* outErrorHandle);

    /// <summary>
    /// The selection getters return a handle to a native array. The select and unselect exports
    /// further down take either one entity or observation handle, or the handle of a native vector
    /// of them.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll",
        EntryPoint = "CoreRT_DynamicEntityLayer_getSelectedDynamicEntities", ExactSpelling = true)]
    private static extern unsafe System.IntPtr CoreRT_DynamicEntityLayer_getSelectedDynamicEntities(
        System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

    [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll",
        EntryPoint = "CoreRT_DynamicEntityLayer_getSelectedDynamicEntityObservations", ExactSpelling = true)]
    private static extern unsafe System.IntPtr CoreRT_DynamicEntityLayer_getSelectedDynamicEntityObservations(
        System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

    [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll",
        EntryPoint = "CoreRT_DynamicEntityLayer_getTrackDisplayProperties", ExactSpelling = true)]
    private static extern unsafe System.IntPtr CoreRT_DynamicEntityLayer_getTrackDisplayProperties(
        System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

    /// <summary>
    /// Each select or unselect export places the item or collection handle between the layer handle
    /// and the error slot, and returns nothing.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll",
        EntryPoint = "CoreRT_DynamicEntityLayer_selectDynamicEntities", ExactSpelling = true)]
    private static extern unsafe void CoreRT_DynamicEntityLayer_selectDynamicEntities(System.IntPtr thisHandle,
        System.IntPtr dynamicEntities, System.IntPtr* outErrorHandle);

    [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll",
        EntryPoint = "CoreRT_DynamicEntityLayer_selectDynamicEntity", ExactSpelling = true)]
    private static extern unsafe void CoreRT_DynamicEntityLayer_selectDynamicEntity(System.IntPtr thisHandle,
        System.IntPtr dynamicEntity, System.IntPtr* outErrorHandle);

    [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll",
        EntryPoint = "CoreRT_DynamicEntityLayer_selectDynamicEntityObservation", ExactSpelling = true)]
    private static extern unsafe void CoreRT_DynamicEntityLayer_selectDynamicEntityObservation(
        System.IntPtr thisHandle, System.IntPtr dynamicEntityObservation, System.IntPtr* outErrorHandle);

    [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll",
        EntryPoint = "CoreRT_DynamicEntityLayer_selectDynamicEntityObservations", ExactSpelling = true)]
    private static extern unsafe void CoreRT_DynamicEntityLayer_selectDynamicEntityObservations(
        System.IntPtr thisHandle, System.IntPtr dynamicEntityObservations, System.IntPtr* outErrorHandle);

    /// <summary>
    /// Setters pass the new value as a handle, or as a signed byte for flags, and return nothing,
    /// so a failure reaches managed code only through the error slot.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll",
        EntryPoint = "CoreRT_DynamicEntityLayer_setIsPopupEnabled", ExactSpelling = true)]
    private static extern unsafe void CoreRT_DynamicEntityLayer_setIsPopupEnabled(System.IntPtr thisHandle, sbyte value,
        System.IntPtr* outErrorHandle);

    [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll",
        EntryPoint = "CoreRT_DynamicEntityLayer_setLabelDefinitions", ExactSpelling = true)]
    private static extern unsafe void CoreRT_DynamicEntityLayer_setLabelDefinitions(System.IntPtr thisHandle,
        System.IntPtr value, System.IntPtr* outErrorHandle);

    [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll",
        EntryPoint = "CoreRT_DynamicEntityLayer_setLabelsEnabled", ExactSpelling = true)]
    private static extern unsafe void CoreRT_DynamicEntityLayer_setLabelsEnabled(System.IntPtr thisHandle, sbyte value,
        System.IntPtr* outErrorHandle);

    [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll",
        EntryPoint = "CoreRT_DynamicEntityLayer_setPopupDefinition", ExactSpelling = true)]
    private static extern unsafe void CoreRT_DynamicEntityLayer_setPopupDefinition(System.IntPtr thisHandle,
        System.IntPtr value, System.IntPtr* outErrorHandle);

    [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll",
        EntryPoint = "CoreRT_DynamicEntityLayer_setRenderer", ExactSpelling = true)]
    private static extern unsafe void CoreRT_DynamicEntityLayer_setRenderer(System.IntPtr thisHandle,
        System.IntPtr value, System.IntPtr* outErrorHandle);

    [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll",
        EntryPoint = "CoreRT_DynamicEntityLayer_setSceneProperties", ExactSpelling = true)]
    private static extern unsafe void CoreRT_DynamicEntityLayer_setSceneProperties(System.IntPtr thisHandle,
        System.IntPtr value, System.IntPtr* outErrorHandle);

    [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll",
        EntryPoint = "CoreRT_DynamicEntityLayer_unselectDynamicEntities", ExactSpelling = true)]
    private static extern unsafe void CoreRT_DynamicEntityLayer_unselectDynamicEntities(System.IntPtr thisHandle,
        System.IntPtr dynamicEntities, System.IntPtr* outErrorHandle);

    [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll",
        EntryPoint = "CoreRT_DynamicEntityLayer_unselectDynamicEntity", ExactSpelling = true)]
    private static extern unsafe void CoreRT_DynamicEntityLayer_unselectDynamicEntity(System.IntPtr thisHandle,
        System.IntPtr dynamicEntity, System.IntPtr* outErrorHandle);

    [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll",
        EntryPoint = "CoreRT_DynamicEntityLayer_unselectDynamicEntityObservation", ExactSpelling = true)]
    private static extern unsafe void CoreRT_DynamicEntityLayer_unselectDynamicEntityObservation(System.IntPtr thisHandle,
        System.IntPtr dynamicEntityObservation, System.IntPtr* outErrorHandle);

    [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll",
        EntryPoint = "CoreRT_DynamicEntityLayer_unselectDynamicEntityObservations", ExactSpelling = true)]
    private static extern unsafe void CoreRT_DynamicEntityLayer_unselectDynamicEntityObservations(
        System.IntPtr thisHandle, System.IntPtr dynamicEntityObservations, System.IntPtr* outErrorHandle);

    /// <summary>
    /// Used by the public constructors, which pass a zero handle here and install the real one with
    /// SetHandle once the native create call returns.
    /// </summary>
    private CoreDynamicEntityLayer(System.IntPtr handle) : base(handle)
    {
    }

    /// <summary>
    /// Builds a wrapper for a handle whose instance id is already known, as the two factory methods
    /// below do; this constructor makes no native call.
    /// </summary>
    private CoreDynamicEntityLayer(System.IntPtr handle, long instanceId) : base(handle, instanceId)
    {
    }

    /// <summary>
    /// Turns a native layer handle into a CoreDynamicEntityLayer, or into null when the handle is
    /// zero. The reference table is consulted first, by handle and instance id, so a wrapper
    /// already known for this native object is returned instead of a new one.
    /// </summary>
    internal static RuntimeCoreNet.GeneratedWrappers.CoreDynamicEntityLayer? PrivateCreateFromHandle(
        System.IntPtr handle)
    {
        RuntimeCoreNet.GeneratedWrappers.CoreDynamicEntityLayer? value = null;

        // A zero handle means there is no native object, so null is returned without asking native
        // code for an instance id.
        if (handle != System.IntPtr.Zero)
        {
            // The instance id is fetched first because the reference table lookup needs both the
            // handle and this id.
            var instanceId = CoreLayer.GetCoreInstanceId(handle);
            // The as cast covers two cases: nothing found for this handle and id, or an entry of
            // another type. In both, the result is null and a new wrapper is built from the same
            // handle and id. If the table already holds a CoreDynamicEntityLayer for the pair,
            // that object is returned and no second wrapper is made.
            value = CoreLayer.FromReferenceTable(handle, instanceId) as RuntimeCoreNet.GeneratedWrappers.CoreDynamicEntityLayer ??
                    new RuntimeCoreNet.GeneratedWrappers.CoreDynamicEntityLayer(handle, instanceId);
        }

        return value;
    }

    /// <summary>
    /// Unlike PrivateCreateFromHandle, this always allocates a new wrapper. It neither checks for a
    /// zero handle nor consults the reference table, so the caller has to supply a real handle and
    /// its matching instance id.
    /// </summary>
    internal static RuntimeCoreNet.GeneratedWrappers.CoreDynamicEntityLayer
        PrivateCreateFromHandleInternal_CoreDynamicEntityLayer(System.IntPtr handle, long instanceId)
    {
        return new RuntimeCoreNet.GeneratedWrappers.CoreDynamicEntityLayer(handle, instanceId);
    }

    /// <summary>
    /// Creates a native layer fed by the given data source. Chaining to the handle constructor with
    /// IntPtr.Zero sets up the base with no handle, so the object is fully constructed and Dispose
    /// can be called on it if creation reports an error.
    /// </summary>
    public CoreDynamicEntityLayer(RuntimeCoreNet.GeneratedWrappers.CoreDynamicEntityDataSource dataSource) : this(
        System.IntPtr.Zero)
    {
        unsafe
        {
            System.IntPtr err_native = default(System.IntPtr);
            // The trace starts with IntPtr.Zero as the handle because this wrapper has no native
            // object yet.
            var callId =
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall(
                    "CoreRT_DynamicEntityLayer_createWithDynamicEntityDataSource", System.IntPtr.Zero);
            // dataSource is passed where an IntPtr is expected, so it reaches native code as its
            // handle through a conversion declared on its type.
            System.IntPtr res_native =
                RuntimeCoreNet.GeneratedWrappers.CoreDynamicEntityLayer.CoreRT_DynamicEntityLayer_createWithDynamicEntityDataSource(
                    dataSource, &err_native);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, res_native, err_native);
            // Keeps dataSource reachable until the native call has returned, so the collector
            // cannot reclaim it while native code may still use its handle.
            GC.KeepAlive(dataSource);

            // The handle is attached before the error slot is examined, so even after a failed
            // creation any handle native code returned sits on this object when Dispose runs.
            SetHandle(res_native);
            // A non-zero error slot means creation failed, and Dispose runs on this object before
            // CheckError receives the slot.
            if (err_native != System.IntPtr.Zero)
            {
                this.Dispose();
            }

            // CheckError runs after the trace record is closed and after any disposal, so both of
            // those happen whether or not creation failed.
            RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(err_native);
            // Registration comes after the error check, so res_native is registered only on the
            // path that gets past CheckError.
            RegisterInstance(res_native);
        }
    }

    /// <summary>
    /// Same construction sequence as the data source constructor, except the native layer is
    /// created from a portal item.
    /// </summary>
    public CoreDynamicEntityLayer(RuntimeCoreNet.GeneratedWrappers.CorePortalItem portalItem) : this(
        System.IntPtr.Zero)
    {
        unsafe
        {
            System.IntPtr err_native = default(System.IntPtr);
            // The trace again gets a zero handle because no native object exists yet.
            var callId =
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall(
                    "CoreRT_DynamicEntityLayer_createWithPortalItem", System.IntPtr.Zero);
            System.IntPtr res_native =
                RuntimeCoreNet.GeneratedWrappers.CoreDynamicEntityLayer.CoreRT_DynamicEntityLayer_createWithPortalItem(
                    portalItem, &err_native);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, res_native, err_native);
            // Holds portalItem reachable across the native create call, for the same reason as
            // dataSource in the other constructor.
            GC.KeepAlive(portalItem);

            // As in the other constructor, the returned handle is attached before the error slot
            // is examined.
            SetHandle(res_native);
            if (err_native != System.IntPtr.Zero)
            {
                this.Dispose();
            }

            RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(err_native);
            RegisterInstance(res_native);
        }
    }

    /// <summary>
    /// Reads the layer's current data source and wraps the returned handle with
    /// CoreDynamicEntityDataSource.PrivateCreateFromHandle. The nullable return type allows for no
    /// data source.
    /// </summary>
    public RuntimeCoreNet.GeneratedWrappers.CoreDynamicEntityDataSource? DataSource
    {
        get
        {
            unsafe
            {
                System.IntPtr err_native = default(System.IntPtr);
                // Handle goes only to the trace. The native call receives this, which is converted
                // to its handle.
                var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall(
                    "CoreRT_DynamicEntityLayer_getDataSource", Handle);
                System.IntPtr res_native =
                    RuntimeCoreNet.GeneratedWrappers.CoreDynamicEntityLayer.CoreRT_DynamicEntityLayer_getDataSource(
                        this, &err_native);
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, res_native, err_native);
                // Wrapping happens before the error check, so it runs even when the error slot has
                // been set.
                var bclResult =
                    RuntimeCoreNet.GeneratedWrappers.CoreDynamicEntityDataSource.PrivateCreateFromHandle(res_native);
                // KeepAlive(this) sits after the native call and the wrapping, so this wrapper and
                // its handle stay reachable for the whole call.
                GC.KeepAlive(this);

                // The error check is the last step; only after it returns does the caller get the
                // wrapped data source.
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(err_native);
                return bclResult;
            }
        }
    }

    /// <summary>
    /// The layer's popup flag, stored by native code as a signed byte.
    /// </summary>
    public bool IsPopupEnabled
    {
        get
        {
            unsafe
            {
                System.IntPtr err_native = default(System.IntPtr);
                var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall(
                    "CoreRT_DynamicEntityLayer_getIsPopupEnabled", Handle);
                // Any non-zero byte counts as true: a native 1 or -1 both give true, and only 0
                // gives false.
                bool res_bclnative =
                    RuntimeCoreNet.GeneratedWrappers.CoreDynamicEntityLayer.CoreRT_DynamicEntityLayer_getIsPopupEnabled(
                        this, &err_native) != 0;
                // The trace gets IntPtr.Zero as the result because a flag is not a handle.
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero,
                    err_native);
                GC.KeepAlive(this);

                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(err_native);
                return res_bclnative;
            }
        }

        // Writes the flag as 1 for true and 0 for false.
        set
        {
            unsafe
            {
                System.IntPtr err_native = default(System.IntPtr);
                var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall(
                    "CoreRT_DynamicEntityLayer_setIsPopupEnabled", Handle);
                // The conditional yields exactly 1 or 0, so native code never sees any other byte
                // from this setter.
                RuntimeCoreNet.GeneratedWrappers.CoreDynamicEntityLayer.CoreRT_DynamicEntityLayer_setIsPopupEnabled(this,
                    (sbyte)(value ? 1 : 0), &err_native);
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero,
                    err_native);
                GC.KeepAlive(this);
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(err_native);
            }
        }
    }

    /// <summary>
    /// Label definitions are exchanged as a native vector, and the getter wraps the returned handle
    /// with CoreVector.PrivateCreateFromHandle.
    /// </summary>
    public RuntimeCoreNet.GeneratedWrappers.CoreVector? LabelDefinitions
    {
        get
        {
            unsafe
            {
                System.IntPtr err_native = default(System.IntPtr);
                var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall(
                    "CoreRT_DynamicEntityLayer_getLabelDefinitions", Handle);
                System.IntPtr res_native =
                    RuntimeCoreNet.GeneratedWrappers.CoreDynamicEntityLayer.CoreRT_DynamicEntityLayer_getLabelDefinitions(
                        this, &err_native);
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, res_native, err_native);
                // Because the wrapper comes from the vector factory, the caller gets a wrapper
                // around a native vector handle and not a managed list of definitions.
                var bclResult = RuntimeCoreNet.GeneratedWrappers.CoreVector.PrivateCreateFromHandle(res_native);
                GC.KeepAlive(this);

                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(err_native);
                return bclResult;
            }
        }

        // The setter passes the vector's handle through the same kind of conversion used for this,
        // so native code receives a handle to the vector rather than its items.
        set
        {
            unsafe
            {
                System.IntPtr err_native = default(System.IntPtr);
                var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall(
                    "CoreRT_DynamicEntityLayer_setLabelDefinitions", Handle);
                RuntimeCoreNet.GeneratedWrappers.CoreDynamicEntityLayer.CoreRT_DynamicEntityLayer_setLabelDefinitions(this,
                    value, &err_native);
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero,
                    err_native);
                GC.KeepAlive(this);
                // value is kept reachable along with this, because its handle was in use by native
                // code during the call.
                GC.KeepAlive(value);
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(err_native);
            }
        }
    }

    /// <summary>
    /// The labels flag, handled like IsPopupEnabled: a signed byte on the native side, with
    /// non-zero meaning true.
    /// </summary>
    public bool LabelsEnabled
    {
        get
        {
            unsafe
            {
                System.IntPtr err_native = default(System.IntPtr);
                var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall(
                    "CoreRT_DynamicEntityLayer_getLabelsEnabled", Handle);
                // As in IsPopupEnabled, the byte is compared with 0, so any non-zero value reads
                // as true.
                bool res_bclnative =
                    RuntimeCoreNet.GeneratedWrappers.CoreDynamicEntityLayer.CoreRT_DynamicEntityLayer_getLabelsEnabled(
                        this, &err_native) != 0;
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero,
                    err_native);
                GC.KeepAlive(this);

                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(err_native);
                return res_bclnative;
            }
        }

        // true becomes 1 and false becomes 0 before the call.
        set
        {
            unsafe
            {
                System.IntPtr err_native = default(System.IntPtr);
                var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall(
                    "CoreRT_DynamicEntityLayer_setLabelsEnabled", Handle);
                RuntimeCoreNet.GeneratedWrappers.CoreDynamicEntityLayer.CoreRT_DynamicEntityLayer_setLabelsEnabled(this,
                    (sbyte)(value ? 1 : 0), &err_native);
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero,
                    err_native);
                GC.KeepAlive(this);
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(err_native);
            }
        }
    }

    /// <summary>
    /// Returns the layer's performance metrics as a native dictionary. The property is internal, so
    /// only this assembly can read it, and ClearPerformanceMetrics is its internal counterpart.
    /// </summary>
    internal RuntimeCoreNet.GeneratedWrappers.CoreDictionary? PerformanceMetrics
    {
        get
        {
            unsafe
            {
                System.IntPtr err_native = default(System.IntPtr);
                var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall(
                    "CoreRT_DynamicEntityLayer_getPerformanceMetrics", Handle);
                System.IntPtr res_native =
                    RuntimeCoreNet.GeneratedWrappers.CoreDynamicEntityLayer.CoreRT_DynamicEntityLayer_getPerformanceMetrics(
                        this, &err_native);
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, res_native, err_native);
                var bclResult =
                    RuntimeCoreNet.GeneratedWrappers.CoreDictionary.PrivateCreateFromHandle(res_native);
                GC.KeepAlive(this);

                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(err_native);
                return bclResult;
            }
        }
    }

    /// <summary>
    /// The getter wraps the native handle as a CorePopupDefinition, and the setter hands a
    /// definition's handle to the native layer.
    /// </summary>
    public RuntimeCoreNet.GeneratedWrappers.CorePopupDefinition? PopupDefinition
    {
        get
        {
            unsafe
            {
                System.IntPtr err_native = default(System.IntPtr);
                var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall(
                    "CoreRT_DynamicEntityLayer_getPopupDefinition", Handle);
                System.IntPtr res_native =
                    RuntimeCoreNet.GeneratedWrappers.CoreDynamicEntityLayer.CoreRT_DynamicEntityLayer_getPopupDefinition(
                        this, &err_native);
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, res_native, err_native);
                // As in the other getters, wrapping comes before the error check.
                var bclResult =
                    RuntimeCoreNet.GeneratedWrappers.CorePopupDefinition.PrivateCreateFromHandle(res_native);
                GC.KeepAlive(this);

                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(err_native);
                return bclResult;
            }
        }

        // The popup definition passed in stays reachable until the native setter has returned.
        set
        {
            unsafe
            {
                System.IntPtr err_native = default(System.IntPtr);
                var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall(
                    "CoreRT_DynamicEntityLayer_setPopupDefinition", Handle);
                RuntimeCoreNet.GeneratedWrappers.CoreDynamicEntityLayer.CoreRT_DynamicEntityLayer_setPopupDefinition(
                    this, value, &err_native);
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero,
                    err_native);
                GC.KeepAlive(this);
                GC.KeepAlive(value);
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(err_native);
            }
        }
    }

    /// <summary>
    /// The layer's renderer, read and written as a native handle that is wrapped as a CoreRenderer.
    /// </summary>
    public RuntimeCoreNet.GeneratedWrappers.CoreRenderer? Renderer
    {
        get
        {
            unsafe
            {
                System.IntPtr err_native = default(System.IntPtr);
                var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall(
                    "CoreRT_DynamicEntityLayer_getRenderer", Handle);
                System.IntPtr res_native =
                    RuntimeCoreNet.GeneratedWrappers.CoreDynamicEntityLayer.CoreRT_DynamicEntityLayer_getRenderer(
                        this, &err_native);
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, res_native, err_native);
                // A returned handle becomes a CoreRenderer wrapper through that type's factory,
                // before the error slot is checked.
                var bclResult = RuntimeCoreNet.GeneratedWrappers.CoreRenderer.PrivateCreateFromHandle(res_native);
                GC.KeepAlive(this);

                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(err_native);
                return bclResult;
            }
        }

        // The setter sends the renderer's handle, then keeps both this and value reachable until
        // after the call.
        set
        {
            unsafe
            {
                System.IntPtr err_native = default(System.IntPtr);
                var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall(
                    "CoreRT_DynamicEntityLayer_setRenderer", Handle);
                RuntimeCoreNet.GeneratedWrappers.CoreDynamicEntityLayer.CoreRT_DynamicEntityLayer_setRenderer(this, value,
                    &err_native);
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero,
                    err_native);
                GC.KeepAlive(this);
                GC.KeepAlive(value);
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(err_native);
            }
        }
    }

    /// <summary>
    /// The layer's scene properties, read and replaced through native handles wrapped as
    /// CoreLayerSceneProperties.
    /// </summary>
    public RuntimeCoreNet.GeneratedWrappers.CoreLayerSceneProperties? SceneProperties
    {
        get
        {
            unsafe
            {
                System.IntPtr err_native = default(System.IntPtr);
                var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall(
                    "CoreRT_DynamicEntityLayer_getSceneProperties", Handle);
                System.IntPtr res_native =
                    RuntimeCoreNet.GeneratedWrappers.CoreDynamicEntityLayer.CoreRT_DynamicEntityLayer_getSceneProperties(
                        this, &err_native);
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, res_native, err_native);
                // The scene properties wrapper is built before CheckError, as in every getter
                // here.
                var bclResult =
                    RuntimeCoreNet.GeneratedWrappers.CoreLayerSceneProperties.PrivateCreateFromHandle(res_native);
                GC.KeepAlive(this);

                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(err_native);
                return bclResult;
            }
        }

        // Same set pattern as the other handle setters: the handle goes in, nothing comes back,
        // and errors arrive only through the slot.
        set
        {
            unsafe
            {
                System.IntPtr err_native = default(System.IntPtr);
                var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall(
                    "CoreRT_DynamicEntityLayer_setSceneProperties", Handle);
                RuntimeCoreNet.GeneratedWrappers.CoreDynamicEntityLayer.CoreRT_DynamicEntityLayer_setSceneProperties(this,
                    value, &err_native);
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero,
                    err_native);
                GC.KeepAlive(this);
                GC.KeepAlive(value);
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(err_native);
            }
        }
    }

    /// <summary>
    /// Read-only here: this class declares only a getter for track display properties, and it wraps
    /// the returned handle as CoreTrackDisplayProperties.
    /// </summary>
    public RuntimeCoreNet.GeneratedWrappers.CoreTrackDisplayProperties? TrackDisplayProperties
    {
        get
        {
            unsafe
            {
                System.IntPtr err_native = default(System.IntPtr);
                var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall(
                    "CoreRT_DynamicEntityLayer_getTrackDisplayProperties", Handle);
                System.IntPtr res_native =
                    RuntimeCoreNet.GeneratedWrappers.CoreDynamicEntityLayer.CoreRT_DynamicEntityLayer_getTrackDisplayProperties(
                        this, &err_native);
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, res_native, err_native);
                var bclResult =
                    RuntimeCoreNet.GeneratedWrappers.CoreTrackDisplayProperties.PrivateCreateFromHandle(res_native);
                GC.KeepAlive(this);

                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(err_native);
                return bclResult;
            }
        }
    }

    /// <summary>
    /// Clears the native performance metrics that PerformanceMetrics reads; internal like that
    /// property.
    /// </summary>
    internal void ClearPerformanceMetrics()
    {
        unsafe
        {
            System.IntPtr err_native = default(System.IntPtr);
            var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall(
                "CoreRT_DynamicEntityLayer_clearPerformanceMetrics", Handle);
            // Like ClearSelection, this native call returns nothing, so the error slot is the only
            // sign of failure.
            RuntimeCoreNet.GeneratedWrappers.CoreDynamicEntityLayer.CoreRT_DynamicEntityLayer_clearPerformanceMetrics(
                this, &err_native);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, err_native);
            GC.KeepAlive(this);
            RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(err_native);
        }
    }

    /// <summary>
    /// Clears the whole selection in one native call, while the Unselect methods below remove only
    /// the given entities or observations.
    /// </summary>
    public void ClearSelection()
    {
        unsafe
        {
            System.IntPtr err_native = default(System.IntPtr);
            var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall(
                "CoreRT_DynamicEntityLayer_clearSelection", Handle);
            // Only this wrapper is passed, converted to its handle, so the whole selection is
            // cleared in a single native call.
            RuntimeCoreNet.GeneratedWrappers.CoreDynamicEntityLayer.CoreRT_DynamicEntityLayer_clearSelection(this,
                &err_native);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, err_native);
            GC.KeepAlive(this);
            RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(err_native);
        }
    }

    /// <summary>
    /// Returns the currently selected dynamic entities as a native array wrapped in a CoreArray;
    /// the element type is not checked here.
    /// </summary>
    public RuntimeCoreNet.GeneratedWrappers.CoreArray? GetSelectedDynamicEntities()
    {
        unsafe
        {
            System.IntPtr err_native = default(System.IntPtr);
            var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall(
                "CoreRT_DynamicEntityLayer_getSelectedDynamicEntities", Handle);
            System.IntPtr res_native =
                RuntimeCoreNet.GeneratedWrappers.CoreDynamicEntityLayer.CoreRT_DynamicEntityLayer_getSelectedDynamicEntities(
                    this, &err_native);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, res_native, err_native);
            // CoreArray.PrivateCreateFromHandle wraps the returned handle, and the nullable return
            // type allows a null result.
            var bclResult = RuntimeCoreNet.GeneratedWrappers.CoreArray.PrivateCreateFromHandle(res_native);
            GC.KeepAlive(this);

            RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(err_native);
            return bclResult;
        }
    }

    /// <summary>
    /// Same as GetSelectedDynamicEntities, but returns the selected observations, also as a
    /// CoreArray.
    /// </summary>
    public RuntimeCoreNet.GeneratedWrappers.CoreArray? GetSelectedDynamicEntityObservations()
    {
        unsafe
        {
            System.IntPtr err_native = default(System.IntPtr);
            var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall(
                "CoreRT_DynamicEntityLayer_getSelectedDynamicEntityObservations", Handle);
            System.IntPtr res_native =
                RuntimeCoreNet.GeneratedWrappers.CoreDynamicEntityLayer.CoreRT_DynamicEntityLayer_getSelectedDynamicEntityObservations(
                    this, &err_native);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, res_native, err_native);
            var bclResult = RuntimeCoreNet.GeneratedWrappers.CoreArray.PrivateCreateFromHandle(res_native);
            GC.KeepAlive(this);

            RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(err_native);
            return bclResult;
        }
    }

    /// <summary>
    /// Selects the entities held in the given vector with a single native call, passing only the
    /// vector's handle.
    /// </summary>
    public void SelectDynamicEntities(RuntimeCoreNet.GeneratedWrappers.CoreVector dynamicEntities)
    {
        unsafe
        {
            System.IntPtr err_native = default(System.IntPtr);
            var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall(
                "CoreRT_DynamicEntityLayer_selectDynamicEntities", Handle);
            // dynamicEntities is converted to its handle for the call, just as this is.
            RuntimeCoreNet.GeneratedWrappers.CoreDynamicEntityLayer.CoreRT_DynamicEntityLayer_selectDynamicEntities(this,
                dynamicEntities, &err_native);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, err_native);
            GC.KeepAlive(this);
            // Keeps the vector reachable until after the call, so its native handle remains valid
            // for the whole of it.
            GC.KeepAlive(dynamicEntities);
            RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(err_native);
        }
    }

    /// <summary>
    /// Single-entity form of SelectDynamicEntities, passing one entity handle.
    /// </summary>
    public void SelectDynamicEntity(RuntimeCoreNet.GeneratedWrappers.CoreDynamicEntity dynamicEntity)
    {
        unsafe
        {
            System.IntPtr err_native = default(System.IntPtr);
            var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall(
                "CoreRT_DynamicEntityLayer_selectDynamicEntity", Handle);
            RuntimeCoreNet.GeneratedWrappers.CoreDynamicEntityLayer.CoreRT_DynamicEntityLayer_selectDynamicEntity(this,
                dynamicEntity, &err_native);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, err_native);
            GC.KeepAlive(this);
            GC.KeepAlive(dynamicEntity);
            RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(err_native);
        }
    }

    /// <summary>
    /// Selects one observation, passed to native code by its handle.
    /// </summary>
    public void SelectDynamicEntityObservation(
        RuntimeCoreNet.GeneratedWrappers.CoreDynamicEntityObservation dynamicEntityObservation)
    {
        unsafe
        {
            System.IntPtr err_native = default(System.IntPtr);
            var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall(
                "CoreRT_DynamicEntityLayer_selectDynamicEntityObservation", Handle);
            RuntimeCoreNet.GeneratedWrappers.CoreDynamicEntityLayer
                .CoreRT_DynamicEntityLayer_selectDynamicEntityObservation(this, dynamicEntityObservation, &err_native);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, err_native);
            GC.KeepAlive(this);
            GC.KeepAlive(dynamicEntityObservation);
            RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(err_native);
        }
    }

    /// <summary>
    /// Vector form of SelectDynamicEntityObservation; the whole vector goes over as one handle.
    /// </summary>
    public void SelectDynamicEntityObservations(RuntimeCoreNet.GeneratedWrappers.CoreVector dynamicEntityObservations)
    {
        unsafe
        {
            System.IntPtr err_native = default(System.IntPtr);
            var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall(
                "CoreRT_DynamicEntityLayer_selectDynamicEntityObservations", Handle);
            RuntimeCoreNet.GeneratedWrappers.CoreDynamicEntityLayer
                .CoreRT_DynamicEntityLayer_selectDynamicEntityObservations(this, dynamicEntityObservations, &err_native);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, err_native);
            GC.KeepAlive(this);
            GC.KeepAlive(dynamicEntityObservations);
            RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(err_native);
        }
    }

    /// <summary>
    /// Unselects the entities in the vector with one native call, mirroring SelectDynamicEntities.
    /// </summary>
    public void UnselectDynamicEntities(RuntimeCoreNet.GeneratedWrappers.CoreVector dynamicEntities)
    {
        unsafe
        {
            System.IntPtr err_native = default(System.IntPtr);
            var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall(
                "CoreRT_DynamicEntityLayer_unselectDynamicEntities", Handle);
            RuntimeCoreNet.GeneratedWrappers.CoreDynamicEntityLayer.CoreRT_DynamicEntityLayer_unselectDynamicEntities(this,
                dynamicEntities, &err_native);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, err_native);
            GC.KeepAlive(this);
            GC.KeepAlive(dynamicEntities);
            RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(err_native);
        }
    }

    /// <summary>
    /// Single-entity counterpart of UnselectDynamicEntities.
    /// </summary>
    public void UnselectDynamicEntity(RuntimeCoreNet.GeneratedWrappers.CoreDynamicEntity dynamicEntity)
    {
        unsafe
        {
            System.IntPtr err_native = default(System.IntPtr);
            var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall(
                "CoreRT_DynamicEntityLayer_unselectDynamicEntity", Handle);
            RuntimeCoreNet.GeneratedWrappers.CoreDynamicEntityLayer.CoreRT_DynamicEntityLayer_unselectDynamicEntity(this,
                dynamicEntity, &err_native);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, err_native);
            GC.KeepAlive(this);
            GC.KeepAlive(dynamicEntity);
            RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(err_native);
        }
    }

    /// <summary>
    /// Unselects one observation, the counterpart of SelectDynamicEntityObservation.
    /// </summary>
    public void UnselectDynamicEntityObservation(
        RuntimeCoreNet.GeneratedWrappers.CoreDynamicEntityObservation dynamicEntityObservation)
    {
        unsafe
        {
            System.IntPtr err_native = default(System.IntPtr);
            var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall(
                "CoreRT_DynamicEntityLayer_unselectDynamicEntityObservation", Handle);
            RuntimeCoreNet.GeneratedWrappers.CoreDynamicEntityLayer
                .CoreRT_DynamicEntityLayer_unselectDynamicEntityObservation(this, dynamicEntityObservation,
                    &err_native);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, err_native);
            GC.KeepAlive(this);
            GC.KeepAlive(dynamicEntityObservation);
            RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(err_native);
        }
    }

    /// <summary>
    /// Vector form of UnselectDynamicEntityObservation. It follows the same trace, call, KeepAlive
    /// and CheckError sequence as every other member.
    /// </summary>
    public void UnselectDynamicEntityObservations(RuntimeCoreNet.GeneratedWrappers.CoreVector dynamicEntityObservations)
    {
        unsafe
        {
            System.IntPtr err_native = default(System.IntPtr);
            var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall(
                "CoreRT_DynamicEntityLayer_unselectDynamicEntityObservations", Handle);
            RuntimeCoreNet.GeneratedWrappers.CoreDynamicEntityLayer
                .CoreRT_DynamicEntityLayer_unselectDynamicEntityObservations(this, dynamicEntityObservations,
                    &err_native);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, err_native);
            GC.KeepAlive(this);
            GC.KeepAlive(dynamicEntityObservations);
            // CheckError comes last, after both KeepAlive calls, as it does in every member of
            // this class.
            RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(err_native);
        }
    }
}
