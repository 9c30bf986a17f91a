/*
 * Wraps a native resource provider that calls back into managed code to resolve resource strings
 * for a language id and a compound id. Only a weak reference to the managed callback is kept. The
 * native side receives a weak GCHandle to this wrapper as its target, so native registrations do
 * not keep the wrapper alive. When native code calls OnPrivateResourceProvider_GetResourceString,
 * the target is recovered from that handle and the call is forwarded to the callback if both are
 * still alive. Otherwise the received array and element-reference wrappers are disposed.
 * DisposeCallbacks clears the native registration before freeing the strong handle on the
 * disposer.
 */
using System;
using System.Runtime.InteropServices;
using Esri.ArcGISRuntime.Internal;

namespace RuntimeCoreNet.GeneratedWrappers
{
    // Declares CoreResourceProvider.
    internal sealed partial class CoreResourceProvider : CoreWrapperBase
    {
        /// <summary>
        /// Weak GCHandle to this instance; its IntPtr form is the target pointer given to native
        /// code and handed back on each callback.
        /// </summary>
        private GCHandle _weakThisHandle;
        /// <summary>
        /// Normal GCHandle that keeps the disposer object reachable on its own, independent of this
        /// wrapper; it is freed in DisposeCallbacks.
        /// </summary>
        private GCHandle _strongDisposerHandle;
        private GCHandleDisposer _weakThisHandleDisposer;
        /// <summary>
        /// Held only weakly, so the caller must keep the callback object alive; once it is
        /// collected, callbacks fall through to the dispose branch.
        /// </summary>
        private WeakReference<ICoreCallback_ResourceProvider_GetResourceString> _weakGetResourceStringCallback;

        // Private static extern method declarations for native functions.
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ResourceProvider_create", ExactSpelling = true), LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern IntPtr CoreRT_ResourceProvider_create(IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ResourceProvider_destroy", ExactSpelling = true), LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern void CoreRT_ResourceProvider_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ResourceProvider_setGetResourceStringCallback", ExactSpelling = true), LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern void CoreRT_ResourceProvider_setGetResourceStringCallback(IntPtr thisHandle, delegate* unmanaged[Cdecl]<IntPtr, CoreInteropString, CoreInteropString, IntPtr, IntPtr, void> callback, IntPtr targetHandle, IntPtr* outErrorHandle);

        // Private constructor taking a handle.
        private CoreResourceProvider(IntPtr handle) : base(handle) {}

        // Destroys the native resource.
        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ResourceProvider_destroy", Handle);

            CoreRT_ResourceProvider_destroy(this, errorInfoHandle);

            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        // Disposes managed callback resources.
        protected override void DisposeCallbacks()
        {
            // Unregisters on the native side first, so no callback can arrive after the disposer
            // handle is freed.
            SetGetResourceStringCallback(null);
            // The IsAllocated guard makes this a no-op when no callback was ever set, since the
            // handle is then default.
            if (_strongDisposerHandle.IsAllocated)
                _strongDisposerHandle.Free();
        }

        private void InitWeakThisHandle()
        {
            // Allocates only once, so repeated registrations reuse the same weak handle and pass
            // native code the same target pointer.
            if (_weakThisHandleDisposer == null)
            {
                _weakThisHandle = GCHandle.Alloc(this, GCHandleType.Weak);
                _weakThisHandleDisposer = new GCHandleDisposer(_weakThisHandle);
                _strongDisposerHandle = GCHandle.Alloc(_weakThisHandleDisposer);
            }
        }

        // Create a new instance from a native handle.
        internal static CoreResourceProvider PrivateCreateFromHandle(IntPtr handle)
        {
            CoreResourceProvider newInstance = null;

            if (IntPtr.Zero != handle)
                newInstance = new CoreResourceProvider(handle);

            return newInstance;
        }
        /// <summary>
        /// Wraps the handle without the zero check that PrivateCreateFromHandle performs.
        /// </summary>
        internal static CoreResourceProvider PrivateCreateFromHandleInternal_CoreResourceProvider (IntPtr handle)
        {
            return new CoreResourceProvider(handle);
        }

        // Constructors and methods

        public unsafe CoreResourceProvider() : this(IntPtr.Zero)
        {
            IntPtr retVal;
            IntPtr __errorInfoHandle;

            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ResourceProvider_create", IntPtr.Zero);
            retVal = CoreRT_ResourceProvider_create(&__errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, retVal, __errorInfoHandle);

            SetHandle(retVal);

            if (__errorInfoHandle != IntPtr.Zero)
                Dispose();

            RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(__errorInfoHandle);
        }

        // Callback from native code.
        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        private static void OnPrivateResourceProvider_GetResourceString(IntPtr targetHandle, CoreInteropString languageId, CoreInteropString compoundId, IntPtr parameters, IntPtr resource)
        {
            // Target is null once this wrapper has been collected, because the handle is weak.
            var target = (GCHandle.FromIntPtr(targetHandle).Target as CoreResourceProvider);

            var languageIdNet = Interop.ConvertString(languageId);
            var compoundIdNet = Interop.ConvertString(compoundId);
            // Handles are wrapped before the callback check so that the else branch can dispose
            // them when nothing consumes them.
            var parametersCore = CoreArray.PrivateCreateFromHandle(parameters);
            var resourceCore = CoreElementReference.PrivateCreateFromHandle(resource);

            var callId = InteropTrace.Log.BeginCallback("ResourceProvider_getResourceString", target?.Handle ?? IntPtr.Zero);
            InteropTrace.Log.HandleReceived(callId, "CoreArray", parameters);
            InteropTrace.Log.HandleReceived(callId, "CoreElementReference", resource);
            // Forwarding needs both the wrapper and the weakly held callback to be alive; the
            // callback then receives the wrappers and they are not disposed here.
            if (target != null && (target._weakGetResourceStringCallback != null && target._weakGetResourceStringCallback.TryGetTarget(out var callback)))
                callback.GetResourceString(languageIdNet, compoundIdNet, parametersCore, resourceCore);
            else
            {
                parametersCore?.Dispose();
                resourceCore?.Dispose();
            }
            // Keeps the target reachable until the forwarded callback has returned.
            System.GC.KeepAlive(target);
            InteropTrace.Log.EndCallback(callId);
        }
    
        /// <summary>
        /// Registers or clears the GetResourceString callback; only a weak reference to it is kept.
        /// </summary>
        internal unsafe void SetGetResourceStringCallback(ICoreCallback_ResourceProvider_GetResourceString? callback)
        {
            IntPtr targetHandle = IntPtr.Zero;
            // Stays null when clearing, so native code receives a null function pointer together
            // with a zero target.
            delegate* unmanaged[Cdecl]<IntPtr, CoreInteropString, CoreInteropString, IntPtr, IntPtr, void> nativeCallback = null;
            if (callback != null)
            {
                nativeCallback = &OnPrivateResourceProvider_GetResourceString;
                _weakGetResourceStringCallback = new System.WeakReference<ICoreCallback_ResourceProvider_GetResourceString>(callback);
                // Must run before the handle is read on the next line, because it creates
                // _weakThisHandle.
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                _weakGetResourceStringCallback = null;
            }

            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ResourceProvider_setGetResourceStringCallback", Handle);
            // Passing a new callback replaces the previous registration; passing null clears both
            // the pointer and the target.
            CoreRT_ResourceProvider_setGetResourceStringCallback((IntPtr)(this), nativeCallback, targetHandle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            System.GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }
}
}
