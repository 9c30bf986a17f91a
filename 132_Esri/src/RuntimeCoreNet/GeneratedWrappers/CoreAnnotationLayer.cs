/*
 * Wraps a native annotation layer object: each member logs a trace entry, calls one exported
 * native function, keeps the managed arguments reachable with GC.KeepAlive, and then hands the
 * native error handle to Interop.CheckError. The constructors create the native object and attach
 * its handle, while PrivateCreateFromHandle wraps a handle the native side returns and reuses a
 * wrapper already in the reference table. The two Async methods return a CoreTask and keep this
 * wrapper alive through a GCHandle until the task reports completion. Selection and per-feature
 * visibility calls pass CoreFeature or CoreArray arguments straight through.
 */
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers;

internal sealed partial class CoreAnnotationLayer : CoreLayer
{
    /// <summary>
    /// Every native entry point takes a trailing IntPtr* that it fills with an error handle, and
    /// callers read it only after the call returns.
    /// </summary>
    [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_AnnotationLayer_clearSelection")]
    private static unsafe partial void CoreRT_AnnotationLayer_clearSelection(IntPtr thisHandle, IntPtr* outErrorHandle);

    /// <summary>
    /// Returns the raw handle of a new layer built on an existing feature table, or reports failure
    /// through the error handle.
    /// </summary>
    [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_AnnotationLayer_createWithFeatureTable")]
    private static unsafe partial IntPtr CoreRT_AnnotationLayer_createWithFeatureTable(IntPtr featureTable, IntPtr* outErrorHandle);

    /// <summary>
    /// Takes a long layerId next to the item, and the constructor forwards it unchanged.
    /// </summary>
    [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_AnnotationLayer_createWithItem")]
    private static unsafe partial IntPtr CoreRT_AnnotationLayer_createWithItem(IntPtr item, long layerId, IntPtr* outErrorHandle);

    [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_AnnotationLayer_getBarrierWeight")]
    private static unsafe partial CoreLabelBarrierWeight CoreRT_AnnotationLayer_getBarrierWeight(IntPtr thisHandle, IntPtr* outErrorHandle);

    [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_AnnotationLayer_getDefinitionExpression")]
    private static unsafe partial CoreInteropString CoreRT_AnnotationLayer_getDefinitionExpression(IntPtr thisHandle, IntPtr* outErrorHandle);

    [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_AnnotationLayer_getFeatureTable")]
    private static unsafe partial IntPtr CoreRT_AnnotationLayer_getFeatureTable(IntPtr thisHandle, IntPtr* outErrorHandle);

    [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_AnnotationLayer_getLayerId")]
    private static unsafe partial long CoreRT_AnnotationLayer_getLayerId(IntPtr thisHandle, IntPtr* outErrorHandle);

    [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_AnnotationLayer_getReferenceScale")]
    private static unsafe partial double CoreRT_AnnotationLayer_getReferenceScale(IntPtr thisHandle, IntPtr* outErrorHandle);

    /// <summary>
    /// Returns a native task handle rather than the selected features; the CoreTask wrapped around
    /// it delivers the result.
    /// </summary>
    [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_AnnotationLayer_getSelectedFeaturesAsync")]
    private static unsafe partial IntPtr CoreRT_AnnotationLayer_getSelectedFeaturesAsync(IntPtr thisHandle, IntPtr* outErrorHandle);

    [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_AnnotationLayer_getURI")]
    private static unsafe partial CoreInteropString CoreRT_AnnotationLayer_getURI(IntPtr thisHandle, IntPtr* outErrorHandle);

    [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_AnnotationLayer_resetFeaturesVisible")]
    private static unsafe partial void CoreRT_AnnotationLayer_resetFeaturesVisible(IntPtr thisHandle, IntPtr* outErrorHandle);

    [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_AnnotationLayer_selectFeature")]
    private static unsafe partial void CoreRT_AnnotationLayer_selectFeature(IntPtr thisHandle, IntPtr feature, IntPtr* outErrorHandle);

    [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_AnnotationLayer_selectFeatures")]
    private static unsafe partial void CoreRT_AnnotationLayer_selectFeatures(IntPtr thisHandle, IntPtr features, IntPtr* outErrorHandle);

    /// <summary>
    /// The selection mode travels as the CoreSelectionMode value itself, with no conversion on the
    /// managed side.
    /// </summary>
    [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_AnnotationLayer_selectFeaturesAsync")]
    private static unsafe partial IntPtr CoreRT_AnnotationLayer_selectFeaturesAsync(IntPtr thisHandle, IntPtr parameters, CoreSelectionMode mode, IntPtr* outErrorHandle);

    [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_AnnotationLayer_setBarrierWeight")]
    private static unsafe partial void CoreRT_AnnotationLayer_setBarrierWeight(IntPtr thisHandle, CoreLabelBarrierWeight value, IntPtr* outErrorHandle);

    /// <summary>
    /// Visibility travels as an sbyte; the callers below send 1 for true and 0 for false.
    /// </summary>
    [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_AnnotationLayer_setFeatureVisible")]
    private static unsafe partial void CoreRT_AnnotationLayer_setFeatureVisible(IntPtr thisHandle, IntPtr feature, sbyte visible, IntPtr* outErrorHandle);

    [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_AnnotationLayer_setFeaturesVisible")]
    private static unsafe partial void CoreRT_AnnotationLayer_setFeaturesVisible(IntPtr thisHandle, IntPtr features, sbyte visible, IntPtr* outErrorHandle);

    [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_AnnotationLayer_unselectFeature")]
    private static unsafe partial void CoreRT_AnnotationLayer_unselectFeature(IntPtr thisHandle, IntPtr feature, IntPtr* outErrorHandle);

    [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_AnnotationLayer_unselectFeatures")]
    private static unsafe partial void CoreRT_AnnotationLayer_unselectFeatures(IntPtr thisHandle, IntPtr features, IntPtr* outErrorHandle);
    /// <summary>
    /// Has no EntryPoint, so the method name doubles as the exported symbol name, and the uri is
    /// marshalled as a UTF-8 string.
    /// </summary>
    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial nint CoreRT_AnnotationLayer_createWithURI([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string uri, nint* outErrorHandle);
    /// <summary>
    /// Takes the expression as UTF-8 like the URI constructor; the setter first passes the value
    /// through Interop.PassStringToCore.
    /// </summary>
    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial void CoreRT_AnnotationLayer_setDefinitionExpression(nint thisHandle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string value, nint* outErrorHandle);



    /// <summary>
    /// Wraps a handle without an instance id; the public constructors start here with IntPtr.Zero
    /// and attach the real handle after the native call.
    /// </summary>
    private CoreAnnotationLayer(IntPtr handle)
        : base(handle)
    {
    }

    /// <summary>
    /// Carries both the handle and the instance id looked up by the factory methods below.
    /// </summary>
    private CoreAnnotationLayer(IntPtr handle, long instanceId)
        : base(handle, instanceId)
    {
    }

    /// <summary>
    /// Maps a native handle to its wrapper: a zero handle gives null, and any other handle reuses
    /// the entry in the reference table or gets a new wrapper.
    /// </summary>
    internal static CoreAnnotationLayer? PrivateCreateFromHandle(IntPtr handle)
    {
        CoreAnnotationLayer? result = null;
        // Leaves the result null for a zero handle, so callers must be ready for a null layer.
        if (handle != IntPtr.Zero)
        {
            var instanceId = CoreLayer.GetCoreInstanceId(handle);
            // The as cast gives null when the table holds no entry for this handle or an object of
            // another type, and either case creates a new wrapper with the same instance id.
            result = CoreLayer.FromReferenceTable(handle, instanceId) as CoreAnnotationLayer ?? new CoreAnnotationLayer(handle, instanceId);
        }
        return result;
    }

    /// <summary>
    /// Always builds a new wrapper without checking the reference table, unlike
    /// PrivateCreateFromHandle.
    /// </summary>
    internal static CoreAnnotationLayer? PrivateCreateFromHandleInternal_CoreAnnotationLayer(IntPtr handle, long instanceId)
    {
        return new CoreAnnotationLayer(handle, instanceId);
    }

    /// <summary>
    /// Creates the native layer from a feature table and follows a fixed order: call, attach the
    /// handle, dispose on error, check the error, and only then register the instance.
    /// </summary>
    public unsafe CoreAnnotationLayer(CoreArcGISFeatureTable featureTable)
        : this(IntPtr.Zero)
    {
        IntPtr outErrorHandle;
        // Logs with IntPtr.Zero as the object handle because this wrapper has no native object
        // until the call returns.
        var callId = InteropTrace.Log.BeginNativeCall("CoreRT_AnnotationLayer_createWithFeatureTable", IntPtr.Zero);
        var result = CoreRT_AnnotationLayer_createWithFeatureTable(featureTable, &outErrorHandle);
        InteropTrace.Log.EndNativeCall(callId, result, outErrorHandle);
        // Keeps the feature table reachable until the native call has finished with it.
        GC.KeepAlive(featureTable);
        SetHandle(result);
        // Disposes the half-built wrapper when the native call reported an error, before that
        // error reaches Interop.CheckError.
        if (outErrorHandle != IntPtr.Zero)
        {
            this.Dispose();
        }

        // RegisterInstance below runs only if this call returns.
        Interop.CheckError(outErrorHandle);
        RegisterInstance(result);
    }

    /// <summary>
    /// Same create, dispose-on-error, check and register order as the feature table constructor,
    /// with the layer id passed through unchanged.
    /// </summary>
    public unsafe CoreAnnotationLayer(CoreItem item, long layerId)
        : this(IntPtr.Zero)
    {
        IntPtr outErrorHandle;
        var callId = InteropTrace.Log.BeginNativeCall("CoreRT_AnnotationLayer_createWithItem", IntPtr.Zero);
        var result = CoreRT_AnnotationLayer_createWithItem(item, layerId, &outErrorHandle);
        InteropTrace.Log.EndNativeCall(callId, result, outErrorHandle);
        GC.KeepAlive(item);
        SetHandle(result);
        if (outErrorHandle != IntPtr.Zero)
        {
            this.Dispose();
        }

        Interop.CheckError(outErrorHandle);
        RegisterInstance(result);
    }

    /// <summary>
    /// Same order again, but the argument is a string, so the only GC.KeepAlive needed in the other
    /// constructors is not needed here.
    /// </summary>
    public unsafe CoreAnnotationLayer(string uri)
        : this(IntPtr.Zero)
    {
        IntPtr outErrorHandle;
        var callId = InteropTrace.Log.BeginNativeCall("CoreRT_AnnotationLayer_createWithURI", IntPtr.Zero);
        // The uri goes through Interop.PassStringToCore before the marshaller turns it into UTF-8.
        var result = CoreRT_AnnotationLayer_createWithURI(Interop.PassStringToCore(uri), &outErrorHandle);
        InteropTrace.Log.EndNativeCall(callId, result, outErrorHandle);
        SetHandle(result);
        if (outErrorHandle != IntPtr.Zero)
        {
            this.Dispose();
        }

        Interop.CheckError(outErrorHandle);
        RegisterInstance(result);
    }

    /// <summary>
    /// Reads the URI from the native layer on every access; nothing is cached on the managed side.
    /// </summary>
    public unsafe string URI
    {
        get
        {
            IntPtr outErrorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_AnnotationLayer_getURI", this.Handle);
            // Converts the native string before the call is logged and before the error is
            // checked.
            string? result = Interop.ConvertString(CoreRT_AnnotationLayer_getURI(this, &outErrorHandle));
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(outErrorHandle);
            return result;
        }
    }

    /// <summary>
    /// Gets and sets the label barrier weight; each access is a separate native call with its own
    /// error check.
    /// </summary>
    public unsafe CoreLabelBarrierWeight BarrierWeight
    {
        get
        {
            IntPtr outErrorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_AnnotationLayer_getBarrierWeight", this.Handle);
            CoreLabelBarrierWeight result = CoreRT_AnnotationLayer_getBarrierWeight(this, &outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(outErrorHandle);
            return result;
        }

        set
        {
            IntPtr outErrorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_AnnotationLayer_setBarrierWeight", this.Handle);
            CoreRT_AnnotationLayer_setBarrierWeight(this, value, &outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(outErrorHandle);
        }
    }

    /// <summary>
    /// A nullable string that, like the URI, is read from and written to the native layer on every
    /// access.
    /// </summary>
    public unsafe string? DefinitionExpression
    {
        get
        {
            IntPtr outErrorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_AnnotationLayer_getDefinitionExpression", this.Handle);
            string? result = Interop.ConvertString(CoreRT_AnnotationLayer_getDefinitionExpression(this, &outErrorHandle));
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(outErrorHandle);
            return result;
        }

        set
        {
            IntPtr outErrorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_AnnotationLayer_setDefinitionExpression", this.Handle);
            // The value goes through Interop.PassStringToCore and then UTF-8 marshalling, the same
            // path as the URI constructor.
            CoreRT_AnnotationLayer_setDefinitionExpression(this, Interop.PassStringToCore(value), &outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(outErrorHandle);
        }
    }

    /// <summary>
    /// Fetches the feature table handle on every access and wraps it, which reuses an existing
    /// managed wrapper when the reference table has one.
    /// </summary>
    public unsafe CoreArcGISFeatureTable? FeatureTable
    {
        get
        {
            IntPtr outErrorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_AnnotationLayer_getFeatureTable", this.Handle);
            IntPtr retVal = CoreRT_AnnotationLayer_getFeatureTable(this, &outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, retVal, outErrorHandle);
            // The handle is wrapped before the error check, so a wrapper can be created even on a
            // call that reported an error.
            var result = CoreArcGISFeatureTable.PrivateCreateFromHandle(retVal);
            GC.KeepAlive(this);
            Interop.CheckError(outErrorHandle);
            return result;
        }
    }

    /// <summary>
    /// Returns the id from the native layer, which may differ from the instance id used for the
    /// reference table.
    /// </summary>
    public unsafe long LayerId
    {
        get
        {
            IntPtr outErrorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_AnnotationLayer_getLayerId", this.Handle);
            long result = CoreRT_AnnotationLayer_getLayerId(this, &outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(outErrorHandle);
            return result;
        }
    }

    /// <summary>
    /// Returns the native reference scale as a double with no conversion.
    /// </summary>
    public unsafe double ReferenceScale
    {
        get
        {
            IntPtr outErrorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_AnnotationLayer_getReferenceScale", this.Handle);
            double result = CoreRT_AnnotationLayer_getReferenceScale(this, &outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(outErrorHandle);
            return result;
        }
    }

    /// <summary>
    /// Clears the selection on the native side; the managed side keeps no selection state to
    /// update.
    /// </summary>
    public unsafe void ClearSelection()
    {
        IntPtr outErrorHandle;
        var callId = InteropTrace.Log.BeginNativeCall("CoreRT_AnnotationLayer_clearSelection", this.Handle);
        CoreRT_AnnotationLayer_clearSelection(this, &outErrorHandle);
        InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
        GC.KeepAlive(this);
        Interop.CheckError(outErrorHandle);
    }

    /// <summary>
    /// Starts a native query for the selected features and returns the task wrapper, or null if the
    /// native call gave no task.
    /// </summary>
    public unsafe CoreTask? GetSelectedFeaturesAsync()
    {
        IntPtr outErrorHandle;
        var callId = InteropTrace.Log.BeginNativeCall("CoreRT_AnnotationLayer_getSelectedFeaturesAsync", this.Handle);
        // Allocates a GCHandle to this wrapper so it stays alive while the native task runs, even
        // if the caller drops every reference to it.
        var thisHandle = System.Runtime.InteropServices.GCHandle.Alloc(this);
        IntPtr retVal = CoreRT_AnnotationLayer_getSelectedFeaturesAsync(this, &outErrorHandle);
        InteropTrace.Log.EndNativeCall(callId, retVal, outErrorHandle);
        var result = CoreTask.PrivateCreateFromHandle(retVal);
        // With a task, the GCHandle is freed when the task completes, and without one it is freed
        // at once.
        if (result != null)
        {
            EventHandler? completedHandler = null;
            // Unsubscribes itself first so it runs only once, then frees the handle only if it is
            // still allocated, which guards against a second free.
            completedHandler = (o, e) =>
            {
                result.Completed -= completedHandler;
                if (thisHandle.IsAllocated)
                {
                    thisHandle.Free();
                }
            };
            result.Completed += completedHandler;
        }
        else if (thisHandle.IsAllocated)
        {
            // Without a task nothing would ever free the handle, so it is released here.
            thisHandle.Free();
        }

        // Passes the GCHandle along with the error handle, so the error check also gets the handle
        // allocated for this call.
        Interop.CheckError(outErrorHandle, true, thisHandle);
        return result;
    }

    /// <summary>
    /// Returns every feature to its default visibility, undoing earlier SetFeatureVisible and
    /// SetFeaturesVisible calls.
    /// </summary>
    public unsafe void ResetFeaturesVisible()
    {
        IntPtr outErrorHandle;
        var callId = InteropTrace.Log.BeginNativeCall("CoreRT_AnnotationLayer_resetFeaturesVisible", this.Handle);
        CoreRT_AnnotationLayer_resetFeaturesVisible(this, &outErrorHandle);
        InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
        GC.KeepAlive(this);
        Interop.CheckError(outErrorHandle);
    }

    /// <summary>
    /// Adds one feature to the native selection.
    /// </summary>
    public unsafe void SelectFeature(CoreFeature feature)
    {
        IntPtr outErrorHandle;
        var callId = InteropTrace.Log.BeginNativeCall("CoreRT_AnnotationLayer_selectFeature", this.Handle);
        CoreRT_AnnotationLayer_selectFeature(this, feature, &outErrorHandle);
        InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
        GC.KeepAlive(this);
        // The feature must stay reachable until the native call returns, so it is kept alive after
        // the call and before the error check.
        GC.KeepAlive(feature);
        Interop.CheckError(outErrorHandle);
    }

    /// <summary>
    /// Adds every feature in the CoreArray to the selection in one native call.
    /// </summary>
    public unsafe void SelectFeatures(CoreArray features)
    {
        IntPtr outErrorHandle;
        var callId = InteropTrace.Log.BeginNativeCall("CoreRT_AnnotationLayer_selectFeatures", this.Handle);
        CoreRT_AnnotationLayer_selectFeatures(this, features, &outErrorHandle);
        InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
        GC.KeepAlive(this);
        GC.KeepAlive(features);
        Interop.CheckError(outErrorHandle);
    }

    /// <summary>
    /// Same lifetime handling as GetSelectedFeaturesAsync, with query parameters and a selection
    /// mode added.
    /// </summary>
    public unsafe CoreTask? SelectFeaturesAsync(CoreQueryParameters parameters, CoreSelectionMode mode)
    {
        IntPtr outErrorHandle;
        var callId = InteropTrace.Log.BeginNativeCall("CoreRT_AnnotationLayer_selectFeaturesAsync", this.Handle);
        var thisHandle = System.Runtime.InteropServices.GCHandle.Alloc(this);
        IntPtr retVal = CoreRT_AnnotationLayer_selectFeaturesAsync(this, parameters, mode, &outErrorHandle);
        InteropTrace.Log.EndNativeCall(callId, retVal, outErrorHandle);
        var result = CoreTask.PrivateCreateFromHandle(retVal);
        // Keeps the query parameters reachable only until the native call has returned; after that
        // the task does not depend on this managed object.
        GC.KeepAlive(parameters);
        if (result != null)
        {
            EventHandler? completedHandler = null;
            completedHandler = (o, e) =>
            {
                result.Completed -= completedHandler;
                if (thisHandle.IsAllocated)
                {
                    thisHandle.Free();
                }
            };
            result.Completed += completedHandler;
        }
        else if (thisHandle.IsAllocated)
        {
            thisHandle.Free();
        }

        // Frees or keeps the GCHandle exactly as in GetSelectedFeaturesAsync before the error
        // check runs.
        Interop.CheckError(outErrorHandle, true, thisHandle);
        return result;
    }

    /// <summary>
    /// Shows or hides a single feature; ResetFeaturesVisible undoes it.
    /// </summary>
    public unsafe void SetFeatureVisible(CoreFeature feature, bool visible)
    {
        IntPtr outErrorHandle;
        var callId = InteropTrace.Log.BeginNativeCall("CoreRT_AnnotationLayer_setFeatureVisible", this.Handle);
        // Converts the bool to an explicit 1 or 0 sbyte; for example, visible = false sends 0.
        CoreRT_AnnotationLayer_setFeatureVisible(this, feature, (sbyte)(visible ? 1 : 0), &outErrorHandle);
        InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
        GC.KeepAlive(this);
        GC.KeepAlive(feature);
        Interop.CheckError(outErrorHandle);
    }

    /// <summary>
    /// Batch version of SetFeatureVisible that applies one visibility value to every feature in the
    /// array.
    /// </summary>
    public unsafe void SetFeaturesVisible(CoreArray features, bool visible)
    {
        IntPtr outErrorHandle;
        var callId = InteropTrace.Log.BeginNativeCall("CoreRT_AnnotationLayer_setFeaturesVisible", this.Handle);
        CoreRT_AnnotationLayer_setFeaturesVisible(this, features, (sbyte)(visible ? 1 : 0), &outErrorHandle);
        InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
        GC.KeepAlive(this);
        GC.KeepAlive(features);
        Interop.CheckError(outErrorHandle);
    }

    /// <summary>
    /// Removes one feature from the native selection; it is the inverse of SelectFeature.
    /// </summary>
    public unsafe void UnselectFeature(CoreFeature feature)
    {
        IntPtr outErrorHandle;
        var callId = InteropTrace.Log.BeginNativeCall("CoreRT_AnnotationLayer_unselectFeature", this.Handle);
        CoreRT_AnnotationLayer_unselectFeature(this, feature, &outErrorHandle);
        InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
        GC.KeepAlive(this);
        GC.KeepAlive(feature);
        Interop.CheckError(outErrorHandle);
    }

    /// <summary>
    /// Removes every feature in the array from the selection in one call, with the same KeepAlive
    /// and error-check order as SelectFeatures.
    /// </summary>
    public unsafe void UnselectFeatures(CoreArray features)
    {
        IntPtr outErrorHandle;
        var callId = InteropTrace.Log.BeginNativeCall("CoreRT_AnnotationLayer_unselectFeatures", this.Handle);
        CoreRT_AnnotationLayer_unselectFeatures(this, features, &outErrorHandle);
        InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
        GC.KeepAlive(this);
        GC.KeepAlive(features);
        Interop.CheckError(outErrorHandle);
    }
}
