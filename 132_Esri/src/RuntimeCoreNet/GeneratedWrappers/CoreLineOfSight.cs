/*
 * Wraps a native line-of-sight analysis object. The static getters and setters for line width and
 * the visible and obstructed colors pass no instance handle, so they act on the type as a whole
 * rather than on one instance. Every native call is traced through InteropTrace, and any managed
 * object it receives is kept alive until the call returns; the error handle is checked last.
 * Visibility changes come back through a static unmanaged callback. That callback finds this
 * wrapper through a weak GCHandle and then forwards to a listener that is also held weakly, so
 * registering a callback keeps neither the wrapper nor the listener alive.
 */
using System;
using System.Net.Http;
using System.Net.Http.Json;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Net.Http.Headers;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal partial class CoreLineOfSight : CoreAnalysis
    {
        /// <summary>
        /// Held weakly so that registering a listener does not root it; once the listener is
        /// collected, TryGetTarget fails and notifications are dropped without error.
        /// </summary>
        private WeakReference<ICoreCallback_LineOfSight_TargetVisibilityChanged> _weakTargetVisibilityChangedCallback;

        protected CoreLineOfSight(IntPtr handle)
            : base(handle)
        {
        }

        /// <summary>
        /// This overload also takes an instance id and is the one
        /// PrivateCreateFromHandleInternal_CoreLineOfSight calls.
        /// </summary>
        protected CoreLineOfSight(IntPtr handle, long instanceId)
            : base(handle, instanceId)
        {
        }

        [DllImport(Interop.Dll, EntryPoint = "CoreRT_LineOfSight_getLineWidth", ExactSpelling = true)]
        [LibraryImport(Interop.Dll)]
        private static unsafe extern float CoreRT_LineOfSight_getLineWidth(IntPtr* outErrorHandle);

        [DllImport(Interop.Dll, EntryPoint = "CoreRT_LineOfSight_getObstructedColor", ExactSpelling = true)]
        [LibraryImport(Interop.Dll)]
        private static unsafe extern IntPtr CoreRT_LineOfSight_getObstructedColor(IntPtr* outErrorHandle);

        [DllImport(Interop.Dll, EntryPoint = "CoreRT_LineOfSight_getTargetVisibility", ExactSpelling = true)]
        [LibraryImport(Interop.Dll)]
        private static unsafe extern CoreLineOfSightTargetVisibility CoreRT_LineOfSight_getTargetVisibility(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport(Interop.Dll, EntryPoint = "CoreRT_LineOfSight_getVisibleColor", ExactSpelling = true)]
        [LibraryImport(Interop.Dll)]
        private static unsafe extern IntPtr CoreRT_LineOfSight_getVisibleColor(IntPtr* outErrorHandle);

        [DllImport(Interop.Dll, EntryPoint = "CoreRT_LineOfSight_setLineWidth", ExactSpelling = true)]
        [LibraryImport(Interop.Dll)]
        private static unsafe extern void CoreRT_LineOfSight_setLineWidth(float lineWidth, IntPtr* outErrorHandle);

        [DllImport(Interop.Dll, EntryPoint = "CoreRT_LineOfSight_setObstructedColor", ExactSpelling = true)]
        [LibraryImport(Interop.Dll)]
        private static unsafe extern void CoreRT_LineOfSight_setObstructedColor(IntPtr obstructedColor, IntPtr* outErrorHandle);

        [DllImport(Interop.Dll, EntryPoint = "CoreRT_LineOfSight_setTargetVisibilityChangedCallback", ExactSpelling = true)]
        [LibraryImport(Interop.Dll)]
        private static unsafe extern void CoreRT_LineOfSight_setTargetVisibilityChangedCallback(IntPtr thisHandle, delegate* unmanaged[Cdecl]<IntPtr, CoreLineOfSightTargetVisibility, void> callback, IntPtr targetHandle, IntPtr* outErrorHandle);

        [DllImport(Interop.Dll, EntryPoint = "CoreRT_LineOfSight_setVisibleColor", ExactSpelling = true)]
        [LibraryImport(Interop.Dll)]
        private static unsafe extern void CoreRT_LineOfSight_setVisibleColor(IntPtr visibleColor, IntPtr* outErrorHandle);

        /// <summary>
        /// Weak handle to this wrapper. Its IntPtr is the target that native code hands back to the
        /// callback, so the native registration never roots the wrapper.
        /// </summary>
        private GCHandle _weakThisHandle;
        /// <summary>
        /// Strong handle that roots the disposer object for as long as a callback registration
        /// exists; DisposeCallbacks frees it.
        /// </summary>
        private GCHandle _strongDisposerHandle;
        /// <summary>
        /// Besides holding the weak handle, a non-null value marks that InitWeakThisHandle has
        /// already allocated both handles.
        /// </summary>
        private CoreWrapperBase.GCHandleDisposer _weakThisHandleDisposer;

        /// <summary>
        /// Clears the native registration first, so that no further callback arrives through the
        /// weak handle, and only then releases the strong root. IsAllocated guards the case where
        /// no callback was ever set and the handle was never allocated.
        /// </summary>
        protected override void DisposeCallbacks()
        {
            SetTargetVisibilityChangedCallback(null);

            if (_strongDisposerHandle.IsAllocated)
            {
                _strongDisposerHandle.Free();
            }
        }

        /// <summary>
        /// Allocates the handles only on the first registration. Later calls, including registering
        /// again after a clear, reuse the same weak handle, so the IntPtr given to native code
        /// stays the same.
        /// </summary>
        private void InitWeakThisHandle()
        {
            if (_weakThisHandleDisposer == null)
            {
                _weakThisHandle = GCHandle.Alloc(this, GCHandleType.Weak);
                _weakThisHandleDisposer = new CoreWrapperBase.GCHandleDisposer(_weakThisHandle);
                _strongDisposerHandle = GCHandle.Alloc(_weakThisHandleDisposer);
            }
        }

        /// <summary>
        /// Goes through the base factory and casts with as. The result is null when the base
        /// returns null or returns an object that is not a CoreLineOfSight.
        /// </summary>
        internal static new CoreLineOfSight PrivateCreateFromHandle(IntPtr handle)
        {
            return CoreAnalysis.PrivateCreateFromHandle(handle) as CoreLineOfSight;
        }

        /// <summary>
        /// Constructs the wrapper directly, with no null-handle or type check.
        /// </summary>
        internal static CoreLineOfSight PrivateCreateFromHandleInternal_CoreLineOfSight(IntPtr handle, long instanceId)
        {
            return new CoreLineOfSight(handle, instanceId);
        }

        /// <summary>
        /// Runs the environment hook once, before any member of this type is first used.
        /// </summary>
        static CoreLineOfSight()
        {
            global::Esri.ArcGISRuntime.ArcGISRuntimeEnvironment.OnBeforeFirstUseOfGeneratedWrapper();
        }

        /// <summary>
        /// Reads the visibility of this instance's target from native code. GC.KeepAlive comes
        /// after the call so the wrapper cannot be finalized while native code still uses its
        /// handle, and the error is checked only after that.
        /// </summary>
        public unsafe CoreLineOfSightTargetVisibility TargetVisibility
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_LineOfSight_getTargetVisibility), Handle);
                var result = CoreRT_LineOfSight_getTargetVisibility((IntPtr)this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return result;
            }
        }

        /// <summary>
        /// Called directly by native code with the C calling convention, matching the
        /// function-pointer type passed at registration. targetHandle is the weak GCHandle IntPtr
        /// set in SetTargetVisibilityChangedCallback. If the wrapper has been collected, Target is
        /// null and the call is only traced.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvCdecl) })]
        private static void OnPrivateLineOfSight_TargetVisibilityChanged(IntPtr targetHandle, CoreLineOfSightTargetVisibility targetVisibility)
        {
            var instance = GCHandle.FromIntPtr(targetHandle).Target as CoreLineOfSight;
            var csharp_targetVisibility = targetVisibility;

            var callId = InteropTrace.Log.BeginCallback("LineOfSight_targetVisibilityChanged", instance?.Handle ?? IntPtr.Zero);

            ICoreCallback_LineOfSight_TargetVisibilityChanged _cb;

            // The listener is invoked only when the wrapper is alive, a listener reference is
            // stored and that listener has not been collected.
            if (instance != null && instance._weakTargetVisibilityChangedCallback != null
                                 && instance._weakTargetVisibilityChangedCallback.TryGetTarget(out _cb))
            {
                _cb.TargetVisibilityChanged(csharp_targetVisibility);
            }

            GC.KeepAlive(instance);

            InteropTrace.Log.EndCallback(callId);
        }

        /// <summary>
        /// Static, so the trace records IntPtr.Zero as the handle and there is no instance to keep
        /// alive.
        /// </summary>
        public static unsafe float GetLineWidth()
        {
            IntPtr errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_LineOfSight_getLineWidth), IntPtr.Zero);
            var result = CoreRT_LineOfSight_getLineWidth(&errorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            Interop.CheckError(errorHandle);
            return result;
        }

        /// <summary>
        /// The returned native handle is wrapped in a CoreColor before the error is checked, and
        /// EndNativeCall logs that raw handle.
        /// </summary>
        public static unsafe CoreColor GetObstructedColor()
        {
            IntPtr errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_LineOfSight_getObstructedColor), IntPtr.Zero);
            var result = CoreRT_LineOfSight_getObstructedColor(&errorHandle);
            InteropTrace.Log.EndNativeCall(callId, result, errorHandle);
            var csresult = CoreColor.PrivateCreateFromHandle(result);
            Interop.CheckError(errorHandle);
            return csresult;
        }

        public static unsafe CoreColor GetVisibleColor()
        {
            IntPtr errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_LineOfSight_getVisibleColor), IntPtr.Zero);
            var result = CoreRT_LineOfSight_getVisibleColor(&errorHandle);
            InteropTrace.Log.EndNativeCall(callId, result, errorHandle);
            var csresult = CoreColor.PrivateCreateFromHandle(result);
            Interop.CheckError(errorHandle);
            return csresult;
        }

        /// <summary>
        /// Passes the float straight through; any range check happens in native code.
        /// </summary>
        public static unsafe void SetLineWidth(float lineWidth)
        {
            IntPtr errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_LineOfSight_setLineWidth), IntPtr.Zero);
            CoreRT_LineOfSight_setLineWidth(lineWidth, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            Interop.CheckError(errorHandle);
        }

        /// <summary>
        /// The color's handle is passed, and the color is kept alive until native code returns so
        /// that handle stays valid during the call.
        /// </summary>
        public static unsafe void SetObstructedColor(CoreColor obstructedColor)
        {
            IntPtr errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_LineOfSight_setObstructedColor), IntPtr.Zero);
            CoreRT_LineOfSight_setObstructedColor((IntPtr)obstructedColor, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(obstructedColor);
            Interop.CheckError(errorHandle);
        }

        public static unsafe void SetVisibleColor(CoreColor visibleColor)
        {
            IntPtr errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_LineOfSight_setVisibleColor), IntPtr.Zero);
            CoreRT_LineOfSight_setVisibleColor((IntPtr)visibleColor, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(visibleColor);
            Interop.CheckError(errorHandle);
        }
    
        /// <summary>
        /// Registers or clears the TargetVisibilityChanged callback; only a weak reference to it is kept.
        /// </summary>
        internal unsafe void SetTargetVisibilityChangedCallback(ICoreCallback_LineOfSight_TargetVisibilityChanged? callback)
        {
            // These defaults mean "clear": a null function pointer and a zero target handle
            // unregister the native callback.
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<IntPtr, CoreLineOfSightTargetVisibility, void> nativeCallback = null;
            if (callback != null)
            {
                nativeCallback = &OnPrivateLineOfSight_TargetVisibilityChanged;
                // The weak reference is stored before the native registration, so a notification
                // raised right after registering already finds the listener.
                _weakTargetVisibilityChangedCallback = new System.WeakReference<ICoreCallback_LineOfSight_TargetVisibilityChanged>(callback);
                // Must run before ToIntPtr, because _weakThisHandle is not allocated until the
                // first registration.
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                _weakTargetVisibilityChangedCallback = null;
            }

            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LineOfSight_setTargetVisibilityChangedCallback", Handle);
            // The same native call both sets and clears the callback; which one happens depends on
            // the values prepared above.
            CoreRT_LineOfSight_setTargetVisibilityChangedCallback((IntPtr)(this), nativeCallback, targetHandle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            System.GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }
}
}
