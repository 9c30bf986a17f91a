namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed unsafe partial class CoreElement : CoreWrapperBase
    {
        public void SetValueFromDateTimeOffset(System.DateTimeOffset value)
        {
            // Shifting by the offset before taking Unix milliseconds makes the count encode the
            // local wall-clock time, not the UTC instant. For example, 1970-01-01 02:00 +02:00 has
            // UTC ticks of zero, and adding 2 h gives 7,200,000 ms.
            long unixMilliseconds = value.Add(value.Offset).ToUnixTimeMilliseconds();
            // The offset is passed separately from the milliseconds. Only the hours part carries
            // the sign: for -05:30, Hours is -5 and Minutes is -30.
            int offsetHours = value.Offset.Hours;
            // Minutes are always passed as non-negative, so -05:30 is sent as hours -5 and minutes
            // 30.
            int offsetMinutes = System.Math.Abs(value.Offset.Minutes);
            
            System.IntPtr outErrorHandle;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_setValueFromDateTimeOffset", Handle);
            CoreRT_Element_setValueFromDateTimeOffset(Handle, unixMilliseconds, offsetHours, offsetMinutes, &outErrorHandle); 
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, outErrorHandle);
            // Keeps this wrapper reachable until the native call has returned, so finalization
            // cannot destroy Handle while native code still uses it.
            System.GC.KeepAlive(this);
            
            
            // The trace is ended before the error check, so a failed call is still logged before
            // the exception is thrown.
            Interop.CheckError(outErrorHandle);
        }


        /// <summary>
        /// Builds a new element from a DateTimeOffset using the same wall-clock milliseconds plus
        /// offset encoding as SetValueFromDateTimeOffset.
        /// </summary>
        public static CoreElement FromDateTimeOffset(System.DateTimeOffset value)
        {

            long unixMilliseconds = value.Add(value.Offset).ToUnixTimeMilliseconds();
            int offsetHours = value.Offset.Hours;
            int offsetMinutes = System.Math.Abs(value.Offset.Minutes);
            
            System.IntPtr outErrorHandle;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_fromDateTimeOffset", System.IntPtr.Zero);
            // Makes a call into native code, passing it the raw handle and other arguments, then
            // returning a raw handle and an error handle.
            System.IntPtr ret = CoreRT_Element_fromDateTimeOffset(unixMilliseconds, offsetHours, offsetMinutes, &outErrorHandle);
            // A nonzero ret is passed to the trace even when an error is also reported.
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, ret, outErrorHandle);

            // The returned handle is wrapped before the error check, so any handle native code
            // returned is owned by a wrapper before an exception is thrown. A zero handle gives
            // null.
            CoreElement result = PrivateCreateFromHandle(ret);
            

            Interop.CheckError(outErrorHandle);

            return result;
        }


        public void SetValueFromDateTime(System.DateTime value)
        {
            // The DateTimeOffset constructor takes the local offset for Local or Unspecified kinds
            // and a zero offset for Utc, so the kind decides which instant is stored.
            SetValueFromDateTime(new System.DateTimeOffset(value));
        }
        /// <summary>
        /// Stores the instant as UTC Unix milliseconds and drops the offset, unlike
        /// SetValueFromDateTimeOffset. For example, 12:00 +02:00 is stored as 10:00 UTC.
        /// </summary>
        public void SetValueFromDateTime(System.DateTimeOffset value)
        {
            // A zero offset is already UTC, so the conversion is skipped.
            if (value.Offset.Ticks != 0)
            {
                value = value.ToUniversalTime();
            }
            long ms = value.ToUnixTimeMilliseconds();
            SetValueFromUnixMilliseconds(ms);
        }

        /// <summary>
        /// Reads the stored milliseconds together with the offset that native code reports.
        /// </summary>
        public System.DateTimeOffset GetValueAsDateTimeOffset()
        {
            System.IntPtr outErrorHandle;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsDateTimeOffset", Handle);
            // The out parameters are zeroed first, so the values are defined even if native code
            // does not write them.
            int offsetHours = 0;
            int offsetMinutes = 0;
            long nativeValue = CoreRT_Element_getValueAsDateTimeOffset(Handle, out offsetHours, out offsetMinutes, &outErrorHandle); 
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, outErrorHandle);
            System.GC.KeepAlive(this);
            
            
            // The error is checked before any conversion, so a failed read throws instead of
            // building a date from garbage values.
            Interop.CheckError(outErrorHandle);
            
            // The native value is converted into a DateTime that is then treated as clock time.
            System.DateTime localTime = Esri.ArcGISRuntime.Internal.CoreDateExtensions.ToDateTime(nativeValue);
            // Hours and minutes are combined as given. For example, hours 2 and minutes 0 give
            // +02:00.
            System.TimeSpan timeSpan = new System.TimeSpan(offsetHours, offsetMinutes, 0);
            // The offset's ticks are added to the clock time, and the offset is attached. With
            // +02:00, a localTime of 10:00 becomes 12:00 +02:00. The DateTimeOffset constructor
            // throws if the offset is outside ±14 h or the ticks leave the DateTime range.
            return new System.DateTimeOffset(localTime.Ticks+timeSpan.Ticks, timeSpan);
        }


        /// <summary>
        /// Private sink for both SetValueFromDateTime overloads. The value is UTC Unix
        /// milliseconds.
        /// </summary>
        private void SetValueFromUnixMilliseconds(long value)
        {
            System.IntPtr outErrorHandle;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_setValueFromUnixMilliseconds", Handle);
            CoreRT_Element_setValueFromUnixMilliseconds(Handle, value, &outErrorHandle); 
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, outErrorHandle);
            System.GC.KeepAlive(this);
            
            
            Interop.CheckError(outErrorHandle);
        }


        /// <summary>
        /// Same kind-dependent conversion as the SetValueFromDateTime(DateTime) overload.
        /// </summary>
        public static CoreElement FromDateTime(System.DateTime value)
        {
            return FromDateTime(new System.DateTimeOffset(value));
        }
        /// <summary>
        /// Creates an element holding the UTC instant only. Any offset is discarded after
        /// conversion.
        /// </summary>
        public static CoreElement FromDateTime(System.DateTimeOffset value)
        {
            if (value.Offset.Ticks != 0)
            {
                value = value.ToUniversalTime();
            }
            return FromUnixMilliseconds(value.ToUnixTimeMilliseconds());
        }

        /// <summary>
        /// Private factory used by both FromDateTime overloads. The value is UTC Unix milliseconds.
        /// </summary>
        private static CoreElement FromUnixMilliseconds(long value)
        {

            System.IntPtr outErrorHandle;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_fromUnixMilliseconds", System.IntPtr.Zero);
            // Makes a call into native code, passing it the raw handle and other arguments, then
            // returning a raw handle and an error handle.
            System.IntPtr ret = CoreRT_Element_fromUnixMilliseconds(value, &outErrorHandle);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, ret, outErrorHandle);

            // Null when native code returns a zero handle. The error check below then decides
            // whether to throw.
            CoreElement result = PrivateCreateFromHandle(ret);
            

            Interop.CheckError(outErrorHandle);

            return result;
        }


        // ==============================================================
        //      Internal code. Avoid editing code below this line.
        // ============================================================== 

        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Element_getValueAsDateTimeOffset")]
        private static partial long CoreRT_Element_getValueAsDateTimeOffset(System.IntPtr thisHandle, out int offsetHours, out int offsetMinutes, System.IntPtr* outErrorHandle);
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_Element_setValueFromDateTimeOffset(nint thisHandle, long unixMilliseconds, int offsetHours, int offsetMinutes, nint* outErrorHandle);
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial nint CoreRT_Element_fromDateTimeOffset(long unixMilliseconds, int offsetHours, int offsetMinutes, nint* outErrorHandle);
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_Element_setValueFromUnixMilliseconds(nint thisHandle, long value, nint* outErrorHandle);
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial nint CoreRT_Element_fromUnixMilliseconds(long value, nint* outErrorHandle);
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_Element_destroy(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial nint CoreRT_Element_create(nint* outErrorHandle);
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial CoreElementType CoreRT_Element_getObjectType(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_Element_clear(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial nint CoreRT_Element_fromAggregateField(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial nint CoreRT_Element_fromAggregateGeoElement(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial nint CoreRT_Element_fromAggregationFeatureReduction(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial nint CoreRT_Element_fromAnalysis(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial nint CoreRT_Element_fromAnalysisOverlay(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial nint CoreRT_Element_fromAnnotationSublayer(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial nint CoreRT_Element_fromArcGISCredential(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial nint CoreRT_Element_fromArcGISFeatureTable(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial nint CoreRT_Element_fromArcGISSublayer(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial nint CoreRT_Element_fromArcGISTokenInfo(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial nint CoreRT_Element_fromArcadeEvaluationResult(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial nint CoreRT_Element_fromArray(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial nint CoreRT_Element_fromAttachment(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial nint CoreRT_Element_fromAttributeParameterValue(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial nint CoreRT_Element_fromBasemapStyleInfo(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial nint CoreRT_Element_fromBasemapStyleLanguageInfo(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial nint CoreRT_Element_fromBasemapStyleLanguageStrategy(CoreBasemapStyleLanguageStrategy value, nint* outErrorHandle);
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial nint CoreRT_Element_fromBeaconInfo(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial nint CoreRT_Element_fromBookmark(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial nint CoreRT_Element_fromBool(sbyte value, nint* outErrorHandle);
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial nint CoreRT_Element_fromBuffer(byte* param_pointer, int param_length, nint* outErrorHandle);
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial nint CoreRT_Element_fromChartImage(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial nint CoreRT_Element_fromClassBreak(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial nint CoreRT_Element_fromClientReference(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial nint CoreRT_Element_fromClientResponse(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial nint CoreRT_Element_fromClosestFacilityParameters(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial nint CoreRT_Element_fromClosestFacilityResult(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial nint CoreRT_Element_fromClosestFacilityRoute(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial nint CoreRT_Element_fromCodedValue(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial nint CoreRT_Element_fromCodedValueDescription(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial nint CoreRT_Element_fromColor(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial nint CoreRT_Element_fromContingency(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial nint CoreRT_Element_fromContingencyConstraintViolation(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial nint CoreRT_Element_fromContingentValue(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial nint CoreRT_Element_fromCostAttribute(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial nint CoreRT_Element_fromDateOnly(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial nint CoreRT_Element_fromDateTime(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial nint CoreRT_Element_fromDatumTransformation(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial nint CoreRT_Element_fromDictionary(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial nint CoreRT_Element_fromDictionarySymbolStyleConfiguration(nint value, nint* outErrorHandle);


















































        // Private constructor for when we already have a handle.
        private CoreElement(System.IntPtr handle) : base(handle)
        {
        }

        // Class construction
        static CoreElement()
        {
            // Runs environment setup once, before any member of this wrapper touches native code.
            Esri.ArcGISRuntime.ArcGISRuntimeEnvironment.OnBeforeFirstUseOfGeneratedWrapper();
        }

// Calls into the native library
        protected override unsafe void PrivateDestroyHandle(System.IntPtr* errorInfoHandle)
        {
            // Destruction is traced through HandleDestroyed rather than EndNativeCall. Any error
            // is reported through errorInfoHandle to the caller in the base class.
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_destroy", Handle);
            CoreRT_Element_destroy(Handle, errorInfoHandle);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        // Releases circular References
        protected override void DisposeCallbacks()
        {
        }

        /// <summary>
        /// Maps a zero handle to null, so factories return null rather than a wrapper around
        /// nothing.
        /// </summary>
        internal static CoreElement PrivateCreateFromHandle(System.IntPtr handle)
        {
            CoreElement ret = null;
            if (handle != System.IntPtr.Zero)
            {
                ret = new CoreElement(handle);
            }
            return ret;
        }

        /// <summary>
        /// Unlike PrivateCreateFromHandle, this always creates a wrapper, even for a zero handle.
        /// </summary>
        internal static CoreElement PrivateCreateFromHandleInternal_CoreElement(System.IntPtr handle)
        {
            return new CoreElement(handle);
        }


        /// <summary>
        /// Chains to the handle constructor with zero, then installs the real handle after
        /// creation, so the base class owns it.
        /// </summary>
        public CoreElement() : this(System.IntPtr.Zero)
        {
            System.IntPtr handle;
            System.IntPtr outErrorHandle;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_create", System.IntPtr.Zero);
            handle = CoreRT_Element_create(&outErrorHandle);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, handle, outErrorHandle);
            // The handle is set before the error check, so Dispose below can release whatever
            // native code returned.
            SetHandle(handle);
            if (outErrorHandle != System.IntPtr.Zero)
            {
                // On failure the partly created object is disposed before CheckError throws, so
                // the handle is not left for the finalizer.
                Dispose();
            }
            
            Interop.CheckError(outErrorHandle);
        }

        /// <summary>
        /// Each read is a native call. The value is not cached, so it reflects changes made by
        /// Clear or the setters.
        /// </summary>
        public CoreElementType ObjectType
        {
            get
            {
                System.IntPtr outErrorHandle;
                long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_getObjectType", Handle);
                var ret = CoreRT_Element_getObjectType(Handle, &outErrorHandle);
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, outErrorHandle);
                System.GC.KeepAlive(this);
                
                
                Interop.CheckError(outErrorHandle);
                return ret;
            }
        }

/// <summary>
/// Clears the value inside the element in native code. The wrapper and its handle stay alive and
/// usable.
/// </summary>
public void Clear()
        {
            System.IntPtr outErrorHandle;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_clear", Handle);
            CoreRT_Element_clear(Handle, &outErrorHandle); 
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, outErrorHandle);
            System.GC.KeepAlive(this);

            

            Interop.CheckError(outErrorHandle);
        }





        /// <summary>
        /// Each From* factory follows the same order: call native code, end the trace, wrap the
        /// handle, keep the argument alive, then check the error. The argument is passed as a
        /// wrapper object, not a raw handle.
        /// </summary>
        public static CoreElement FromAggregateField(CoreAggregateField value)
        {

            System.IntPtr outErrorHandle;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_fromAggregateField", System.IntPtr.Zero);
            // Makes a call into native code, passing it the raw handle and other arguments, then
            // returning a raw handle and an error handle.
            System.IntPtr ret = CoreRT_Element_fromAggregateField(value, &outErrorHandle);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, ret, outErrorHandle);

            CoreElement result = PrivateCreateFromHandle(ret);
            // Keeps the argument reachable until after the native call, so its handle cannot be
            // destroyed by finalization while native code reads it.
            System.GC.KeepAlive(value);

            

            Interop.CheckError(outErrorHandle);

            return result;
        }

        public static CoreElement FromAggregateGeoElement(CoreAggregateGeoElement value)
        {

            System.IntPtr outErrorHandle;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_fromAggregateGeoElement", System.IntPtr.Zero);
            // Makes a call into native code, passing it the raw handle and other arguments, then
            // returning a raw handle and an error handle.
            System.IntPtr ret = CoreRT_Element_fromAggregateGeoElement(value, &outErrorHandle);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, ret, outErrorHandle);

            CoreElement result = PrivateCreateFromHandle(ret);
            System.GC.KeepAlive(value);

            

            Interop.CheckError(outErrorHandle);

            return result;
        }

        public static CoreElement FromAggregationFeatureReduction(CoreAggregationFeatureReduction value)
        {

            System.IntPtr outErrorHandle;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_fromAggregationFeatureReduction", System.IntPtr.Zero);
            // Makes a call into native code, passing it the raw handle and other arguments, then
            // returning a raw handle and an error handle.
            System.IntPtr ret = CoreRT_Element_fromAggregationFeatureReduction(value, &outErrorHandle);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, ret, outErrorHandle);

            CoreElement result = PrivateCreateFromHandle(ret);
            System.GC.KeepAlive(value);

            

            Interop.CheckError(outErrorHandle);

            return result;
        }

        public static CoreElement FromAnalysis(CoreAnalysis value)
        {

            System.IntPtr outErrorHandle;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_fromAnalysis", System.IntPtr.Zero);
            // Makes a call into native code, passing it the raw handle and other arguments, then
            // returning a raw handle and an error handle.
            System.IntPtr ret = CoreRT_Element_fromAnalysis(value, &outErrorHandle);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, ret, outErrorHandle);

            CoreElement result = PrivateCreateFromHandle(ret);
            System.GC.KeepAlive(value);

            

            Interop.CheckError(outErrorHandle);

            return result;
        }

        public static CoreElement FromAnalysisOverlay(CoreAnalysisOverlay value)
        {

            System.IntPtr outErrorHandle;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_fromAnalysisOverlay", System.IntPtr.Zero);
            // Makes a call into native code, passing it the raw handle and other arguments, then
            // returning a raw handle and an error handle.
            System.IntPtr ret = CoreRT_Element_fromAnalysisOverlay(value, &outErrorHandle);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, ret, outErrorHandle);

            CoreElement result = PrivateCreateFromHandle(ret);
            System.GC.KeepAlive(value);

            

            Interop.CheckError(outErrorHandle);

            return result;
        }

        public static CoreElement FromAnnotationSublayer(CoreAnnotationSublayer value)
        {

            System.IntPtr outErrorHandle;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_fromAnnotationSublayer", System.IntPtr.Zero);
            // Makes a call into native code, passing it the raw handle and other arguments, then
            // returning a raw handle and an error handle.
            System.IntPtr ret = CoreRT_Element_fromAnnotationSublayer(value, &outErrorHandle);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, ret, outErrorHandle);

            CoreElement result = PrivateCreateFromHandle(ret);
            System.GC.KeepAlive(value);

            

            Interop.CheckError(outErrorHandle);

            return result;
        }

        public static CoreElement FromArcGISCredential(CoreArcGISCredential value)
        {

            System.IntPtr outErrorHandle;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_fromArcGISCredential", System.IntPtr.Zero);
            // Makes a call into native code, passing it the raw handle and other arguments, then
            // returning a raw handle and an error handle.
            System.IntPtr ret = CoreRT_Element_fromArcGISCredential(value, &outErrorHandle);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, ret, outErrorHandle);

            CoreElement result = PrivateCreateFromHandle(ret);
            System.GC.KeepAlive(value);

            

            Interop.CheckError(outErrorHandle);

            return result;
        }

        public static CoreElement FromArcGISFeatureTable(CoreArcGISFeatureTable value)
        {

            System.IntPtr outErrorHandle;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_fromArcGISFeatureTable", System.IntPtr.Zero);
            // Makes a call into native code, passing it the raw handle and other arguments, then
            // returning a raw handle and an error handle.
            System.IntPtr ret = CoreRT_Element_fromArcGISFeatureTable(value, &outErrorHandle);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, ret, outErrorHandle);

            CoreElement result = PrivateCreateFromHandle(ret);
            System.GC.KeepAlive(value);

            

            Interop.CheckError(outErrorHandle);

            return result;
        }

        public static CoreElement FromArcGISSublayer(CoreArcGISSublayer value)
        {

            System.IntPtr outErrorHandle;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_fromArcGISSublayer", System.IntPtr.Zero);
            // Makes a call into native code, passing it the raw handle and other arguments, then
            // returning a raw handle and an error handle.
            System.IntPtr ret = CoreRT_Element_fromArcGISSublayer(value, &outErrorHandle);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, ret, outErrorHandle);

            CoreElement result = PrivateCreateFromHandle(ret);
            System.GC.KeepAlive(value);

            

            Interop.CheckError(outErrorHandle);

            return result;
        }

        public static CoreElement FromArcGISTokenInfo(CoreArcGISTokenInfo value)
        {

            System.IntPtr outErrorHandle;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_fromArcGISTokenInfo", System.IntPtr.Zero);
            // Makes a call into native code, passing it the raw handle and other arguments, then
            // returning a raw handle and an error handle.
            System.IntPtr ret = CoreRT_Element_fromArcGISTokenInfo(value, &outErrorHandle);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, ret, outErrorHandle);

            CoreElement result = PrivateCreateFromHandle(ret);
            System.GC.KeepAlive(value);

            

            Interop.CheckError(outErrorHandle);

            return result;
        }

        public static CoreElement FromArcadeEvaluationResult(CoreArcadeEvaluationResult value)
        {

            System.IntPtr outErrorHandle;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_fromArcadeEvaluationResult", System.IntPtr.Zero);
            // Makes a call into native code, passing it the raw handle and other arguments, then
            // returning a raw handle and an error handle.
            System.IntPtr ret = CoreRT_Element_fromArcadeEvaluationResult(value, &outErrorHandle);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, ret, outErrorHandle);

            CoreElement result = PrivateCreateFromHandle(ret);
            System.GC.KeepAlive(value);

            

            Interop.CheckError(outErrorHandle);

            return result;
        }

        public static CoreElement FromArray(CoreArray value)
        {

            System.IntPtr outErrorHandle;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_fromArray", System.IntPtr.Zero);
            // Makes a call into native code, passing it the raw handle and other arguments, then
            // returning a raw handle and an error handle.
            System.IntPtr ret = CoreRT_Element_fromArray(value, &outErrorHandle);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, ret, outErrorHandle);

            CoreElement result = PrivateCreateFromHandle(ret);
            System.GC.KeepAlive(value);

            

            Interop.CheckError(outErrorHandle);

            return result;
        }

        public static CoreElement FromAttachment(CoreAttachment value)
        {

            System.IntPtr outErrorHandle;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_fromAttachment", System.IntPtr.Zero);
            // Makes a call into native code, passing it the raw handle and other arguments, then
            // returning a raw handle and an error handle.
            System.IntPtr ret = CoreRT_Element_fromAttachment(value, &outErrorHandle);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, ret, outErrorHandle);

            CoreElement result = PrivateCreateFromHandle(ret);
            System.GC.KeepAlive(value);

            

            Interop.CheckError(outErrorHandle);

            return result;
        }

        public static CoreElement FromAttributeParameterValue(CoreAttributeParameterValue value)
        {

            System.IntPtr outErrorHandle;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_fromAttributeParameterValue", System.IntPtr.Zero);
            // Makes a call into native code, passing it the raw handle and other arguments, then
            // returning a raw handle and an error handle.
            System.IntPtr ret = CoreRT_Element_fromAttributeParameterValue(value, &outErrorHandle);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, ret, outErrorHandle);

            CoreElement result = PrivateCreateFromHandle(ret);
            System.GC.KeepAlive(value);

            

            Interop.CheckError(outErrorHandle);

            return result;
        }

        public static CoreElement FromBasemapStyleInfo(CoreBasemapStyleInfo value)
        {

            System.IntPtr outErrorHandle;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_fromBasemapStyleInfo", System.IntPtr.Zero);
            // Makes a call into native code, passing it the raw handle and other arguments, then
            // returning a raw handle and an error handle.
            System.IntPtr ret = CoreRT_Element_fromBasemapStyleInfo(value, &outErrorHandle);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, ret, outErrorHandle);

            CoreElement result = PrivateCreateFromHandle(ret);
            System.GC.KeepAlive(value);

            

            Interop.CheckError(outErrorHandle);

            return result;
        }

        public static CoreElement FromBasemapStyleLanguageInfo(CoreBasemapStyleLanguageInfo value)
        {

            System.IntPtr outErrorHandle;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_fromBasemapStyleLanguageInfo", System.IntPtr.Zero);
            // Makes a call into native code, passing it the raw handle and other arguments, then
            // returning a raw handle and an error handle.
            System.IntPtr ret = CoreRT_Element_fromBasemapStyleLanguageInfo(value, &outErrorHandle);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, ret, outErrorHandle);

            CoreElement result = PrivateCreateFromHandle(ret);
            System.GC.KeepAlive(value);

            

            Interop.CheckError(outErrorHandle);

            return result;
        }

        public static CoreElement FromBasemapStyleLanguageStrategy(CoreBasemapStyleLanguageStrategy value)
        {

            System.IntPtr outErrorHandle;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_fromBasemapStyleLanguageStrategy", System.IntPtr.Zero);
            // Makes a call into native code, passing it the raw handle and other arguments, then
            // returning a raw handle and an error handle.
            System.IntPtr ret = CoreRT_Element_fromBasemapStyleLanguageStrategy(value, &outErrorHandle);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, ret, outErrorHandle);

            CoreElement result = PrivateCreateFromHandle(ret);
            

            Interop.CheckError(outErrorHandle);

            return result;
        }

        public static CoreElement FromBeaconInfo(CoreBeaconInfo value)
        {

            System.IntPtr outErrorHandle;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_fromBeaconInfo", System.IntPtr.Zero);
            // Makes a call into native code, passing it the raw handle and other arguments, then
            // returning a raw handle and an error handle.
            System.IntPtr ret = CoreRT_Element_fromBeaconInfo(value, &outErrorHandle);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, ret, outErrorHandle);

            CoreElement result = PrivateCreateFromHandle(ret);
            System.GC.KeepAlive(value);

            

            Interop.CheckError(outErrorHandle);

            return result;
        }

        public static CoreElement FromBookmark(CoreBookmark value)
        {

            System.IntPtr outErrorHandle;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_fromBookmark", System.IntPtr.Zero);
            // Makes a call into native code, passing it the raw handle and other arguments, then
            // returning a raw handle and an error handle.
            System.IntPtr ret = CoreRT_Element_fromBookmark(value, &outErrorHandle);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, ret, outErrorHandle);

            CoreElement result = PrivateCreateFromHandle(ret);
            System.GC.KeepAlive(value);

            

            Interop.CheckError(outErrorHandle);

            return result;
        }

        /// <summary>
        /// Builds an element holding a boolean.
        /// </summary>
        public static CoreElement FromBool(bool value)
        {

            System.IntPtr outErrorHandle;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_fromBool", System.IntPtr.Zero);
            // Makes a call into native code, passing it the raw handle and other arguments, then
            // returning a raw handle and an error handle.
            System.IntPtr ret = CoreRT_Element_fromBool(value ? (sbyte)1 : (sbyte)0, &outErrorHandle);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, ret, outErrorHandle);

            CoreElement result = PrivateCreateFromHandle(ret);
            

            Interop.CheckError(outErrorHandle);

            return result;
        }

        /// <summary>
        /// Builds an element from a byte span. An empty span passes length 0.
        /// </summary>
        public static CoreElement FromBuffer(System.ReadOnlySpan<byte> value)
        {

            System.IntPtr outErrorHandle;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_fromBuffer", System.IntPtr.Zero);
            // Makes a call into native code, passing it the raw handle and other arguments, then
            // returning a raw handle and an error handle.
            int param_length = value.Length;
            System.IntPtr ret;
            // Pins the span's first byte so the garbage collector cannot move the memory during
            // the call. For an empty span, the pointer may be null.
            fixed (byte* param_pointer = &System.Runtime.InteropServices.MemoryMarshal.GetReference(value))
            {
                ret = CoreRT_Element_fromBuffer(param_pointer, param_length, &outErrorHandle);
                // The trace ends inside the pinned block, right after the call that uses the
                // pointer.
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, ret, outErrorHandle);
            }

            CoreElement result = PrivateCreateFromHandle(ret);
            

            Interop.CheckError(outErrorHandle);

            return result;
        }

        public static CoreElement FromChartImage(CoreChartImage value)
        {

            System.IntPtr outErrorHandle;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_fromChartImage", System.IntPtr.Zero);
            // Makes a call into native code, passing it the raw handle and other arguments, then
            // returning a raw handle and an error handle.
            System.IntPtr ret = CoreRT_Element_fromChartImage(value, &outErrorHandle);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, ret, outErrorHandle);

            CoreElement result = PrivateCreateFromHandle(ret);
            System.GC.KeepAlive(value);

            

            Interop.CheckError(outErrorHandle);

            return result;
        }

        public static CoreElement FromClassBreak(CoreClassBreak value)
        {

            System.IntPtr outErrorHandle;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_fromClassBreak", System.IntPtr.Zero);
            // Makes a call into native code, passing it the raw handle and other arguments, then
            // returning a raw handle and an error handle.
            System.IntPtr ret = CoreRT_Element_fromClassBreak(value, &outErrorHandle);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, ret, outErrorHandle);

            CoreElement result = PrivateCreateFromHandle(ret);
            System.GC.KeepAlive(value);

            

            Interop.CheckError(outErrorHandle);

            return result;
        }

        public static CoreElement FromClientReference(CoreClientReference value)
        {

            System.IntPtr outErrorHandle;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_fromClientReference", System.IntPtr.Zero);
            // Makes a call into native code, passing it the raw handle and other arguments, then
            // returning a raw handle and an error handle.
            System.IntPtr ret = CoreRT_Element_fromClientReference(value, &outErrorHandle);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, ret, outErrorHandle);

            CoreElement result = PrivateCreateFromHandle(ret);
            System.GC.KeepAlive(value);

            

            Interop.CheckError(outErrorHandle);

            return result;
        }

        public static CoreElement FromClientResponse(CoreClientResponse value)
        {

            System.IntPtr outErrorHandle;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_fromClientResponse", System.IntPtr.Zero);
            // Makes a call into native code, passing it the raw handle and other arguments, then
            // returning a raw handle and an error handle.
            System.IntPtr ret = CoreRT_Element_fromClientResponse(value, &outErrorHandle);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, ret, outErrorHandle);

            CoreElement result = PrivateCreateFromHandle(ret);
            System.GC.KeepAlive(value);

            

            Interop.CheckError(outErrorHandle);

            return result;
        }

        public static CoreElement FromClosestFacilityParameters(CoreClosestFacilityParameters value)
        {

            System.IntPtr outErrorHandle;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_fromClosestFacilityParameters", System.IntPtr.Zero);
            // Makes a call into native code, passing it the raw handle and other arguments, then
            // returning a raw handle and an error handle.
            System.IntPtr ret = CoreRT_Element_fromClosestFacilityParameters(value, &outErrorHandle);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, ret, outErrorHandle);

            CoreElement result = PrivateCreateFromHandle(ret);
            System.GC.KeepAlive(value);

            

            Interop.CheckError(outErrorHandle);

            return result;
        }

        public static CoreElement FromClosestFacilityResult(CoreClosestFacilityResult value)
        {

            System.IntPtr outErrorHandle;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_fromClosestFacilityResult", System.IntPtr.Zero);
            // Makes a call into native code, passing it the raw handle and other arguments, then
            // returning a raw handle and an error handle.
            System.IntPtr ret = CoreRT_Element_fromClosestFacilityResult(value, &outErrorHandle);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, ret, outErrorHandle);

            CoreElement result = PrivateCreateFromHandle(ret);
            System.GC.KeepAlive(value);

            

            Interop.CheckError(outErrorHandle);

            return result;
        }

        public static CoreElement FromClosestFacilityRoute(CoreClosestFacilityRoute value)
        {

            System.IntPtr outErrorHandle;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_fromClosestFacilityRoute", System.IntPtr.Zero);
            // Makes a call into native code, passing it the raw handle and other arguments, then
            // returning a raw handle and an error handle.
            System.IntPtr ret = CoreRT_Element_fromClosestFacilityRoute(value, &outErrorHandle);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, ret, outErrorHandle);

            CoreElement result = PrivateCreateFromHandle(ret);
            System.GC.KeepAlive(value);

            

            Interop.CheckError(outErrorHandle);

            return result;
        }

        public static CoreElement FromCodedValue(CoreCodedValue value)
        {

            System.IntPtr outErrorHandle;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_fromCodedValue", System.IntPtr.Zero);
            // Makes a call into native code, passing it the raw handle and other arguments, then
            // returning a raw handle and an error handle.
            System.IntPtr ret = CoreRT_Element_fromCodedValue(value, &outErrorHandle);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, ret, outErrorHandle);

            CoreElement result = PrivateCreateFromHandle(ret);
            System.GC.KeepAlive(value);

            

            Interop.CheckError(outErrorHandle);

            return result;
        }

        public static CoreElement FromCodedValueDescription(CoreCodedValueDescription value)
        {

            System.IntPtr outErrorHandle;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_fromCodedValueDescription", System.IntPtr.Zero);
            // Makes a call into native code, passing it the raw handle and other arguments, then
            // returning a raw handle and an error handle.
            System.IntPtr ret = CoreRT_Element_fromCodedValueDescription(value, &outErrorHandle);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, ret, outErrorHandle);

            CoreElement result = PrivateCreateFromHandle(ret);
            System.GC.KeepAlive(value);

            

            Interop.CheckError(outErrorHandle);

            return result;
        }

        public static CoreElement FromColor(CoreColor value)
        {

            System.IntPtr outErrorHandle;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_fromColor", System.IntPtr.Zero);
            // Makes a call into native code, passing it the raw handle and other arguments, then
            // returning a raw handle and an error handle.
            System.IntPtr ret = CoreRT_Element_fromColor(value, &outErrorHandle);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, ret, outErrorHandle);

            CoreElement result = PrivateCreateFromHandle(ret);
            System.GC.KeepAlive(value);

            

            Interop.CheckError(outErrorHandle);

            return result;
        }

        public static CoreElement FromContingency(CoreContingency value)
        {

            System.IntPtr outErrorHandle;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_fromContingency", System.IntPtr.Zero);
            // Makes a call into native code, passing it the raw handle and other arguments, then
            // returning a raw handle and an error handle.
            System.IntPtr ret = CoreRT_Element_fromContingency(value, &outErrorHandle);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, ret, outErrorHandle);

            CoreElement result = PrivateCreateFromHandle(ret);
            System.GC.KeepAlive(value);

            

            Interop.CheckError(outErrorHandle);

            return result;
        }

        public static CoreElement FromContingencyConstraintViolation(CoreContingencyConstraintViolation value)
        {

            System.IntPtr outErrorHandle;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_fromContingencyConstraintViolation", System.IntPtr.Zero);
            // Makes a call into native code, passing it the raw handle and other arguments, then
            // returning a raw handle and an error handle.
            System.IntPtr ret = CoreRT_Element_fromContingencyConstraintViolation(value, &outErrorHandle);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, ret, outErrorHandle);

            CoreElement result = PrivateCreateFromHandle(ret);
            System.GC.KeepAlive(value);

            

            Interop.CheckError(outErrorHandle);

            return result;
        }

        public static CoreElement FromContingentValue(CoreContingentValue value)
        {

            System.IntPtr outErrorHandle;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_fromContingentValue", System.IntPtr.Zero);
            // Makes a call into native code, passing it the raw handle and other arguments, then
            // returning a raw handle and an error handle.
            System.IntPtr ret = CoreRT_Element_fromContingentValue(value, &outErrorHandle);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, ret, outErrorHandle);

            CoreElement result = PrivateCreateFromHandle(ret);
            System.GC.KeepAlive(value);

            

            Interop.CheckError(outErrorHandle);

            return result;
        }

        public static CoreElement FromCostAttribute(CoreCostAttribute value)
        {

            System.IntPtr outErrorHandle;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_fromCostAttribute", System.IntPtr.Zero);
            // Makes a call into native code, passing it the raw handle and other arguments, then
            // returning a raw handle and an error handle.
            System.IntPtr ret = CoreRT_Element_fromCostAttribute(value, &outErrorHandle);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, ret, outErrorHandle);

            CoreElement result = PrivateCreateFromHandle(ret);
            System.GC.KeepAlive(value);

            

            Interop.CheckError(outErrorHandle);

            return result;
        }

        /// <summary>
        /// Builds an element from the native date-only wrapper. No managed conversion of time or
        /// offset is done here.
        /// </summary>
        public static CoreElement FromDateOnly(CoreDateOnly value)
        {

            System.IntPtr outErrorHandle;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_fromDateOnly", System.IntPtr.Zero);
            // Makes a call into native code, passing it the raw handle and other arguments, then
            // returning a raw handle and an error handle.
            System.IntPtr ret = CoreRT_Element_fromDateOnly(value, &outErrorHandle);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, ret, outErrorHandle);

            CoreElement result = PrivateCreateFromHandle(ret);
            System.GC.KeepAlive(value);

            

            Interop.CheckError(outErrorHandle);

            return result;
        }

        /// <summary>
        /// This overload takes the native CoreDateTime wrapper directly and does none of the UTC
        /// conversion that the DateTime and DateTimeOffset overloads do.
        /// </summary>
        public static CoreElement FromDateTime(CoreDateTime value)
        {

            System.IntPtr outErrorHandle;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_fromDateTime", System.IntPtr.Zero);
            // Makes a call into native code, passing it the raw handle and other arguments, then
            // returning a raw handle and an error handle.
            System.IntPtr ret = CoreRT_Element_fromDateTime(value, &outErrorHandle);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, ret, outErrorHandle);

            CoreElement result = PrivateCreateFromHandle(ret);
            System.GC.KeepAlive(value);

            

            Interop.CheckError(outErrorHandle);

            return result;
        }

        public static CoreElement FromDatumTransformation(CoreDatumTransformation value)
        {

            System.IntPtr outErrorHandle;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_fromDatumTransformation", System.IntPtr.Zero);
            // Makes a call into native code, passing it the raw handle and other arguments, then
            // returning a raw handle and an error handle.
            System.IntPtr ret = CoreRT_Element_fromDatumTransformation(value, &outErrorHandle);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, ret, outErrorHandle);

            CoreElement result = PrivateCreateFromHandle(ret);
            System.GC.KeepAlive(value);

            

            Interop.CheckError(outErrorHandle);

            return result;
        }

        /// <summary>
        /// Builds an element wrapping a dictionary. The dictionary wrapper is kept alive only for
        /// the duration of the call.
        /// </summary>
        public static CoreElement FromDictionary(CoreDictionary value)
        {

            System.IntPtr outErrorHandle;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_fromDictionary", System.IntPtr.Zero);
            // Makes a call into native code, passing it the raw handle and other arguments, then
            // returning a raw handle and an error handle.
            System.IntPtr ret = CoreRT_Element_fromDictionary(value, &outErrorHandle);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, ret, outErrorHandle);

            CoreElement result = PrivateCreateFromHandle(ret);
            System.GC.KeepAlive(value);

            

            Interop.CheckError(outErrorHandle);

            return result;
        }

        public static CoreElement FromDictionarySymbolStyleConfiguration(CoreDictionarySymbolStyleConfiguration value)
        {

            System.IntPtr outErrorHandle;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_fromDictionarySymbolStyleConfiguration", System.IntPtr.Zero);
            // Makes a call into native code, passing it the raw handle and other arguments, then
            // returning a raw handle and an error handle.
            System.IntPtr ret = CoreRT_Element_fromDictionarySymbolStyleConfiguration(value, &outErrorHandle);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, ret, outErrorHandle);

            CoreElement result = PrivateCreateFromHandle(ret);
            System.GC.KeepAlive(value);

            

            Interop.CheckError(outErrorHandle);

            return result;
        }
    }
}
