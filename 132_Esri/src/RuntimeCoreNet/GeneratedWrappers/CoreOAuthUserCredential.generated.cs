namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// Provides tokens for enterprise OAuth users.
    /// </summary>
    /// <since>100.0.0</since>
    internal sealed class CoreOAuthUserCredential : CoreArcGISCredential
    {
        /// <summary>
        /// Creates a CoreOAuthUserCredential instance from the given pointer.
        /// Internal use only. This function does not add a reference to the native handle.
        /// Use this function when ownership is being transferred from native to managed code.
        /// </summary>
        /// <param name="handle">The handle from which to create an instance.</param>
        internal new static CoreOAuthUserCredential PrivateCreateFromHandle(System.IntPtr handle)
        {
            // Returns null for a zero handle rather than wrapping it. Otherwise the reference
            // table is tried first, keyed by handle and instance id. A new wrapper is built only
            // when the table yields nothing of this type, because the `as` cast turns a wrapper of
            // another type into null.
            CoreOAuthUserCredential returnValue = null;
            if (handle != System.IntPtr.Zero)
            {
                var instanceId = GetCoreInstanceId(handle);
                returnValue = FromReferenceTable(handle, instanceId) as CoreOAuthUserCredential ?? new CoreOAuthUserCredential(handle, instanceId);
            }

            return returnValue;
        }
        
        /// <summary>
        /// Do not use.  This is public solely to work around limitations of the current interop.
        /// </summary>
        internal static CoreOAuthUserCredential PrivateCreateFromHandleInternal_CoreOAuthUserCredential(System.IntPtr handle, long instanceId)
        {
            // Always builds a new wrapper, skipping both the zero-handle check and the
            // reference-table lookup done in PrivateCreateFromHandle.
            return new CoreOAuthUserCredential(handle, instanceId);
        }
        
        /// <summary>
        /// Constructor.
        /// </summary>
        private CoreOAuthUserCredential(System.IntPtr handle) : 
                base(handle)
        {
        }
        
        /// <summary>
        /// Constructor.
        /// </summary>
        private CoreOAuthUserCredential(System.IntPtr handle, long instanceId) : 
                base(handle, instanceId)
        {
        }
        
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OAuthUserCredential_getAuthorizationCode", ExactSpelling = true)]
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe CoreInteropString CoreRT_OAuthUserCredential_getAuthorizationCode(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);
        
        /// <summary>
        /// Gets the authorization code used to exchange for an access token. 
        /// 
        /// This can be used in cases where the authorization code retrieval and access token retrieval are decoupled.
        /// </summary>
        /// <since>100.0.0</since>
        public unsafe string AuthorizationCode
        {
            get
            {
                // Starts at zero and is filled in through the pointer by the native call. It is
                // checked only after the trace is closed and the wrapper kept alive, so a failing
                // call is still logged before CheckError sees it.
                System.IntPtr __outErrorHandle_native = default;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_OAuthUserCredential_getAuthorizationCode", this.Handle);
                // The wrapper is passed where the import expects an IntPtr, and the native string
                // is converted to a managed string straight away.
                System.String returnValue = Interop.ConvertString(CoreRT_OAuthUserCredential_getAuthorizationCode(this, &__outErrorHandle_native));
                // A string result is not a handle, so zero is logged in place of a return handle.
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
                // Keeps this wrapper reachable until the native call has returned, so it cannot be
                // finalized and its handle released while the call is still using it.
                System.GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native);
                return returnValue;
            }
        }
        
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OAuthUserCredential_getConfiguration", ExactSpelling = true)]
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe System.IntPtr CoreRT_OAuthUserCredential_getConfiguration(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);
        
        /// <summary>
        /// Gets the configuration that was used to create this OAuthUserCredential object.
        /// </summary>
        /// <since>100.0.0</since>
        public unsafe CoreOAuthUserConfiguration Configuration
        {
            get
            {
                System.IntPtr __outErrorHandle_native = default;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_OAuthUserCredential_getConfiguration", this.Handle);
                var returnHandle = CoreRT_OAuthUserCredential_getConfiguration(this, &__outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, returnHandle, __outErrorHandle_native);
                // The wrapper takes over the returned handle without adding a reference, and a
                // zero handle yields null. It is built before CheckError runs, so it exists even
                // when the call reports an error.
                var returnValue = CoreOAuthUserConfiguration.PrivateCreateFromHandle(returnHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native);
                return returnValue;
            }
        }
        
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OAuthUserCredential_createAsync", ExactSpelling = true)]
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe System.IntPtr CoreRT_OAuthUserCredential_createAsync(System.IntPtr configuration, System.IntPtr* outErrorHandle);
        
        /// <summary>
        /// Creates an OAuth user credential from a CoreOAuthUserConfiguration.
        /// </summary>
        /// <param name="configuration">OAuth user configuration to be used for the credential.</param>
        /// <returns>CoreTask resolving to a CoreOAuthUserCredential instance.</returns>
        /// <since>100.0.0</since>
        public unsafe static CoreTask CreateAsync(CoreOAuthUserConfiguration configuration)
        {
            System.IntPtr __outErrorHandle_native = default;
            // This is a static call with no owning instance, so zero is logged as the handle.
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_OAuthUserCredential_createAsync", System.IntPtr.Zero);
            var returnHandle = CoreRT_OAuthUserCredential_createAsync(configuration, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, returnHandle, __outErrorHandle_native);
            var returnValue = CoreTask.PrivateCreateFromHandle(returnHandle);
            // The configuration crosses only as a handle, so this keeps it reachable until the
            // native call returns. The returned task resolves later to the credential.
            System.GC.KeepAlive(configuration);
            Interop.CheckError(__outErrorHandle_native);
            return returnValue;
        }
        
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OAuthUserCredential_createWithLoginContextAsync", ExactSpelling = true)]
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe System.IntPtr CoreRT_OAuthUserCredential_createWithLoginContextAsync(System.IntPtr configuration, System.IntPtr loginContext, System.IntPtr* outErrorHandle);
        
        /// <summary>
        /// Works like CreateAsync but also hands the sign-in context to the native call. Both
        /// arguments are kept alive until it returns.
        /// </summary>
        internal static unsafe CoreTask CreateWithLoginContextAsync(CoreOAuthUserConfiguration configuration, CoreClientReference loginContext)
        {
            System.IntPtr __outErrorHandle_native = default;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_OAuthUserCredential_createWithLoginContextAsync", System.IntPtr.Zero);
            var returnHandle = CoreRT_OAuthUserCredential_createWithLoginContextAsync(configuration, loginContext, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, returnHandle, __outErrorHandle_native);
            var returnValue = CoreTask.PrivateCreateFromHandle(returnHandle);
            System.GC.KeepAlive(configuration);
            System.GC.KeepAlive(loginContext);
            Interop.CheckError(__outErrorHandle_native);
            return returnValue;
        }
        
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OAuthUserCredential_getTokenInfoAsync", ExactSpelling = true)]
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe System.IntPtr CoreRT_OAuthUserCredential_getTokenInfoAsync(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);
        
        /// <summary>
        /// Gets information about the token. 
        /// 
        /// Returns an error if there was not enough information to generate the token, or generation failed.
        /// </summary>
        /// <returns>A task whose output is an OAuthTokenInfo.</returns>
        /// <since>100.0.0</since>
        public unsafe CoreTask GetTokenInfoAsync()
        {
            System.IntPtr __outErrorHandle_native = default;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_OAuthUserCredential_getTokenInfoAsync", this.Handle);
            // The work continues after this call returns, so KeepAlive is not enough. A normal
            // GCHandle holds the credential reachable until the task completes.
            System.Runtime.InteropServices.GCHandle __thisHandle_native = System.Runtime.InteropServices.GCHandle.Alloc(this);
            var returnHandle = CoreRT_OAuthUserCredential_getTokenInfoAsync(this, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, returnHandle, __outErrorHandle_native);
            var returnValue = CoreTask.PrivateCreateFromHandle(returnHandle);
            if (returnValue != null)
            {
                // Declared as null first so the lambda can refer to itself and unsubscribe.
                System.EventHandler completedHandler = null;
                completedHandler = (o, e) =>
                    {
                        // Unsubscribes first so the handle is freed at most once, even if
                        // Completed is raised again. The closure captures the GCHandle variable
                        // itself, so this IsAllocated check sees a free made on any path.
                        returnValue.Completed -= completedHandler;
                        if (__thisHandle_native.IsAllocated)
                        {
                            __thisHandle_native.Free();
                        }
                    };
                returnValue.Completed += completedHandler;
            }
            else if (__thisHandle_native.IsAllocated)
            {
                // No task means there is no completion to wait for, so the handle is freed at
                // once.
                __thisHandle_native.Free();
            }
            
            Interop.CheckError(__outErrorHandle_native, true, __thisHandle_native);
            return returnValue;
        }
        
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OAuthUserCredential_revokeTokenAsync", ExactSpelling = true)]
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe System.IntPtr CoreRT_OAuthUserCredential_revokeTokenAsync(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);
        
        /// <summary>
        /// A convenience method for revoking the OAuthTokenCredential access/refresh token.
        /// @return A future of type void. If it fails, the error represents the failure. Otherwise, the token is no
        /// longer valid and cannot be used.
        /// @since 100.2.1
        /// </summary>
        public unsafe CoreTask RevokeTokenAsync()
        {
            System.IntPtr __outErrorHandle_native = default;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_OAuthUserCredential_revokeTokenAsync", this.Handle);
            // Uses the same lifetime pattern as GetTokenInfoAsync. The GCHandle keeps this
            // credential reachable until the revoke task completes, and it is freed at once if no
            // task comes back.
            System.Runtime.InteropServices.GCHandle __thisHandle_native = System.Runtime.InteropServices.GCHandle.Alloc(this);
            var returnHandle = CoreRT_OAuthUserCredential_revokeTokenAsync(this, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, returnHandle, __outErrorHandle_native);
            var returnValue = CoreTask.PrivateCreateFromHandle(returnHandle);
            if (returnValue != null)
            {
                System.EventHandler completedHandler = null;
                completedHandler = (o, e) =>
                    {
                        returnValue.Completed -= completedHandler;
                        if (__thisHandle_native.IsAllocated)
                        {
                            __thisHandle_native.Free();
                        }
                    };
                returnValue.Completed += completedHandler;
            }
            else if (__thisHandle_native.IsAllocated)
            {
                __thisHandle_native.Free();
            }
            
            Interop.CheckError(__outErrorHandle_native, true, __thisHandle_native);
            return returnValue;
        }

        static CoreOAuthUserCredential()
        {
            // The static constructor runs once, before the first instance or static member of this
            // type is used. That puts the environment hook ahead of any native call made through
            // this wrapper.
            Esri.ArcGISRuntime.ArcGISRuntimeEnvironment.OnBeforeFirstUseOfGeneratedWrapper();
        }
    }
}
