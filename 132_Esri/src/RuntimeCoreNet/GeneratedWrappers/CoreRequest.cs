/*
 * Wraps a native request object in managed properties and methods. Each member follows one
 * pattern: start a trace entry, call the native export with an out error handle, end the trace,
 * convert the result, keep the wrapper alive, then pass the error handle to Interop.CheckError.
 * PrivateCreateFromHandle asks the native side for the object type and returns the matching
 * derived wrapper. For cancel notifications, the native side receives a function pointer plus a
 * weak GCHandle to this wrapper. When it calls OnPrivateRequest_CancelRequest, the wrapper is
 * resolved through that handle and the listener through a weak reference. DisposeCallbacks
 * unregisters the callback before freeing the strong handle.
 */
using System.Text.Json;
using System.Text.Json.Serialization;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal partial class CoreRequest : CoreWrapperBase, ICoreAPIKeyResource
    {
        /// <summary>
        /// Used only by PrivateDestroyHandle, which receives its error pointer from the caller
        /// instead of declaring its own.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe void CoreRT_Request_destroy(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe CoreInteropString CoreRT_Request_getAPIKey(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe System.IntPtr CoreRT_Request_getAttachments(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe CoreArcGISAuthenticationMode CoreRT_Request_getAuthenticationMode(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe CoreInteropBytes CoreRT_Request_getBody(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe sbyte CoreRT_Request_getCanceled(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe CoreInteropString CoreRT_Request_getContentType(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe System.IntPtr CoreRT_Request_getCredential(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe CoreInteropString CoreRT_Request_getEtag(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe CoreHTTPOperation CoreRT_Request_getHTTPOperation(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe System.IntPtr CoreRT_Request_getHeaders(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe sbyte CoreRT_Request_getIsDataAlreadyCached(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe CoreRequestType CoreRT_Request_getObjectType(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe System.IntPtr CoreRT_Request_getParameters(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe System.IntPtr CoreRT_Request_getRequestContext(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe ulong CoreRT_Request_getRequestId(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe CoreRequestSourceType CoreRT_Request_getSourceType(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe CoreInteropString CoreRT_Request_getURI(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe void CoreRT_Request_handleCachedResponse(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        /// <summary>
        /// The native side stores a cdecl function pointer together with an opaque target value and
        /// passes that target back as the only argument when it invokes the callback.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe void CoreRT_Request_setCancelRequestCallback(
            System.IntPtr thisHandle,
            delegate* unmanaged[Cdecl]<System.IntPtr /*targetHandle*/, void> callback,
            System.IntPtr /*Target for callback*/targetHandle,
            System.IntPtr* outErrorHandle);

        /// <summary>
        /// The payload goes over as a raw pointer plus a separate 64-bit length, while etag and
        /// media type are marshalled as UTF-8 C strings.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        internal static extern unsafe void CoreRT_Request_handleResponseWithResponse(System.IntPtr __thisHandle_native, byte* __data_native, long __dataSize_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __etag_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __mediaType_native, ushort __httpStatusCode_native, System.IntPtr __platformApiError_native, System.IntPtr __response_native, System.IntPtr* errorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        internal static extern unsafe void CoreRT_Request_setAPIKey(System.IntPtr __thisHandle_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __value_native, System.IntPtr* errorHandle);

        /// <summary>
        /// Weak GCHandle to this wrapper; its IntPtr form is the callback target handed to native
        /// code, so the native side holding it does not keep the wrapper from being collected.
        /// </summary>
        protected System.Runtime.InteropServices.GCHandle _weakThisHandle;
        /// <summary>
        /// Strong handle that keeps the disposer object reachable on its own, independent of this
        /// wrapper, until DisposeCallbacks frees it.
        /// </summary>
        private System.Runtime.InteropServices.GCHandle _strongDisposerHandle;
        /// <summary>
        /// Besides holding the disposer built around the weak handle, a non-null value marks that
        /// InitWeakThisHandle has already run for this instance.
        /// </summary>
        private CoreWrapperBase.GCHandleDisposer _weakThisHandleDisposer;

        protected CoreRequest(System.IntPtr handle) : base(handle)
        {
        }

        /// <summary>
        /// Ends the trace with HandleDestroyed rather than EndNativeCall, and leaves checking
        /// errorInfoHandle to the caller that supplied it.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(System.IntPtr* errorInfoHandle)
        {
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Request_destroy", Handle);
            CoreRT_Request_destroy(this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        /// <summary>
        /// Clearing the registration first makes the native side drop the function pointer and
        /// target before the strong handle is released.
        /// </summary>
        protected override void DisposeCallbacks()
        {
            SetCancelRequestCallback(null);

            // If a callback was never set, InitWeakThisHandle never ran and the handle is
            // unallocated; GCHandle.Free would throw InvalidOperationException on it.
            if (_strongDisposerHandle.IsAllocated)
            {
                _strongDisposerHandle.Free();
            }
        }

        /// <summary>
        /// Runs its body at most once per instance, so every later SetCancelRequestCallback call
        /// hands native code the same target pointer.
        /// </summary>
        protected void InitWeakThisHandle()
        {            
            //ensure callbacks get cleaned up if this type gets disposed
            if (_weakThisHandleDisposer == null)
            {
                // A Weak handle does not root the object; its Target becomes null once this
                // wrapper is collected, which the callback checks for.
                _weakThisHandle = System.Runtime.InteropServices.GCHandle.Alloc(this, System.Runtime.InteropServices.GCHandleType.Weak);
                _weakThisHandleDisposer = new CoreWrapperBase.GCHandleDisposer(_weakThisHandle);
                _strongDisposerHandle = System.Runtime.InteropServices.GCHandle.Alloc(_weakThisHandleDisposer);
            }
        }

        /// <summary>
        /// Returns null for a zero handle without touching native code; otherwise the native object
        /// type picks the wrapper class. For example, a handle whose type is JSONRequest yields a
        /// CoreJSONRequest, and an unlisted type throws NotSupportedException.
        /// </summary>
        internal static unsafe CoreRequest PrivateCreateFromHandle(System.IntPtr ptr)
        {
            if (ptr == System.IntPtr.Zero)
            {
                return null;
            }

            System.IntPtr errInfoHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Request_getObjectType", ptr);
            var objectType = CoreRT_Request_getObjectType(ptr, &errInfoHandle);
            // The error is checked before the switch so a failed type query never drives the
            // dispatch.
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errInfoHandle);
            Interop.CheckError((System.IntPtr)errInfoHandle);
            switch (objectType)
                    {
                        case CoreRequestType.FileRequest:
                            return CoreFileRequest.PrivateCreateFromHandleInternal_CoreFileRequest(ptr);
                        case CoreRequestType.ImageRequest:
                            return CoreImageRequest.PrivateCreateFromHandleInternal_CoreImageRequest(ptr);
                        case CoreRequestType.JSONRequest:
                            return CoreJSONRequest.PrivateCreateFromHandleInternal_CoreJSONRequest(ptr);
                        case CoreRequestType.JobRequest:
                            return CoreJobRequest.PrivateCreateFromHandleInternal_CoreJobRequest(ptr);
                        case CoreRequestType.RasterRequest:
                            return CoreRasterRequest.PrivateCreateFromHandleInternal_CoreRasterRequest(ptr);
                        // The base Request type maps back to this class's own plain constructor.
                        case CoreRequestType.Request:
                            return CoreRequest.PrivateCreateFromHandleInternal_CoreRequest(ptr);
                        case CoreRequestType.SceneRequest:
                            return CoreSceneRequest.PrivateCreateFromHandleInternal_CoreSceneRequest(ptr);
                        case CoreRequestType.ServiceRequest:
                            return CoreServiceRequest.PrivateCreateFromHandleInternal_CoreServiceRequest(ptr);
                        case CoreRequestType.TileRequest:
                            return CoreTileRequest.PrivateCreateFromHandleInternal_CoreTileRequest(ptr);
                        default:
                            throw new System.NotSupportedException("Unable to create instance of CoreRequest for ObjectType " + objectType.ToString());
                    }
        }
        
        /// <summary>
        /// Performs no zero check, so callers must already hold a nonzero handle.
        /// </summary>
        internal static CoreRequest PrivateCreateFromHandleInternal_CoreRequest(System.IntPtr handle)
        {
            return new CoreRequest(handle);
        }
        
        /// <summary>
        /// Read and write pass through native code on every access; nothing is cached on the
        /// managed side.
        /// </summary>
        public unsafe string APIKey
        {
            get
            {
                System.IntPtr errInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Request_getAPIKey", Handle);
                string returnValue = Interop.ConvertString(CoreRT_Request_getAPIKey(this, &errInfoHandle));
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errInfoHandle);
                // GC.KeepAlive holds the wrapper reachable until the native call using its handle
                // has returned, so finalization cannot destroy the handle mid-call.
                System.GC.KeepAlive(this);
                // Error checking comes after the trace end and KeepAlive, so the trace is closed
                // even when the call reports an error.
                Interop.CheckError((System.IntPtr)errInfoHandle);
                return returnValue;
            }
            set
            {
                System.IntPtr errInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Request_setAPIKey", Handle);
                // The managed string goes through Interop.PassStringToCore and is then marshalled
                // as a UTF-8 C string per the import declaration.
                CoreRT_Request_setAPIKey(this, Interop.PassStringToCore(value), &errInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errInfoHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError((System.IntPtr)errInfoHandle);
            }
        }

        public unsafe CoreHTTPOperation HTTPOperation
        {
            get
            {
                System.IntPtr errInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Request_getHTTPOperation", Handle);
                CoreHTTPOperation returnValue = CoreRT_Request_getHTTPOperation(this, &errInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errInfoHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError((System.IntPtr)errInfoHandle);
                return returnValue;
            }
        }

        public unsafe string URI
        {
            get
            {
                System.IntPtr errInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Request_getURI", Handle);
                string returnValue = Interop.ConvertString(CoreRT_Request_getURI(this, &errInfoHandle));
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errInfoHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError((System.IntPtr)errInfoHandle);
                return returnValue;
            }
        }

        public unsafe CoreArray Attachments
        {
            get
            {
                System.IntPtr errInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Request_getAttachments", Handle);
                // Handle-returning getters record the returned handle in the trace and wrap it
                // before the error check.
                System.IntPtr returnHandle = CoreRT_Request_getAttachments(this, &errInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, returnHandle, errInfoHandle);
                CoreArray returnValue = CoreArray.PrivateCreateFromHandle(returnHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError((System.IntPtr)errInfoHandle);
                return returnValue;
            }
        }

        public unsafe CoreArcGISAuthenticationMode AuthenticationMode
        {
            get
            {
                System.IntPtr errInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Request_getAuthenticationMode", Handle);
                CoreArcGISAuthenticationMode returnValue = CoreRT_Request_getAuthenticationMode(this, &errInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errInfoHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError((System.IntPtr)errInfoHandle);
                return returnValue;
            }
        }

        public unsafe byte[] Body
        {
            get
            {
                System.IntPtr errInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Request_getBody", Handle);
                // The native byte buffer is converted into a managed byte[] by
                // Interop.ConvertByteArray.
                byte[] returnValue = Interop.ConvertByteArray(CoreRT_Request_getBody(this, &errInfoHandle));
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errInfoHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError((System.IntPtr)errInfoHandle);
                return returnValue;
            }
        }

        public unsafe bool Canceled
        {
            get
            {
                System.IntPtr errInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Request_getCanceled", Handle);
                // The native flag is an sbyte where any nonzero value is true: 1 and -1 both give
                // true, only 0 gives false.
                bool returnValue = CoreRT_Request_getCanceled(this, &errInfoHandle) != 0;
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errInfoHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError((System.IntPtr)errInfoHandle);
                return returnValue;
            }
        }

        public unsafe string ContentType
        {
            get
            {
                System.IntPtr errInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Request_getContentType", Handle);
                string returnValue = Interop.ConvertString(CoreRT_Request_getContentType(this, &errInfoHandle));
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errInfoHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError((System.IntPtr)errInfoHandle);
                return returnValue;
            }
        }

        public unsafe CoreArcGISCredential Credential
        {
            get
            {
                System.IntPtr errInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Request_getCredential", Handle);
                System.IntPtr returnHandle = CoreRT_Request_getCredential(this, &errInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, returnHandle, errInfoHandle);
                CoreArcGISCredential returnValue = CoreArcGISCredential.PrivateCreateFromHandle(returnHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError((System.IntPtr)errInfoHandle);
                return returnValue;
            }
        }

        public unsafe string Etag
        {
            get
            {
                System.IntPtr errInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Request_getEtag", Handle);
                string returnValue = Interop.ConvertString(CoreRT_Request_getEtag(this, &errInfoHandle));
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errInfoHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError((System.IntPtr)errInfoHandle);
                return returnValue;
            }
        }

        public unsafe CoreDictionary Headers
        {
            get
            {
                System.IntPtr errInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Request_getHeaders", Handle);
                System.IntPtr returnHandle = CoreRT_Request_getHeaders(this, &errInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, returnHandle, errInfoHandle);
                CoreDictionary returnValue = CoreDictionary.PrivateCreateFromHandle(returnHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError((System.IntPtr)errInfoHandle);
                return returnValue;
            }
        }

        public unsafe bool IsDataAlreadyCached
        {
            get
            {
                System.IntPtr errInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Request_getIsDataAlreadyCached", Handle);
                bool returnValue = CoreRT_Request_getIsDataAlreadyCached(this, &errInfoHandle) != 0;
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errInfoHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError((System.IntPtr)errInfoHandle);
                return returnValue;
            }
        }

        /// <summary>
        /// Same native query that PrivateCreateFromHandle uses to choose the derived wrapper class.
        /// </summary>
        public unsafe CoreRequestType ObjectType
        {
            get
            {
                System.IntPtr errInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Request_getObjectType", Handle);
                CoreRequestType returnValue = CoreRT_Request_getObjectType(this, &errInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errInfoHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError((System.IntPtr)errInfoHandle);
                return returnValue;
            }
        }

        public unsafe CoreDictionary Parameters
        {
            get
            {
                System.IntPtr errInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Request_getParameters", Handle);
                System.IntPtr returnHandle = CoreRT_Request_getParameters(this, &errInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, returnHandle, errInfoHandle);
                CoreDictionary returnValue = CoreDictionary.PrivateCreateFromHandle(returnHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError((System.IntPtr)errInfoHandle);
                return returnValue;
            }
        }

        public unsafe CoreClientReference RequestContext
        {
            get
            {
                System.IntPtr errInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Request_getRequestContext", Handle);
                System.IntPtr returnHandle = CoreRT_Request_getRequestContext(this, &errInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, returnHandle, errInfoHandle);
                CoreClientReference returnValue = CoreClientReference.PrivateCreateFromHandle(returnHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError((System.IntPtr)errInfoHandle);
                return returnValue;
            }
        }

        public unsafe ulong RequestId
        {
            get
            {
                System.IntPtr errInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Request_getRequestId", Handle);
                ulong returnValue = CoreRT_Request_getRequestId(this, &errInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errInfoHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError((System.IntPtr)errInfoHandle);
                return returnValue;
            }
        }

        public unsafe CoreRequestSourceType SourceType
        {
            get
            {
                System.IntPtr errInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Request_getSourceType", Handle);
                CoreRequestSourceType returnValue = CoreRT_Request_getSourceType(this, &errInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errInfoHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError((System.IntPtr)errInfoHandle);
                return returnValue;
            }
        }

        /// <summary>
        /// Holding only a weak reference means this wrapper never keeps the listener alive; once
        /// the listener is collected, cancel notifications are silently dropped.
        /// </summary>
        private System.WeakReference<ICoreCallback_Request_CancelRequest> _weakCancelRequestCallback;

        /// <summary>
        /// UnmanagedCallersOnly with Cdecl lets SetCancelRequestCallback take this method's address
        /// as the function pointer the native side invokes.
        /// </summary>
        [System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs=new System.Type[]{typeof(System.Runtime.CompilerServices.CallConvCdecl)})]
        private static void OnPrivateRequest_CancelRequest(System.IntPtr targetHandle)
        {
            // The target is the weak GCHandle's IntPtr; if the wrapper has been collected, Target
            // is null, the trace records a zero handle and no listener is called.
            var targetVTableInstance = (System.Runtime.InteropServices.GCHandle.FromIntPtr(targetHandle).Target as CoreRequest);
            var callId = InteropTrace.Log.BeginCallback("Request_cancelRequest", targetVTableInstance != null ? targetVTableInstance.Handle : System.IntPtr.Zero);
            ICoreCallback_Request_CancelRequest callback;
            // All three conditions must hold: the wrapper exists, a listener was registered, and
            // that listener has not been collected.
            if (targetVTableInstance != null && targetVTableInstance._weakCancelRequestCallback != null && targetVTableInstance._weakCancelRequestCallback.TryGetTarget(out callback))
            {
                callback.CancelRequest();
            }
            // Keeps the resolved wrapper reachable until the listener call has finished.
            System.GC.KeepAlive(targetVTableInstance);
            InteropTrace.Log.EndCallback(callId);
        }

        /// <summary>
        /// Makes one argument-less native call and reports failure only through the error handle.
        /// </summary>
        public unsafe void HandleCachedResponse()
        {
            System.IntPtr errInfoHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Request_handleCachedResponse", Handle);
            CoreRT_Request_handleCachedResponse(this, &errInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errInfoHandle);
            System.GC.KeepAlive(this);
            Interop.CheckError((System.IntPtr)errInfoHandle);
        }

        /// <summary>
        /// The span is pinned with fixed so its memory cannot move while native code reads it; for
        /// an empty span the pointer may be null, and a length of 0 is passed.
        /// </summary>
        public unsafe void HandleResponse(System.ReadOnlySpan<byte> data, string etag, string mediaType, ushort httpStatusCode, CoreClientReference platformApiError, CoreClientReference response)
        {
            System.IntPtr errInfoHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Request_handleResponseWithResponse", Handle);
            // The int length is widened to the long size parameter the native export expects.
            var dataLength = data.Length;
            fixed (byte* dataFixed = &System.Runtime.InteropServices.MemoryMarshal.GetReference(data))
            {
                CoreRT_Request_handleResponseWithResponse(this, dataFixed, dataLength, Interop.PassStringToCore(etag), Interop.PassStringToCore(mediaType), httpStatusCode, platformApiError, response, &errInfoHandle);
                // The trace is ended inside the fixed block, right after the call, before the pin
                // is released.
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errInfoHandle);
            }
            System.GC.KeepAlive(this);
            // Both client references are passed as native handles, so they are kept alive
            // alongside this wrapper until the call returns.
            System.GC.KeepAlive(platformApiError);
            System.GC.KeepAlive(response);
            Interop.CheckError((System.IntPtr)errInfoHandle);
        }
    
        /// <summary>
        /// Registers or clears the CancelRequest callback; only a weak reference to it is kept.
        /// </summary>
        internal unsafe void SetCancelRequestCallback(ICoreCallback_Request_CancelRequest? callback)
        {
            // Start with a null function pointer and zero target, which are the values sent when
            // clearing the callback.
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<System.IntPtr /*targetHandle*/, void> nativeCallback = null;
            if (callback != null)
            {
                nativeCallback = &OnPrivateRequest_CancelRequest;
                // The weak reference is stored before the native registration, so a callback
                // arriving right after registration can already find the listener.
                _weakCancelRequestCallback = new System.WeakReference<ICoreCallback_Request_CancelRequest>(callback);
                InitWeakThisHandle();
                // Converting the weak GCHandle to IntPtr gives the value that
                // OnPrivateRequest_CancelRequest later turns back into this wrapper.
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                // Clearing only drops the listener reference; the weak handle and disposer stay
                // allocated for reuse.
                _weakCancelRequestCallback = null;
            }

            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Request_setCancelRequestCallback", Handle);
            // The same native call serves both registering and clearing; only the function pointer
            // and target differ.
            CoreRT_Request_setCancelRequestCallback((IntPtr)(this), nativeCallback, targetHandle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            System.GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }
}
}
