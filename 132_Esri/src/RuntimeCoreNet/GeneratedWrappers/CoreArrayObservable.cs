/*
 * Adds element-added and element-removed notifications to a native array. A setter stores a weak
 * reference to the listener and registers two things with the native side: a static unmanaged
 * function and a weak GCHandle to this wrapper. When native code fires, the static function turns
 * that handle back into the wrapper, finds the listener and passes it the position and element.
 * Both callbacks share one weak handle created on first registration, and DisposeCallbacks
 * unregisters both and then frees the strong handle that keeps the handle's disposer alive.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Esri.ArcGISRuntime;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed partial class CoreArrayObservable : CoreArray
    {
        /// <summary>
        /// This handle is weak, so the native registration does not keep the wrapper alive. Its
        /// pointer is the target that native code hands back to each callback.
        /// </summary>
        private GCHandle _weakThisHandle;
        /// <summary>
        /// A normal handle that keeps the disposer object reachable until DisposeCallbacks frees
        /// it.
        /// </summary>
        private GCHandle _strongDisposerHandle;
        private GCHandleDisposer _weakThisHandleDisposer;
        /// <summary>
        /// Listeners are held weakly, so whoever registers one must keep it referenced. Once a
        /// listener is gone, notifications fall back to disposing the element.
        /// </summary>
        private WeakReference<ICoreCallback_ArrayObservable_ElementAdded> _weakElementAddedCallback;
        private WeakReference<ICoreCallback_ArrayObservable_ElementRemoved> _weakElementRemovedCallback;

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe void CoreRT_ArrayObservable_setElementAddedCallback(nint thisHandle, delegate* unmanaged[Cdecl]<nint, long, nint, void> callback, nint targetHandle, nint* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe void CoreRT_ArrayObservable_setElementRemovedCallback(nint thisHandle, delegate* unmanaged[Cdecl]<nint, long, nint, void> callback, nint targetHandle, nint* outErrorHandle);

        private CoreArrayObservable(nint handle) : base(handle)
        {
        }

        /// <summary>
        /// Each setter is given null first, which sends a null function pointer and a zero target
        /// to native code. Only then is the strong disposer handle freed, and IsAllocated covers a
        /// wrapper that never registered a callback.
        /// </summary>
        protected override void DisposeCallbacks()
        {
            SetElementAddedCallback(null);

            SetElementRemovedCallback(null);

            if (_strongDisposerHandle.IsAllocated)
            {
                _strongDisposerHandle.Free();
            }
        }

        /// <summary>
        /// Runs at most once per wrapper, keyed on the disposer field. For example, setting the
        /// added callback creates the handle, and a later removed callback reuses the same pointer.
        /// </summary>
        private void InitWeakThisHandle()
        {
            if (_weakThisHandleDisposer == null)
            {
                _weakThisHandle = GCHandle.Alloc(this, GCHandleType.Weak);
                _weakThisHandleDisposer = new GCHandleDisposer(_weakThisHandle);
                _strongDisposerHandle = GCHandle.Alloc(_weakThisHandleDisposer);
            }
        }

        internal static CoreArrayObservable PrivateCreateFromHandle(nint handle)
        {
            CoreArrayObservable result = null;

            if (handle != IntPtr.Zero)
            {
                result = new CoreArrayObservable(handle);
            }

            return result;
        }
        internal static CoreArrayObservable PrivateCreateFromHandleInternal_CoreArrayObservable(nint handle)
        {
            return new CoreArrayObservable(handle);
        }
        /// <summary>
        /// UnmanagedCallersOnly with Cdecl lets the setters take this static method's address as
        /// the function pointer that native code calls.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        private static void OnPrivateObservableArray_ElementAdded(IntPtr targetHandle, long position, IntPtr element)
        {
            // The target is null if the wrapper has already been collected, since the handle is
            // weak.
            var target = GCHandle.FromIntPtr(targetHandle).Target as CoreArrayObservable;
            var p0 = position;
            // The element wrapper is made before the listener is looked up. If no live listener is
            // found it is disposed at once instead of being left for the finalizer. If one is
            // found, the listener receives the element and it is not disposed here.
            var p1 = CoreElement.PrivateCreateFromHandle(element);

            long callId = InteropTrace.Log.BeginCallback("ArrayObservable_elementAdded", target != null ? target.Handle : IntPtr.Zero);
            InteropTrace.Log.HandleReceived(callId, "CoreElement", element);
            ICoreCallback_ArrayObservable_ElementAdded callback;
            if (target != null && target._weakElementAddedCallback != null && target._weakElementAddedCallback.TryGetTarget(out callback))
            {
                callback.ElementAdded(p0, p1);
            }
            else
            {
                p1?.Dispose();
            }
            // Keeps the wrapper reachable until the listener call has finished.
            GC.KeepAlive(target);
            InteropTrace.Log.EndCallback(callId);
        }
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        private static void OnPrivateObservableArray_ElementRemoved(IntPtr targetHandle, long position, IntPtr element)
        {
            // This mirrors the added path but uses the removed listener.
            var target = GCHandle.FromIntPtr(targetHandle).Target as CoreArrayObservable;
            var p0 = position;
            var p1 = CoreElement.PrivateCreateFromHandle(element);

            long callId = InteropTrace.Log.BeginCallback("ArrayObservable_elementRemoved", target != null ? target.Handle : IntPtr.Zero);
            InteropTrace.Log.HandleReceived(callId, "CoreElement", element);
            ICoreCallback_ArrayObservable_ElementRemoved callback;
            if (target != null && target._weakElementRemovedCallback != null && target._weakElementRemovedCallback.TryGetTarget(out callback))
            {
                callback.ElementRemoved(p0, p1);
            }
            else
            {
                p1?.Dispose();
            }
            GC.KeepAlive(target);
            InteropTrace.Log.EndCallback(callId);
        }
    
        /// <summary>
        /// Registers or clears the ElementAdded callback; only a weak reference to it is kept.
        /// </summary>
        internal unsafe void SetElementAddedCallback(ICoreCallback_ArrayObservable_ElementAdded? callback)
        {
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<nint, long, nint, void> nativeCallback = null;
            // A non-null listener registers the static function together with the shared weak
            // target. Null sends a null function pointer with a zero target, which clears the
            // registration.
            if (callback != null)
            {
                nativeCallback = &OnPrivateObservableArray_ElementAdded;
                _weakElementAddedCallback = new System.WeakReference<ICoreCallback_ArrayObservable_ElementAdded>(callback);
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                _weakElementAddedCallback = null;
            }

            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArrayObservable_setElementAddedCallback", Handle);
            CoreRT_ArrayObservable_setElementAddedCallback((IntPtr)(this), nativeCallback, targetHandle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            System.GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }

        /// <summary>
        /// Registers or clears the ElementRemoved callback; only a weak reference to it is kept.
        /// </summary>
        internal unsafe void SetElementRemovedCallback(ICoreCallback_ArrayObservable_ElementRemoved? callback)
        {
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<nint, long, nint, void> nativeCallback = null;
            if (callback != null)
            {
                nativeCallback = &OnPrivateObservableArray_ElementRemoved;
                _weakElementRemovedCallback = new System.WeakReference<ICoreCallback_ArrayObservable_ElementRemoved>(callback);
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                _weakElementRemovedCallback = null;
            }

            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArrayObservable_setElementRemovedCallback", Handle);
            CoreRT_ArrayObservable_setElementRemovedCallback((IntPtr)(this), nativeCallback, targetHandle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            System.GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }
}
}
