/*
 * Reads an element's native value as one particular managed type, each accessor pairing a private
 * P/Invoke stub with a public method of the same base name. Every public method runs the same
 * steps: open a trace entry naming the native function, call the stub with the element and an out
 * error slot, close the trace entry, build the result, keep the element reachable, then check the
 * error slot. Handle results become wrappers through the target type's PrivateCreateFromHandle;
 * the tile image format and the four unsigned integer accessors return the native value unchanged.
 * The methods keep no state of their own, so accessors can run in any order.
 */
using System;
using Esri.ArcGISRuntime;

namespace RuntimeCoreNet.GeneratedWrappers;

internal sealed partial class CoreElement : CoreWrapperBase
{
        /// <summary>
        /// Binds to the export of the same name in the library named by Interop.Dll. thisHandle
        /// receives the element's native handle. The return value is a raw native handle with no
        /// managed owner yet. exceptionResult is an out slot that the native side assigns, so the
        /// managed accessor can inspect it afterwards.
        /// </summary>
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsSubtypeSubtable(nint thisHandle, out nint exceptionResult);
        /// <summary>
        /// Marked unsafe although the signature has no pointer types; the modifier only permits
        /// pointer syntax and does not change how nint or out parameters are marshaled.
        /// </summary>
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsSuggestResult(nint thisHandle, out nint exceptionResult);
        /// <summary>
        /// No CallingConvention, CharSet or SetLastError is set, so the DllImport defaults apply;
        /// errors come back through exceptionResult, not through the last-error value.
        /// </summary>
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsSunLighting(nint thisHandle, out nint exceptionResult);
        /// <summary>
        /// Call sites pass the CoreElement itself where nint is declared, which compiles only
        /// through an implicit conversion from the wrapper to nint; whatever that conversion yields
        /// is the handle every stub here receives.
        /// </summary>
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsSymbol(nint thisHandle, out nint exceptionResult);
        /// <summary>
        /// Private, so the matching public accessor below is the only route to it, and that
        /// accessor adds tracing, keep-alive and error checking around the raw call.
        /// </summary>
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsSymbolLayer(nint thisHandle, out nint exceptionResult);
        /// <summary>
        /// The accessor passes the stub's name to BeginNativeCall as a separate string literal. A
        /// renamed stub therefore also needs its literal updated, otherwise traces name a function
        /// that is not the one called.
        /// </summary>
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsSymbolStyle(nint thisHandle, out nint exceptionResult);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsSymbolStyleSearchParameters(nint thisHandle, out nint exceptionResult);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsSymbolStyleSearchResult(nint thisHandle, out nint exceptionResult);
        /// <summary>
        /// The handle comes back the same way as for every other handle-returning stub. Nothing in
        /// the signature says which managed type the handle belongs to, so the accessor's choice of
        /// factory is what gives it a type.
        /// </summary>
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsSyncGeodatabaseParameters(nint thisHandle, out nint exceptionResult);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsSyncLayerOption(nint thisHandle, out nint exceptionResult);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsSyncLayerResult(nint thisHandle, out nint exceptionResult);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsTileCache(nint thisHandle, out nint exceptionResult);
        /// <summary>
        /// Unlike its neighbours, this stub returns CoreTileImageFormat by value, so the native
        /// result is the value itself and the accessor has nothing to wrap.
        /// </summary>
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern CoreTileImageFormat CoreRT_Element_getValueAsTileImageFormat(nint thisHandle, out nint exceptionResult);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsTimeOnly(nint thisHandle, out nint exceptionResult);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsTimestampOffset(nint thisHandle, out nint exceptionResult);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsTokenCredential(nint thisHandle, out nint exceptionResult);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsTokenInfo(nint thisHandle, out nint exceptionResult);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsTrackingStatus(nint thisHandle, out nint exceptionResult);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsTransportationNetworkDataset(nint thisHandle, out nint exceptionResult);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsTravelMode(nint thisHandle, out nint exceptionResult);
        /// <summary>
        /// From here to UInt8 the stubs return unsigned integers of 16, 32, 64 and 8 bits directly;
        /// these types are blittable, so the marshaler copies them without any handle or wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern ushort CoreRT_Element_getValueAsUInt16(nint thisHandle, out nint exceptionResult);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern uint CoreRT_Element_getValueAsUInt32(nint thisHandle, out nint exceptionResult);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern ulong CoreRT_Element_getValueAsUInt64(nint thisHandle, out nint exceptionResult);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern byte CoreRT_Element_getValueAsUInt8(nint thisHandle, out nint exceptionResult);
        /// <summary>
        /// Handle-returning stubs resume here and continue through UtilityTier; each of their
        /// accessors wraps the result with the target type's PrivateCreateFromHandle.
        /// </summary>
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsUniqueValue(nint thisHandle, out nint exceptionResult);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsUtilityAssetGroup(nint thisHandle, out nint exceptionResult);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsUtilityAssetType(nint thisHandle, out nint exceptionResult);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsUtilityAssociation(nint thisHandle, out nint exceptionResult);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsUtilityAssociationGroupResult(nint thisHandle, out nint exceptionResult);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsUtilityAssociationResult(nint thisHandle, out nint exceptionResult);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsUtilityAssociationsFilter(nint thisHandle, out nint exceptionResult);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsUtilityAssociationsFilterResult(nint thisHandle, out nint exceptionResult);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsUtilityCategory(nint thisHandle, out nint exceptionResult);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsUtilityDomainNetwork(nint thisHandle, out nint exceptionResult);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsUtilityElement(nint thisHandle, out nint exceptionResult);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsUtilityFunctionTraceResult(nint thisHandle, out nint exceptionResult);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsUtilityGeometryTraceResult(nint thisHandle, out nint exceptionResult);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsUtilityNamedTraceConfiguration(nint thisHandle, out nint exceptionResult);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsUtilityNetwork(nint thisHandle, out nint exceptionResult);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsUtilityNetworkAttribute(nint thisHandle, out nint exceptionResult);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsUtilityNetworkSource(nint thisHandle, out nint exceptionResult);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsUtilityNetworkState(nint thisHandle, out nint exceptionResult);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsUtilityPropagator(nint thisHandle, out nint exceptionResult);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsUtilityRule(nint thisHandle, out nint exceptionResult);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsUtilityTerminal(nint thisHandle, out nint exceptionResult);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsUtilityTerminalConfiguration(nint thisHandle, out nint exceptionResult);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsUtilityTerminalConfigurationPath(nint thisHandle, out nint exceptionResult);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsUtilityTerminalPath(nint thisHandle, out nint exceptionResult);
        /// <summary>
        /// Last stub of the run. Adding a type means adding both a stub and an accessor, with the
        /// accessor following the handle or plain-value pattern that matches the stub's return
        /// type.
        /// </summary>
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsUtilityTier(nint thisHandle, out nint exceptionResult);


















































    /// <summary>
    /// Retrieves the element's subtype subtable value as a <see cref="CoreSubtypeSubtable" />.
    /// </summary>
    ///
    /// <returns>The subtype subtable.</returns>
    public CoreSubtypeSubtable GetValueAsSubtypeSubtable()
    {
        // Opens a trace record before the native call. start identifies the record and is handed
        // to EndNativeCall so the two calls pair up. base.Handle is read here only to label the
        // record.
        long start = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsSubtypeSubtable", base.Handle);
        // Passes this where the stub expects nint, so the handle arrives through the wrapper's
        // conversion. The native side fills exceptionResult, which is not interpreted until
        // Interop.CheckError further down.
        IntPtr result = CoreRT_Element_getValueAsSubtypeSubtable(this, out IntPtr exceptionResult);
        // Closes the trace with the raw result and the error slot before either is interpreted, so
        // a call that reports an error is still traced.
        InteropTrace.Log.EndNativeCall(start, result, exceptionResult);
        // Gives the raw handle its managed type before the error check, so this step runs whether
        // or not the native call reported a failure.
        var realResult = CoreSubtypeSubtable.PrivateCreateFromHandle(result);
        // Keeps this element reachable up to here. Nothing after the stub call refers to this, so
        // without this line the element could be collected and finalized during the native call,
        // and its handle released while native code still uses it.
        GC.KeepAlive(this);
        // Checked last, after tracing, wrapping and the keep-alive; if it throws, the wrapper
        // built above is dropped instead of returned.
        Interop.CheckError(exceptionResult);
        return realResult;
    }

    /// <summary>
    /// Retrieves the element's suggest result value as a <see cref="CoreSuggestResult" />.
    /// </summary>
    ///
    /// <returns>The suggest result.</returns>
    public CoreSuggestResult GetValueAsSuggestResult()
    {
        // start is a local, so concurrent calls on different threads each pair their own Begin and
        // End and share nothing inside this method.
        long start = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsSuggestResult", base.Handle);
        IntPtr result = CoreRT_Element_getValueAsSuggestResult(this, out IntPtr exceptionResult);
        InteropTrace.Log.EndNativeCall(start, result, exceptionResult);
        // The stub's nint carries no type, so this factory call alone decides that the handle is
        // treated as a CoreSuggestResult; a wrong factory here would still compile.
        var realResult = CoreSuggestResult.PrivateCreateFromHandle(result);
        GC.KeepAlive(this);
        Interop.CheckError(exceptionResult);
        return realResult;
    }

    /// <summary>
    /// Retrieves the element's sun lighting value as a <see cref="CoreSunLighting" />.
    /// </summary>
    ///
    /// <returns>The sun lighting.</returns>
    public CoreSunLighting GetValueAsSunLighting()
    {
        // Nothing is cached on the element; each call to GetValueAsSunLighting makes a new native
        // call and writes a new trace pair.
        long start = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsSunLighting", base.Handle);
        IntPtr result = CoreRT_Element_getValueAsSunLighting(this, out IntPtr exceptionResult);
        InteropTrace.Log.EndNativeCall(start, result, exceptionResult);
        var realResult = CoreSunLighting.PrivateCreateFromHandle(result);
        // Only the element needs keeping alive; the new wrapper is a local that stays referenced
        // through the return, so it needs no KeepAlive of its own.
        GC.KeepAlive(this);
        Interop.CheckError(exceptionResult);
        return realResult;
    }

    /// <summary>
    /// Retrieves the element's symbol value as a <see cref="CoreSymbol" />.
    /// </summary>
    ///
    /// <returns>The symbol.</returns>
    public CoreSymbol GetValueAsSymbol()
    {
        long start = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsSymbol", base.Handle);
        IntPtr result = CoreRT_Element_getValueAsSymbol(this, out IntPtr exceptionResult);
        InteropTrace.Log.EndNativeCall(start, result, exceptionResult);
        var realResult = CoreSymbol.PrivateCreateFromHandle(result);
        // Placing KeepAlive before the stub call would not protect the element, because
        // reachability must extend past the end of the native call, not just up to its start.
        GC.KeepAlive(this);
        Interop.CheckError(exceptionResult);
        return realResult;
    }

    /// <summary>
    /// Retrieves the element's symbol layer value as a <see cref="CoreSymbolLayer" />.
    /// </summary>
    ///
    /// <returns>The symbol layer.</returns>
    public CoreSymbolLayer GetValueAsSymbolLayer()
    {
        long start = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsSymbolLayer", base.Handle);
        // Nothing in this accessor checks whether the element's handle is zero or already released
        // before the native call, so callers must pass a live element.
        IntPtr result = CoreRT_Element_getValueAsSymbolLayer(this, out IntPtr exceptionResult);
        InteropTrace.Log.EndNativeCall(start, result, exceptionResult);
        var realResult = CoreSymbolLayer.PrivateCreateFromHandle(result);
        GC.KeepAlive(this);
        // Moving this check above PrivateCreateFromHandle would change failure behaviour: when the
        // check throws, a handle returned by the failing call would then never reach a wrapper.
        Interop.CheckError(exceptionResult);
        return realResult;
    }

    /// <summary>
    /// Retrieves the element's symbol style value as a <see cref="CoreSymbolStyle" />.
    /// </summary>
    ///
    /// <returns>The symbol style.</returns>
    public CoreSymbolStyle GetValueAsSymbolStyle()
    {
        long start = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsSymbolStyle", base.Handle);
        // exceptionResult is declared inline as IntPtr while the stub declares nint; since C# 9
        // both names denote the same type, so no conversion takes place.
        IntPtr result = CoreRT_Element_getValueAsSymbolStyle(this, out IntPtr exceptionResult);
        InteropTrace.Log.EndNativeCall(start, result, exceptionResult);
        var realResult = CoreSymbolStyle.PrivateCreateFromHandle(result);
        GC.KeepAlive(this);
        Interop.CheckError(exceptionResult);
        return realResult;
    }

    /// <summary>
    /// Retrieves the element's symbol style search parameters value as a <see cref="CoreSymbolStyleSearchParameters" />.
    /// </summary>
    ///
    /// <returns>The symbol style search parameters.</returns>
    public CoreSymbolStyleSearchParameters GetValueAsSymbolStyleSearchParameters()
    {
        long start = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsSymbolStyleSearchParameters", base.Handle);
        IntPtr result = CoreRT_Element_getValueAsSymbolStyleSearchParameters(this, out IntPtr exceptionResult);
        // The same start value must reach EndNativeCall; passing a value from another Begin call
        // would pair trace records wrongly.
        InteropTrace.Log.EndNativeCall(start, result, exceptionResult);
        var realResult = CoreSymbolStyleSearchParameters.PrivateCreateFromHandle(result);
        GC.KeepAlive(this);
        Interop.CheckError(exceptionResult);
        return realResult;
    }

    /// <summary>
    /// Retrieves the element's symbol style search result value as a <see cref="CoreSymbolStyleSearchResult" />.
    /// </summary>
    ///
    /// <returns>The symbol style search result.</returns>
    public CoreSymbolStyleSearchResult GetValueAsSymbolStyleSearchResult()
    {
        long start = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsSymbolStyleSearchResult", base.Handle);
        IntPtr result = CoreRT_Element_getValueAsSymbolStyleSearchResult(this, out IntPtr exceptionResult);
        InteropTrace.Log.EndNativeCall(start, result, exceptionResult);
        // CoreSymbolStyleSearchResult is built from the handle with no null or zero check here, so
        // how an empty handle is treated rests with PrivateCreateFromHandle.
        var realResult = CoreSymbolStyleSearchResult.PrivateCreateFromHandle(result);
        GC.KeepAlive(this);
        Interop.CheckError(exceptionResult);
        return realResult;
    }

    /// <summary>
    /// Retrieves the element's sync geodatabase parameters value as a <see cref="CoreSyncGeodatabaseParameters" />.
    /// </summary>
    ///
    /// <returns>The sync geodatabase parameters.</returns>
    public CoreSyncGeodatabaseParameters GetValueAsSyncGeodatabaseParameters()
    {
        long start = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsSyncGeodatabaseParameters", base.Handle);
        // Only the element is passed in, and the export called alone selects which value kind is
        // read; each type therefore needs a stub of its own.
        IntPtr result = CoreRT_Element_getValueAsSyncGeodatabaseParameters(this, out IntPtr exceptionResult);
        InteropTrace.Log.EndNativeCall(start, result, exceptionResult);
        var realResult = CoreSyncGeodatabaseParameters.PrivateCreateFromHandle(result);
        GC.KeepAlive(this);
        Interop.CheckError(exceptionResult);
        return realResult;
    }

    /// <summary>
    /// Retrieves the element's sync layer option value as a <see cref="CoreSyncLayerOption" />.
    /// </summary>
    ///
    /// <returns>The sync layer option.</returns>
    public CoreSyncLayerOption GetValueAsSyncLayerOption()
    {
        long start = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsSyncLayerOption", base.Handle);
        // An out argument is definitely assigned once the call returns, so exceptionResult always
        // holds a value by the time CheckError reads it, whether or not the call failed.
        IntPtr result = CoreRT_Element_getValueAsSyncLayerOption(this, out IntPtr exceptionResult);
        InteropTrace.Log.EndNativeCall(start, result, exceptionResult);
        var realResult = CoreSyncLayerOption.PrivateCreateFromHandle(result);
        GC.KeepAlive(this);
        Interop.CheckError(exceptionResult);
        return realResult;
    }

    /// <summary>
    /// Retrieves the element's sync layer result value as a <see cref="CoreSyncLayerResult" />.
    /// </summary>
    ///
    /// <returns>The sync layer result.</returns>
    public CoreSyncLayerResult GetValueAsSyncLayerResult()
    {
        long start = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsSyncLayerResult", base.Handle);
        IntPtr result = CoreRT_Element_getValueAsSyncLayerResult(this, out IntPtr exceptionResult);
        InteropTrace.Log.EndNativeCall(start, result, exceptionResult);
        // The wrapper is the only thing returned; this method neither returns nor stores the raw
        // result anywhere else.
        var realResult = CoreSyncLayerResult.PrivateCreateFromHandle(result);
        GC.KeepAlive(this);
        Interop.CheckError(exceptionResult);
        return realResult;
    }

    /// <summary>
    /// Retrieves the element's tile cache value as a <see cref="CoreTileCache" />.
    /// </summary>
    ///
    /// <returns>The tile cache.</returns>
    public CoreTileCache GetValueAsTileCache()
    {
        long start = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsTileCache", base.Handle);
        // The returned CoreTileCache comes straight from the factory, and the element is not
        // touched again after the call except by KeepAlive.
        IntPtr result = CoreRT_Element_getValueAsTileCache(this, out IntPtr exceptionResult);
        InteropTrace.Log.EndNativeCall(start, result, exceptionResult);
        var realResult = CoreTileCache.PrivateCreateFromHandle(result);
        GC.KeepAlive(this);
        Interop.CheckError(exceptionResult);
        return realResult;
    }

    /// <summary>
    /// Retrieves the element's tile image format value as a <see cref="CoreTileImageFormat" />.
    /// </summary>
    ///
    /// <returns>The tile image format.</returns>
    public CoreTileImageFormat GetValueAsTileImageFormat()
    {
        long start = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsTileImageFormat", base.Handle);
        // result already holds the final CoreTileImageFormat, so this accessor goes from tracing
        // straight to the keep-alive with no factory call.
        CoreTileImageFormat result = CoreRT_Element_getValueAsTileImageFormat(this, out IntPtr exceptionResult);
        // IntPtr.Zero is passed as the trace's handle argument because this call returns a value,
        // not a handle; the error slot is traced as in the other accessors.
        InteropTrace.Log.EndNativeCall(start, IntPtr.Zero, exceptionResult);
        GC.KeepAlive(this);
        // result is returned only if the check does not throw, so a caller never receives the
        // value from a call that CheckError rejects.
        Interop.CheckError(exceptionResult);
        return result;
    }

    /// <summary>
    /// Retrieves the element's time only value as a <see cref="CoreTimeOnly" />.
    /// </summary>
    ///
    /// <returns>The time only.</returns>
    public CoreTimeOnly GetValueAsTimeOnly()
    {
        long start = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsTimeOnly", base.Handle);
        // The result is a CoreTimeOnly wrapper built from a handle, not the System.TimeOnly
        // struct; no conversion to a System type happens here.
        IntPtr result = CoreRT_Element_getValueAsTimeOnly(this, out IntPtr exceptionResult);
        InteropTrace.Log.EndNativeCall(start, result, exceptionResult);
        var realResult = CoreTimeOnly.PrivateCreateFromHandle(result);
        GC.KeepAlive(this);
        Interop.CheckError(exceptionResult);
        return realResult;
    }

    /// <summary>
    /// Retrieves the element's timestamp offset value as a <see cref="CoreTimestampOffset" />.
    /// </summary>
    ///
    /// <returns>The timestamp offset.</returns>
    public CoreTimestampOffset GetValueAsTimestampOffset()
    {
        long start = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsTimestampOffset", base.Handle);
        // As with CoreTimeOnly, the value arrives as a handle and becomes a CoreTimestampOffset
        // wrapper without any conversion to a System date or time type.
        IntPtr result = CoreRT_Element_getValueAsTimestampOffset(this, out IntPtr exceptionResult);
        InteropTrace.Log.EndNativeCall(start, result, exceptionResult);
        var realResult = CoreTimestampOffset.PrivateCreateFromHandle(result);
        GC.KeepAlive(this);
        Interop.CheckError(exceptionResult);
        return realResult;
    }

    /// <summary>
    /// Retrieves the element's token credential value as a <see cref="CoreTokenCredential" />.
    /// </summary>
    ///
    /// <returns>The token credential.</returns>
    public CoreTokenCredential GetValueAsTokenCredential()
    {
        long start = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsTokenCredential", base.Handle);
        // This method reads no part of the credential; it only hands the returned handle to
        // CoreTokenCredential.PrivateCreateFromHandle.
        IntPtr result = CoreRT_Element_getValueAsTokenCredential(this, out IntPtr exceptionResult);
        InteropTrace.Log.EndNativeCall(start, result, exceptionResult);
        var realResult = CoreTokenCredential.PrivateCreateFromHandle(result);
        GC.KeepAlive(this);
        Interop.CheckError(exceptionResult);
        return realResult;
    }

    /// <summary>
    /// Retrieves the element's token info value as a <see cref="CoreTokenInfo" />.
    /// </summary>
    ///
    /// <returns>The token info.</returns>
    public CoreTokenInfo GetValueAsTokenInfo()
    {
        long start = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsTokenInfo", base.Handle);
        IntPtr result = CoreRT_Element_getValueAsTokenInfo(this, out IntPtr exceptionResult);
        InteropTrace.Log.EndNativeCall(start, result, exceptionResult);
        var realResult = CoreTokenInfo.PrivateCreateFromHandle(result);
        GC.KeepAlive(this);
        Interop.CheckError(exceptionResult);
        return realResult;
    }

    /// <summary>
    /// Retrieves the element's tracking status value as a <see cref="CoreTrackingStatus" />.
    /// </summary>
    ///
    /// <returns>The tracking status.</returns>
    public CoreTrackingStatus GetValueAsTrackingStatus()
    {
        long start = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsTrackingStatus", base.Handle);
        IntPtr result = CoreRT_Element_getValueAsTrackingStatus(this, out IntPtr exceptionResult);
        InteropTrace.Log.EndNativeCall(start, result, exceptionResult);
        var realResult = CoreTrackingStatus.PrivateCreateFromHandle(result);
        GC.KeepAlive(this);
        Interop.CheckError(exceptionResult);
        return realResult;
    }

    /// <summary>
    /// Retrieves the element's transportation network dataset value as a <see cref="CoreTransportationNetworkDataset" />.
    /// </summary>
    ///
    /// <returns>The transportation network dataset.</returns>
    public CoreTransportationNetworkDataset GetValueAsTransportationNetworkDataset()
    {
        long start = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsTransportationNetworkDataset", base.Handle);
        IntPtr result = CoreRT_Element_getValueAsTransportationNetworkDataset(this, out IntPtr exceptionResult);
        InteropTrace.Log.EndNativeCall(start, result, exceptionResult);
        // PrivateCreateFromHandle is called as a static member of the target type, so this
        // accessor depends on CoreTransportationNetworkDataset exposing one that accepts the
        // IntPtr result.
        var realResult = CoreTransportationNetworkDataset.PrivateCreateFromHandle(result);
        GC.KeepAlive(this);
        Interop.CheckError(exceptionResult);
        return realResult;
    }

    /// <summary>
    /// Retrieves the element's travel mode value as a <see cref="CoreTravelMode" />.
    /// </summary>
    ///
    /// <returns>The travel mode.</returns>
    public CoreTravelMode GetValueAsTravelMode()
    {
        long start = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsTravelMode", base.Handle);
        IntPtr result = CoreRT_Element_getValueAsTravelMode(this, out IntPtr exceptionResult);
        InteropTrace.Log.EndNativeCall(start, result, exceptionResult);
        var realResult = CoreTravelMode.PrivateCreateFromHandle(result);
        GC.KeepAlive(this);
        Interop.CheckError(exceptionResult);
        // realResult, not result, is returned; returning result would not compile, since the
        // method returns a CoreTravelMode and result is an IntPtr.
        return realResult;
    }

    /// <summary>
    /// Retrieves the element's unsigned 16-bit integer value.
    /// </summary>
    ///
    /// <returns>The <c>ushort</c> value.</returns>
    public ushort GetValueAsUInt16()
    {
        long start = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsUInt16", base.Handle);
        // Returned as a ushort with range 0 to 65535. No handle is produced, so no factory step
        // follows.
        ushort result = CoreRT_Element_getValueAsUInt16(this, out IntPtr exceptionResult);
        InteropTrace.Log.EndNativeCall(start, IntPtr.Zero, exceptionResult);
        GC.KeepAlive(this);
        Interop.CheckError(exceptionResult);
        return result;
    }

    /// <summary>
    /// Retrieves the element's unsigned 32-bit integer value.
    /// </summary>
    ///
    /// <returns>The <c>uint</c> value.</returns>
    public uint GetValueAsUInt32()
    {
        long start = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsUInt32", base.Handle);
        // The range is 0 to 4294967295. Values above 2147483647 wrap to negative under an
        // unchecked cast to int, so callers converting to a signed type should check first.
        uint result = CoreRT_Element_getValueAsUInt32(this, out IntPtr exceptionResult);
        InteropTrace.Log.EndNativeCall(start, IntPtr.Zero, exceptionResult);
        GC.KeepAlive(this);
        Interop.CheckError(exceptionResult);
        return result;
    }

    /// <summary>
    /// Retrieves the element's unsigned 64-bit integer value.
    /// </summary>
    ///
    /// <returns>The <c>ulong</c> value.</returns>
    public ulong GetValueAsUInt64()
    {
        long start = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsUInt64", base.Handle);
        // Values above 9223372036854775807 become negative under an unchecked cast to long, and
        // values above 2^53 may lose precision when converted to double.
        ulong result = CoreRT_Element_getValueAsUInt64(this, out IntPtr exceptionResult);
        InteropTrace.Log.EndNativeCall(start, IntPtr.Zero, exceptionResult);
        GC.KeepAlive(this);
        Interop.CheckError(exceptionResult);
        return result;
    }

    /// <summary>
    /// Retrieves the element's unsigned 8-bit integer value.
    /// </summary>
    ///
    /// <returns>The <c>byte</c> value.</returns>
    public byte GetValueAsUInt8()
    {
        long start = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsUInt8", base.Handle);
        // byte is unsigned in C#, 0 to 255. A value above 127 becomes negative under an unchecked
        // cast to sbyte.
        byte result = CoreRT_Element_getValueAsUInt8(this, out IntPtr exceptionResult);
        InteropTrace.Log.EndNativeCall(start, IntPtr.Zero, exceptionResult);
        GC.KeepAlive(this);
        Interop.CheckError(exceptionResult);
        return result;
    }

    /// <summary>
    /// Retrieves the element's unique value as a <see cref="CoreUniqueValue" />.
    /// </summary>
    ///
    /// <returns>The unique value.</returns>
    public CoreUniqueValue GetValueAsUniqueValue()
    {
        long start = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsUniqueValue", base.Handle);
        // First handle accessor after the integers, so the IntPtr result goes back through the
        // full trace, wrap, keep-alive and check sequence.
        IntPtr result = CoreRT_Element_getValueAsUniqueValue(this, out IntPtr exceptionResult);
        InteropTrace.Log.EndNativeCall(start, result, exceptionResult);
        var realResult = CoreUniqueValue.PrivateCreateFromHandle(result);
        GC.KeepAlive(this);
        Interop.CheckError(exceptionResult);
        return realResult;
    }

    /// <summary>
    /// Retrieves the element's utility asset group value as a <see cref="CoreUtilityAssetGroup" />.
    /// </summary>
    ///
    /// <returns>The utility asset group.</returns>
    public CoreUtilityAssetGroup GetValueAsUtilityAssetGroup()
    {
        long start = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsUtilityAssetGroup", base.Handle);
        IntPtr result = CoreRT_Element_getValueAsUtilityAssetGroup(this, out IntPtr exceptionResult);
        InteropTrace.Log.EndNativeCall(start, result, exceptionResult);
        // Each utility accessor differs only in stub and factory. When adding another, copy the
        // whole sequence, since dropping KeepAlive or reordering CheckError changes lifetime or
        // failure behaviour.
        var realResult = CoreUtilityAssetGroup.PrivateCreateFromHandle(result);
        GC.KeepAlive(this);
        Interop.CheckError(exceptionResult);
        return realResult;
    }

    /// <summary>
    /// Retrieves the element's utility asset type value as a <see cref="CoreUtilityAssetType" />.
    /// </summary>
    ///
    /// <returns>The utility asset type.</returns>
    public CoreUtilityAssetType GetValueAsUtilityAssetType()
    {
        long start = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsUtilityAssetType", base.Handle);
        IntPtr result = CoreRT_Element_getValueAsUtilityAssetType(this, out IntPtr exceptionResult);
        InteropTrace.Log.EndNativeCall(start, result, exceptionResult);
        // No validation of the returned asset type happens here beyond CheckError; the handle is
        // wrapped exactly as returned.
        var realResult = CoreUtilityAssetType.PrivateCreateFromHandle(result);
        GC.KeepAlive(this);
        Interop.CheckError(exceptionResult);
        return realResult;
    }

    /// <summary>
    /// Retrieves the element's utility association value as a <see cref="CoreUtilityAssociation" />.
    /// </summary>
    ///
    /// <returns>The utility association.</returns>
    public CoreUtilityAssociation GetValueAsUtilityAssociation()
    {
        long start = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsUtilityAssociation", base.Handle);
        // The association is read using this single element handle; no second element or filter
        // argument is passed to native code.
        IntPtr result = CoreRT_Element_getValueAsUtilityAssociation(this, out IntPtr exceptionResult);
        InteropTrace.Log.EndNativeCall(start, result, exceptionResult);
        var realResult = CoreUtilityAssociation.PrivateCreateFromHandle(result);
        GC.KeepAlive(this);
        Interop.CheckError(exceptionResult);
        return realResult;
    }

    /// <summary>
    /// Retrieves the element's utility association group result value as a <see cref="CoreUtilityAssociationGroupResult" />.
    /// </summary>
    ///
    /// <returns>The utility association group result.</returns>
    public CoreUtilityAssociationGroupResult GetValueAsUtilityAssociationGroupResult()
    {
        long start = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsUtilityAssociationGroupResult", base.Handle);
        IntPtr result = CoreRT_Element_getValueAsUtilityAssociationGroupResult(this, out IntPtr exceptionResult);
        InteropTrace.Log.EndNativeCall(start, result, exceptionResult);
        var realResult = CoreUtilityAssociationGroupResult.PrivateCreateFromHandle(result);
        GC.KeepAlive(this);
        Interop.CheckError(exceptionResult);
        return realResult;
    }

    /// <summary>
    /// Retrieves the element's utility association result value as a <see cref="CoreUtilityAssociationResult" />.
    /// </summary>
    ///
    /// <returns>The utility association result.</returns>
    public CoreUtilityAssociationResult GetValueAsUtilityAssociationResult()
    {
        long start = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsUtilityAssociationResult", base.Handle);
        IntPtr result = CoreRT_Element_getValueAsUtilityAssociationResult(this, out IntPtr exceptionResult);
        InteropTrace.Log.EndNativeCall(start, result, exceptionResult);
        var realResult = CoreUtilityAssociationResult.PrivateCreateFromHandle(result);
        GC.KeepAlive(this);
        Interop.CheckError(exceptionResult);
        return realResult;
    }

    /// <summary>
    /// Retrieves the element's utility associations filter value as a <see cref="CoreUtilityAssociationsFilter" />.
    /// </summary>
    ///
    /// <returns>The utility associations filter.</returns>
    public CoreUtilityAssociationsFilter GetValueAsUtilityAssociationsFilter()
    {
        long start = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsUtilityAssociationsFilter", base.Handle);
        // A filter object comes back as a handle like any result type; this accessor treats
        // parameter-like and result-like values the same way.
        IntPtr result = CoreRT_Element_getValueAsUtilityAssociationsFilter(this, out IntPtr exceptionResult);
        InteropTrace.Log.EndNativeCall(start, result, exceptionResult);
        var realResult = CoreUtilityAssociationsFilter.PrivateCreateFromHandle(result);
        GC.KeepAlive(this);
        Interop.CheckError(exceptionResult);
        return realResult;
    }

    /// <summary>
    /// Retrieves the element's utility associations filter result value as a <see cref="CoreUtilityAssociationsFilterResult" />.
    /// </summary>
    ///
    /// <returns>The utility associations filter result.</returns>
    public CoreUtilityAssociationsFilterResult GetValueAsUtilityAssociationsFilterResult()
    {
        long start = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsUtilityAssociationsFilterResult", base.Handle);
        IntPtr result = CoreRT_Element_getValueAsUtilityAssociationsFilterResult(this, out IntPtr exceptionResult);
        InteropTrace.Log.EndNativeCall(start, result, exceptionResult);
        var realResult = CoreUtilityAssociationsFilterResult.PrivateCreateFromHandle(result);
        GC.KeepAlive(this);
        Interop.CheckError(exceptionResult);
        return realResult;
    }

    /// <summary>
    /// Retrieves the element's utility category value as a <see cref="CoreUtilityCategory" />.
    /// </summary>
    ///
    /// <returns>The utility category.</returns>
    public CoreUtilityCategory GetValueAsUtilityCategory()
    {
        long start = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsUtilityCategory", base.Handle);
        IntPtr result = CoreRT_Element_getValueAsUtilityCategory(this, out IntPtr exceptionResult);
        InteropTrace.Log.EndNativeCall(start, result, exceptionResult);
        var realResult = CoreUtilityCategory.PrivateCreateFromHandle(result);
        GC.KeepAlive(this);
        Interop.CheckError(exceptionResult);
        return realResult;
    }

    /// <summary>
    /// Retrieves the element's utility domain network value as a <see cref="CoreUtilityDomainNetwork" />.
    /// </summary>
    ///
    /// <returns>The utility domain network.</returns>
    public CoreUtilityDomainNetwork GetValueAsUtilityDomainNetwork()
    {
        long start = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsUtilityDomainNetwork", base.Handle);
        // GetValueAsUtilityDomainNetwork and GetValueAsUtilityNetwork call different exports and
        // wrap with different factories, so the two are not interchangeable even though their
        // names overlap.
        IntPtr result = CoreRT_Element_getValueAsUtilityDomainNetwork(this, out IntPtr exceptionResult);
        InteropTrace.Log.EndNativeCall(start, result, exceptionResult);
        var realResult = CoreUtilityDomainNetwork.PrivateCreateFromHandle(result);
        GC.KeepAlive(this);
        Interop.CheckError(exceptionResult);
        return realResult;
    }

    /// <summary>
    /// Retrieves the element's utility element value as a <see cref="CoreUtilityElement" />.
    /// </summary>
    ///
    /// <returns>The utility element.</returns>
    public CoreUtilityElement GetValueAsUtilityElement()
    {
        long start = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsUtilityElement", base.Handle);
        // The returned value is a CoreUtilityElement wrapper, a separate type from the CoreElement
        // whose value is being read.
        IntPtr result = CoreRT_Element_getValueAsUtilityElement(this, out IntPtr exceptionResult);
        InteropTrace.Log.EndNativeCall(start, result, exceptionResult);
        var realResult = CoreUtilityElement.PrivateCreateFromHandle(result);
        GC.KeepAlive(this);
        Interop.CheckError(exceptionResult);
        return realResult;
    }

    /// <summary>
    /// Retrieves the element's utility function trace result value as a <see cref="CoreUtilityFunctionTraceResult" />.
    /// </summary>
    ///
    /// <returns>The utility function trace result.</returns>
    public CoreUtilityFunctionTraceResult GetValueAsUtilityFunctionTraceResult()
    {
        long start = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsUtilityFunctionTraceResult", base.Handle);
        IntPtr result = CoreRT_Element_getValueAsUtilityFunctionTraceResult(this, out IntPtr exceptionResult);
        InteropTrace.Log.EndNativeCall(start, result, exceptionResult);
        var realResult = CoreUtilityFunctionTraceResult.PrivateCreateFromHandle(result);
        GC.KeepAlive(this);
        Interop.CheckError(exceptionResult);
        return realResult;
    }

    /// <summary>
    /// Retrieves the element's utility geometry trace result value as a <see cref="CoreUtilityGeometryTraceResult" />.
    /// </summary>
    ///
    /// <returns>The utility geometry trace result.</returns>
    public CoreUtilityGeometryTraceResult GetValueAsUtilityGeometryTraceResult()
    {
        long start = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsUtilityGeometryTraceResult", base.Handle);
        // Function and geometry trace results use separate exports and factories, and this method
        // reads no type tag of its own before calling native code.
        IntPtr result = CoreRT_Element_getValueAsUtilityGeometryTraceResult(this, out IntPtr exceptionResult);
        InteropTrace.Log.EndNativeCall(start, result, exceptionResult);
        var realResult = CoreUtilityGeometryTraceResult.PrivateCreateFromHandle(result);
        GC.KeepAlive(this);
        Interop.CheckError(exceptionResult);
        return realResult;
    }

    /// <summary>
    /// Retrieves the element's utility named trace configuration value as a <see cref="CoreUtilityNamedTraceConfiguration" />.
    /// </summary>
    ///
    /// <returns>The utility named trace configuration.</returns>
    public CoreUtilityNamedTraceConfiguration GetValueAsUtilityNamedTraceConfiguration()
    {
        long start = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsUtilityNamedTraceConfiguration", base.Handle);
        IntPtr result = CoreRT_Element_getValueAsUtilityNamedTraceConfiguration(this, out IntPtr exceptionResult);
        InteropTrace.Log.EndNativeCall(start, result, exceptionResult);
        var realResult = CoreUtilityNamedTraceConfiguration.PrivateCreateFromHandle(result);
        GC.KeepAlive(this);
        Interop.CheckError(exceptionResult);
        return realResult;
    }

    /// <summary>
    /// Retrieves the element's utility network value as a <see cref="CoreUtilityNetwork" />.
    /// </summary>
    ///
    /// <returns>The utility network.</returns>
    public CoreUtilityNetwork GetValueAsUtilityNetwork()
    {
        long start = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsUtilityNetwork", base.Handle);
        IntPtr result = CoreRT_Element_getValueAsUtilityNetwork(this, out IntPtr exceptionResult);
        InteropTrace.Log.EndNativeCall(start, result, exceptionResult);
        var realResult = CoreUtilityNetwork.PrivateCreateFromHandle(result);
        GC.KeepAlive(this);
        Interop.CheckError(exceptionResult);
        return realResult;
    }

    /// <summary>
    /// Retrieves the element's utility network attribute value as a <see cref="CoreUtilityNetworkAttribute" />.
    /// </summary>
    ///
    /// <returns>The utility network attribute.</returns>
    public CoreUtilityNetworkAttribute GetValueAsUtilityNetworkAttribute()
    {
        long start = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsUtilityNetworkAttribute", base.Handle);
        IntPtr result = CoreRT_Element_getValueAsUtilityNetworkAttribute(this, out IntPtr exceptionResult);
        InteropTrace.Log.EndNativeCall(start, result, exceptionResult);
        var realResult = CoreUtilityNetworkAttribute.PrivateCreateFromHandle(result);
        GC.KeepAlive(this);
        Interop.CheckError(exceptionResult);
        return realResult;
    }

    /// <summary>
    /// Retrieves the element's utility network source value as a <see cref="CoreUtilityNetworkSource" />.
    /// </summary>
    ///
    /// <returns>The utility network source.</returns>
    public CoreUtilityNetworkSource GetValueAsUtilityNetworkSource()
    {
        long start = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsUtilityNetworkSource", base.Handle);
        IntPtr result = CoreRT_Element_getValueAsUtilityNetworkSource(this, out IntPtr exceptionResult);
        InteropTrace.Log.EndNativeCall(start, result, exceptionResult);
        var realResult = CoreUtilityNetworkSource.PrivateCreateFromHandle(result);
        GC.KeepAlive(this);
        Interop.CheckError(exceptionResult);
        return realResult;
    }

    /// <summary>
    /// Retrieves the element's utility network state value as a <see cref="CoreUtilityNetworkState" />.
    /// </summary>
    ///
    /// <returns>The utility network state.</returns>
    public CoreUtilityNetworkState GetValueAsUtilityNetworkState()
    {
        long start = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsUtilityNetworkState", base.Handle);
        // The state is read fresh from native code on every call; nothing here holds on to an
        // earlier CoreUtilityNetworkState.
        IntPtr result = CoreRT_Element_getValueAsUtilityNetworkState(this, out IntPtr exceptionResult);
        InteropTrace.Log.EndNativeCall(start, result, exceptionResult);
        var realResult = CoreUtilityNetworkState.PrivateCreateFromHandle(result);
        GC.KeepAlive(this);
        Interop.CheckError(exceptionResult);
        return realResult;
    }

    /// <summary>
    /// Retrieves the element's utility propagator value as a <see cref="CoreUtilityPropagator" />.
    /// </summary>
    ///
    /// <returns>The utility propagator.</returns>
    public CoreUtilityPropagator GetValueAsUtilityPropagator()
    {
        long start = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsUtilityPropagator", base.Handle);
        IntPtr result = CoreRT_Element_getValueAsUtilityPropagator(this, out IntPtr exceptionResult);
        InteropTrace.Log.EndNativeCall(start, result, exceptionResult);
        var realResult = CoreUtilityPropagator.PrivateCreateFromHandle(result);
        GC.KeepAlive(this);
        Interop.CheckError(exceptionResult);
        return realResult;
    }

    /// <summary>
    /// Retrieves the element's utility rule value as a <see cref="CoreUtilityRule" />.
    /// </summary>
    ///
    /// <returns>The utility rule.</returns>
    public CoreUtilityRule GetValueAsUtilityRule()
    {
        long start = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsUtilityRule", base.Handle);
        IntPtr result = CoreRT_Element_getValueAsUtilityRule(this, out IntPtr exceptionResult);
        InteropTrace.Log.EndNativeCall(start, result, exceptionResult);
        var realResult = CoreUtilityRule.PrivateCreateFromHandle(result);
        GC.KeepAlive(this);
        Interop.CheckError(exceptionResult);
        return realResult;
    }

    /// <summary>
    /// Retrieves the element's utility terminal value as a <see cref="CoreUtilityTerminal" />.
    /// </summary>
    ///
    /// <returns>The utility terminal.</returns>
    public CoreUtilityTerminal GetValueAsUtilityTerminal()
    {
        long start = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsUtilityTerminal", base.Handle);
        IntPtr result = CoreRT_Element_getValueAsUtilityTerminal(this, out IntPtr exceptionResult);
        InteropTrace.Log.EndNativeCall(start, result, exceptionResult);
        var realResult = CoreUtilityTerminal.PrivateCreateFromHandle(result);
        GC.KeepAlive(this);
        Interop.CheckError(exceptionResult);
        return realResult;
    }

    /// <summary>
    /// Retrieves the element's utility terminal configuration value as a <see cref="CoreUtilityTerminalConfiguration" />.
    /// </summary>
    ///
    /// <returns>The utility terminal configuration.</returns>
    public CoreUtilityTerminalConfiguration GetValueAsUtilityTerminalConfiguration()
    {
        long start = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsUtilityTerminalConfiguration", base.Handle);
        IntPtr result = CoreRT_Element_getValueAsUtilityTerminalConfiguration(this, out IntPtr exceptionResult);
        InteropTrace.Log.EndNativeCall(start, result, exceptionResult);
        var realResult = CoreUtilityTerminalConfiguration.PrivateCreateFromHandle(result);
        GC.KeepAlive(this);
        Interop.CheckError(exceptionResult);
        return realResult;
    }

    /// <summary>
    /// Retrieves the element's utility terminal configuration path value as a <see cref="CoreUtilityTerminalConfigurationPath" />.
    /// </summary>
    ///
    /// <returns>The utility terminal configuration path.</returns>
    public CoreUtilityTerminalConfigurationPath GetValueAsUtilityTerminalConfigurationPath()
    {
        long start = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsUtilityTerminalConfigurationPath", base.Handle);
        // Four terminal-related accessors sit together here, and their names differ by only a word
        // or two. Each must pair its own stub with its own factory, or a handle gets wrapped as
        // the wrong terminal type.
        IntPtr result = CoreRT_Element_getValueAsUtilityTerminalConfigurationPath(this, out IntPtr exceptionResult);
        InteropTrace.Log.EndNativeCall(start, result, exceptionResult);
        var realResult = CoreUtilityTerminalConfigurationPath.PrivateCreateFromHandle(result);
        GC.KeepAlive(this);
        Interop.CheckError(exceptionResult);
        return realResult;
    }

    /// <summary>
    /// Retrieves the element's utility terminal path value as a <see cref="CoreUtilityTerminalPath" />.
    /// </summary>
    ///
    /// <returns>The utility terminal path.</returns>
    public CoreUtilityTerminalPath GetValueAsUtilityTerminalPath()
    {
        long start = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsUtilityTerminalPath", base.Handle);
        IntPtr result = CoreRT_Element_getValueAsUtilityTerminalPath(this, out IntPtr exceptionResult);
        InteropTrace.Log.EndNativeCall(start, result, exceptionResult);
        var realResult = CoreUtilityTerminalPath.PrivateCreateFromHandle(result);
        GC.KeepAlive(this);
        Interop.CheckError(exceptionResult);
        return realResult;
    }

    /// <summary>
    /// Retrieves the element's utility tier value as a <see cref="CoreUtilityTier" />.
    /// </summary>
    ///
    /// <returns>The utility tier.</returns>
    public CoreUtilityTier GetValueAsUtilityTier()
    {
        long start = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsUtilityTier", base.Handle);
        // Last accessor. The trace literal, the stub and the factory all name UtilityTier, and the
        // three must change together.
        IntPtr result = CoreRT_Element_getValueAsUtilityTier(this, out IntPtr exceptionResult);
        InteropTrace.Log.EndNativeCall(start, result, exceptionResult);
        var realResult = CoreUtilityTier.PrivateCreateFromHandle(result);
        // The keep-alive is the final use of this, so the element becomes collectable only after
        // the native call and the wrapping have both finished.
        GC.KeepAlive(this);
        Interop.CheckError(exceptionResult);
        return realResult;
    }
}
