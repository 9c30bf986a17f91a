/*
 * Wraps a native OAuth application credential: a static CreateAsync starts native creation from a
 * portal URL, client id, client secret and token expiration interval and returns a CoreTask, while
 * instance getters read back the client id, portal URL and interval. GetTokenInfoAsync also
 * returns a CoreTask and pins this wrapper with a GCHandle until that task's Completed event
 * fires. Wrappers for existing handles are reused through a lookup by handle and instance id, and
 * a static constructor runs an environment hook before the type is first used.
 */
using System;
using System.Buffers;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.Marshalling;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed partial class CoreOAuthApplicationCredential : CoreArcGISCredential
    {
        // Native Imports
        [LibraryImport(Interop.Dll)]
        private static unsafe partial RuntimeCoreNet.GeneratedWrappers.CoreInteropString CoreRT_OAuthApplicationCredential_getClientId (nint thisHandle, nint* outErrorHandle);

        /// <summary>
        /// The string getters return an interop string that ConvertString turns into a managed
        /// string.
        /// </summary>
        [LibraryImport(Interop.Dll)]
        private static unsafe partial RuntimeCoreNet.GeneratedWrappers.CoreInteropString CoreRT_OAuthApplicationCredential_getPortalURL (nint thisHandle, nint* outErrorHandle);

        [LibraryImport(Interop.Dll)]
        private static unsafe partial int CoreRT_OAuthApplicationCredential_getTokenExpirationInterval (nint thisHandle, nint* outErrorHandle);

        /// <summary>
        /// Returns a task handle rather than a result, which GetTokenInfoAsync wraps in a CoreTask.
        /// </summary>
        [LibraryImport(Interop.Dll)]
        private static unsafe partial nint CoreRT_OAuthApplicationCredential_getTokenInfoAsync (nint thisHandle, nint* outErrorHandle);

        /// <summary>
        /// Declared with DllImport rather than LibraryImport, so the runtime marshals the three
        /// strings as UTF-8 using the MarshalAs attributes.
        /// </summary>
        [DllImport(Interop.Dll, EntryPoint = "CoreRT_OAuthApplicationCredential_createAsync", ExactSpelling = true)]
        internal static extern unsafe nint CoreRT_OAuthApplicationCredential_createAsync ([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __portalUrl_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __clientId_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __clientSecret_native, int __tokenExpirationInterval_native, nint* __outErrorHandle_native);

        private CoreOAuthApplicationCredential(IntPtr handle) : base(handle)
        {

        }


        /// <summary>
        /// Used when wrapping an existing native credential whose instance id is known.
        /// </summary>
        private CoreOAuthApplicationCredential(IntPtr handle, Int64 instanceId) : base(handle, instanceId)
        {
        }

        // PrivateCreateFromHandle statics for wrappers that derive from this one and are instantiated before
        // this one, so that we can cast this one to its base for use as their base.
        internal static CoreOAuthApplicationCredential PrivateCreateFromHandle(IntPtr handle){
            // A zero handle gives null.
            CoreOAuthApplicationCredential returnVal = null;
            if (handle != IntPtr.Zero)
            {
                Int64 nativeID = CoreOAuthApplicationCredential.GetCoreInstanceId(handle);
                // A wrapper already held under this handle and id is reused if it is of this type.
                returnVal = FromReferenceTable(handle, nativeID) as CoreOAuthApplicationCredential;
                if (returnVal == null) {
                    returnVal = new CoreOAuthApplicationCredential(handle, nativeID);
                }
            }
            return returnVal;
        }

        internal static CoreOAuthApplicationCredential PrivateCreateFromHandleInternal_CoreOAuthApplicationCredential(IntPtr handle, Int64 instanceId){
            // Always builds a new wrapper, skipping the lookup.
            return new CoreOAuthApplicationCredential(handle, instanceId);
        }

        static CoreOAuthApplicationCredential(){
            // Runs once, before any static member or constructor of this type is first used.
            Esri.ArcGISRuntime.ArcGISRuntimeEnvironment.OnBeforeFirstUseOfGeneratedWrapper();
        }

        public unsafe string ClientId
        {
            get
            {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_OAuthApplicationCredential_getClientId", Handle);
                // The native string is converted inside the traced span, before the error check.
                var __retVal = Interop.ConvertString(CoreRT_OAuthApplicationCredential_getClientId((nint)this, (nint*)&errorHandle));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return __retVal;
            }
        }

        public unsafe string PortalURL
        {
            get
            {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_OAuthApplicationCredential_getPortalURL", Handle);
                // Same conversion as ClientId.
                var __retVal = Interop.ConvertString(CoreRT_OAuthApplicationCredential_getPortalURL((nint)this, (nint*)&errorHandle));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return __retVal;
            }
        }

        public unsafe int TokenExpirationInterval
        {
            get
            {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_OAuthApplicationCredential_getTokenExpirationInterval", Handle);
                // The interval is passed through as the raw native integer.
                var __retVal = CoreRT_OAuthApplicationCredential_getTokenExpirationInterval((nint)this, (nint*)&errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return __retVal;
            }
        }

        public static unsafe RuntimeCoreNet.GeneratedWrappers.CoreTask CreateAsync(string portalUrl, string clientId, string clientSecret, int tokenExpirationInterval)
        {
            nint errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_OAuthApplicationCredential_createAsync", IntPtr.Zero);
            // No instance exists yet, so the trace carries a zero handle and no KeepAlive is
            // needed.
            var __retVal = CoreRT_OAuthApplicationCredential_createAsync(Interop.PassStringToCore(portalUrl), Interop.PassStringToCore(clientId), Interop.PassStringToCore(clientSecret), tokenExpirationInterval, (nint*)&errorHandle);
            InteropTrace.Log.EndNativeCall(callId, __retVal, errorHandle);
            // The task is wrapped before the error check.
            var returnValue = CoreTask.PrivateCreateFromHandle(__retVal);
            Interop.CheckError(errorHandle, true);
            return returnValue;
        }

        public unsafe RuntimeCoreNet.GeneratedWrappers.CoreTask GetTokenInfoAsync()
        {
            nint errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_OAuthApplicationCredential_getTokenInfoAsync", Handle);
            // Pins this wrapper so it stays alive while the native task runs, even if the caller
            // drops its reference.
            GCHandle thisHandle = GCHandle.Alloc(this);
            var __retVal = CoreRT_OAuthApplicationCredential_getTokenInfoAsync((nint)this, (nint*)&errorHandle);
            InteropTrace.Log.EndNativeCall(callId, __retVal, errorHandle);
            var returnValue = CoreTask.PrivateCreateFromHandle(__retVal);
            if(returnValue != null){
                EventHandler completedHandler = null;
                // The handler unsubscribes itself, so it runs at most once per task.
                completedHandler = (o, e) =>
                {
                    returnValue.Completed -= completedHandler;
                    // The IsAllocated guard keeps the handle from being freed twice.
                    if(thisHandle.IsAllocated){ thisHandle.Free(); }
                };
                returnValue.Completed += completedHandler;
            }else{
                // With no task there is no Completed event, so the pin is released right away.
                if(thisHandle.IsAllocated){ thisHandle.Free(); }
            }
            // The GCHandle is also handed to the error check, alongside the error handle.
            Interop.CheckError(errorHandle, true, thisHandle);
            return returnValue;
        }
    }
}
