/*
 * Wraps a native utility network definition handle and exposes its capabilities, collections,
 * extent, schema version and lookups by name to managed code. Each getter and lookup follows one
 * sequence: begin a trace entry, call the native export with this object's handle and an error
 * slot, end the trace, wrap the returned handle in its managed type, keep this wrapper reachable
 * past the call, then raise any native error. Wrappers are made by PrivateCreateFromHandle or its
 * unchecked internal variant, and PrivateDestroyHandle releases the native object. GetRulesAsync
 * differs by holding a GCHandle to this wrapper until the returned task completes.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    ///   A utility network definition.
    ///   <para>
    ///     A utility network definition is a class that defines high-level information about the
    ///     utility network and its various managed domain networks.
    ///   </para>
    /// </summary>
    internal sealed partial class CoreUtilityNetworkDefinition : CoreWrapperBase
    {
        #region Interface
        /// <summary>
        /// Each native entry point takes the object handle first and writes a native error handle
        /// through the last pointer argument, which the managed caller checks after the call
        /// returns.
        /// </summary>
        [global::System.Runtime.InteropServices.LibraryImport( "RuntimeCoreNet200_8_2.dll" )]
        private static unsafe partial void CoreRT_UtilityNetworkDefinition_destroy( global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle );
        [global::System.Runtime.InteropServices.LibraryImport( "RuntimeCoreNet200_8_2.dll" )]
        private static unsafe partial global::System.IntPtr CoreRT_UtilityNetworkDefinition_getCapabilities( global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle );
        [global::System.Runtime.InteropServices.LibraryImport( "RuntimeCoreNet200_8_2.dll" )]
        private static unsafe partial global::System.IntPtr CoreRT_UtilityNetworkDefinition_getCategories( global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle );
        [global::System.Runtime.InteropServices.LibraryImport( "RuntimeCoreNet200_8_2.dll" )]
        private static unsafe partial global::System.IntPtr CoreRT_UtilityNetworkDefinition_getDomainNetworks( global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle );
        [global::System.Runtime.InteropServices.LibraryImport( "RuntimeCoreNet200_8_2.dll" )]
        private static unsafe partial global::System.IntPtr CoreRT_UtilityNetworkDefinition_getExtent( global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle );
        [global::System.Runtime.InteropServices.LibraryImport( "RuntimeCoreNet200_8_2.dll" )]
        private static unsafe partial global::System.IntPtr CoreRT_UtilityNetworkDefinition_getNetworkAttributes( global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle );
        [global::System.Runtime.InteropServices.LibraryImport( "RuntimeCoreNet200_8_2.dll" )]
        private static unsafe partial global::System.IntPtr CoreRT_UtilityNetworkDefinition_getNetworkSources( global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle );
        /// <summary>
        /// Besides this object's handle it takes the handle of the asset-type vector, and it
        /// returns a handle to a native task rather than the rules themselves.
        /// </summary>
        [global::System.Runtime.InteropServices.LibraryImport( "RuntimeCoreNet200_8_2.dll" )]
        private static unsafe partial global::System.IntPtr CoreRT_UtilityNetworkDefinition_getRulesAsync( global::System.IntPtr thisHandle, global::System.IntPtr assetTypes, global::System.IntPtr* outErrorHandle );
        /// <summary>
        /// Returns a plain int, so there is no handle to wrap and nothing to destroy afterwards.
        /// </summary>
        [global::System.Runtime.InteropServices.LibraryImport( "RuntimeCoreNet200_8_2.dll" )]
        private static unsafe partial int CoreRT_UtilityNetworkDefinition_getSchemaVersion( global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle );
        [global::System.Runtime.InteropServices.LibraryImport( "RuntimeCoreNet200_8_2.dll" )]
        private static unsafe partial global::System.IntPtr CoreRT_UtilityNetworkDefinition_getTerminalConfigurations( global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle );
        /// <summary>
        /// The name is marshalled as a null-terminated UTF-8 string for the duration of the call;
        /// the three name lookups share this form.
        /// </summary>
        [global::System.Runtime.InteropServices.LibraryImport( "RuntimeCoreNet200_8_2.dll" )]
        private static unsafe partial nint CoreRT_UtilityNetworkDefinition_getDomainNetwork(nint thisHandle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string domainNetworkName, nint* outErrorHandle);
        [global::System.Runtime.InteropServices.LibraryImport( "RuntimeCoreNet200_8_2.dll" )]
        private static unsafe partial nint CoreRT_UtilityNetworkDefinition_getNetworkAttribute(nint thisHandle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string networkAttributeName, nint* outErrorHandle);
        [global::System.Runtime.InteropServices.LibraryImport( "RuntimeCoreNet200_8_2.dll" )]
        private static unsafe partial nint CoreRT_UtilityNetworkDefinition_getNetworkSource(nint thisHandle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string networkSourceName, nint* outErrorHandle);



            #endregion Interface

        #region Creation
        /// <summary>
        ///   Constructor used in marshalling from Core
        /// </summary>
        private CoreUtilityNetworkDefinition(global::System.IntPtr handle) : base(handle)
        {
            
        }

        /// <summary>
        /// Destroys the native definition, writing any error through the pointer supplied by the
        /// caller instead of checking it here.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle( global::System.IntPtr* errorInfoHandle )
        {
            // The trace entry is begun before destruction so HandleDestroyed can be paired with it
            // under the same call id.
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityNetworkDefinition_destroy", Handle);
            CoreRT_UtilityNetworkDefinition_destroy(this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        /// <summary>
        /// No callbacks are registered with native code by this type, so there is nothing to
        /// detach.
        /// </summary>
        protected override void DisposeCallbacks()
        {
            
        }

        /// <summary>
        /// Maps a zero handle to null, so a native getter that returns no object yields null rather
        /// than a wrapper around an empty handle; any non-zero handle gets a new wrapper, with no
        /// search for an existing one.
        /// </summary>
        internal static CoreUtilityNetworkDefinition @PrivateCreateFromHandle( global::System.IntPtr handle )
        {
            CoreUtilityNetworkDefinition coreUtilityNetworkDefinition = null;
            if (handle != global::System.IntPtr.Zero)
            {
                coreUtilityNetworkDefinition = new CoreUtilityNetworkDefinition(handle);
            }
            return coreUtilityNetworkDefinition;
        }

        /// <summary>
        /// Skips the zero check, so even a zero handle produces a wrapper; callers must pass a
        /// valid handle.
        /// </summary>
        internal static CoreUtilityNetworkDefinition PrivateCreateFromHandleInternal_CoreUtilityNetworkDefinition( System.IntPtr handle )
        {
            return new CoreUtilityNetworkDefinition(handle) ;
        }
        #endregion Creation

        public unsafe CoreUtilityNetworkCapabilities Capabilities
        {
            get
            {
                global::System.IntPtr __error_native;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityNetworkDefinition_getCapabilities", Handle);
            // The wrapper is passed where an IntPtr is expected, which relies on an implicit
            // conversion from the wrapper base to its handle; every member below does the same.
            global::System.IntPtr __result_native = CoreRT_UtilityNetworkDefinition_getCapabilities(this, &__error_native);
                InteropTrace.Log.EndNativeCall(callId, __result_native, __error_native);
                CoreUtilityNetworkCapabilities __result = CoreUtilityNetworkCapabilities.PrivateCreateFromHandle(__result_native);
// GC.KeepAlive keeps this wrapper reachable until the native call and wrapping are done, so a
// finalizer cannot destroy the native handle while the call still uses it.
global::System.GC.KeepAlive(this);
// The error is raised only after the trace is closed and the result wrapped, so failed calls are
// still recorded in the trace.
Interop.CheckError(__error_native);
                return __result;
            }
        }
        public unsafe CoreArray Categories
        {
            get
            {
                global::System.IntPtr __error_native;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityNetworkDefinition_getCategories", Handle);
            global::System.IntPtr __result_native = CoreRT_UtilityNetworkDefinition_getCategories(this, &__error_native);
                InteropTrace.Log.EndNativeCall(callId, __result_native, __error_native);
                // Returned as an untyped CoreArray; the reader of the array decides how to
                // interpret its elements.
                CoreArray __result = CoreArray.PrivateCreateFromHandle(__result_native);
global::System.GC.KeepAlive(this);
Interop.CheckError(__error_native);
                return __result;
            }
        }
        public unsafe CoreArray DomainNetworks
        {
            get
            {
                global::System.IntPtr __error_native;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityNetworkDefinition_getDomainNetworks", Handle);
            global::System.IntPtr __result_native = CoreRT_UtilityNetworkDefinition_getDomainNetworks(this, &__error_native);
                InteropTrace.Log.EndNativeCall(callId, __result_native, __error_native);
                CoreArray __result = CoreArray.PrivateCreateFromHandle(__result_native);
global::System.GC.KeepAlive(this);
Interop.CheckError(__error_native);
                return __result;
            }
        }
        public unsafe CoreEnvelope Extent
        {
            get
            {
                global::System.IntPtr __error_native;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityNetworkDefinition_getExtent", Handle);
            global::System.IntPtr __result_native = CoreRT_UtilityNetworkDefinition_getExtent(this, &__error_native);
                InteropTrace.Log.EndNativeCall(callId, __result_native, __error_native);
                CoreEnvelope __result = CoreEnvelope.PrivateCreateFromHandle(__result_native);
global::System.GC.KeepAlive(this);
Interop.CheckError(__error_native);
                return __result;
            }
        }
        public unsafe CoreArray NetworkAttributes
        {
            get
            {
                global::System.IntPtr __error_native;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityNetworkDefinition_getNetworkAttributes", Handle);
            global::System.IntPtr __result_native = CoreRT_UtilityNetworkDefinition_getNetworkAttributes(this, &__error_native);
                InteropTrace.Log.EndNativeCall(callId, __result_native, __error_native);
                CoreArray __result = CoreArray.PrivateCreateFromHandle(__result_native);
global::System.GC.KeepAlive(this);
Interop.CheckError(__error_native);
                return __result;
            }
        }
        public unsafe CoreArrayObservable NetworkSources
        {
            get
            {
                global::System.IntPtr __error_native;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityNetworkDefinition_getNetworkSources", Handle);
            // Unlike the other collections, network sources come back as a CoreArrayObservable.
            global::System.IntPtr __result_native = CoreRT_UtilityNetworkDefinition_getNetworkSources(this, &__error_native);
                InteropTrace.Log.EndNativeCall(callId, __result_native, __error_native);
                CoreArrayObservable __result = CoreArrayObservable.PrivateCreateFromHandle(__result_native);
global::System.GC.KeepAlive(this);
Interop.CheckError(__error_native);
                return __result;
            }
        }
        public unsafe int SchemaVersion
        {
            get
            {
                global::System.IntPtr __error_native;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityNetworkDefinition_getSchemaVersion", Handle);
            int __result_native = CoreRT_UtilityNetworkDefinition_getSchemaVersion(this, &__error_native);
                // The trace records an empty pointer as the result because the value is an int,
                // not a handle.
                InteropTrace.Log.EndNativeCall(callId, new global::System.IntPtr() , __error_native);
global::System.GC.KeepAlive(this);
Interop.CheckError(__error_native);
                return __result_native;
            }
        }
        public unsafe CoreArray TerminalConfigurations
        {
            get
            {
                global::System.IntPtr __error_native;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityNetworkDefinition_getTerminalConfigurations", Handle);
            global::System.IntPtr __result_native = CoreRT_UtilityNetworkDefinition_getTerminalConfigurations(this, &__error_native);
                InteropTrace.Log.EndNativeCall(callId, __result_native, __error_native);
                CoreArray __result = CoreArray.PrivateCreateFromHandle(__result_native);
global::System.GC.KeepAlive(this);
Interop.CheckError(__error_native);
                return __result;
            }
        }
        /// <summary>
        ///   Returns a domain network by designated name.
        /// </summary>
        /// <param name="domainNetworkName">
        ///   the name of the domain network.
        /// </param>
        /// <returns>
        ///   domain network instance.
        /// </returns>
        public unsafe CoreUtilityDomainNetwork GetDomainNetwork(string domainNetworkName)
        {
            global::System.IntPtr __error_native;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityNetworkDefinition_getDomainNetwork", Handle);
            // PassStringToCore prepares the managed name for the UTF-8 parameter; a failed lookup
            // surfaces through the error slot checked below.
            global::System.IntPtr __result_native = CoreRT_UtilityNetworkDefinition_getDomainNetwork( this, Interop.PassStringToCore(domainNetworkName), &__error_native);
            InteropTrace.Log.EndNativeCall(callId, __result_native, __error_native);
            
                // A zero handle from native code becomes null here instead of a wrapper.
                CoreUtilityDomainNetwork __result = CoreUtilityDomainNetwork.PrivateCreateFromHandle(__result_native);
global::System.GC.KeepAlive(this);
Interop.CheckError(__error_native);
                                
                return __result;
            
        }
        /// <summary>
        ///   Gets a network attribute instance with a given name. If no attribute exists by that name an error will be raised.
        /// </summary>
        /// <param name="networkAttributeName">
        ///   the name of the network attribute.
        /// </param>
        /// <returns>
        ///   the network attribute.
        /// </returns>
        public unsafe CoreUtilityNetworkAttribute GetNetworkAttribute(string networkAttributeName)
        {
            global::System.IntPtr __error_native;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityNetworkDefinition_getNetworkAttribute", Handle);
            // Per its documentation, an unknown attribute name raises an error, which appears
            // through the error check after wrapping.
            global::System.IntPtr __result_native = CoreRT_UtilityNetworkDefinition_getNetworkAttribute( this, Interop.PassStringToCore(networkAttributeName), &__error_native);
            InteropTrace.Log.EndNativeCall(callId, __result_native, __error_native);
            
                CoreUtilityNetworkAttribute __result = CoreUtilityNetworkAttribute.PrivateCreateFromHandle(__result_native);
global::System.GC.KeepAlive(this);
Interop.CheckError(__error_native);
                                
                return __result;
            
        }
        /// <summary>
        ///   Gets a network source instance with a given name. If no network source exists by that name an error is raised.
        /// </summary>
        /// <param name="networkSourceName">
        ///   the name of the network source.
        /// </param>
        /// <returns>
        ///   the network source.
        /// </returns>
        public unsafe CoreUtilityNetworkSource GetNetworkSource(string networkSourceName)
        {
            global::System.IntPtr __error_native;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityNetworkDefinition_getNetworkSource", Handle);
            // Same pattern as the attribute lookup: an unknown source name is reported through the
            // error slot.
            global::System.IntPtr __result_native = CoreRT_UtilityNetworkDefinition_getNetworkSource( this, Interop.PassStringToCore(networkSourceName), &__error_native);
            InteropTrace.Log.EndNativeCall(callId, __result_native, __error_native);
            
                // Goes through the source wrapper's creation path, which may return an existing
                // wrapper for the same native instance.
                CoreUtilityNetworkSource __result = CoreUtilityNetworkSource.PrivateCreateFromHandle(__result_native);
global::System.GC.KeepAlive(this);
Interop.CheckError(__error_native);
                                
                return __result;
            
        }
        /// <summary>
        ///   Gets the rules for the given asset types asynchronously.
        /// </summary>
        /// <param name="assetTypes">
        ///   the asset types whose rules are requested.
        /// </param>
        /// <returns>
        ///   a task that will return the rules.
        /// </returns>
        public unsafe CoreTask GetRulesAsync(CoreVector assetTypes)
        {
            global::System.IntPtr __error_native;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityNetworkDefinition_getRulesAsync", Handle);
            
            // A normal GCHandle keeps this wrapper reachable while the native task may still run,
            // taking the place of GC.KeepAlive(this); it is freed when the task completes, or at
            // once when no task is returned.
            global::System.Runtime.InteropServices.GCHandle thisHandle = global::System.Runtime.InteropServices.GCHandle.Alloc(this);

            global::System.IntPtr __result_native =
                CoreRT_UtilityNetworkDefinition_getRulesAsync(this, assetTypes, &__error_native);
            InteropTrace.Log.EndNativeCall(callId, __result_native, __error_native);
            
            
            CoreTask __result =
                CoreTask.PrivateCreateFromHandle(__result_native);

// Only the vector needs a KeepAlive here, since this wrapper is already held by the GCHandle.
global::System.GC.KeepAlive(assetTypes);
            
            if (__result != null)
            {
                // Declared before assignment so the lambda can refer to itself and unsubscribe
                // after its first run.
                global::System.EventHandler? completedHandler = null;
                
                completedHandler = (o, e) =>
                {
                    __result.Completed -= completedHandler;
                    // IsAllocated prevents a second Free, which GCHandle does not permit on a
                    // freed handle.
                    if (thisHandle.IsAllocated)
                        thisHandle.Free();
                };
                
                __result.Completed +=
                    completedHandler;
            }
            else if (thisHandle.IsAllocated)
            {
                // With no task nothing will ever complete, so the handle is released immediately.
                thisHandle.Free();
            }
                                        // Runs after the GCHandle's lifetime has been settled on
                                        // both branches and receives that handle along with the
                                        // error slot.
                                        Interop.CheckError(__error_native, true, thisHandle);
            
            // The rules arrive through the returned task, not as a direct value.
            return __result;
        }
    }
}
