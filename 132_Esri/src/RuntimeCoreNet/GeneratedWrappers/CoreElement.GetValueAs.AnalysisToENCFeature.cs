/*
 * Reads the value held by a native element as one specific type per method, covering a range of
 * wrapper classes plus a bool, a byte array and a basemap-style language enum. Each public method
 * makes one native round trip in the same order: it opens a trace entry, calls its matching
 * P/Invoke entry point with the element's pointer and the address of a local error slot, closes
 * the trace entry, and converts the raw result. The conversion wraps a handle through the target
 * type's PrivateCreateFromHandle, tests a byte for non-zero, or passes bytes to
 * Interop.ConvertByteArray. It then keeps the element alive and hands the error slot to
 * Interop.CheckError before returning. The shown methods share no fields beyond the element
 * itself, so none depends on another having been called first.
 */
using System.Runtime.InteropServices;
using RuntimeCoreNet;
using RuntimeCoreNet.GeneratedWrappers;
using System;


namespace RuntimeCoreNet.GeneratedWrappers
{
    #nullable enable

    internal sealed partial class CoreElement : CoreWrapperBase
    {
        /// <summary>
        /// Each extern below binds one entry point of the library named by Interop.Dll with default
        /// DllImport marshalling. The first argument is the element's native pointer. The second is
        /// the address of a pointer-sized slot that the caller reads back as an error handle, which
        /// is why every extern is declared unsafe.
        /// </summary>
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsAnalysis(nint thisHandle, nint* outErrorHandle);
        /// <summary>
        /// Most externs return nint, the raw handle of a native object. The callers store it in
        /// IntPtr, which is the same pointer-sized type at runtime, and wrap it themselves, so no
        /// extern produces a managed object on its own.
        /// </summary>
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsAnalysisOverlay(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsAnnotationSublayer(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsArcGISCredential(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsArcGISFeature(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsArcGISFeatureTable(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsArcGISSublayer(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsArcGISTokenInfo(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsArcadeEvaluationResult(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsArray(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsAttachment(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsAttributeParameterValue(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsBasemapStyleInfo(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsBasemapStyleLanguageInfo(nint thisHandle, nint* outErrorHandle);
        /// <summary>
        /// Unlike the handle-returning entry points, this one returns the
        /// CoreBasemapStyleLanguageStrategy enum directly by value. The enum's underlying type
        /// therefore has to match what native code returns for the bits to line up.
        /// </summary>
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern CoreBasemapStyleLanguageStrategy CoreRT_Element_getValueAsBasemapStyleLanguageStrategy(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsBeaconInfo(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsBookmark(nint thisHandle, nint* outErrorHandle);
        /// <summary>
        /// Returns the boolean as a signed byte rather than as bool, so default bool marshalling is
        /// not involved; the caller turns the byte into bool by testing for non-zero.
        /// </summary>
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern sbyte CoreRT_Element_getValueAsBool(nint thisHandle, nint* outErrorHandle);
        /// <summary>
        /// Returns a CoreInteropBytes value instead of a handle; the buffer reader passes it
        /// straight into Interop.ConvertByteArray and does not keep it.
        /// </summary>
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern CoreInteropBytes CoreRT_Element_getValueAsBuffer(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsChartImage(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsClassBreak(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsClientReference(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsClientResponse(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsClosestFacilityParameters(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsClosestFacilityResult(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsClosestFacilityRoute(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsCodedValue(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsCodedValueDescription(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsColor(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsContingency(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsContingencyConstraintViolation(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsContingentValue(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsCostAttribute(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsDateOnly(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsDateTime(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsDatumTransformation(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsDictionary(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsDictionarySymbolStyleConfiguration(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsDirectionEvent(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsDirectionManeuver(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsDirectionMessage(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsDisplayFilter(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsDistanceSymbolRange(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsDomain(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsDownloadPreplannedOfflineMapParameters(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsDynamicEntity(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsDynamicEntityObservation(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsDynamicEntityQueryResult(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsENCDataset(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsENCFeature(nint thisHandle, nint* outErrorHandle);



















































        /// <summary>
        /// Reads the element's value as a CoreAnalysis. The sequence here is the template for every
        /// handle-returning reader below: begin the trace, make the native call, end the trace,
        /// wrap the handle, keep the element alive, check the error, and return.
        /// </summary>
        public unsafe CoreAnalysis GetValueAsAnalysis()
        {
            // Left unassigned on purpose, because its address is passed to native code. C# treats
            // a variable as definitely assigned once & has been applied to it, so reading it
            // afterward compiles.
            IntPtr error;
            // The returned call id pairs this begin with the EndNativeCall that follows the native
            // call. The label string is identical to the extern's name, and the element's Handle
            // is logged with it.
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsAnalysis", Handle);
            // (IntPtr)this hands native code the element's pointer through the wrapper's
            // conversion to IntPtr. Taking &error is allowed because the method is unsafe and
            // error is a stack local, so it cannot move during the call.
            IntPtr handle = CoreRT_Element_getValueAsAnalysis((IntPtr)this, &error);
            // The raw handle is traced before wrapping, together with the error slot, so the log
            // shows exactly what native code returned, even when an error was reported.
            InteropTrace.Log.EndNativeCall(callId, handle, error);
            // Wrapping happens before the error check, so PrivateCreateFromHandle runs on whatever
            // handle came back, including on a failed call.
            CoreAnalysis result = CoreAnalysis.PrivateCreateFromHandle(handle);
            // Keeps the element reachable up to this point; without it the GC could collect this
            // object once (IntPtr)this has been taken. If the wrapper type releases its native
            // element on finalization, that could happen while the pointer is still in use.
            GC.KeepAlive(this);
            // The error slot is inspected only after the trace entry has been closed and the
            // result wrapped, so tracing is complete whatever CheckError decides.
            Interop.CheckError(error, true, default(GCHandle));
            // If CheckError returns normally, the caller receives the wrapper built above.
            return result;
        }

        /// <summary>
        /// Reads the value as a CoreAnalysisOverlay using the same sequence as GetValueAsAnalysis.
        /// Only the extern, the trace label and the factory differ, so any change to the shared
        /// steps has to be repeated by hand in every reader.
        /// </summary>
        public unsafe CoreAnalysisOverlay GetValueAsAnalysisOverlay()
        {
            IntPtr error;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsAnalysisOverlay", Handle);
            IntPtr handle = CoreRT_Element_getValueAsAnalysisOverlay((IntPtr)this, &error);
            InteropTrace.Log.EndNativeCall(callId, handle, error);
            CoreAnalysisOverlay result = CoreAnalysisOverlay.PrivateCreateFromHandle(handle);
            GC.KeepAlive(this);
            Interop.CheckError(error, true, default(GCHandle));
            return result;
        }

        /// <summary>
        /// Returns a CoreAnnotationSublayer. The trace label string is kept identical to the extern
        /// name CoreRT_Element_getValueAsAnnotationSublayer, since that label is how the trace log
        /// names this call.
        /// </summary>
        public unsafe CoreAnnotationSublayer GetValueAsAnnotationSublayer()
        {
            IntPtr error;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsAnnotationSublayer", Handle);
            IntPtr handle = CoreRT_Element_getValueAsAnnotationSublayer((IntPtr)this, &error);
            InteropTrace.Log.EndNativeCall(callId, handle, error);
            CoreAnnotationSublayer result = CoreAnnotationSublayer.PrivateCreateFromHandle(handle);
            GC.KeepAlive(this);
            Interop.CheckError(error, true, default(GCHandle));
            return result;
        }

        /// <summary>
        /// Fetches the value as a CoreArcGISCredential. The handle comes back as a plain pointer
        /// and becomes a managed object only through CoreArcGISCredential.PrivateCreateFromHandle,
        /// so the wrapper type, not this method, decides what a returned handle turns into.
        /// </summary>
        public unsafe CoreArcGISCredential GetValueAsArcGISCredential()
        {
            IntPtr error;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsArcGISCredential", Handle);
            IntPtr handle = CoreRT_Element_getValueAsArcGISCredential((IntPtr)this, &error);
            InteropTrace.Log.EndNativeCall(callId, handle, error);
            CoreArcGISCredential result = CoreArcGISCredential.PrivateCreateFromHandle(handle);
            GC.KeepAlive(this);
            Interop.CheckError(error, true, default(GCHandle));
            return result;
        }

        /// <summary>
        /// Reads the value as a CoreArcGISFeature. A fresh error slot is declared on each call, so
        /// the error value from one reader is never what another reader's check sees.
        /// </summary>
        public unsafe CoreArcGISFeature GetValueAsArcGISFeature()
        {
            IntPtr error;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsArcGISFeature", Handle);
            IntPtr handle = CoreRT_Element_getValueAsArcGISFeature((IntPtr)this, &error);
            InteropTrace.Log.EndNativeCall(callId, handle, error);
            CoreArcGISFeature result = CoreArcGISFeature.PrivateCreateFromHandle(handle);
            GC.KeepAlive(this);
            Interop.CheckError(error, true, default(GCHandle));
            return result;
        }

        /// <summary>
        /// Reads the value as a CoreArcGISFeatureTable. None of these readers writes to a field of
        /// this class, so the same element can be read through any of them in any order.
        /// </summary>
        public unsafe CoreArcGISFeatureTable GetValueAsArcGISFeatureTable()
        {
            IntPtr error;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsArcGISFeatureTable", Handle);
            IntPtr handle = CoreRT_Element_getValueAsArcGISFeatureTable((IntPtr)this, &error);
            InteropTrace.Log.EndNativeCall(callId, handle, error);
            CoreArcGISFeatureTable result = CoreArcGISFeatureTable.PrivateCreateFromHandle(handle);
            GC.KeepAlive(this);
            Interop.CheckError(error, true, default(GCHandle));
            return result;
        }

        /// <summary>
        /// Returns the value as a CoreArcGISSublayer. KeepAlive comes after wrapping, so this
        /// element stays reachable through the native call, the trace end and the factory call.
        /// </summary>
        public unsafe CoreArcGISSublayer GetValueAsArcGISSublayer()
        {
            IntPtr error;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsArcGISSublayer", Handle);
            IntPtr handle = CoreRT_Element_getValueAsArcGISSublayer((IntPtr)this, &error);
            InteropTrace.Log.EndNativeCall(callId, handle, error);
            CoreArcGISSublayer result = CoreArcGISSublayer.PrivateCreateFromHandle(handle);
            GC.KeepAlive(this);
            Interop.CheckError(error, true, default(GCHandle));
            return result;
        }

        /// <summary>
        /// Reads a CoreArcGISTokenInfo. The call id from BeginNativeCall is held in a local and
        /// passed only to EndNativeCall, so on the normal path each begin is closed exactly once.
        /// </summary>
        public unsafe CoreArcGISTokenInfo GetValueAsArcGISTokenInfo()
        {
            IntPtr error;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsArcGISTokenInfo", Handle);
            IntPtr handle = CoreRT_Element_getValueAsArcGISTokenInfo((IntPtr)this, &error);
            InteropTrace.Log.EndNativeCall(callId, handle, error);
            CoreArcGISTokenInfo result = CoreArcGISTokenInfo.PrivateCreateFromHandle(handle);
            GC.KeepAlive(this);
            Interop.CheckError(error, true, default(GCHandle));
            return result;
        }

        /// <summary>
        /// Reads a CoreArcadeEvaluationResult. The extern receives the element pointer by value, so
        /// native code cannot replace the element; only the error slot is passed by address.
        /// </summary>
        public unsafe CoreArcadeEvaluationResult GetValueAsArcadeEvaluationResult()
        {
            IntPtr error;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsArcadeEvaluationResult", Handle);
            IntPtr handle = CoreRT_Element_getValueAsArcadeEvaluationResult((IntPtr)this, &error);
            InteropTrace.Log.EndNativeCall(callId, handle, error);
            CoreArcadeEvaluationResult result = CoreArcadeEvaluationResult.PrivateCreateFromHandle(handle);
            GC.KeepAlive(this);
            Interop.CheckError(error, true, default(GCHandle));
            return result;
        }

        /// <summary>
        /// Returns the value as a CoreArray wrapping the native array handle. No items of the array
        /// are read here; only the container handle is wrapped.
        /// </summary>
        public unsafe CoreArray GetValueAsArray()
        {
            IntPtr error;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsArray", Handle);
            IntPtr handle = CoreRT_Element_getValueAsArray((IntPtr)this, &error);
            InteropTrace.Log.EndNativeCall(callId, handle, error);
            CoreArray result = CoreArray.PrivateCreateFromHandle(handle);
            GC.KeepAlive(this);
            Interop.CheckError(error, true, default(GCHandle));
            return result;
        }

        /// <summary>
        /// Reads a CoreAttachment. Only one native call is made, so the whole read costs one round
        /// trip plus the two trace calls and the error check.
        /// </summary>
        public unsafe CoreAttachment GetValueAsAttachment()
        {
            IntPtr error;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsAttachment", Handle);
            IntPtr handle = CoreRT_Element_getValueAsAttachment((IntPtr)this, &error);
            InteropTrace.Log.EndNativeCall(callId, handle, error);
            CoreAttachment result = CoreAttachment.PrivateCreateFromHandle(handle);
            GC.KeepAlive(this);
            Interop.CheckError(error, true, default(GCHandle));
            return result;
        }

        /// <summary>
        /// Reads a CoreAttributeParameterValue. Like every reader here, it passes true and a
        /// default GCHandle to Interop.CheckError, so no per-call object is attached to the error
        /// check.
        /// </summary>
        public unsafe CoreAttributeParameterValue GetValueAsAttributeParameterValue()
        {
            IntPtr error;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsAttributeParameterValue", Handle);
            IntPtr handle = CoreRT_Element_getValueAsAttributeParameterValue((IntPtr)this, &error);
            InteropTrace.Log.EndNativeCall(callId, handle, error);
            CoreAttributeParameterValue result = CoreAttributeParameterValue.PrivateCreateFromHandle(handle);
            GC.KeepAlive(this);
            Interop.CheckError(error, true, default(GCHandle));
            return result;
        }

        /// <summary>
        /// Reads a CoreBasemapStyleInfo. The method is unsafe only because of the &amp;error
        /// pointer and the extern signature; nothing else in it touches raw memory.
        /// </summary>
        public unsafe CoreBasemapStyleInfo GetValueAsBasemapStyleInfo()
        {
            IntPtr error;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsBasemapStyleInfo", Handle);
            IntPtr handle = CoreRT_Element_getValueAsBasemapStyleInfo((IntPtr)this, &error);
            InteropTrace.Log.EndNativeCall(callId, handle, error);
            CoreBasemapStyleInfo result = CoreBasemapStyleInfo.PrivateCreateFromHandle(handle);
            GC.KeepAlive(this);
            Interop.CheckError(error, true, default(GCHandle));
            return result;
        }

        /// <summary>
        /// Returns a CoreBasemapStyleLanguageInfo wrapper. Compare it with the next method, which
        /// reads the related strategy as a plain enum value with no handle to wrap.
        /// </summary>
        public unsafe CoreBasemapStyleLanguageInfo GetValueAsBasemapStyleLanguageInfo()
        {
            IntPtr error;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsBasemapStyleLanguageInfo", Handle);
            IntPtr handle = CoreRT_Element_getValueAsBasemapStyleLanguageInfo((IntPtr)this, &error);
            InteropTrace.Log.EndNativeCall(callId, handle, error);
            CoreBasemapStyleLanguageInfo result = CoreBasemapStyleLanguageInfo.PrivateCreateFromHandle(handle);
            GC.KeepAlive(this);
            Interop.CheckError(error, true, default(GCHandle));
            return result;
        }

        /// <summary>
        /// Reads the value as the CoreBasemapStyleLanguageStrategy enum, returned by value. There
        /// is no handle, no factory call and nothing for a wrapper to own.
        /// </summary>
        public unsafe CoreBasemapStyleLanguageStrategy GetValueAsBasemapStyleLanguageStrategy()
        {
            IntPtr error;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsBasemapStyleLanguageStrategy", Handle);
            CoreBasemapStyleLanguageStrategy result = CoreRT_Element_getValueAsBasemapStyleLanguageStrategy((IntPtr)this, &error);
            // IntPtr.Zero is logged in the handle position because the result here is an enum, not
            // a handle; the error slot is still logged.
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
            GC.KeepAlive(this);
            Interop.CheckError(error, true, default(GCHandle));
            // No range check is done on the enum, so any integer that native code returns reaches
            // the caller as that enum type, even one that matches no named member.
            return result;
        }

        /// <summary>
        /// Reads a CoreBeaconInfo through the standard handle path. The extern is private, so code
        /// outside this class reaches CoreRT_Element_getValueAsBeaconInfo through this method.
        /// </summary>
        public unsafe CoreBeaconInfo GetValueAsBeaconInfo()
        {
            IntPtr error;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsBeaconInfo", Handle);
            IntPtr handle = CoreRT_Element_getValueAsBeaconInfo((IntPtr)this, &error);
            InteropTrace.Log.EndNativeCall(callId, handle, error);
            CoreBeaconInfo result = CoreBeaconInfo.PrivateCreateFromHandle(handle);
            GC.KeepAlive(this);
            Interop.CheckError(error, true, default(GCHandle));
            return result;
        }

        /// <summary>
        /// Reads a CoreBookmark. The trace end is called before the factory, so the traced span
        /// closes before the wrapper is built.
        /// </summary>
        public unsafe CoreBookmark GetValueAsBookmark()
        {
            IntPtr error;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsBookmark", Handle);
            IntPtr handle = CoreRT_Element_getValueAsBookmark((IntPtr)this, &error);
            InteropTrace.Log.EndNativeCall(callId, handle, error);
            CoreBookmark result = CoreBookmark.PrivateCreateFromHandle(handle);
            GC.KeepAlive(this);
            Interop.CheckError(error, true, default(GCHandle));
            return result;
        }

        /// <summary>
        /// Reads the value as a bool, derived from the signed byte that the entry point returns.
        /// </summary>
        public unsafe bool GetValueAsBool()
        {
            IntPtr error;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsBool", Handle);
            // Any non-zero byte counts as true: 1 gives true, -1 gives true, and only 0 gives
            // false.
            bool result = CoreRT_Element_getValueAsBool((IntPtr)this, &error) != 0;
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
            GC.KeepAlive(this);
            Interop.CheckError(error, true, default(GCHandle));
            return result;
        }

        /// <summary>
        /// Reads the value as a byte array that Interop.ConvertByteArray produces from the
        /// CoreInteropBytes the entry point returns.
        /// </summary>
        public unsafe byte[] GetValueAsBuffer()
        {
            IntPtr error;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsBuffer", Handle);
            // ConvertByteArray runs before the trace ends and before the error check, so it
            // receives the CoreInteropBytes even when an error was reported. The managed array is
            // what the caller keeps.
            byte[] result = Interop.ConvertByteArray(CoreRT_Element_getValueAsBuffer((IntPtr)this, &error));
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
            GC.KeepAlive(this);
            Interop.CheckError(error, true, default(GCHandle));
            return result;
        }

        /// <summary>
        /// Reads a CoreChartImage. The wrapper type is chosen only by which reader the caller
        /// invokes; nothing in this method inspects the element to see what kind of value it holds.
        /// </summary>
        public unsafe CoreChartImage GetValueAsChartImage()
        {
            IntPtr error;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsChartImage", Handle);
            IntPtr handle = CoreRT_Element_getValueAsChartImage((IntPtr)this, &error);
            InteropTrace.Log.EndNativeCall(callId, handle, error);
            CoreChartImage result = CoreChartImage.PrivateCreateFromHandle(handle);
            GC.KeepAlive(this);
            Interop.CheckError(error, true, default(GCHandle));
            return result;
        }

        /// <summary>
        /// Reads a CoreClassBreak. Declaring the result local with its exact type keeps the return
        /// type and the factory in step, so changing one without the other fails to compile.
        /// </summary>
        public unsafe CoreClassBreak GetValueAsClassBreak()
        {
            IntPtr error;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsClassBreak", Handle);
            IntPtr handle = CoreRT_Element_getValueAsClassBreak((IntPtr)this, &error);
            InteropTrace.Log.EndNativeCall(callId, handle, error);
            CoreClassBreak result = CoreClassBreak.PrivateCreateFromHandle(handle);
            GC.KeepAlive(this);
            Interop.CheckError(error, true, default(GCHandle));
            return result;
        }

        /// <summary>
        /// Reads a CoreClientReference. There is no exception handling between the native call and
        /// the error check, so if the factory or the trace throws, the error slot is never checked.
        /// </summary>
        public unsafe CoreClientReference GetValueAsClientReference()
        {
            IntPtr error;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsClientReference", Handle);
            IntPtr handle = CoreRT_Element_getValueAsClientReference((IntPtr)this, &error);
            InteropTrace.Log.EndNativeCall(callId, handle, error);
            CoreClientReference result = CoreClientReference.PrivateCreateFromHandle(handle);
            GC.KeepAlive(this);
            Interop.CheckError(error, true, default(GCHandle));
            return result;
        }

        /// <summary>
        /// Reads a CoreClientResponse. The element's pointer is the only input and nothing is
        /// cached in managed code, so each call asks native code for the value again.
        /// </summary>
        public unsafe CoreClientResponse GetValueAsClientResponse()
        {
            IntPtr error;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsClientResponse", Handle);
            IntPtr handle = CoreRT_Element_getValueAsClientResponse((IntPtr)this, &error);
            InteropTrace.Log.EndNativeCall(callId, handle, error);
            CoreClientResponse result = CoreClientResponse.PrivateCreateFromHandle(handle);
            GC.KeepAlive(this);
            Interop.CheckError(error, true, default(GCHandle));
            return result;
        }

        /// <summary>
        /// Reads a CoreClosestFacilityParameters object. The three closest-facility readers that
        /// follow one another differ only in type, and each wraps its own native handle
        /// independently.
        /// </summary>
        public unsafe CoreClosestFacilityParameters GetValueAsClosestFacilityParameters()
        {
            IntPtr error;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsClosestFacilityParameters", Handle);
            IntPtr handle = CoreRT_Element_getValueAsClosestFacilityParameters((IntPtr)this, &error);
            InteropTrace.Log.EndNativeCall(callId, handle, error);
            CoreClosestFacilityParameters result = CoreClosestFacilityParameters.PrivateCreateFromHandle(handle);
            GC.KeepAlive(this);
            Interop.CheckError(error, true, default(GCHandle));
            return result;
        }

        /// <summary>
        /// Reads a CoreClosestFacilityResult. The error local is pointer-sized IntPtr, matching the
        /// nint* parameter that the extern declares for it.
        /// </summary>
        public unsafe CoreClosestFacilityResult GetValueAsClosestFacilityResult()
        {
            IntPtr error;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsClosestFacilityResult", Handle);
            IntPtr handle = CoreRT_Element_getValueAsClosestFacilityResult((IntPtr)this, &error);
            InteropTrace.Log.EndNativeCall(callId, handle, error);
            CoreClosestFacilityResult result = CoreClosestFacilityResult.PrivateCreateFromHandle(handle);
            GC.KeepAlive(this);
            Interop.CheckError(error, true, default(GCHandle));
            return result;
        }

        /// <summary>
        /// Reads a CoreClosestFacilityRoute. The factory is static and called on the type name, so
        /// no instance of the target type has to exist beforehand.
        /// </summary>
        public unsafe CoreClosestFacilityRoute GetValueAsClosestFacilityRoute()
        {
            IntPtr error;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsClosestFacilityRoute", Handle);
            IntPtr handle = CoreRT_Element_getValueAsClosestFacilityRoute((IntPtr)this, &error);
            InteropTrace.Log.EndNativeCall(callId, handle, error);
            CoreClosestFacilityRoute result = CoreClosestFacilityRoute.PrivateCreateFromHandle(handle);
            GC.KeepAlive(this);
            Interop.CheckError(error, true, default(GCHandle));
            return result;
        }

        /// <summary>
        /// Reads a CoreCodedValue. The reader below for CoreCodedValueDescription maps to a
        /// different entry point, so choosing the wrong one sends a different native request.
        /// </summary>
        public unsafe CoreCodedValue GetValueAsCodedValue()
        {
            IntPtr error;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsCodedValue", Handle);
            IntPtr handle = CoreRT_Element_getValueAsCodedValue((IntPtr)this, &error);
            InteropTrace.Log.EndNativeCall(callId, handle, error);
            CoreCodedValue result = CoreCodedValue.PrivateCreateFromHandle(handle);
            GC.KeepAlive(this);
            Interop.CheckError(error, true, default(GCHandle));
            return result;
        }

        /// <summary>
        /// Reads a CoreCodedValueDescription through its own PrivateCreateFromHandle, keeping the
        /// same order of trace end, wrap, keep-alive and check.
        /// </summary>
        public unsafe CoreCodedValueDescription GetValueAsCodedValueDescription()
        {
            IntPtr error;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsCodedValueDescription", Handle);
            IntPtr handle = CoreRT_Element_getValueAsCodedValueDescription((IntPtr)this, &error);
            InteropTrace.Log.EndNativeCall(callId, handle, error);
            CoreCodedValueDescription result = CoreCodedValueDescription.PrivateCreateFromHandle(handle);
            GC.KeepAlive(this);
            Interop.CheckError(error, true, default(GCHandle));
            return result;
        }

        /// <summary>
        /// Reads the value as a CoreColor object handle, not as packed color components; any access
        /// to the components goes through the returned wrapper.
        /// </summary>
        public unsafe CoreColor GetValueAsColor()
        {
            IntPtr error;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsColor", Handle);
            IntPtr handle = CoreRT_Element_getValueAsColor((IntPtr)this, &error);
            InteropTrace.Log.EndNativeCall(callId, handle, error);
            CoreColor result = CoreColor.PrivateCreateFromHandle(handle);
            GC.KeepAlive(this);
            Interop.CheckError(error, true, default(GCHandle));
            return result;
        }

        /// <summary>
        /// Reads a CoreContingency. The element is both the source of the pointer passed in and the
        /// object kept alive afterward, so no other managed object needs protecting here.
        /// </summary>
        public unsafe CoreContingency GetValueAsContingency()
        {
            IntPtr error;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsContingency", Handle);
            IntPtr handle = CoreRT_Element_getValueAsContingency((IntPtr)this, &error);
            InteropTrace.Log.EndNativeCall(callId, handle, error);
            CoreContingency result = CoreContingency.PrivateCreateFromHandle(handle);
            GC.KeepAlive(this);
            Interop.CheckError(error, true, default(GCHandle));
            return result;
        }

        /// <summary>
        /// Reads a CoreContingencyConstraintViolation. The longer type name does not change the
        /// pattern; only the three type-specific spots differ: the extern, the label and the
        /// factory.
        /// </summary>
        public unsafe CoreContingencyConstraintViolation GetValueAsContingencyConstraintViolation()
        {
            IntPtr error;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsContingencyConstraintViolation", Handle);
            IntPtr handle = CoreRT_Element_getValueAsContingencyConstraintViolation((IntPtr)this, &error);
            InteropTrace.Log.EndNativeCall(callId, handle, error);
            CoreContingencyConstraintViolation result = CoreContingencyConstraintViolation.PrivateCreateFromHandle(handle);
            GC.KeepAlive(this);
            Interop.CheckError(error, true, default(GCHandle));
            return result;
        }

        /// <summary>
        /// Reads a CoreContingentValue. The method takes no arguments, so every difference between
        /// calls comes from the value that the element holds on the native side.
        /// </summary>
        public unsafe CoreContingentValue GetValueAsContingentValue()
        {
            IntPtr error;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsContingentValue", Handle);
            IntPtr handle = CoreRT_Element_getValueAsContingentValue((IntPtr)this, &error);
            InteropTrace.Log.EndNativeCall(callId, handle, error);
            CoreContingentValue result = CoreContingentValue.PrivateCreateFromHandle(handle);
            GC.KeepAlive(this);
            Interop.CheckError(error, true, default(GCHandle));
            return result;
        }

        /// <summary>
        /// Reads a CoreCostAttribute. A new reader of this shape needs the new name in the
        /// DllImport, the label string and the factory call, with the label matching the extern
        /// exactly to keep the trace consistent.
        /// </summary>
        public unsafe CoreCostAttribute GetValueAsCostAttribute()
        {
            IntPtr error;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsCostAttribute", Handle);
            IntPtr handle = CoreRT_Element_getValueAsCostAttribute((IntPtr)this, &error);
            InteropTrace.Log.EndNativeCall(callId, handle, error);
            CoreCostAttribute result = CoreCostAttribute.PrivateCreateFromHandle(handle);
            GC.KeepAlive(this);
            Interop.CheckError(error, true, default(GCHandle));
            return result;
        }

        /// <summary>
        /// Reads the value as a CoreDateOnly object handle rather than as a framework date type;
        /// this method does no conversion.
        /// </summary>
        public unsafe CoreDateOnly GetValueAsDateOnly()
        {
            IntPtr error;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsDateOnly", Handle);
            IntPtr handle = CoreRT_Element_getValueAsDateOnly((IntPtr)this, &error);
            InteropTrace.Log.EndNativeCall(callId, handle, error);
            CoreDateOnly result = CoreDateOnly.PrivateCreateFromHandle(handle);
            GC.KeepAlive(this);
            Interop.CheckError(error, true, default(GCHandle));
            return result;
        }

        /// <summary>
        /// Reads a CoreDateTime wrapper. As with the date-only reader, no conversion to
        /// System.DateTime happens in this method.
        /// </summary>
        public unsafe CoreDateTime GetValueAsDateTime()
        {
            IntPtr error;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsDateTime", Handle);
            IntPtr handle = CoreRT_Element_getValueAsDateTime((IntPtr)this, &error);
            InteropTrace.Log.EndNativeCall(callId, handle, error);
            CoreDateTime result = CoreDateTime.PrivateCreateFromHandle(handle);
            GC.KeepAlive(this);
            Interop.CheckError(error, true, default(GCHandle));
            return result;
        }

        /// <summary>
        /// Reads a CoreDatumTransformation through the handle path. The transformation itself is
        /// not applied here; only its handle is wrapped.
        /// </summary>
        public unsafe CoreDatumTransformation GetValueAsDatumTransformation()
        {
            IntPtr error;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsDatumTransformation", Handle);
            IntPtr handle = CoreRT_Element_getValueAsDatumTransformation((IntPtr)this, &error);
            InteropTrace.Log.EndNativeCall(callId, handle, error);
            CoreDatumTransformation result = CoreDatumTransformation.PrivateCreateFromHandle(handle);
            GC.KeepAlive(this);
            Interop.CheckError(error, true, default(GCHandle));
            return result;
        }

        /// <summary>
        /// Reads the value as a CoreDictionary wrapper. It is distinct from the
        /// CoreDictionarySymbolStyleConfiguration reader that follows, despite the shared prefix,
        /// and each calls its own entry point.
        /// </summary>
        public unsafe CoreDictionary GetValueAsDictionary()
        {
            IntPtr error;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsDictionary", Handle);
            IntPtr handle = CoreRT_Element_getValueAsDictionary((IntPtr)this, &error);
            InteropTrace.Log.EndNativeCall(callId, handle, error);
            CoreDictionary result = CoreDictionary.PrivateCreateFromHandle(handle);
            GC.KeepAlive(this);
            Interop.CheckError(error, true, default(GCHandle));
            return result;
        }

        /// <summary>
        /// Reads a CoreDictionarySymbolStyleConfiguration. The result local, the factory and the
        /// return type all name the same class, so the method returns exactly what the factory
        /// builds.
        /// </summary>
        public unsafe CoreDictionarySymbolStyleConfiguration GetValueAsDictionarySymbolStyleConfiguration()
        {
            IntPtr error;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsDictionarySymbolStyleConfiguration", Handle);
            IntPtr handle = CoreRT_Element_getValueAsDictionarySymbolStyleConfiguration((IntPtr)this, &error);
            InteropTrace.Log.EndNativeCall(callId, handle, error);
            CoreDictionarySymbolStyleConfiguration result = CoreDictionarySymbolStyleConfiguration.PrivateCreateFromHandle(handle);
            GC.KeepAlive(this);
            Interop.CheckError(error, true, default(GCHandle));
            return result;
        }

        /// <summary>
        /// Reads a CoreDirectionEvent. Three direction readers follow one another, and each makes
        /// its own native call, so reading all three costs three round trips.
        /// </summary>
        public unsafe CoreDirectionEvent GetValueAsDirectionEvent()
        {
            IntPtr error;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsDirectionEvent", Handle);
            IntPtr handle = CoreRT_Element_getValueAsDirectionEvent((IntPtr)this, &error);
            InteropTrace.Log.EndNativeCall(callId, handle, error);
            CoreDirectionEvent result = CoreDirectionEvent.PrivateCreateFromHandle(handle);
            GC.KeepAlive(this);
            Interop.CheckError(error, true, default(GCHandle));
            return result;
        }

        /// <summary>
        /// Reads a CoreDirectionManeuver. The handle is traced raw and wrapped afterward, so the
        /// logged value does not depend on the wrapper type.
        /// </summary>
        public unsafe CoreDirectionManeuver GetValueAsDirectionManeuver()
        {
            IntPtr error;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsDirectionManeuver", Handle);
            IntPtr handle = CoreRT_Element_getValueAsDirectionManeuver((IntPtr)this, &error);
            InteropTrace.Log.EndNativeCall(callId, handle, error);
            CoreDirectionManeuver result = CoreDirectionManeuver.PrivateCreateFromHandle(handle);
            GC.KeepAlive(this);
            Interop.CheckError(error, true, default(GCHandle));
            return result;
        }

        /// <summary>
        /// Reads a CoreDirectionMessage. Nothing is disposed here; the new wrapper goes to the
        /// caller, which then holds the only managed reference this method created.
        /// </summary>
        public unsafe CoreDirectionMessage GetValueAsDirectionMessage()
        {
            IntPtr error;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsDirectionMessage", Handle);
            IntPtr handle = CoreRT_Element_getValueAsDirectionMessage((IntPtr)this, &error);
            InteropTrace.Log.EndNativeCall(callId, handle, error);
            CoreDirectionMessage result = CoreDirectionMessage.PrivateCreateFromHandle(handle);
            GC.KeepAlive(this);
            Interop.CheckError(error, true, default(GCHandle));
            return result;
        }

        /// <summary>
        /// Reads a CoreDisplayFilter. default(GCHandle) passed to CheckError is the zero GCHandle
        /// value, not an allocated handle, so nothing has to be freed afterward.
        /// </summary>
        public unsafe CoreDisplayFilter GetValueAsDisplayFilter()
        {
            IntPtr error;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsDisplayFilter", Handle);
            IntPtr handle = CoreRT_Element_getValueAsDisplayFilter((IntPtr)this, &error);
            InteropTrace.Log.EndNativeCall(callId, handle, error);
            CoreDisplayFilter result = CoreDisplayFilter.PrivateCreateFromHandle(handle);
            GC.KeepAlive(this);
            Interop.CheckError(error, true, default(GCHandle));
            return result;
        }

        /// <summary>
        /// Reads a CoreDistanceSymbolRange. Any range values live in the wrapped object; this
        /// method only moves the handle across the boundary.
        /// </summary>
        public unsafe CoreDistanceSymbolRange GetValueAsDistanceSymbolRange()
        {
            IntPtr error;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsDistanceSymbolRange", Handle);
            IntPtr handle = CoreRT_Element_getValueAsDistanceSymbolRange((IntPtr)this, &error);
            InteropTrace.Log.EndNativeCall(callId, handle, error);
            CoreDistanceSymbolRange result = CoreDistanceSymbolRange.PrivateCreateFromHandle(handle);
            GC.KeepAlive(this);
            Interop.CheckError(error, true, default(GCHandle));
            return result;
        }

        /// <summary>
        /// Reads a CoreDomain. Failure detection here relies on the error slot passed to
        /// CheckError, not on inspecting the returned handle.
        /// </summary>
        public unsafe CoreDomain GetValueAsDomain()
        {
            IntPtr error;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsDomain", Handle);
            IntPtr handle = CoreRT_Element_getValueAsDomain((IntPtr)this, &error);
            InteropTrace.Log.EndNativeCall(callId, handle, error);
            CoreDomain result = CoreDomain.PrivateCreateFromHandle(handle);
            GC.KeepAlive(this);
            Interop.CheckError(error, true, default(GCHandle));
            return result;
        }

        /// <summary>
        /// Reads a CoreDownloadPreplannedOfflineMapParameters object. The long trace label is a
        /// string literal, so it is interned and needs no allocation per call.
        /// </summary>
        public unsafe CoreDownloadPreplannedOfflineMapParameters GetValueAsDownloadPreplannedOfflineMapParameters()
        {
            IntPtr error;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsDownloadPreplannedOfflineMapParameters", Handle);
            IntPtr handle = CoreRT_Element_getValueAsDownloadPreplannedOfflineMapParameters((IntPtr)this, &error);
            InteropTrace.Log.EndNativeCall(callId, handle, error);
            CoreDownloadPreplannedOfflineMapParameters result = CoreDownloadPreplannedOfflineMapParameters.PrivateCreateFromHandle(handle);
            GC.KeepAlive(this);
            Interop.CheckError(error, true, default(GCHandle));
            return result;
        }

        /// <summary>
        /// Reads a CoreDynamicEntity. Each dynamic-entity reader here builds its wrapper from its
        /// own native call, so the three readers never share a handle.
        /// </summary>
        public unsafe CoreDynamicEntity GetValueAsDynamicEntity()
        {
            IntPtr error;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsDynamicEntity", Handle);
            IntPtr handle = CoreRT_Element_getValueAsDynamicEntity((IntPtr)this, &error);
            InteropTrace.Log.EndNativeCall(callId, handle, error);
            CoreDynamicEntity result = CoreDynamicEntity.PrivateCreateFromHandle(handle);
            GC.KeepAlive(this);
            Interop.CheckError(error, true, default(GCHandle));
            return result;
        }

        /// <summary>
        /// Reads a CoreDynamicEntityObservation. The pointer passed in is this instance's, so the
        /// result is whatever observation value this element currently holds natively.
        /// </summary>
        public unsafe CoreDynamicEntityObservation GetValueAsDynamicEntityObservation()
        {
            IntPtr error;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsDynamicEntityObservation", Handle);
            IntPtr handle = CoreRT_Element_getValueAsDynamicEntityObservation((IntPtr)this, &error);
            InteropTrace.Log.EndNativeCall(callId, handle, error);
            CoreDynamicEntityObservation result = CoreDynamicEntityObservation.PrivateCreateFromHandle(handle);
            GC.KeepAlive(this);
            Interop.CheckError(error, true, default(GCHandle));
            return result;
        }

        /// <summary>
        /// Reads a CoreDynamicEntityQueryResult wrapper. Any walk over the query's contents goes
        /// through that wrapper, not through this element.
        /// </summary>
        public unsafe CoreDynamicEntityQueryResult GetValueAsDynamicEntityQueryResult()
        {
            IntPtr error;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsDynamicEntityQueryResult", Handle);
            IntPtr handle = CoreRT_Element_getValueAsDynamicEntityQueryResult((IntPtr)this, &error);
            InteropTrace.Log.EndNativeCall(callId, handle, error);
            CoreDynamicEntityQueryResult result = CoreDynamicEntityQueryResult.PrivateCreateFromHandle(handle);
            GC.KeepAlive(this);
            Interop.CheckError(error, true, default(GCHandle));
            return result;
        }

        /// <summary>
        /// Reads a CoreENCDataset. The two ENC readers at the end follow the handle-wrapping
        /// template unchanged.
        /// </summary>
        public unsafe CoreENCDataset GetValueAsENCDataset()
        {
            IntPtr error;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsENCDataset", Handle);
            IntPtr handle = CoreRT_Element_getValueAsENCDataset((IntPtr)this, &error);
            InteropTrace.Log.EndNativeCall(callId, handle, error);
            CoreENCDataset result = CoreENCDataset.PrivateCreateFromHandle(handle);
            GC.KeepAlive(this);
            Interop.CheckError(error, true, default(GCHandle));
            return result;
        }

        /// <summary>
        /// Reads a CoreENCFeature and is the last reader here. Like the first, it checks the error
        /// slot only after wrapping the handle and keeping the element alive.
        /// </summary>
        public unsafe CoreENCFeature GetValueAsENCFeature()
        {
            IntPtr error;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsENCFeature", Handle);
            IntPtr handle = CoreRT_Element_getValueAsENCFeature((IntPtr)this, &error);
            InteropTrace.Log.EndNativeCall(callId, handle, error);
            CoreENCFeature result = CoreENCFeature.PrivateCreateFromHandle(handle);
            GC.KeepAlive(this);
            Interop.CheckError(error, true, default(GCHandle));
            return result;
        }
    }

    #nullable disable
}
