/*
 * Writes typed values into a native element: each public SetValueFrom setter forwards its argument
 * to a private DllImport entry point of matching name. A setter opens an interop trace entry
 * tagged with the element's Handle, then calls the entry point with this wrapper, the argument and
 * the address of a local error slot. It closes the trace entry with that error, keeps the wrapper
 * and any object argument reachable, then passes the error slot to Interop.CheckError. Object
 * arguments travel as nint handles, while the Float32 and Float64 setters pass the number itself.
 * The setters keep no state of their own and return nothing.
 */
using System;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed partial class CoreElement : CoreWrapperBase
    {
        /// <summary>
        /// Every import here has the same shape: the element handle, the value, and a pointer to a
        /// slot where the native side writes its error handle. Each returns void, so that slot is
        /// the only way a failure comes back to managed code.
        /// </summary>
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromClosestFacilityRoute(nint thisHandle, nint value, nint* outErrorHandle);
        /// <summary>
        /// No EntryPoint is given, so the method name itself is the symbol looked up in
        /// Interop.Dll. Renaming a declaration breaks the binding, and that shows up only when the
        /// method is first called.
        /// </summary>
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromCodedValue(nint thisHandle, nint value, nint* outErrorHandle);
        /// <summary>
        /// The public setters pass wrapper objects where these parameters expect nint, so the
        /// marshaller only ever sees plain integers. Each wrapper is turned into its handle on the
        /// managed side before the call.
        /// </summary>
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromCodedValueDescription(nint thisHandle, nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromColor(nint thisHandle, nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromContingency(nint thisHandle, nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromContingencyConstraintViolation(nint thisHandle, nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromContingentValue(nint thisHandle, nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromCostAttribute(nint thisHandle, nint value, nint* outErrorHandle);
        /// <summary>
        /// The date-only and date-time values also cross as nint handles rather than as structs, so
        /// the native side gets a reference to an existing native object.
        /// </summary>
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromDateOnly(nint thisHandle, nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromDateTime(nint thisHandle, nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromDatumTransformation(nint thisHandle, nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromDictionary(nint thisHandle, nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromDictionarySymbolStyleConfiguration(nint thisHandle, nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromDirectionEvent(nint thisHandle, nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromDirectionManeuver(nint thisHandle, nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromDirectionMessage(nint thisHandle, nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromDisplayFilter(nint thisHandle, nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromDistanceSymbolRange(nint thisHandle, nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromDomain(nint thisHandle, nint value, nint* outErrorHandle);
        /// <summary>
        /// Parameter objects like this one are handles too. Their managed wrapper must outlive the
        /// call, which is why the matching setter keeps its argument alive.
        /// </summary>
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromDownloadPreplannedOfflineMapParameters(nint thisHandle, nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromDynamicEntity(nint thisHandle, nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromDynamicEntityObservation(nint thisHandle, nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromENCDataset(nint thisHandle, nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromENCFeature(nint thisHandle, nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromEditResult(nint thisHandle, nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromElevationSource(nint thisHandle, nint value, nint* outErrorHandle);
        /// <summary>
        /// Here the value parameter is an error object to be stored. It is unrelated to
        /// outErrorHandle, which reports whether this call itself failed.
        /// </summary>
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromError(nint thisHandle, nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromEstimateTileCacheSizeResult(nint thisHandle, nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromExportTileCacheParameters(nint thisHandle, nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromExportVectorTilesParameters(nint thisHandle, nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromExtensionLicense(nint thisHandle, nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromFacility(nint thisHandle, nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromFeature(nint thisHandle, nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromFeatureCollectionTable(nint thisHandle, nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromFeatureEditResult(nint thisHandle, nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromFeatureQueryResult(nint thisHandle, nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromFeatureSubtype(nint thisHandle, nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromFeatureTable(nint thisHandle, nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromFeatureTemplate(nint thisHandle, nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromFeatureType(nint thisHandle, nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromField(nint thisHandle, nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromFieldDescription(nint thisHandle, nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromFieldGroup(nint thisHandle, nint value, nint* outErrorHandle);
        /// <summary>
        /// This import and the next take the number itself instead of a handle. A float is
        /// blittable, so it is copied into the call as it is, with no conversion.
        /// </summary>
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromFloat32(nint thisHandle, float value, nint* outErrorHandle);
        /// <summary>
        /// The double is passed by value in the same way, and nothing on the managed side narrows
        /// it to float.
        /// </summary>
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromFloat64(nint thisHandle, double value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromFloorFacility(nint thisHandle, nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromFloorLevel(nint thisHandle, nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromFloorSite(nint thisHandle, nint value, nint* outErrorHandle);
        /// <summary>
        /// The value is a nint, so the setter passes a wrapper handle here and never a System.Guid
        /// struct.
        /// </summary>
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromGUID(nint thisHandle, nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromGenerateGeodatabaseParameters(nint thisHandle, nint value, nint* outErrorHandle);



















































        /// <summary>
        /// Stores a closest facility route in this element through the native setter. Every
        /// SetValueFrom method below follows the same order: begin trace, native call, end trace,
        /// keep-alives, error check.
        /// </summary>
        public unsafe void SetValueFromClosestFacilityRoute(CoreClosestFacilityRoute value)
        {
            // Filled in by the native side through its address. Only the pointer is read, through
            // the trace and CheckError.
            IntPtr error;
            // The token returned here pairs this begin entry with the end entry below. The handle
            // is logged so the trace can tell which element was written.
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_setValueFromClosestFacilityRoute", Handle);
            // `this` and `value` are passed where the import expects nint, so each is converted to
            // its native handle at this point. The third argument is the address of a stack local,
            // which needs no pinning because locals do not move.
            CoreRT_Element_setValueFromClosestFacilityRoute(this, value, &error);
            // Always reached before CheckError, so a failing call is traced as finished too. The
            // result slot is IntPtr.Zero because a setter returns nothing, and the raw error
            // pointer is logged as it is.
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
            // Keeping this wrapper reachable until after the native call stops the collector from
            // finalizing it, and releasing its handle, while native code still uses that handle.
            // Moving the KeepAlive above the call would reopen that window.
            GC.KeepAlive(this);
            // The argument is kept alive for the same reason: once it has been passed in, nothing
            // managed refers to it again, so without this it could be collected mid-call.
            GC.KeepAlive(value);
            // The error is checked only after tracing ends and both objects are kept alive, so a
            // failing call is still logged as finished and the objects stay alive for the whole
            // call before any exception is thrown.
            Interop.CheckError(error);
        }
        /// <summary>
        /// Stores a coded value in the element. Error handling and object lifetimes follow the same
        /// order as the route setter.
        /// </summary>
        public unsafe void SetValueFromCodedValue(CoreCodedValue value)
        {
            // The local has no initializer, but taking its address below counts as assigning it,
            // so the compiler accepts the later reads. Whatever those reads see is what the native
            // setter wrote into the slot.
            IntPtr error;
            // The literal is not derived from the import, so it must be kept in step with the
            // entry point name by hand. Otherwise trace entries would name a function other than
            // the one actually called.
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_setValueFromCodedValue", Handle);
            CoreRT_Element_setValueFromCodedValue(this, value, &error);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
            GC.KeepAlive(this);
            // GC.KeepAlive accepts null, so this line cannot fail even when the caller passed no
            // object.
            GC.KeepAlive(value);
            Interop.CheckError(error);
        }
        /// <summary>
        /// Stores a coded value description. The argument stays reachable until the native call has
        /// returned.
        /// </summary>
        public unsafe void SetValueFromCodedValueDescription(CoreCodedValueDescription value)
        {
            IntPtr error;
            // Handle is read once here, only for the log. The trace therefore identifies the
            // element being written but records nothing about the value being stored.
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_setValueFromCodedValueDescription", Handle);
            // No null check on value runs before it is converted and passed. Whatever that
            // conversion yields for the argument is exactly what the native setter receives.
            CoreRT_Element_setValueFromCodedValueDescription(this, value, &error);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            Interop.CheckError(error);
        }
        /// <summary>
        /// Stores a colour. Any native error is raised only after the trace has been closed.
        /// </summary>
        public unsafe void SetValueFromColor(CoreColor value)
        {
            IntPtr error;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_setValueFromColor", Handle);
            // A colour crosses as a wrapper handle like any other object. No channel values are
            // packed or converted on this side.
            CoreRT_Element_setValueFromColor(this, value, &error);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            // The setter has no return value, so this call is the only place where the native
            // error slot is acted on. Without it, a failed write would go unnoticed by the caller.
            Interop.CheckError(error);
        }
        /// <summary>
        /// Stores a contingency, using the same begin, call, end, keep-alive and check order.
        /// </summary>
        public unsafe void SetValueFromContingency(CoreContingency value)
        {
            // The error slot lives in this stack frame, so the pointer handed to native code is
            // valid only until this method returns. The native side must not keep it.
            IntPtr error;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_setValueFromContingency", Handle);
            // Taking &error is why the method is marked unsafe; the other setters need the
            // modifier for the same reason.
            CoreRT_Element_setValueFromContingency(this, value, &error);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            Interop.CheckError(error);
        }
        /// <summary>
        /// Stores a contingency constraint violation. Both this element and the argument stay alive
        /// through the call.
        /// </summary>
        public unsafe void SetValueFromContingencyConstraintViolation(CoreContingencyConstraintViolation value)
        {
            IntPtr error;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_setValueFromContingencyConstraintViolation", Handle);
            CoreRT_Element_setValueFromContingencyConstraintViolation(this, value, &error);
            // No managed work sits between the native call and this line, so the begin and end
            // trace entries bracket only the native setter.
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
            // KeepAlive does nothing at run time except count as a use of its argument. That use
            // is what stretches the wrapper's lifetime up to this point.
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            Interop.CheckError(error);
        }
        /// <summary>
        /// Stores a contingent value under the shared lifetime and error rules.
        /// </summary>
        public unsafe void SetValueFromContingentValue(CoreContingentValue value)
        {
            IntPtr error;
            // callId is an opaque token. This method never inspects it and only hands it back to
            // EndNativeCall.
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_setValueFromContingentValue", Handle);
            CoreRT_Element_setValueFromContingentValue(this, value, &error);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
            GC.KeepAlive(this);
            // This code keeps no record of earlier writes, so calling any setter again simply
            // issues another native call with the new value.
            GC.KeepAlive(value);
            Interop.CheckError(error);
        }
        /// <summary>
        /// Stores a cost attribute. The error is checked only after both keep-alives.
        /// </summary>
        public unsafe void SetValueFromCostAttribute(CoreCostAttribute value)
        {
            IntPtr error;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_setValueFromCostAttribute", Handle);
            // No lock is taken here. Two threads writing the same element at once are not
            // serialized by this method, and each issues its own native call.
            CoreRT_Element_setValueFromCostAttribute(this, value, &error);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            // CheckError receives the raw pointer, and what counts as a failure is decided there,
            // not in this method.
            Interop.CheckError(error);
        }
        /// <summary>
        /// Stores a date-only value. It is a wrapper object rather than a primitive, so unlike the
        /// float setters it is kept alive.
        /// </summary>
        public unsafe void SetValueFromDateOnly(CoreDateOnly value)
        {
            IntPtr error;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_setValueFromDateOnly", Handle);
            // Only the wrapper's handle is sent, so no date fields are read or copied in managed
            // code. The native object behind the handle is what gets stored.
            CoreRT_Element_setValueFromDateOnly(this, value, &error);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            // Every path through this method reaches this line: nothing earlier branches or
            // returns.
            Interop.CheckError(error);
        }
        /// <summary>
        /// Stores a date and time as a wrapped object, kept alive just like the other non-primitive
        /// arguments.
        /// </summary>
        public unsafe void SetValueFromDateTime(CoreDateTime value)
        {
            IntPtr error;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_setValueFromDateTime", Handle);
            // The managed System.DateTime type plays no part here. The argument is a CoreDateTime
            // wrapper turned into a handle, so no time zone or tick conversion happens on this
            // side.
            CoreRT_Element_setValueFromDateTime(this, value, &error);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            Interop.CheckError(error);
        }
        /// <summary>
        /// Stores a datum transformation using the same call order.
        /// </summary>
        public unsafe void SetValueFromDatumTransformation(CoreDatumTransformation value)
        {
            // The same local name is reused by each setter. Each call gets a fresh slot, so one
            // setter's error can never leak into another's.
            IntPtr error;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_setValueFromDatumTransformation", Handle);
            // The element comes first and the value second, in the order the import declares.
            // Swapping them would still compile, because both are nint, but the native side would
            // then get the handles the wrong way round.
            CoreRT_Element_setValueFromDatumTransformation(this, value, &error);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            Interop.CheckError(error);
        }
        /// <summary>
        /// Stores a dictionary wrapper. The argument must stay reachable until the native call
        /// returns.
        /// </summary>
        public unsafe void SetValueFromDictionary(CoreDictionary value)
        {
            // This slot is written through the pointer and read back three times: by the trace,
            // and by CheckError.
            IntPtr error;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_setValueFromDictionary", Handle);
            // The dictionary crosses as a single handle, so no per-entry copying takes place in
            // managed code whatever its size.
            CoreRT_Element_setValueFromDictionary(this, value, &error);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
            GC.KeepAlive(this);
            // Dropping this line would let the dictionary wrapper become unreachable as soon as
            // its handle had been read for the call.
            GC.KeepAlive(value);
            Interop.CheckError(error);
        }
        /// <summary>
        /// Stores a dictionary symbol style configuration under the shared rules.
        /// </summary>
        public unsafe void SetValueFromDictionarySymbolStyleConfiguration(CoreDictionarySymbolStyleConfiguration value)
        {
            IntPtr error;
            // The trace is opened before the call, so a native call that blocks for a long time
            // still leaves a begin entry to show which setter it was in.
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_setValueFromDictionarySymbolStyleConfiguration", Handle);
            CoreRT_Element_setValueFromDictionarySymbolStyleConfiguration(this, value, &error);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
            // This comes after EndNativeCall as well, so the wrapper is also reachable while the
            // end of the trace is recorded.
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            Interop.CheckError(error);
        }
        /// <summary>
        /// Stores a direction event.
        /// </summary>
        public unsafe void SetValueFromDirectionEvent(CoreDirectionEvent value)
        {
            IntPtr error;
            // Begin and end are paired by callId rather than by name, so nested or overlapping
            // traced calls can still be matched up.
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_setValueFromDirectionEvent", Handle);
            CoreRT_Element_setValueFromDirectionEvent(this, value, &error);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
            GC.KeepAlive(this);
            // If value is null there is nothing to keep alive, and this call does nothing.
            GC.KeepAlive(value);
            Interop.CheckError(error);
        }
        /// <summary>
        /// Stores a direction maneuver.
        /// </summary>
        public unsafe void SetValueFromDirectionManeuver(CoreDirectionManeuver value)
        {
            IntPtr error;
            // A void setter still goes through the same tracing, so the log shows setters and
            // getters in one sequence.
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_setValueFromDirectionManeuver", Handle);
            CoreRT_Element_setValueFromDirectionManeuver(this, value, &error);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            // The error is examined only here, after the element and the maneuver have both been
            // marked in use.
            Interop.CheckError(error);
        }
        /// <summary>
        /// Stores a direction message.
        /// </summary>
        public unsafe void SetValueFromDirectionMessage(CoreDirectionMessage value)
        {
            IntPtr error;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_setValueFromDirectionMessage", Handle);
            // The native setter decides what a direction message may be stored as. No type or
            // compatibility check happens in this method.
            CoreRT_Element_setValueFromDirectionMessage(this, value, &error);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
            // The first keep-alive covers the element whose handle was the first argument.
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            Interop.CheckError(error);
        }
        /// <summary>
        /// Stores a display filter.
        /// </summary>
        public unsafe void SetValueFromDisplayFilter(CoreDisplayFilter value)
        {
            IntPtr error;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_setValueFromDisplayFilter", Handle);
            // Both handles are taken at this call, so a display filter changed by other code after
            // this line has no effect on which native object was passed.
            CoreRT_Element_setValueFromDisplayFilter(this, value, &error);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            // An error raised here leaves the method after all tracing and keep-alives have
            // finished.
            Interop.CheckError(error);
        }
        /// <summary>
        /// Stores a distance symbol range.
        /// </summary>
        public unsafe void SetValueFromDistanceSymbolRange(CoreDistanceSymbolRange value)
        {
            IntPtr error;
            // The range object is passed by handle, so no bounds inside it are read or validated
            // in managed code.
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_setValueFromDistanceSymbolRange", Handle);
            CoreRT_Element_setValueFromDistanceSymbolRange(this, value, &error);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
            GC.KeepAlive(this);
            // The range wrapper is kept reachable up to here, so its native object cannot be
            // released while native code reads it.
            GC.KeepAlive(value);
            Interop.CheckError(error);
        }
        /// <summary>
        /// Stores a domain. A native failure is raised as an exception only after tracing has
        /// ended.
        /// </summary>
        public unsafe void SetValueFromDomain(CoreDomain value)
        {
            IntPtr error;
            // With a null domain the trace still records a begin and end pair, because nothing
            // before this line rejects the argument.
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_setValueFromDomain", Handle);
            CoreRT_Element_setValueFromDomain(this, value, &error);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
            GC.KeepAlive(this);
            // A domain is an object argument, so it gets its own keep-alive just like the element.
            GC.KeepAlive(value);
            Interop.CheckError(error);
        }
        /// <summary>
        /// Stores download preplanned offline map parameters. The parameter object is kept alive
        /// through the call.
        /// </summary>
        public unsafe void SetValueFromDownloadPreplannedOfflineMapParameters(CoreDownloadPreplannedOfflineMapParameters value)
        {
            IntPtr error;
            // The long name only affects the log text. The native call itself is bound by the
            // import declaration, not by this string.
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_setValueFromDownloadPreplannedOfflineMapParameters", Handle);
            CoreRT_Element_setValueFromDownloadPreplannedOfflineMapParameters(this, value, &error);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
            GC.KeepAlive(this);
            // The parameters object is referenced by no later managed code, which is why this
            // keep-alive is the only thing holding it through the call.
            GC.KeepAlive(value);
            Interop.CheckError(error);
        }
        /// <summary>
        /// Stores a dynamic entity.
        /// </summary>
        public unsafe void SetValueFromDynamicEntity(CoreDynamicEntity value)
        {
            IntPtr error;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_setValueFromDynamicEntity", Handle);
            // A dynamic entity is passed as a handle, so the element receives a reference to the
            // native entity without its attributes being read in managed code.
            CoreRT_Element_setValueFromDynamicEntity(this, value, &error);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            // CheckError runs last, so the method either returns normally or fails here. No
            // earlier step looks at the error.
            Interop.CheckError(error);
        }
        /// <summary>
        /// Stores a dynamic entity observation.
        /// </summary>
        public unsafe void SetValueFromDynamicEntityObservation(CoreDynamicEntityObservation value)
        {
            IntPtr error;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_setValueFromDynamicEntityObservation", Handle);
            // The observation wrapper is turned into its handle at this call, which is its last
            // use apart from the keep-alive below.
            CoreRT_Element_setValueFromDynamicEntityObservation(this, value, &error);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            Interop.CheckError(error);
        }
        /// <summary>
        /// Stores an ENC dataset.
        /// </summary>
        public unsafe void SetValueFromENCDataset(CoreENCDataset value)
        {
            IntPtr error;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_setValueFromENCDataset", Handle);
            // The dataset is passed by handle. No file access or loading happens in this method;
            // it only forwards the handle.
            CoreRT_Element_setValueFromENCDataset(this, value, &error);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            // Like every other setter here, the error is passed on unchanged and not interpreted
            // in this method.
            Interop.CheckError(error);
        }
        /// <summary>
        /// Stores an ENC feature.
        /// </summary>
        public unsafe void SetValueFromENCFeature(CoreENCFeature value)
        {
            IntPtr error;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_setValueFromENCFeature", Handle);
            // The feature handle and the element handle are both read at this call, in that
            // argument order: element first, then value.
            CoreRT_Element_setValueFromENCFeature(this, value, &error);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            // Checking after the keep-alives means an error raised here cannot shorten the
            // lifetime of either object during the call.
            Interop.CheckError(error);
        }
        /// <summary>
        /// Stores an edit result.
        /// </summary>
        public unsafe void SetValueFromEditResult(CoreEditResult value)
        {
            IntPtr error;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_setValueFromEditResult", Handle);
            // Storing an edit result passes only its handle. Any success flags or ids it holds are
            // not read in managed code.
            CoreRT_Element_setValueFromEditResult(this, value, &error);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            // The error slot describes this setter call, not the outcome recorded inside the edit
            // result being stored.
            Interop.CheckError(error);
        }
        /// <summary>
        /// Stores an elevation source.
        /// </summary>
        public unsafe void SetValueFromElevationSource(CoreElevationSource value)
        {
            IntPtr error;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_setValueFromElevationSource", Handle);
            // The elevation source is handed over by handle, so no elevation data moves through
            // managed memory here.
            CoreRT_Element_setValueFromElevationSource(this, value, &error);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            // As in the other setters, the method ends with the check and has no finally block, so
            // nothing runs after it if it raises.
            Interop.CheckError(error);
        }
        /// <summary>
        /// Stores an error object as the element's value. This is separate from the error output of
        /// the call itself, which is still checked below.
        /// </summary>
        public unsafe void SetValueFromError(CoreError value)
        {
            IntPtr error;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_setValueFromError", Handle);
            // The stored error object is the second argument, and &error is the third. The two are
            // different things even though both concern errors.
            CoreRT_Element_setValueFromError(this, value, &error);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            // This checks the call's own error pointer, not the error object that was stored.
            Interop.CheckError(error);
        }
        /// <summary>
        /// Stores a tile cache size estimate result.
        /// </summary>
        public unsafe void SetValueFromEstimateTileCacheSizeResult(CoreEstimateTileCacheSizeResult value)
        {
            IntPtr error;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_setValueFromEstimateTileCacheSizeResult", Handle);
            // An estimate result is stored by handle; its size figures are not read or copied
            // here.
            CoreRT_Element_setValueFromEstimateTileCacheSizeResult(this, value, &error);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            // The result object stays reachable up to the keep-alive just above this check.
            Interop.CheckError(error);
        }
        /// <summary>
        /// Stores export tile cache parameters.
        /// </summary>
        public unsafe void SetValueFromExportTileCacheParameters(CoreExportTileCacheParameters value)
        {
            IntPtr error;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_setValueFromExportTileCacheParameters", Handle);
            // Export parameters are passed by handle like every other object argument in this
            // group, with the element handle first.
            CoreRT_Element_setValueFromExportTileCacheParameters(this, value, &error);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            // Any exception raised here leaves the element wrapper and parameters still referenced
            // by the caller. This method does not dispose either of them.
            Interop.CheckError(error);
        }
        /// <summary>
        /// Stores export vector tiles parameters.
        /// </summary>
        public unsafe void SetValueFromExportVectorTilesParameters(CoreExportVectorTilesParameters value)
        {
            IntPtr error;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_setValueFromExportVectorTilesParameters", Handle);
            // The vector tiles parameters object is handed over as a single handle. None of its
            // settings are inspected in managed code.
            CoreRT_Element_setValueFromExportVectorTilesParameters(this, value, &error);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            Interop.CheckError(error);
        }
        /// <summary>
        /// Stores an extension license.
        /// </summary>
        public unsafe void SetValueFromExtensionLicense(CoreExtensionLicense value)
        {
            IntPtr error;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_setValueFromExtensionLicense", Handle);
            // The licence is passed by handle. No licence string or key is read or copied in
            // managed code here.
            CoreRT_Element_setValueFromExtensionLicense(this, value, &error);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            // A licence the native side refuses to store can be reported only through this error
            // slot, because the setter returns nothing.
            Interop.CheckError(error);
        }
        /// <summary>
        /// Stores a facility.
        /// </summary>
        public unsafe void SetValueFromFacility(CoreFacility value)
        {
            IntPtr error;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_setValueFromFacility", Handle);
            // A facility is passed by handle, exactly like the route in the first setter of this
            // group.
            CoreRT_Element_setValueFromFacility(this, value, &error);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            // The error check is the last step here, as in every object setter in this group.
            Interop.CheckError(error);
        }
        /// <summary>
        /// Stores a feature. The feature wrapper is kept alive until the native call has returned.
        /// </summary>
        public unsafe void SetValueFromFeature(CoreFeature value)
        {
            IntPtr error;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_setValueFromFeature", Handle);
            // The feature and element handles are read at this line. The feature wrapper must
            // still be alive at this point, or the conversion would have nothing to read.
            CoreRT_Element_setValueFromFeature(this, value, &error);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            Interop.CheckError(error);
        }
        /// <summary>
        /// Stores a feature collection table.
        /// </summary>
        public unsafe void SetValueFromFeatureCollectionTable(CoreFeatureCollectionTable value)
        {
            IntPtr error;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_setValueFromFeatureCollectionTable", Handle);
            // A table is passed by handle, so none of its rows are enumerated or copied by this
            // call.
            CoreRT_Element_setValueFromFeatureCollectionTable(this, value, &error);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            // The table wrapper stays referenced through the keep-alive above, so it cannot be
            // finalized during the native call.
            Interop.CheckError(error);
        }
        /// <summary>
        /// Stores a feature edit result.
        /// </summary>
        public unsafe void SetValueFromFeatureEditResult(CoreFeatureEditResult value)
        {
            IntPtr error;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_setValueFromFeatureEditResult", Handle);
            // The feature edit result travels as one handle, and none of its per-feature details
            // are read here.
            CoreRT_Element_setValueFromFeatureEditResult(this, value, &error);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            Interop.CheckError(error);
        }
        /// <summary>
        /// Stores a feature query result.
        /// </summary>
        public unsafe void SetValueFromFeatureQueryResult(CoreFeatureQueryResult value)
        {
            IntPtr error;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_setValueFromFeatureQueryResult", Handle);
            // A query result is passed by handle; its features are not iterated or materialized by
            // this method.
            CoreRT_Element_setValueFromFeatureQueryResult(this, value, &error);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            // Because the setter returns void, a caller that needs to know whether the write
            // succeeded depends on this call.
            Interop.CheckError(error);
        }
        /// <summary>
        /// Stores a feature subtype.
        /// </summary>
        public unsafe void SetValueFromFeatureSubtype(CoreFeatureSubtype value)
        {
            IntPtr error;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_setValueFromFeatureSubtype", Handle);
            // The subtype wrapper is converted to its handle here, and only the keep-alive below
            // references it after this point.
            CoreRT_Element_setValueFromFeatureSubtype(this, value, &error);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            Interop.CheckError(error);
        }
        /// <summary>
        /// Stores a feature table.
        /// </summary>
        public unsafe void SetValueFromFeatureTable(CoreFeatureTable value)
        {
            IntPtr error;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_setValueFromFeatureTable", Handle);
            // A feature table is stored by handle, with the same element-first argument order as
            // the collection table setter.
            CoreRT_Element_setValueFromFeatureTable(this, value, &error);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            Interop.CheckError(error);
        }
        /// <summary>
        /// Stores a feature template.
        /// </summary>
        public unsafe void SetValueFromFeatureTemplate(CoreFeatureTemplate value)
        {
            IntPtr error;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_setValueFromFeatureTemplate", Handle);
            // The template is handed over by handle, so none of its prototype attribute values are
            // read in managed code.
            CoreRT_Element_setValueFromFeatureTemplate(this, value, &error);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            Interop.CheckError(error);
        }
        /// <summary>
        /// Stores a feature type.
        /// </summary>
        public unsafe void SetValueFromFeatureType(CoreFeatureType value)
        {
            IntPtr error;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_setValueFromFeatureType", Handle);
            // A feature type crosses as a handle, so no domain or template data inside it is
            // touched here.
            CoreRT_Element_setValueFromFeatureType(this, value, &error);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            Interop.CheckError(error);
        }
        /// <summary>
        /// Stores a field.
        /// </summary>
        public unsafe void SetValueFromField(CoreField value)
        {
            IntPtr error;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_setValueFromField", Handle);
            // The field definition is passed by handle, so its name, type and length are not read
            // or checked in managed code.
            CoreRT_Element_setValueFromField(this, value, &error);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            Interop.CheckError(error);
        }
        /// <summary>
        /// Stores a field description.
        /// </summary>
        public unsafe void SetValueFromFieldDescription(CoreFieldDescription value)
        {
            IntPtr error;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_setValueFromFieldDescription", Handle);
            // A field description crosses as a handle as well, and no validation of it happens
            // here.
            CoreRT_Element_setValueFromFieldDescription(this, value, &error);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            Interop.CheckError(error);
        }
        /// <summary>
        /// Stores a field group.
        /// </summary>
        public unsafe void SetValueFromFieldGroup(CoreFieldGroup value)
        {
            IntPtr error;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_setValueFromFieldGroup", Handle);
            // A field group is stored by handle, with the same element-first argument order as
            // every other setter.
            CoreRT_Element_setValueFromFieldGroup(this, value, &error);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            Interop.CheckError(error);
        }
        /// <summary>
        /// A float is a plain value passed by copy, so only this wrapper needs to be kept alive
        /// here. There is no KeepAlive for the argument.
        /// </summary>
        public unsafe void SetValueFromFloat32(float value)
        {
            IntPtr error;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_setValueFromFloat32", Handle);
            // The float is copied into the call, so later changes to the caller's variable do not
            // affect what was stored. No range check runs here, so NaN and infinities reach the
            // native setter unchanged.
            CoreRT_Element_setValueFromFloat32(this, value, &error);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
            // The only managed object whose handle reaches native code in this call is this
            // wrapper.
            GC.KeepAlive(this);
            // The error check works the same way as in the object setters, even though only one
            // keep-alive came before it.
            Interop.CheckError(error);
        }
        /// <summary>
        /// Same as the float setter: a double is passed by copy, so only this element is kept
        /// alive.
        /// </summary>
        public unsafe void SetValueFromFloat64(double value)
        {
            IntPtr error;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_setValueFromFloat64", Handle);
            // The full double is passed as it is, so no precision is lost on the managed side; NaN
            // and infinities are forwarded without any check.
            CoreRT_Element_setValueFromFloat64(this, value, &error);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
            // Only this wrapper is held, because a double has no handle that could be released
            // during the call.
            GC.KeepAlive(this);
            // An error raised here comes after the element's keep-alive, in the same order as in
            // the float setter.
            Interop.CheckError(error);
        }
        /// <summary>
        /// Stores a floor facility.
        /// </summary>
        public unsafe void SetValueFromFloorFacility(CoreFloorFacility value)
        {
            IntPtr error;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_setValueFromFloorFacility", Handle);
            // Floor facility, level and site are all separate wrapper types, each with its own
            // entry point, but the three setters run in the same way.
            CoreRT_Element_setValueFromFloorFacility(this, value, &error);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            Interop.CheckError(error);
        }
        /// <summary>
        /// Stores a floor level.
        /// </summary>
        public unsafe void SetValueFromFloorLevel(CoreFloorLevel value)
        {
            IntPtr error;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_setValueFromFloorLevel", Handle);
            // The level is passed by handle, so no level number or name is read from it in managed
            // code.
            CoreRT_Element_setValueFromFloorLevel(this, value, &error);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            Interop.CheckError(error);
        }
        /// <summary>
        /// Stores a floor site.
        /// </summary>
        public unsafe void SetValueFromFloorSite(CoreFloorSite value)
        {
            IntPtr error;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_setValueFromFloorSite", Handle);
            // The site wrapper is turned into its handle here, and the keep-alive below holds it
            // until the call has returned.
            CoreRT_Element_setValueFromFloorSite(this, value, &error);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            Interop.CheckError(error);
        }
        /// <summary>
        /// Stores a GUID. It is a wrapper object rather than a value type here, so it is kept alive
        /// like the others.
        /// </summary>
        public unsafe void SetValueFromGUID(CoreGUID value)
        {
            IntPtr error;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_setValueFromGUID", Handle);
            // The GUID is a wrapper converted to a handle at this call. No string or byte form of
            // the identifier is produced in managed code.
            CoreRT_Element_setValueFromGUID(this, value, &error);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            // The GUID wrapper has been held through the call by the keep-alive just above, before
            // this check runs.
            Interop.CheckError(error);
        }
        /// <summary>
        /// Stores generate geodatabase parameters, using the same begin, call, end, keep-alive and
        /// check order as every setter above.
        /// </summary>
        public unsafe void SetValueFromGenerateGeodatabaseParameters(CoreGenerateGeodatabaseParameters value)
        {
            IntPtr error;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_setValueFromGenerateGeodatabaseParameters", Handle);
            // The parameters object is converted to its handle here. Nothing in this method reads
            // or copies the settings it holds.
            CoreRT_Element_setValueFromGenerateGeodatabaseParameters(this, value, &error);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            // As in every setter here, nothing follows this check, so any error leaves the method
            // with both objects still owned by the caller.
            Interop.CheckError(error);
        }
    }
}
