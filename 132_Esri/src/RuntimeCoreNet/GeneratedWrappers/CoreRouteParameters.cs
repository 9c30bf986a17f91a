namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// Provides the input parameters for a route analysis.
    /// </summary>
    internal sealed partial class CoreRouteParameters : CoreWrapperBase
    {    
        /// <summary>
        /// Each LibraryImport declaration is a partial method whose body the source generator emits
        /// at build time. Every native entry point takes the raw handle of this object first and a
        /// pointer to an error slot last. The native side writes an error handle into that slot,
        /// and zero means success, as the constructor's check shows.
        /// </summary>
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_RouteParameters_clearPointBarriers(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_RouteParameters_clearPolygonBarriers(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_RouteParameters_clearPolylineBarriers(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_RouteParameters_clearStops(nint thisHandle, nint* outErrorHandle);
        /// <summary>
        /// Create returns the new native handle, or reports failure through the error slot. Only
        /// the public constructor calls it.
        /// </summary>
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial nint CoreRT_RouteParameters_create(nint* outErrorHandle);
        /// <summary>
        /// Destroy is called only from PrivateDestroyHandle. A wrapper built on a handle must not
        /// call it anywhere else, or the handle would be released twice.
        /// </summary>
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_RouteParameters_destroy(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial nint CoreRT_RouteParameters_getAccumulateAttributeNames(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial CoreUnitSystem CoreRT_RouteParameters_getDirectionsDistanceUnits(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial CoreInteropString CoreRT_RouteParameters_getDirectionsLanguage(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial CoreDirectionsStyle CoreRT_RouteParameters_getDirectionsStyle(nint thisHandle, nint* outErrorHandle);
        /// <summary>
        /// Booleans cross the boundary as sbyte so the signature stays blittable and the generator
        /// adds no bool marshalling. The getters treat any nonzero byte as true, and the setters
        /// write exactly 1 or 0.
        /// </summary>
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial sbyte CoreRT_RouteParameters_getFindBestSequence(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial nint CoreRT_RouteParameters_getOutputSpatialReference(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial sbyte CoreRT_RouteParameters_getPreserveFirstStop(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial sbyte CoreRT_RouteParameters_getPreserveLastStop(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial sbyte CoreRT_RouteParameters_getReturnDirections(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial sbyte CoreRT_RouteParameters_getReturnPointBarriers(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial sbyte CoreRT_RouteParameters_getReturnPolygonBarriers(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial sbyte CoreRT_RouteParameters_getReturnPolylineBarriers(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial sbyte CoreRT_RouteParameters_getReturnRoutes(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial sbyte CoreRT_RouteParameters_getReturnStops(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial CoreRouteShapeType CoreRT_RouteParameters_getRouteShapeType(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial nint CoreRT_RouteParameters_getStartTime(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial nint CoreRT_RouteParameters_getTravelMode(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_RouteParameters_setAccumulateAttributeNames(nint thisHandle, nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_RouteParameters_setDirectionsDistanceUnits(nint thisHandle, CoreUnitSystem value, nint* outErrorHandle);
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_RouteParameters_setDirectionsStyle(nint thisHandle, CoreDirectionsStyle value, nint* outErrorHandle);
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_RouteParameters_setFindBestSequence(nint thisHandle, sbyte value, nint* outErrorHandle);
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_RouteParameters_setOutputSpatialReference(nint thisHandle, nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_RouteParameters_setPointBarriers(nint thisHandle, nint pointBarriers, nint* outErrorHandle);
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_RouteParameters_setPointBarriersWithFeatureTable(nint thisHandle, nint featureTable, nint queryParameters, nint* outErrorHandle);
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_RouteParameters_setPolygonBarriers(nint thisHandle, nint polygonBarriers, nint* outErrorHandle);
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_RouteParameters_setPolygonBarriersWithFeatureTable(nint thisHandle, nint featureTable, nint queryParameters, nint* outErrorHandle);
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_RouteParameters_setPolylineBarriers(nint thisHandle, nint lineBarriers, nint* outErrorHandle);
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_RouteParameters_setPolylineBarriersWithFeatureTable(nint thisHandle, nint featureTable, nint queryParameters, nint* outErrorHandle);
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_RouteParameters_setPreserveFirstStop(nint thisHandle, sbyte value, nint* outErrorHandle);
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_RouteParameters_setPreserveLastStop(nint thisHandle, sbyte value, nint* outErrorHandle);
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_RouteParameters_setReturnDirections(nint thisHandle, sbyte value, nint* outErrorHandle);
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_RouteParameters_setReturnPointBarriers(nint thisHandle, sbyte value, nint* outErrorHandle);
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_RouteParameters_setReturnPolygonBarriers(nint thisHandle, sbyte value, nint* outErrorHandle);
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_RouteParameters_setReturnPolylineBarriers(nint thisHandle, sbyte value, nint* outErrorHandle);
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_RouteParameters_setReturnRoutes(nint thisHandle, sbyte value, nint* outErrorHandle);
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_RouteParameters_setReturnStops(nint thisHandle, sbyte value, nint* outErrorHandle);
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_RouteParameters_setRouteShapeType(nint thisHandle, CoreRouteShapeType value, nint* outErrorHandle);
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_RouteParameters_setStartTime(nint thisHandle, nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_RouteParameters_setStops(nint thisHandle, nint stops, nint* outErrorHandle);
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_RouteParameters_setStopsWithFeatureTable(nint thisHandle, nint featureTable, nint queryParameters, nint* outErrorHandle);
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_RouteParameters_setTravelMode(nint thisHandle, nint value, nint* outErrorHandle);
        /// <summary>
        /// The three string-taking entry points use DllImport with byte* parameters instead of
        /// LibraryImport. EntryPoint maps the managed name to the exported symbol. ExactSpelling
        /// stops the runtime from probing for A or W suffixed variants, so the export name must
        /// match exactly. These are internal, unlike the private LibraryImport declarations.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_RouteParameters_getSearchWhereClause", ExactSpelling = true)] internal static extern unsafe CoreInteropString GetSearchWhereClauseNative(nint thisHandle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string sourceName, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_RouteParameters_setDirectionsLanguage", ExactSpelling = true)] internal static extern unsafe void SetDirectionsLanguageNative(nint thisHandle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_RouteParameters_setSearchWhereClause", ExactSpelling = true)] internal static extern unsafe void SetSearchWhereClauseNative(nint thisHandle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string sourceName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string searchWhereClause, nint* outErrorHandle);

        /// <summary>
        /// This constructor only stores the handle. It makes no native call and does no validation,
        /// so callers must pass a live handle or zero.
        /// </summary>
        private CoreRouteParameters(System.IntPtr handle) : base(handle)
        {
        }

        /// <inheritdoc />
        protected override unsafe void PrivateDestroyHandle(System.IntPtr* errorInfoHandle)
        {
            // Destruction is traced with BeginNativeCall paired with HandleDestroyed rather than
            // EndNativeCall. That lets the trace mark the handle as gone rather than as an
            // ordinary completed call.
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RouteParameters_destroy", Handle);
            // The error slot belongs to the caller. This method does not inspect it, so any
            // failure from destroy is reported by whoever invoked PrivateDestroyHandle.
            CoreRT_RouteParameters_destroy((System.IntPtr)this, errorInfoHandle);
            // Handle is read again after destroy only for the trace record. It must not be passed
            // to any native call at this point.
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        /// <inheritdoc />
        protected override void DisposeCallbacks()
        {
        }

        /// <summary>
        /// Maps a zero handle to null, so a native "no object" result surfaces as a null reference
        /// instead of a wrapper around zero.
        /// </summary>
        internal static CoreRouteParameters PrivateCreateFromHandle(System.IntPtr handle)
        {
            CoreRouteParameters __returnVal = null;
            // Only a nonzero handle gets a wrapper. Callers that need a wrapper even for zero use
            // PrivateCreateFromHandleInternal_CoreRouteParameters.
            if (handle != System.IntPtr.Zero)
            {
                __returnVal = new CoreRouteParameters(handle);
            }

            return __returnVal;
        }

        /// <summary>
        /// Unlike PrivateCreateFromHandle, this always builds a wrapper, even for a zero handle.
        /// Callers must have already ruled zero out if they need a usable object.
        /// </summary>
        internal static CoreRouteParameters PrivateCreateFromHandleInternal_CoreRouteParameters(System.IntPtr handle)
        {
            return new CoreRouteParameters(handle);
        }

        /// <summary>Creates a new instance of <see cref="CoreRouteParameters"/>.</summary>
        public unsafe CoreRouteParameters() : this(System.IntPtr.Zero)
        {
            System.IntPtr __returnValVal;
            System.IntPtr __outErrorHandle;
            // The trace receives zero as the handle because no native object exists yet when
            // create is called.
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RouteParameters_create", System.IntPtr.Zero);
            // __outErrorHandle is left unassigned before the call and is definitely written by the
            // native side. The code relies on that when it tests the value below.
            __returnValVal = CoreRT_RouteParameters_create(&__outErrorHandle);
            // EndNativeCall records the new handle so the trace can tie later calls on it back to
            // this creation.
            InteropTrace.Log.EndNativeCall(callId, __returnValVal, __outErrorHandle);
            // SetHandle runs before the error check. Whatever create returned is then owned by
            // this wrapper, and the Dispose below can release it instead of leaking it.
            SetHandle(__returnValVal);
            // A nonzero error slot means create failed, even if it still returned a handle.
            if (__outErrorHandle != System.IntPtr.Zero)
            {
                // Dispose runs before CheckError. If CheckError throws, the constructor never
                // returns this object, so nothing outside could dispose it later.
                Dispose();
            }

            // On success the slot is zero and this is a no-op. On failure the wrapper has already
            // been disposed at this point.
            Interop.CheckError(__outErrorHandle);
        }

        /// <summary>Gets or sets the attributes that are to be accumulated during a route analysis, such as "Length".</summary>
        /// <remarks>The underlying collection contains only attribute names published as having an "Accumulate" usage in the network dataset.
        /// <para>
        /// Accumulated attributes provide information about the route's total travel cost or other characteristics. While getting the distance contributed by each feature on the route is not possible, you can use this property to report total travel time, total distance, total cost, and so on.</para></remarks>
        public unsafe CoreVector AccumulateAttributeNames
        {
            get
            {
                System.IntPtr __outErrorHandle;
                                // BeginNativeCall hands out a token that must be passed to the
                                // matching EndNativeCall so the two trace entries pair up. Every
                                // member below follows the same begin, call, end order.
                                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RouteParameters_getAccumulateAttributeNames", this.Handle);
                System.IntPtr __returnVal = CoreRT_RouteParameters_getAccumulateAttributeNames((System.IntPtr)this, &__outErrorHandle);
                // Handle-returning getters pass the returned handle to EndNativeCall.
                // Value-returning and void calls pass zero, as in the DirectionsDistanceUnits
                // getter.
                InteropTrace.Log.EndNativeCall(callId, __returnVal, __outErrorHandle);
                // The returned handle is wrapped before the error is checked. The same order holds
                // for every handle-returning getter here, so the wrapper exists whether or not
                // CheckError then reports a failure.
                CoreVector __returnValVal = CoreVector.PrivateCreateFromHandle(__returnVal);
                // (System.IntPtr)this gives native code a raw handle that the garbage collector
                // does not track. Without this call, the wrapper could become unreachable while
                // the native call is still running. Any cleanup tied to collection could then
                // release the handle under native code. The call must stay after the native call,
                // not before it.
                System.GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle);
                return __returnValVal;
            }
            set
            {
                System.IntPtr __outErrorHandle;
                                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RouteParameters_setAccumulateAttributeNames", this.Handle);
                // The vector is passed by its raw handle only. Nothing here copies its contents on
                // the managed side.
                CoreRT_RouteParameters_setAccumulateAttributeNames((System.IntPtr)this, (System.IntPtr)value, &__outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle);
                System.GC.KeepAlive(this);
                // The vector argument needs the same protection as this object. Its handle was
                // extracted by a cast, so only this call keeps the managed wrapper reachable until
                // native code has finished with it.
                System.GC.KeepAlive(value);
                // CheckError comes last in every member, after all KeepAlive calls. If it throws,
                // every object has already been kept alive for the full duration of the native
                // call.
                Interop.CheckError(__outErrorHandle);
            }
        }

        /// <summary>Gets or sets the distance units of the generated turn-by-turn directions.</summary>
        /// <remarks>The distance measurement units define how the distance of each maneuver is expressed.</remarks>
        public unsafe CoreUnitSystem DirectionsDistanceUnits
        {
            get
            {
                System.IntPtr __outErrorHandle;
                                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RouteParameters_getDirectionsDistanceUnits", this.Handle);
                // Enum values are passed and returned directly. The managed enum's underlying
                // values must match the native ones for this to be meaningful.
                CoreUnitSystem __returnVal = CoreRT_RouteParameters_getDirectionsDistanceUnits((System.IntPtr)this, &__outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle);
                return __returnVal;
            }
            set
            {
                System.IntPtr __outErrorHandle;
                                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RouteParameters_setDirectionsDistanceUnits", this.Handle);
                CoreRT_RouteParameters_setDirectionsDistanceUnits((System.IntPtr)this, value, &__outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle);
            }
        }

        /// <summary>Gets or sets the language of the generated turn-by-turn directions.</summary>
        /// <remarks>The directions language is specified as a well-known language code using the language-region format, for example "es-AR" for Spanish for Argentina or "es-ES" for Spanish for Spain.</remarks>
        public unsafe string DirectionsLanguage
        {
            get
            {
                System.IntPtr __outErrorHandle;
                                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RouteParameters_getDirectionsLanguage", this.Handle);
                // The native string comes back as a CoreInteropString and is converted by
                // Interop.ConvertString before the error check. The same order is used in
                // GetSearchWhereClause.
                string __returnVal = Interop.ConvertString(CoreRT_RouteParameters_getDirectionsLanguage((System.IntPtr)this, &__outErrorHandle));
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle);
                return __returnVal;
            }
            set
            {
                System.IntPtr __outErrorHandle;
                                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RouteParameters_setDirectionsLanguage", this.Handle);
                // The string is converted by Interop.PassStringToCore inside the argument list.
                // The pointer it yields is used only for the duration of this native call.
                SetDirectionsLanguageNative((System.IntPtr)this, Interop.PassStringToCore(value), &__outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle);
            }
        }

        /// <summary>Gets or sets the formatting style of the generated route directions.</summary>
        public unsafe CoreDirectionsStyle DirectionsStyle
        {
            get
            {
                System.IntPtr __outErrorHandle;
                                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RouteParameters_getDirectionsStyle", this.Handle);
                CoreDirectionsStyle __returnVal = CoreRT_RouteParameters_getDirectionsStyle((System.IntPtr)this, &__outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle);
                return __returnVal;
            }
            set
            {
                System.IntPtr __outErrorHandle;
                                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RouteParameters_setDirectionsStyle", this.Handle);
                CoreRT_RouteParameters_setDirectionsStyle((System.IntPtr)this, value, &__outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle);
            }
        }

        /// <summary>Gets or sets a value indicating whether the stops should be reordered to find the optimal visiting sequence.</summary>
        /// <remarks>When set to <see langword="true"/>, the generated route may visit the stops in a manner that is different than the input order to minimize the travel cost.
        /// <para>When this option is set to false, the route is generated by visiting the stops in the same order as given in the input. When <see cref="FindBestSequence"/> is set to <see langword="true"/>, <see cref="PreserveFirstStop"/> and <see cref="PreserveLastStop"/> can be specified to ensure that the first and/or last stops in the input will continue to be first and/or last in the resulting route.</para></remarks>
        public unsafe bool FindBestSequence
        {
            get
            {
                System.IntPtr __outErrorHandle;
                                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RouteParameters_getFindBestSequence", this.Handle);
                // Comparing with zero instead of one accepts any nonzero byte the native side
                // returns as true.
                bool __returnVal = CoreRT_RouteParameters_getFindBestSequence((System.IntPtr)this, &__outErrorHandle) != 0;
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle);
                return __returnVal;
            }
            set
            {
                System.IntPtr __outErrorHandle;
                                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RouteParameters_setFindBestSequence", this.Handle);
                // Writes exactly 1 or 0 so the native side never sees another byte value for a
                // boolean.
                CoreRT_RouteParameters_setFindBestSequence((System.IntPtr)this, (sbyte)(value != false ? 1 : 0), &__outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle);
            }
        }

        /// <summary>Gets or sets the spatial reference in which the output geometries will be returned.</summary>
        public unsafe CoreSpatialReference OutputSpatialReference
        {
            get
            {
                System.IntPtr __outErrorHandle;
                                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RouteParameters_getOutputSpatialReference", this.Handle);
                System.IntPtr __returnVal = CoreRT_RouteParameters_getOutputSpatialReference((System.IntPtr)this, &__outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, __returnVal, __outErrorHandle);
                // A zero handle comes back from the native call when no spatial reference is held.
                // What the wrapper does with it is decided by
                // CoreSpatialReference.PrivateCreateFromHandle.
                CoreSpatialReference __returnValVal = CoreSpatialReference.PrivateCreateFromHandle(__returnVal);
                System.GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle);
                return __returnValVal;
            }
            set
            {
                System.IntPtr __outErrorHandle;
                                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RouteParameters_setOutputSpatialReference", this.Handle);
                // The spatial reference is handed over by raw handle. KeepAlive(value) below keeps
                // its wrapper reachable until the call returns.
                CoreRT_RouteParameters_setOutputSpatialReference((System.IntPtr)this, (System.IntPtr)value, &__outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle);
                System.GC.KeepAlive(this);
                System.GC.KeepAlive(value);
                Interop.CheckError(__outErrorHandle);
            }
        }

        /// <summary>Gets or sets a value indicating whether the first stop should be kept first in the route.</summary>
        public unsafe bool PreserveFirstStop
        {
            get
            {
                System.IntPtr __outErrorHandle;
                                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RouteParameters_getPreserveFirstStop", this.Handle);
                bool __returnVal = CoreRT_RouteParameters_getPreserveFirstStop((System.IntPtr)this, &__outErrorHandle) != 0;
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle);
                return __returnVal;
            }
            set
            {
                System.IntPtr __outErrorHandle;
                                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RouteParameters_setPreserveFirstStop", this.Handle);
                CoreRT_RouteParameters_setPreserveFirstStop((System.IntPtr)this, (sbyte)(value != false ? 1 : 0), &__outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle);
            }
        }

        /// <summary>Gets or sets a value indicating whether the last stop should be kept last in the route.</summary>
        public unsafe bool PreserveLastStop
        {
            get
            {
                System.IntPtr __outErrorHandle;
                                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RouteParameters_getPreserveLastStop", this.Handle);
                bool __returnVal = CoreRT_RouteParameters_getPreserveLastStop((System.IntPtr)this, &__outErrorHandle) != 0;
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle);
                return __returnVal;
            }
            set
            {
                System.IntPtr __outErrorHandle;
                                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RouteParameters_setPreserveLastStop", this.Handle);
                CoreRT_RouteParameters_setPreserveLastStop((System.IntPtr)this, (sbyte)(value != false ? 1 : 0), &__outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle);
            }
        }

        /// <summary>Gets or sets a value indicating whether turn-by-turn driving directions should be returned with the analysis result.</summary>
        /// <remarks><b>True</b> if driving directions should be returned; otherwise <b>false</b>.
        /// <para>Driving directions, also known as navigation instructions, are the description for each maneuver the user needs to take.</para></remarks>
        public unsafe bool ReturnDirections
        {
            get
            {
                System.IntPtr __outErrorHandle;
                                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RouteParameters_getReturnDirections", this.Handle);
                bool __returnVal = CoreRT_RouteParameters_getReturnDirections((System.IntPtr)this, &__outErrorHandle) != 0;
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle);
                return __returnVal;
            }
            set
            {
                System.IntPtr __outErrorHandle;
                                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RouteParameters_setReturnDirections", this.Handle);
                CoreRT_RouteParameters_setReturnDirections((System.IntPtr)this, (sbyte)(value != false ? 1 : 0), &__outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle);
            }
        }

        /// <summary>Gets or sets a value indicating whether the point barriers field of the analysis result should be populated.</summary>
        /// <remarks><b>True</b> if point barriers should be returned; otherwise <b>false</b>.</remarks>
        public unsafe bool ReturnPointBarriers
        {
            get
            {
                System.IntPtr __outErrorHandle;
                                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RouteParameters_getReturnPointBarriers", this.Handle);
                bool __returnVal = CoreRT_RouteParameters_getReturnPointBarriers((System.IntPtr)this, &__outErrorHandle) != 0;
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle);
                return __returnVal;
            }
            set
            {
                System.IntPtr __outErrorHandle;
                                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RouteParameters_setReturnPointBarriers", this.Handle);
                CoreRT_RouteParameters_setReturnPointBarriers((System.IntPtr)this, (sbyte)(value != false ? 1 : 0), &__outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle);
            }
        }

        /// <summary>Gets or sets a value indicating whether the polygon barriers portion of the analysis result should be populated.</summary>
        /// <remarks><b>True</b> if polygon barriers should be returned; otherwise <b>false</b>.</remarks>
        public unsafe bool ReturnPolygonBarriers
        {
            get
            {
                System.IntPtr __outErrorHandle;
                                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RouteParameters_getReturnPolygonBarriers", this.Handle);
                bool __returnVal = CoreRT_RouteParameters_getReturnPolygonBarriers((System.IntPtr)this, &__outErrorHandle) != 0;
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle);
                return __returnVal;
            }
            set
            {
                System.IntPtr __outErrorHandle;
                                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RouteParameters_setReturnPolygonBarriers", this.Handle);
                CoreRT_RouteParameters_setReturnPolygonBarriers((System.IntPtr)this, (sbyte)(value != false ? 1 : 0), &__outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle);
            }
        }

        /// <summary>Gets or sets a value indicating whether the polyline barriers should be returned with the analysis.</summary>
        /// <remarks><b>True</b> if polyline barriers should be returned; otherwise <b>false</b>.</remarks>
        public unsafe bool ReturnPolylineBarriers
        {
            get
            {
                System.IntPtr __outErrorHandle;
                                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RouteParameters_getReturnPolylineBarriers", this.Handle);
                bool __returnVal = CoreRT_RouteParameters_getReturnPolylineBarriers((System.IntPtr)this, &__outErrorHandle) != 0;
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle);
                return __returnVal;
            }
            set
            {
                System.IntPtr __outErrorHandle;
                                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RouteParameters_setReturnPolylineBarriers", this.Handle);
                CoreRT_RouteParameters_setReturnPolylineBarriers((System.IntPtr)this, (sbyte)(value != false ? 1 : 0), &__outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle);
            }
        }

        /// <summary>Gets or sets a value indicating whether the computed route should be returned with the analysis result.</summary>
        /// <remarks><b>True</b> if computed routes should be returned; otherwise <b>false</b>.
        /// <para>The detailed route geometry is composed of a set of connected edges that run along the path formed by the lines of the underlying street network.</para></remarks>
        public unsafe bool ReturnRoutes
        {
            get
            {
                System.IntPtr __outErrorHandle;
                                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RouteParameters_getReturnRoutes", this.Handle);
                bool __returnVal = CoreRT_RouteParameters_getReturnRoutes((System.IntPtr)this, &__outErrorHandle) != 0;
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle);
                return __returnVal;
            }
            set
            {
                System.IntPtr __outErrorHandle;
                                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RouteParameters_setReturnRoutes", this.Handle);
                CoreRT_RouteParameters_setReturnRoutes((System.IntPtr)this, (sbyte)(value != false ? 1 : 0), &__outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle);
            }
        }

        /// <summary>Gets or sets a value indicating whether the computed stops should be returned with the analysis.</summary>
        /// <remarks><b>True</b> if computed stops should be returned; otherwise <b>false</b>.</remarks>
        public unsafe bool ReturnStops
        {
            get
            {
                System.IntPtr __outErrorHandle;
                                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RouteParameters_getReturnStops", this.Handle);
                bool __returnVal = CoreRT_RouteParameters_getReturnStops((System.IntPtr)this, &__outErrorHandle) != 0;
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle);
                return __returnVal;
            }
            set
            {
                System.IntPtr __outErrorHandle;
                                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RouteParameters_setReturnStops", this.Handle);
                CoreRT_RouteParameters_setReturnStops((System.IntPtr)this, (sbyte)(value != false ? 1 : 0), &__outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle);
            }
        }

        /// <summary>Gets or sets the shape of the returned route geometry.</summary>
        public unsafe CoreRouteShapeType RouteShapeType
        {
            get
            {
                System.IntPtr __outErrorHandle;
                                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RouteParameters_getRouteShapeType", this.Handle);
                CoreRouteShapeType __returnVal = CoreRT_RouteParameters_getRouteShapeType((System.IntPtr)this, &__outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle);
                return __returnVal;
            }
            set
            {
                System.IntPtr __outErrorHandle;
                                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RouteParameters_setRouteShapeType", this.Handle);
                CoreRT_RouteParameters_setRouteShapeType((System.IntPtr)this, value, &__outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle);
            }
        }

        /// <summary>Gets or sets the time at which the route begins.</summary>
        public unsafe CoreDateTime StartTime
        {
            get
            {
                System.IntPtr __outErrorHandle;
                                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RouteParameters_getStartTime", this.Handle);
                System.IntPtr __returnVal = CoreRT_RouteParameters_getStartTime((System.IntPtr)this, &__outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, __returnVal, __outErrorHandle);
                // The start time is a native object reached through a handle, not a value type, so
                // reading it produces a new wrapper on each get.
                CoreDateTime __returnValVal = CoreDateTime.PrivateCreateFromHandle(__returnVal);
                System.GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle);
                return __returnValVal;
            }
            set
            {
                System.IntPtr __outErrorHandle;
                                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RouteParameters_setStartTime", this.Handle);
                // Like the other object-valued setters, this passes only the raw handle.
                // KeepAlive(value) then keeps the managed CoreDateTime reachable until the call
                // returns.
                CoreRT_RouteParameters_setStartTime((System.IntPtr)this, (System.IntPtr)value, &__outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle);
                System.GC.KeepAlive(this);
                System.GC.KeepAlive(value);
                Interop.CheckError(__outErrorHandle);
            }
        }

        /// <summary>Gets or sets the travel mode to be used with the network analysis.</summary>
        public unsafe CoreTravelMode TravelMode
        {
            get
            {
                System.IntPtr __outErrorHandle;
                                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RouteParameters_getTravelMode", this.Handle);
                System.IntPtr __returnVal = CoreRT_RouteParameters_getTravelMode((System.IntPtr)this, &__outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, __returnVal, __outErrorHandle);
                // The travel mode is wrapped from its handle on every get, so two reads may give
                // two distinct managed wrappers.
                CoreTravelMode __returnValVal = CoreTravelMode.PrivateCreateFromHandle(__returnVal);
                System.GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle);
                return __returnValVal;
            }
            set
            {
                System.IntPtr __outErrorHandle;
                                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RouteParameters_setTravelMode", this.Handle);
                // The travel mode is passed by handle. The KeepAlive on value that follows is what
                // keeps its wrapper reachable during the call.
                CoreRT_RouteParameters_setTravelMode((System.IntPtr)this, (System.IntPtr)value, &__outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle);
                System.GC.KeepAlive(this);
                System.GC.KeepAlive(value);
                Interop.CheckError(__outErrorHandle);
            }
        }

        /// <summary>Removes all point barriers from the route parameters.</summary>
        public unsafe void ClearPointBarriers()
        {
            System.IntPtr __outErrorHandle;
                        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RouteParameters_clearPointBarriers", this.Handle);
            // Clearing affects only the point barriers held by these parameters. The other barrier
            // kinds and the stops each have their own clear call.
            CoreRT_RouteParameters_clearPointBarriers((System.IntPtr)this, &__outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle);
            System.GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle);
        }

        /// <summary>Removes all polygon barriers from the route parameters.</summary>
        public unsafe void ClearPolygonBarriers()
        {
            System.IntPtr __outErrorHandle;
                        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RouteParameters_clearPolygonBarriers", this.Handle);
            CoreRT_RouteParameters_clearPolygonBarriers((System.IntPtr)this, &__outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle);
            System.GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle);
        }

        /// <summary>Removes all polyline barriers from the route parameters.</summary>
        public unsafe void ClearPolylineBarriers()
        {
            System.IntPtr __outErrorHandle;
                        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RouteParameters_clearPolylineBarriers", this.Handle);
            CoreRT_RouteParameters_clearPolylineBarriers((System.IntPtr)this, &__outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle);
            System.GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle);
        }

        /// <summary>Removes all stops from the route parameters.</summary>
        public unsafe void ClearStops()
        {
            System.IntPtr __outErrorHandle;
                        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RouteParameters_clearStops", this.Handle);
            // ClearStops empties the stop list only. Barriers and every other setting are left as
            // they were.
            CoreRT_RouteParameters_clearStops((System.IntPtr)this, &__outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle);
            System.GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle);
        }

        /// <summary>Retrieves the where clause associated with the specified source.</summary>
        /// <param name="sourceName">The name of the network source.</param>
        /// <returns>The where clause of the source.</returns>
        public unsafe string GetSearchWhereClause(string sourceName)
        {
            System.IntPtr __outErrorHandle;
                        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RouteParameters_getSearchWhereClause", this.Handle);
            // The source name is converted to a native string just for this call. The result is
            // converted by ConvertString before the error check, matching DirectionsLanguage.
            string __returnVal = Interop.ConvertString(GetSearchWhereClauseNative((System.IntPtr)this, Interop.PassStringToCore(sourceName), &__outErrorHandle));
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle);
            System.GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle);
            return __returnVal;
        }

        /// <summary>Sets point barriers on the underlying network.</summary>
        /// <param name="pointBarriers">The barriers to use for the route.</param>
        /// <remarks><para>These are barriers that prevent the generated route from passing directly through the location.</para>
        /// <para>The locations of the barriers do not need to lie on the underlying network edge or junction as they will be snapped to the nearest feature within a specified search radius.</para></remarks>
        public unsafe void SetPointBarriers(CoreVector pointBarriers)
        {
            System.IntPtr __outErrorHandle;
                        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RouteParameters_setPointBarriers", this.Handle);
            // This overload takes an in-memory vector of barriers. The overload below takes a
            // feature table and a query instead. Both call separate native entry points.
            CoreRT_RouteParameters_setPointBarriers((System.IntPtr)this, (System.IntPtr)pointBarriers, &__outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle);
            System.GC.KeepAlive(this);
            // The vector was passed by raw handle, so its wrapper must stay reachable until the
            // native call has returned.
            System.GC.KeepAlive(pointBarriers);
            Interop.CheckError(__outErrorHandle);
        }

        /// <summary>Sets point barriers on the underlying network, using the provided feature table and query parameter object.</summary>
        /// <param name="featureTable">A feature table to query.</param>
        /// <param name="queryParameters">The specified parameters of a query.</param>
        /// <remarks><para>These are barriers that prevent the generated route from passing directly through the location.</para>
        /// <para>The locations of the barriers do not need to lie on the underlying network edge or junction as they will be snapped to the nearest feature within a specified search radius.</para></remarks>
        public unsafe void SetPointBarriers(CoreArcGISFeatureTable featureTable, CoreQueryParameters queryParameters)
        {
            System.IntPtr __outErrorHandle;
                        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RouteParameters_setPointBarriersWithFeatureTable", this.Handle);
            // The table and query parameters are passed by handle together. Both wrappers need
            // their own KeepAlive, because the native call may read either one.
            CoreRT_RouteParameters_setPointBarriersWithFeatureTable((System.IntPtr)this, (System.IntPtr)featureTable, (System.IntPtr)queryParameters, &__outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle);
            System.GC.KeepAlive(this);
            System.GC.KeepAlive(featureTable);
            System.GC.KeepAlive(queryParameters);
            Interop.CheckError(__outErrorHandle);
        }

        /// <summary>Sets polygon barriers on the underlying network.</summary>
        /// <param name="polygonBarriers">The polygon barriers.</param>
        /// <remarks><para>These are polygonal regions that prevent the generated route from passing directly through the area. Any portion of a network edge that is within a polygon barrier will be restricted for the analysis.</para></remarks>
        public unsafe void SetPolygonBarriers(CoreVector polygonBarriers)
        {
            System.IntPtr __outErrorHandle;
                        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RouteParameters_setPolygonBarriers", this.Handle);
            // Same pattern as SetPointBarriers, but for polygon barriers. The vector's wrapper is
            // kept alive below for the length of the call.
            CoreRT_RouteParameters_setPolygonBarriers((System.IntPtr)this, (System.IntPtr)polygonBarriers, &__outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle);
            System.GC.KeepAlive(this);
            System.GC.KeepAlive(polygonBarriers);
            Interop.CheckError(__outErrorHandle);
        }

        /// <summary>Sets polygon barriers on the underlying network, using the provided feature table and query parameter object.</summary>
        /// <param name="featureTable">A feature table to query.</param>
        /// <param name="queryParameters">The specified parameters of a query.</param>
        /// <remarks><para>These are polygonal regions that prevent the generated route from passing directly through the area. Any portion of a network edge that is within a polygon barrier will be restricted for the analysis.</para></remarks>
        public unsafe void SetPolygonBarriers(CoreArcGISFeatureTable featureTable, CoreQueryParameters queryParameters)
        {
            System.IntPtr __outErrorHandle;
                        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RouteParameters_setPolygonBarriersWithFeatureTable", this.Handle);
            // The table-and-query form for polygon barriers. Both arguments are kept alive below
            // for the duration of the call.
            CoreRT_RouteParameters_setPolygonBarriersWithFeatureTable((System.IntPtr)this, (System.IntPtr)featureTable, (System.IntPtr)queryParameters, &__outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle);
            System.GC.KeepAlive(this);
            System.GC.KeepAlive(featureTable);
            System.GC.KeepAlive(queryParameters);
            Interop.CheckError(__outErrorHandle);
        }

        /// <summary>Sets polyline barriers on the underlying network.</summary>
        /// <param name="lineBarriers">The line barriers.</param>
        /// <remarks><para>These are polylines that prevent the generated route from passing along the underlying geographic location. Any portion of a network edge that is within the polyline barrier, even partially, will be restricted for the analysis.</para></remarks>
        public unsafe void SetPolylineBarriers(CoreVector lineBarriers)
        {
            System.IntPtr __outErrorHandle;
                        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RouteParameters_setPolylineBarriers", this.Handle);
            // Polyline barriers from a vector. The parameter is named lineBarriers here, unlike
            // the point and polygon overloads.
            CoreRT_RouteParameters_setPolylineBarriers((System.IntPtr)this, (System.IntPtr)lineBarriers, &__outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle);
            System.GC.KeepAlive(this);
            System.GC.KeepAlive(lineBarriers);
            Interop.CheckError(__outErrorHandle);
        }

        /// <summary>Sets polyline barriers on the underlying network, using the provided feature table and query parameter object.</summary>
        /// <param name="featureTable">A feature table to query.</param>
        /// <param name="queryParameters">The specified parameters of a query.</param>
        /// <remarks><para>These are polylines that prevent the generated route from passing along the underlying geographic location. Any portion of a network edge that is within the polyline barrier, even partially, will be restricted for the analysis.</para></remarks>
        public unsafe void SetPolylineBarriers(CoreArcGISFeatureTable featureTable, CoreQueryParameters queryParameters)
        {
            System.IntPtr __outErrorHandle;
                        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RouteParameters_setPolylineBarriersWithFeatureTable", this.Handle);
            // The table-and-query form for polyline barriers. Both wrappers are kept reachable
            // below until the call returns.
            CoreRT_RouteParameters_setPolylineBarriersWithFeatureTable((System.IntPtr)this, (System.IntPtr)featureTable, (System.IntPtr)queryParameters, &__outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle);
            System.GC.KeepAlive(this);
            System.GC.KeepAlive(featureTable);
            System.GC.KeepAlive(queryParameters);
            Interop.CheckError(__outErrorHandle);
        }

        /// <summary>Sets the where clause used to search features of the specified source.</summary>
        /// <param name="sourceName">The name of the network source.</param>
        /// <param name="searchWhereClause">The where clause to use for features.</param>
        public unsafe void SetSearchWhereClause(string sourceName, string searchWhereClause)
        {
            System.IntPtr __outErrorHandle;
                        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RouteParameters_setSearchWhereClause", this.Handle);
            // Both strings are converted inside the argument list. Each converted pointer only has
            // to stay valid for this one native call.
            SetSearchWhereClauseNative((System.IntPtr)this, Interop.PassStringToCore(sourceName), Interop.PassStringToCore(searchWhereClause), &__outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle);
            System.GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle);
        }

        /// <summary>Set route stops on the underlying network.</summary>
        /// <param name="stops">The list of stops.</param>
        /// <remarks><para>Routes are generated by computing the best path to travel these locations in the order in which they are specified, unless <see cref="FindBestSequence"/> is <see langword="true"/>.</para></remarks>
        public unsafe void SetStops(CoreVector stops)
        {
            System.IntPtr __outErrorHandle;
                        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RouteParameters_setStops", this.Handle);
            // Stops given as a vector are visited in the vector's order unless FindBestSequence is
            // true, according to the documentation above.
            CoreRT_RouteParameters_setStops((System.IntPtr)this, (System.IntPtr)stops, &__outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle);
            System.GC.KeepAlive(this);
            System.GC.KeepAlive(stops);
            Interop.CheckError(__outErrorHandle);
        }

        /// <summary>Set route stops on the underlying network, using the provided feature table and query parameter object.</summary>
        /// <param name="featureTable">A feature table to query.</param>
        /// <param name="queryParameters">The specified parameters of a query.</param>
        /// <remarks><para>Routes are generated by computing the best path to travel these locations in the order in which they are specified, unless <see cref="FindBestSequence"/> is <see langword="true"/>.</para></remarks>
        public unsafe void SetStops(CoreArcGISFeatureTable featureTable, CoreQueryParameters queryParameters)
        {
            System.IntPtr __outErrorHandle;
                        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RouteParameters_setStopsWithFeatureTable", this.Handle);
            // Stops from a feature table are selected by the query parameters. Both handles are
            // kept alive below until the native call has returned.
            CoreRT_RouteParameters_setStopsWithFeatureTable((System.IntPtr)this, (System.IntPtr)featureTable, (System.IntPtr)queryParameters, &__outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle);
            System.GC.KeepAlive(this);
            System.GC.KeepAlive(featureTable);
            System.GC.KeepAlive(queryParameters);
            Interop.CheckError(__outErrorHandle);
        }
    }
}
