/*
 * Forwards values of many managed types into a native element through P/Invoke, with one public
 * setter per type paired with an extern for the matching CoreRT_Element_setValueFrom entry point.
 * Every setter runs the same sequence: open a trace entry with the native function name and the
 * element's Handle, call native code with an error out-pointer, close the trace entry with that
 * error handle, keep the managed objects reachable, and only then pass the error handle to
 * Interop.CheckError. Wrapper-typed values cross as nint, enums and unsigned integers pass by
 * value, and strings go through UTF-8 marshalling.
 */
using System;

namespace RuntimeCoreNet.GeneratedWrappers;

internal sealed partial class CoreElement : CoreWrapperBase
{
        /// <summary>
        /// Every extern takes the element's native handle first and a pointer to an error-handle
        /// slot last, and that pointer parameter is why each one is declared unsafe. For
        /// wrapper-typed values the middle parameter is a plain nint, so the managed caller has to
        /// supply something that converts to nint.
        /// </summary>
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromServiceAreaPolyline(nint thisHandle, nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromServiceAreaResult(nint thisHandle, nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromServiceFeatureTable(nint thisHandle, nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromServiceGeodatabase(nint thisHandle, nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromSnapRules(nint thisHandle, nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromSnapSourceSettings(nint thisHandle, nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromStatisticDefinition(nint thisHandle, nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromStatisticRecord(nint thisHandle, nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromStatisticsQueryParameters(nint thisHandle, nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromStatisticsQueryResult(nint thisHandle, nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromStop(nint thisHandle, nint value, nint* outErrorHandle);
        /// <summary>
        /// LPUTF8Str makes the marshaller copy the managed string into a null-terminated UTF-8
        /// buffer that lives only for the call, so native code has to copy the text if it needs it
        /// after returning.
        /// </summary>
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromString(nint thisHandle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromSubtypeSublayer(nint thisHandle, nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromSubtypeSubtable(nint thisHandle, nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromSuggestResult(nint thisHandle, nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromSunLighting(nint thisHandle, nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromSymbol(nint thisHandle, nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromSymbolLayer(nint thisHandle, nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromSymbolStyle(nint thisHandle, nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromSymbolStyleSearchParameters(nint thisHandle, nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromSymbolStyleSearchResult(nint thisHandle, nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromSyncGeodatabaseParameters(nint thisHandle, nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromSyncLayerOption(nint thisHandle, nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromSyncLayerResult(nint thisHandle, nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromTileCache(nint thisHandle, nint value, nint* outErrorHandle);
        /// <summary>
        /// CoreTileImageFormat is declared as an enum parameter rather than nint, so it crosses the
        /// boundary as its underlying integer value and no managed object backs it during the call.
        /// </summary>
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromTileImageFormat(nint thisHandle, CoreTileImageFormat value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromTimeOnly(nint thisHandle, nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromTimestampOffset(nint thisHandle, nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromTokenCredential(nint thisHandle, nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromTokenInfo(nint thisHandle, nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromTrackingStatus(nint thisHandle, nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromTransportationNetworkDataset(nint thisHandle, nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromTravelMode(nint thisHandle, nint value, nint* outErrorHandle);
        /// <summary>
        /// The four unsigned integer externs take ushort, uint, ulong and byte directly; these
        /// types are blittable, so no conversion, buffer or handle is involved.
        /// </summary>
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromUInt16(nint thisHandle, ushort value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromUInt32(nint thisHandle, uint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromUInt64(nint thisHandle, ulong value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromUInt8(nint thisHandle, byte value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromUniqueValue(nint thisHandle, nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromUtilityAssetType(nint thisHandle, nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromUtilityAssociation(nint thisHandle, nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromUtilityAssociationsFilter(nint thisHandle, nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromUtilityCategory(nint thisHandle, nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromUtilityElement(nint thisHandle, nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromUtilityNetwork(nint thisHandle, nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromUtilityPropagator(nint thisHandle, nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromUtilityTraceFunction(nint thisHandle, nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromUtilityTraceFunctionBarrier(nint thisHandle, nint value, nint* outErrorHandle);
        /// <summary>
        /// CoreUtilityTraceResultType, like CoreTileImageFormat, is passed as an enum value instead
        /// of a handle.
        /// </summary>
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromUtilityTraceResultType(nint thisHandle, CoreUtilityTraceResultType value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromVector(nint thisHandle, nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromVectorMarkerSymbolElement(nint thisHandle, nint value, nint* outErrorHandle);
        /// <summary>
        /// The externs are listed in the same order as the setters below, so each declaration can
        /// be paired with its wrapper method by position.
        /// </summary>
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromVectorTileCache(nint thisHandle, nint value, nint* outErrorHandle);




















































    /// <summary>
    /// Sets the element's value from a CoreServiceAreaPolyline. Both the element and the argument
    /// are passed where the extern expects nint, so the call depends on a conversion to nint being
    /// available for these wrapper types.
    /// </summary>
    public unsafe void SetValueFromServiceAreaPolyline(CoreServiceAreaPolyline value)
    {
        // The native call writes the error handle through &outException. C# treats a local as
        // definitely assigned once its address is taken, so no initializer is required before that
        // write.
        System.IntPtr outException;
        // BeginNativeCall gets the native entry-point name and the element's Handle and returns a
        // long token. EndNativeCall needs that same token to close the entry, so the two calls
        // stay paired in every setter.
        long trace = InteropTrace.Log.BeginNativeCall("CoreRT_Element_setValueFromServiceAreaPolyline", Handle);
        // The element and the value are converted to nint here. From this point on, the native
        // side sees only raw handles, not the managed objects.
        CoreRT_Element_setValueFromServiceAreaPolyline(this, value, &outException);
        // The trace entry is closed before any error is checked, so a failed native call is still
        // recorded together with its error handle. Each setter here returns void, and every one
        // passes IntPtr.Zero as the second argument.
        InteropTrace.Log.EndNativeCall(trace, System.IntPtr.Zero, outException);
        // GC.KeepAlive holds the element reachable until after the native call and the trace
        // close. Without it, the runtime could treat the object as dead once only its nint handle
        // is in use, and a finalizer, if the type has one, could run during the call.
        System.GC.KeepAlive((CoreElement)this);
        // The argument wrapper needs the same protection, because only its handle, not the object,
        // is held while native code runs.
        System.GC.KeepAlive(value);
        // CheckError comes last, so the trace close and both KeepAlive calls have already run,
        // whatever CheckError then does with the error handle written by the native call.
        Interop.CheckError(outException);
    }

    /// <summary>
    /// Sets the value from a CoreServiceAreaResult using the same sequence. The name string given
    /// to BeginNativeCall is a separate literal from the extern's name, so renaming one does not
    /// rename the other, and the trace would then show a stale name.
    /// </summary>
    public unsafe void SetValueFromServiceAreaResult(CoreServiceAreaResult value)
    {
        System.IntPtr outException;
        long trace = InteropTrace.Log.BeginNativeCall("CoreRT_Element_setValueFromServiceAreaResult", Handle);
        CoreRT_Element_setValueFromServiceAreaResult(this, value, &outException);
        InteropTrace.Log.EndNativeCall(trace, System.IntPtr.Zero, outException);
        System.GC.KeepAlive((CoreElement)this);
        System.GC.KeepAlive(value);
        Interop.CheckError(outException);
    }

    /// <summary>
    /// Passes a CoreServiceFeatureTable handle to the native setter. Errors come back only through
    /// outException, which is read after the trace and keep-alive steps, not straight after the
    /// call.
    /// </summary>
    public unsafe void SetValueFromServiceFeatureTable(CoreServiceFeatureTable value)
    {
        // A fresh local per call keeps error handles from separate setter calls apart, so one
        // call's error is never checked by another.
        System.IntPtr outException;
        long trace = InteropTrace.Log.BeginNativeCall("CoreRT_Element_setValueFromServiceFeatureTable", Handle);
        CoreRT_Element_setValueFromServiceFeatureTable(this, value, &outException);
        InteropTrace.Log.EndNativeCall(trace, System.IntPtr.Zero, outException);
        System.GC.KeepAlive((CoreElement)this);
        System.GC.KeepAlive(value);
        Interop.CheckError(outException);
    }

    /// <summary>
    /// Sets the value from a CoreServiceGeodatabase. The element's Handle goes to the tracer while
    /// the element itself goes to the extern; both describe the same native object.
    /// </summary>
    public unsafe void SetValueFromServiceGeodatabase(CoreServiceGeodatabase value)
    {
        System.IntPtr outException;
        long trace = InteropTrace.Log.BeginNativeCall("CoreRT_Element_setValueFromServiceGeodatabase", Handle);
        CoreRT_Element_setValueFromServiceGeodatabase(this, value, &outException);
        InteropTrace.Log.EndNativeCall(trace, System.IntPtr.Zero, outException);
        System.GC.KeepAlive((CoreElement)this);
        System.GC.KeepAlive(value);
        Interop.CheckError(outException);
    }

    /// <summary>
    /// Forwards a CoreSnapRules wrapper. The KeepAlive calls sit after EndNativeCall, so the
    /// objects also stay alive while the trace entry is being closed.
    /// </summary>
    public unsafe void SetValueFromSnapRules(CoreSnapRules value)
    {
        System.IntPtr outException;
        long trace = InteropTrace.Log.BeginNativeCall("CoreRT_Element_setValueFromSnapRules", Handle);
        CoreRT_Element_setValueFromSnapRules(this, value, &outException);
        InteropTrace.Log.EndNativeCall(trace, System.IntPtr.Zero, outException);
        System.GC.KeepAlive((CoreElement)this);
        System.GC.KeepAlive(value);
        Interop.CheckError(outException);
    }

    /// <summary>
    /// Forwards a CoreSnapSourceSettings wrapper as its handle. The argument order, element first
    /// and value second, matches the extern's thisHandle and value parameters.
    /// </summary>
    public unsafe void SetValueFromSnapSourceSettings(CoreSnapSourceSettings value)
    {
        System.IntPtr outException;
        long trace = InteropTrace.Log.BeginNativeCall("CoreRT_Element_setValueFromSnapSourceSettings", Handle);
        CoreRT_Element_setValueFromSnapSourceSettings(this, value, &outException);
        InteropTrace.Log.EndNativeCall(trace, System.IntPtr.Zero, outException);
        System.GC.KeepAlive((CoreElement)this);
        System.GC.KeepAlive(value);
        Interop.CheckError(outException);
    }

    /// <summary>
    /// Sets the value from a CoreStatisticDefinition. A caller sees the outcome only through
    /// CheckError, since the method returns nothing.
    /// </summary>
    public unsafe void SetValueFromStatisticDefinition(CoreStatisticDefinition value)
    {
        System.IntPtr outException;
        long trace = InteropTrace.Log.BeginNativeCall("CoreRT_Element_setValueFromStatisticDefinition", Handle);
        CoreRT_Element_setValueFromStatisticDefinition(this, value, &outException);
        InteropTrace.Log.EndNativeCall(trace, System.IntPtr.Zero, outException);
        System.GC.KeepAlive((CoreElement)this);
        System.GC.KeepAlive(value);
        Interop.CheckError(outException);
    }

    /// <summary>
    /// Sets the value from a CoreStatisticRecord. Both the element and the record are kept
    /// reachable because each crosses the boundary only as a handle.
    /// </summary>
    public unsafe void SetValueFromStatisticRecord(CoreStatisticRecord value)
    {
        System.IntPtr outException;
        long trace = InteropTrace.Log.BeginNativeCall("CoreRT_Element_setValueFromStatisticRecord", Handle);
        CoreRT_Element_setValueFromStatisticRecord(this, value, &outException);
        InteropTrace.Log.EndNativeCall(trace, System.IntPtr.Zero, outException);
        System.GC.KeepAlive((CoreElement)this);
        System.GC.KeepAlive(value);
        Interop.CheckError(outException);
    }

    /// <summary>
    /// Passes CoreStatisticsQueryParameters to the native setter. The trace token is a long held
    /// only in this method, so nested or concurrent setter calls each close their own entry.
    /// </summary>
    public unsafe void SetValueFromStatisticsQueryParameters(CoreStatisticsQueryParameters value)
    {
        System.IntPtr outException;
        long trace = InteropTrace.Log.BeginNativeCall("CoreRT_Element_setValueFromStatisticsQueryParameters", Handle);
        CoreRT_Element_setValueFromStatisticsQueryParameters(this, value, &outException);
        InteropTrace.Log.EndNativeCall(trace, System.IntPtr.Zero, outException);
        System.GC.KeepAlive((CoreElement)this);
        System.GC.KeepAlive(value);
        Interop.CheckError(outException);
    }

    /// <summary>
    /// Forwards a CoreStatisticsQueryResult handle, keeping the usual order: trace open, native
    /// call, trace close, keep-alive, error check.
    /// </summary>
    public unsafe void SetValueFromStatisticsQueryResult(CoreStatisticsQueryResult value)
    {
        System.IntPtr outException;
        long trace = InteropTrace.Log.BeginNativeCall("CoreRT_Element_setValueFromStatisticsQueryResult", Handle);
        CoreRT_Element_setValueFromStatisticsQueryResult(this, value, &outException);
        InteropTrace.Log.EndNativeCall(trace, System.IntPtr.Zero, outException);
        System.GC.KeepAlive((CoreElement)this);
        System.GC.KeepAlive(value);
        Interop.CheckError(outException);
    }

    /// <summary>
    /// Sets the value from a CoreStop. Moving CheckError above the KeepAlive calls would let it run
    /// while the wrappers are not yet protected up to that point.
    /// </summary>
    public unsafe void SetValueFromStop(CoreStop value)
    {
        System.IntPtr outException;
        long trace = InteropTrace.Log.BeginNativeCall("CoreRT_Element_setValueFromStop", Handle);
        CoreRT_Element_setValueFromStop(this, value, &outException);
        InteropTrace.Log.EndNativeCall(trace, System.IntPtr.Zero, outException);
        System.GC.KeepAlive((CoreElement)this);
        System.GC.KeepAlive(value);
        Interop.CheckError(outException);
    }

    /// <summary>
    /// Sets the value from a managed string. The result of Interop.PassStringToCore is what the
    /// marshaller converts to UTF-8, so any adjustment that helper makes is applied before
    /// encoding.
    /// </summary>
    public unsafe void SetValueFromString(string value)
    {
        System.IntPtr outException;
        long trace = InteropTrace.Log.BeginNativeCall("CoreRT_Element_setValueFromString", Handle);
        // No KeepAlive is made for the string, because the marshaller passes its own UTF-8 copy
        // rather than a handle to the managed object.
        CoreRT_Element_setValueFromString(this, Interop.PassStringToCore(value), &outException);
        InteropTrace.Log.EndNativeCall(trace, System.IntPtr.Zero, outException);
        System.GC.KeepAlive((CoreElement)this);
        Interop.CheckError(outException);
    }

    /// <summary>
    /// Forwards a CoreSubtypeSublayer handle. Like every wrapper-typed setter here, it keeps both
    /// objects alive because the extern sees only nint values.
    /// </summary>
    public unsafe void SetValueFromSubtypeSublayer(CoreSubtypeSublayer value)
    {
        System.IntPtr outException;
        long trace = InteropTrace.Log.BeginNativeCall("CoreRT_Element_setValueFromSubtypeSublayer", Handle);
        CoreRT_Element_setValueFromSubtypeSublayer(this, value, &outException);
        InteropTrace.Log.EndNativeCall(trace, System.IntPtr.Zero, outException);
        System.GC.KeepAlive((CoreElement)this);
        System.GC.KeepAlive(value);
        Interop.CheckError(outException);
    }

    /// <summary>
    /// Sets the value from a CoreSubtypeSubtable, in the same shape as the sublayer setter above
    /// apart from the type and entry-point name.
    /// </summary>
    public unsafe void SetValueFromSubtypeSubtable(CoreSubtypeSubtable value)
    {
        System.IntPtr outException;
        long trace = InteropTrace.Log.BeginNativeCall("CoreRT_Element_setValueFromSubtypeSubtable", Handle);
        CoreRT_Element_setValueFromSubtypeSubtable(this, value, &outException);
        InteropTrace.Log.EndNativeCall(trace, System.IntPtr.Zero, outException);
        System.GC.KeepAlive((CoreElement)this);
        System.GC.KeepAlive(value);
        Interop.CheckError(outException);
    }

    /// <summary>
    /// Passes a CoreSuggestResult to the native element. The entry-point name is written twice, in
    /// the trace literal and in the extern call, and the two must be kept in step by hand.
    /// </summary>
    public unsafe void SetValueFromSuggestResult(CoreSuggestResult value)
    {
        System.IntPtr outException;
        long trace = InteropTrace.Log.BeginNativeCall("CoreRT_Element_setValueFromSuggestResult", Handle);
        CoreRT_Element_setValueFromSuggestResult(this, value, &outException);
        InteropTrace.Log.EndNativeCall(trace, System.IntPtr.Zero, outException);
        System.GC.KeepAlive((CoreElement)this);
        System.GC.KeepAlive(value);
        Interop.CheckError(outException);
    }

    /// <summary>
    /// Sets the value from a CoreSunLighting wrapper passed as its handle, with the standard trace,
    /// keep-alive and error-check steps.
    /// </summary>
    public unsafe void SetValueFromSunLighting(CoreSunLighting value)
    {
        System.IntPtr outException;
        long trace = InteropTrace.Log.BeginNativeCall("CoreRT_Element_setValueFromSunLighting", Handle);
        CoreRT_Element_setValueFromSunLighting(this, value, &outException);
        InteropTrace.Log.EndNativeCall(trace, System.IntPtr.Zero, outException);
        System.GC.KeepAlive((CoreElement)this);
        System.GC.KeepAlive(value);
        Interop.CheckError(outException);
    }

    /// <summary>
    /// Forwards a CoreSymbol handle. The class is internal, so although this setter is public it
    /// can be reached only from inside the same assembly.
    /// </summary>
    public unsafe void SetValueFromSymbol(CoreSymbol value)
    {
        System.IntPtr outException;
        long trace = InteropTrace.Log.BeginNativeCall("CoreRT_Element_setValueFromSymbol", Handle);
        CoreRT_Element_setValueFromSymbol(this, value, &outException);
        InteropTrace.Log.EndNativeCall(trace, System.IntPtr.Zero, outException);
        System.GC.KeepAlive((CoreElement)this);
        System.GC.KeepAlive(value);
        Interop.CheckError(outException);
    }

    /// <summary>
    /// Sets the value from a CoreSymbolLayer. The error slot's address is valid only during the
    /// call, because outException is a stack local that ends with the method.
    /// </summary>
    public unsafe void SetValueFromSymbolLayer(CoreSymbolLayer value)
    {
        System.IntPtr outException;
        long trace = InteropTrace.Log.BeginNativeCall("CoreRT_Element_setValueFromSymbolLayer", Handle);
        CoreRT_Element_setValueFromSymbolLayer(this, value, &outException);
        InteropTrace.Log.EndNativeCall(trace, System.IntPtr.Zero, outException);
        System.GC.KeepAlive((CoreElement)this);
        System.GC.KeepAlive(value);
        Interop.CheckError(outException);
    }

    /// <summary>
    /// Passes a CoreSymbolStyle wrapper to the native setter using the shared sequence.
    /// </summary>
    public unsafe void SetValueFromSymbolStyle(CoreSymbolStyle value)
    {
        System.IntPtr outException;
        long trace = InteropTrace.Log.BeginNativeCall("CoreRT_Element_setValueFromSymbolStyle", Handle);
        CoreRT_Element_setValueFromSymbolStyle(this, value, &outException);
        InteropTrace.Log.EndNativeCall(trace, System.IntPtr.Zero, outException);
        System.GC.KeepAlive((CoreElement)this);
        System.GC.KeepAlive(value);
        Interop.CheckError(outException);
    }

    /// <summary>
    /// Forwards CoreSymbolStyleSearchParameters as a handle; the trace name and the extern name
    /// both end in SymbolStyleSearchParameters.
    /// </summary>
    public unsafe void SetValueFromSymbolStyleSearchParameters(CoreSymbolStyleSearchParameters value)
    {
        System.IntPtr outException;
        long trace = InteropTrace.Log.BeginNativeCall("CoreRT_Element_setValueFromSymbolStyleSearchParameters", Handle);
        CoreRT_Element_setValueFromSymbolStyleSearchParameters(this, value, &outException);
        InteropTrace.Log.EndNativeCall(trace, System.IntPtr.Zero, outException);
        System.GC.KeepAlive((CoreElement)this);
        System.GC.KeepAlive(value);
        Interop.CheckError(outException);
    }

    /// <summary>
    /// Sets the value from a CoreSymbolStyleSearchResult, keeping the result wrapper alive until
    /// the native call and the trace close are done.
    /// </summary>
    public unsafe void SetValueFromSymbolStyleSearchResult(CoreSymbolStyleSearchResult value)
    {
        System.IntPtr outException;
        long trace = InteropTrace.Log.BeginNativeCall("CoreRT_Element_setValueFromSymbolStyleSearchResult", Handle);
        CoreRT_Element_setValueFromSymbolStyleSearchResult(this, value, &outException);
        InteropTrace.Log.EndNativeCall(trace, System.IntPtr.Zero, outException);
        System.GC.KeepAlive((CoreElement)this);
        System.GC.KeepAlive(value);
        Interop.CheckError(outException);
    }

    /// <summary>
    /// Passes CoreSyncGeodatabaseParameters to the native element. The trace begins before the
    /// call, so time spent inside native code falls between the Begin and End records.
    /// </summary>
    public unsafe void SetValueFromSyncGeodatabaseParameters(CoreSyncGeodatabaseParameters value)
    {
        System.IntPtr outException;
        long trace = InteropTrace.Log.BeginNativeCall("CoreRT_Element_setValueFromSyncGeodatabaseParameters", Handle);
        CoreRT_Element_setValueFromSyncGeodatabaseParameters(this, value, &outException);
        InteropTrace.Log.EndNativeCall(trace, System.IntPtr.Zero, outException);
        System.GC.KeepAlive((CoreElement)this);
        System.GC.KeepAlive(value);
        Interop.CheckError(outException);
    }

    /// <summary>
    /// Sets the value from a CoreSyncLayerOption handle with the same trace and error flow.
    /// </summary>
    public unsafe void SetValueFromSyncLayerOption(CoreSyncLayerOption value)
    {
        System.IntPtr outException;
        long trace = InteropTrace.Log.BeginNativeCall("CoreRT_Element_setValueFromSyncLayerOption", Handle);
        CoreRT_Element_setValueFromSyncLayerOption(this, value, &outException);
        InteropTrace.Log.EndNativeCall(trace, System.IntPtr.Zero, outException);
        System.GC.KeepAlive((CoreElement)this);
        System.GC.KeepAlive(value);
        Interop.CheckError(outException);
    }

    /// <summary>
    /// Forwards a CoreSyncLayerResult. The KeepAlive on the result guards the span from the
    /// conversion to nint until after EndNativeCall.
    /// </summary>
    public unsafe void SetValueFromSyncLayerResult(CoreSyncLayerResult value)
    {
        System.IntPtr outException;
        long trace = InteropTrace.Log.BeginNativeCall("CoreRT_Element_setValueFromSyncLayerResult", Handle);
        CoreRT_Element_setValueFromSyncLayerResult(this, value, &outException);
        InteropTrace.Log.EndNativeCall(trace, System.IntPtr.Zero, outException);
        System.GC.KeepAlive((CoreElement)this);
        System.GC.KeepAlive(value);
        Interop.CheckError(outException);
    }

    /// <summary>
    /// Sets the value from a CoreTileCache passed as nint, in the same pattern as the vector tile
    /// cache setter at the end.
    /// </summary>
    public unsafe void SetValueFromTileCache(CoreTileCache value)
    {
        System.IntPtr outException;
        long trace = InteropTrace.Log.BeginNativeCall("CoreRT_Element_setValueFromTileCache", Handle);
        CoreRT_Element_setValueFromTileCache(this, value, &outException);
        InteropTrace.Log.EndNativeCall(trace, System.IntPtr.Zero, outException);
        System.GC.KeepAlive((CoreElement)this);
        System.GC.KeepAlive(value);
        Interop.CheckError(outException);
    }

    /// <summary>
    /// Sets the value from a CoreTileImageFormat enum. Only the element is kept alive, since an
    /// enum value has no native handle whose owner could be collected.
    /// </summary>
    public unsafe void SetValueFromTileImageFormat(CoreTileImageFormat value)
    {
        System.IntPtr outException;
        long trace = InteropTrace.Log.BeginNativeCall("CoreRT_Element_setValueFromTileImageFormat", Handle);
        CoreRT_Element_setValueFromTileImageFormat(this, value, &outException);
        InteropTrace.Log.EndNativeCall(trace, System.IntPtr.Zero, outException);
        System.GC.KeepAlive((CoreElement)this);
        Interop.CheckError(outException);
    }

    /// <summary>
    /// CoreTimeOnly is passed to an nint parameter and is kept alive afterwards, so here it is a
    /// handle-backed wrapper type, not a plain value struct.
    /// </summary>
    public unsafe void SetValueFromTimeOnly(CoreTimeOnly value)
    {
        System.IntPtr outException;
        long trace = InteropTrace.Log.BeginNativeCall("CoreRT_Element_setValueFromTimeOnly", Handle);
        CoreRT_Element_setValueFromTimeOnly(this, value, &outException);
        InteropTrace.Log.EndNativeCall(trace, System.IntPtr.Zero, outException);
        System.GC.KeepAlive((CoreElement)this);
        System.GC.KeepAlive(value);
        Interop.CheckError(outException);
    }

    /// <summary>
    /// Passes a CoreTimestampOffset handle; like CoreTimeOnly, it gets a KeepAlive because it
    /// crosses as nint.
    /// </summary>
    public unsafe void SetValueFromTimestampOffset(CoreTimestampOffset value)
    {
        System.IntPtr outException;
        long trace = InteropTrace.Log.BeginNativeCall("CoreRT_Element_setValueFromTimestampOffset", Handle);
        CoreRT_Element_setValueFromTimestampOffset(this, value, &outException);
        InteropTrace.Log.EndNativeCall(trace, System.IntPtr.Zero, outException);
        System.GC.KeepAlive((CoreElement)this);
        System.GC.KeepAlive(value);
        Interop.CheckError(outException);
    }

    /// <summary>
    /// Sets the value from a CoreTokenCredential wrapper, passed by handle with the usual
    /// keep-alive and error check.
    /// </summary>
    public unsafe void SetValueFromTokenCredential(CoreTokenCredential value)
    {
        System.IntPtr outException;
        long trace = InteropTrace.Log.BeginNativeCall("CoreRT_Element_setValueFromTokenCredential", Handle);
        CoreRT_Element_setValueFromTokenCredential(this, value, &outException);
        InteropTrace.Log.EndNativeCall(trace, System.IntPtr.Zero, outException);
        System.GC.KeepAlive((CoreElement)this);
        System.GC.KeepAlive(value);
        Interop.CheckError(outException);
    }

    /// <summary>
    /// Forwards a CoreTokenInfo handle using the shared sequence.
    /// </summary>
    public unsafe void SetValueFromTokenInfo(CoreTokenInfo value)
    {
        System.IntPtr outException;
        long trace = InteropTrace.Log.BeginNativeCall("CoreRT_Element_setValueFromTokenInfo", Handle);
        CoreRT_Element_setValueFromTokenInfo(this, value, &outException);
        InteropTrace.Log.EndNativeCall(trace, System.IntPtr.Zero, outException);
        System.GC.KeepAlive((CoreElement)this);
        System.GC.KeepAlive(value);
        Interop.CheckError(outException);
    }

    /// <summary>
    /// Sets the value from a CoreTrackingStatus. Despite the name, it is passed as nint, not as an
    /// enum, so it is handled like the other wrapper types.
    /// </summary>
    public unsafe void SetValueFromTrackingStatus(CoreTrackingStatus value)
    {
        System.IntPtr outException;
        long trace = InteropTrace.Log.BeginNativeCall("CoreRT_Element_setValueFromTrackingStatus", Handle);
        CoreRT_Element_setValueFromTrackingStatus(this, value, &outException);
        InteropTrace.Log.EndNativeCall(trace, System.IntPtr.Zero, outException);
        System.GC.KeepAlive((CoreElement)this);
        System.GC.KeepAlive(value);
        Interop.CheckError(outException);
    }

    /// <summary>
    /// Passes a CoreTransportationNetworkDataset handle. Interop.CheckError receives only the error
    /// handle, so the entry-point name does not reach it from here.
    /// </summary>
    public unsafe void SetValueFromTransportationNetworkDataset(CoreTransportationNetworkDataset value)
    {
        System.IntPtr outException;
        long trace = InteropTrace.Log.BeginNativeCall("CoreRT_Element_setValueFromTransportationNetworkDataset", Handle);
        CoreRT_Element_setValueFromTransportationNetworkDataset(this, value, &outException);
        InteropTrace.Log.EndNativeCall(trace, System.IntPtr.Zero, outException);
        System.GC.KeepAlive((CoreElement)this);
        System.GC.KeepAlive(value);
        Interop.CheckError(outException);
    }

    /// <summary>
    /// Sets the value from a CoreTravelMode wrapper passed as its handle.
    /// </summary>
    public unsafe void SetValueFromTravelMode(CoreTravelMode value)
    {
        System.IntPtr outException;
        long trace = InteropTrace.Log.BeginNativeCall("CoreRT_Element_setValueFromTravelMode", Handle);
        CoreRT_Element_setValueFromTravelMode(this, value, &outException);
        InteropTrace.Log.EndNativeCall(trace, System.IntPtr.Zero, outException);
        System.GC.KeepAlive((CoreElement)this);
        System.GC.KeepAlive(value);
        Interop.CheckError(outException);
    }

    /// <summary>
    /// Sets a 16-bit unsigned value. Every ushort from 0 to 65535 passes unchanged, since the
    /// extern parameter has the same type.
    /// </summary>
    public unsafe void SetValueFromUInt16(ushort value)
    {
        System.IntPtr outException;
        long trace = InteropTrace.Log.BeginNativeCall("CoreRT_Element_setValueFromUInt16", Handle);
        CoreRT_Element_setValueFromUInt16(this, value, &outException);
        InteropTrace.Log.EndNativeCall(trace, System.IntPtr.Zero, outException);
        System.GC.KeepAlive((CoreElement)this);
        Interop.CheckError(outException);
    }

    /// <summary>
    /// Sets a 32-bit unsigned value. A value such as 4294967295 reaches native code as uint with no
    /// sign change, because no signed type sits between the caller and the extern.
    /// </summary>
    public unsafe void SetValueFromUInt32(uint value)
    {
        System.IntPtr outException;
        long trace = InteropTrace.Log.BeginNativeCall("CoreRT_Element_setValueFromUInt32", Handle);
        CoreRT_Element_setValueFromUInt32(this, value, &outException);
        InteropTrace.Log.EndNativeCall(trace, System.IntPtr.Zero, outException);
        System.GC.KeepAlive((CoreElement)this);
        Interop.CheckError(outException);
    }

    /// <summary>
    /// Sets a 64-bit unsigned value. The full range up to 18446744073709551615 is passed as ulong,
    /// so no narrowing takes place on the managed side.
    /// </summary>
    public unsafe void SetValueFromUInt64(ulong value)
    {
        System.IntPtr outException;
        long trace = InteropTrace.Log.BeginNativeCall("CoreRT_Element_setValueFromUInt64", Handle);
        CoreRT_Element_setValueFromUInt64(this, value, &outException);
        InteropTrace.Log.EndNativeCall(trace, System.IntPtr.Zero, outException);
        System.GC.KeepAlive((CoreElement)this);
        Interop.CheckError(outException);
    }

    /// <summary>
    /// Sets an 8-bit unsigned value in the range 0 to 255. As with the other integer setters, only
    /// the element needs a KeepAlive.
    /// </summary>
    public unsafe void SetValueFromUInt8(byte value)
    {
        System.IntPtr outException;
        long trace = InteropTrace.Log.BeginNativeCall("CoreRT_Element_setValueFromUInt8", Handle);
        CoreRT_Element_setValueFromUInt8(this, value, &outException);
        InteropTrace.Log.EndNativeCall(trace, System.IntPtr.Zero, outException);
        System.GC.KeepAlive((CoreElement)this);
        Interop.CheckError(outException);
    }

    /// <summary>
    /// Sets the value from a CoreUniqueValue wrapper, passed by handle and kept alive through the
    /// call.
    /// </summary>
    public unsafe void SetValueFromUniqueValue(CoreUniqueValue value)
    {
        System.IntPtr outException;
        long trace = InteropTrace.Log.BeginNativeCall("CoreRT_Element_setValueFromUniqueValue", Handle);
        CoreRT_Element_setValueFromUniqueValue(this, value, &outException);
        InteropTrace.Log.EndNativeCall(trace, System.IntPtr.Zero, outException);
        System.GC.KeepAlive((CoreElement)this);
        System.GC.KeepAlive(value);
        Interop.CheckError(outException);
    }

    /// <summary>
    /// Forwards a CoreUtilityAssetType handle; the utility setters that follow differ only in
    /// argument type and entry-point name.
    /// </summary>
    public unsafe void SetValueFromUtilityAssetType(CoreUtilityAssetType value)
    {
        System.IntPtr outException;
        long trace = InteropTrace.Log.BeginNativeCall("CoreRT_Element_setValueFromUtilityAssetType", Handle);
        CoreRT_Element_setValueFromUtilityAssetType(this, value, &outException);
        InteropTrace.Log.EndNativeCall(trace, System.IntPtr.Zero, outException);
        System.GC.KeepAlive((CoreElement)this);
        System.GC.KeepAlive(value);
        Interop.CheckError(outException);
    }

    /// <summary>
    /// Sets the value from a CoreUtilityAssociation with the shared trace and keep-alive order.
    /// </summary>
    public unsafe void SetValueFromUtilityAssociation(CoreUtilityAssociation value)
    {
        System.IntPtr outException;
        long trace = InteropTrace.Log.BeginNativeCall("CoreRT_Element_setValueFromUtilityAssociation", Handle);
        CoreRT_Element_setValueFromUtilityAssociation(this, value, &outException);
        InteropTrace.Log.EndNativeCall(trace, System.IntPtr.Zero, outException);
        System.GC.KeepAlive((CoreElement)this);
        System.GC.KeepAlive(value);
        Interop.CheckError(outException);
    }

    /// <summary>
    /// Passes a CoreUtilityAssociationsFilter. Note the plural Associations in both the trace
    /// literal and the extern, unlike the singular setter above.
    /// </summary>
    public unsafe void SetValueFromUtilityAssociationsFilter(CoreUtilityAssociationsFilter value)
    {
        System.IntPtr outException;
        long trace = InteropTrace.Log.BeginNativeCall("CoreRT_Element_setValueFromUtilityAssociationsFilter", Handle);
        CoreRT_Element_setValueFromUtilityAssociationsFilter(this, value, &outException);
        InteropTrace.Log.EndNativeCall(trace, System.IntPtr.Zero, outException);
        System.GC.KeepAlive((CoreElement)this);
        System.GC.KeepAlive(value);
        Interop.CheckError(outException);
    }

    /// <summary>
    /// Sets the value from a CoreUtilityCategory handle.
    /// </summary>
    public unsafe void SetValueFromUtilityCategory(CoreUtilityCategory value)
    {
        System.IntPtr outException;
        long trace = InteropTrace.Log.BeginNativeCall("CoreRT_Element_setValueFromUtilityCategory", Handle);
        CoreRT_Element_setValueFromUtilityCategory(this, value, &outException);
        InteropTrace.Log.EndNativeCall(trace, System.IntPtr.Zero, outException);
        System.GC.KeepAlive((CoreElement)this);
        System.GC.KeepAlive(value);
        Interop.CheckError(outException);
    }

    /// <summary>
    /// Forwards a CoreUtilityElement. This is a different wrapper type from CoreElement, the class
    /// these setters belong to, even though both are passed as nint.
    /// </summary>
    public unsafe void SetValueFromUtilityElement(CoreUtilityElement value)
    {
        System.IntPtr outException;
        long trace = InteropTrace.Log.BeginNativeCall("CoreRT_Element_setValueFromUtilityElement", Handle);
        CoreRT_Element_setValueFromUtilityElement(this, value, &outException);
        InteropTrace.Log.EndNativeCall(trace, System.IntPtr.Zero, outException);
        System.GC.KeepAlive((CoreElement)this);
        System.GC.KeepAlive(value);
        Interop.CheckError(outException);
    }

    /// <summary>
    /// Sets the value from a CoreUtilityNetwork handle using the same sequence.
    /// </summary>
    public unsafe void SetValueFromUtilityNetwork(CoreUtilityNetwork value)
    {
        System.IntPtr outException;
        long trace = InteropTrace.Log.BeginNativeCall("CoreRT_Element_setValueFromUtilityNetwork", Handle);
        CoreRT_Element_setValueFromUtilityNetwork(this, value, &outException);
        InteropTrace.Log.EndNativeCall(trace, System.IntPtr.Zero, outException);
        System.GC.KeepAlive((CoreElement)this);
        System.GC.KeepAlive(value);
        Interop.CheckError(outException);
    }

    /// <summary>
    /// Passes a CoreUtilityPropagator wrapper to the native setter.
    /// </summary>
    public unsafe void SetValueFromUtilityPropagator(CoreUtilityPropagator value)
    {
        System.IntPtr outException;
        long trace = InteropTrace.Log.BeginNativeCall("CoreRT_Element_setValueFromUtilityPropagator", Handle);
        CoreRT_Element_setValueFromUtilityPropagator(this, value, &outException);
        InteropTrace.Log.EndNativeCall(trace, System.IntPtr.Zero, outException);
        System.GC.KeepAlive((CoreElement)this);
        System.GC.KeepAlive(value);
        Interop.CheckError(outException);
    }

    /// <summary>
    /// Sets the value from a CoreUtilityTraceFunction handle; the barrier variant below takes a
    /// separate wrapper type and entry point.
    /// </summary>
    public unsafe void SetValueFromUtilityTraceFunction(CoreUtilityTraceFunction value)
    {
        System.IntPtr outException;
        long trace = InteropTrace.Log.BeginNativeCall("CoreRT_Element_setValueFromUtilityTraceFunction", Handle);
        CoreRT_Element_setValueFromUtilityTraceFunction(this, value, &outException);
        InteropTrace.Log.EndNativeCall(trace, System.IntPtr.Zero, outException);
        System.GC.KeepAlive((CoreElement)this);
        System.GC.KeepAlive(value);
        Interop.CheckError(outException);
    }

    /// <summary>
    /// Forwards a CoreUtilityTraceFunctionBarrier. Both objects stay reachable until after
    /// EndNativeCall, as in every handle-typed setter.
    /// </summary>
    public unsafe void SetValueFromUtilityTraceFunctionBarrier(CoreUtilityTraceFunctionBarrier value)
    {
        System.IntPtr outException;
        long trace = InteropTrace.Log.BeginNativeCall("CoreRT_Element_setValueFromUtilityTraceFunctionBarrier", Handle);
        CoreRT_Element_setValueFromUtilityTraceFunctionBarrier(this, value, &outException);
        InteropTrace.Log.EndNativeCall(trace, System.IntPtr.Zero, outException);
        System.GC.KeepAlive((CoreElement)this);
        System.GC.KeepAlive(value);
        Interop.CheckError(outException);
    }

    /// <summary>
    /// Sets the value from a CoreUtilityTraceResultType enum. It is passed by value, so there is no
    /// KeepAlive for the argument.
    /// </summary>
    public unsafe void SetValueFromUtilityTraceResultType(CoreUtilityTraceResultType value)
    {
        System.IntPtr outException;
        long trace = InteropTrace.Log.BeginNativeCall("CoreRT_Element_setValueFromUtilityTraceResultType", Handle);
        CoreRT_Element_setValueFromUtilityTraceResultType(this, value, &outException);
        InteropTrace.Log.EndNativeCall(trace, System.IntPtr.Zero, outException);
        System.GC.KeepAlive((CoreElement)this);
        Interop.CheckError(outException);
    }

    /// <summary>
    /// Sets the value from a CoreVector, which crosses as nint and so is kept alive through the
    /// call.
    /// </summary>
    public unsafe void SetValueFromVector(CoreVector value)
    {
        System.IntPtr outException;
        long trace = InteropTrace.Log.BeginNativeCall("CoreRT_Element_setValueFromVector", Handle);
        CoreRT_Element_setValueFromVector(this, value, &outException);
        InteropTrace.Log.EndNativeCall(trace, System.IntPtr.Zero, outException);
        System.GC.KeepAlive((CoreElement)this);
        System.GC.KeepAlive(value);
        Interop.CheckError(outException);
    }

    /// <summary>
    /// Forwards a CoreVectorMarkerSymbolElement handle with the standard trace, keep-alive and
    /// error-check order.
    /// </summary>
    public unsafe void SetValueFromVectorMarkerSymbolElement(CoreVectorMarkerSymbolElement value)
    {
        System.IntPtr outException;
        long trace = InteropTrace.Log.BeginNativeCall("CoreRT_Element_setValueFromVectorMarkerSymbolElement", Handle);
        CoreRT_Element_setValueFromVectorMarkerSymbolElement(this, value, &outException);
        InteropTrace.Log.EndNativeCall(trace, System.IntPtr.Zero, outException);
        System.GC.KeepAlive((CoreElement)this);
        System.GC.KeepAlive(value);
        Interop.CheckError(outException);
    }

    /// <summary>
    /// Sets the value from a CoreVectorTileCache. It follows the same steps as the CoreTileCache
    /// setter, with a distinct type and native entry point.
    /// </summary>
    public unsafe void SetValueFromVectorTileCache(CoreVectorTileCache value)
    {
        System.IntPtr outException;
        long trace = InteropTrace.Log.BeginNativeCall("CoreRT_Element_setValueFromVectorTileCache", Handle);
        CoreRT_Element_setValueFromVectorTileCache(this, value, &outException);
        InteropTrace.Log.EndNativeCall(trace, System.IntPtr.Zero, outException);
        System.GC.KeepAlive((CoreElement)this);
        System.GC.KeepAlive(value);
        Interop.CheckError(outException);
    }
}
