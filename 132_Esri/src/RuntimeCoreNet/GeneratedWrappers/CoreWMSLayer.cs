/*
 * Wraps a native WMS layer object in a managed class, forwarding each constructor and property to
 * a native function bound through LibraryImport. Every call follows the same order: open a trace
 * entry, call native code with an out error handle, close the trace, keep the managed wrappers
 * alive past the call, then check the error. Native handles that come back are wrapped through the
 * target type's PrivateCreateFromHandle, and for this class that method reuses a wrapper already
 * registered for the same handle and instance id. A full-time-extent notice travels from native
 * code into a static bridge method, which finds the layer through a weak GCHandle and then the
 * listener through a weak reference, so the registration keeps neither of them alive.
 */
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.Marshalling;
using System.Runtime.CompilerServices;
using System;
using System.Text.Json;
using RuntimeCoreNet;

// This is a generated file. Do not modify.

#pragma warning disable 1591 // disable warnings for missing XML comments

namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>Represents individual layers from a WMS service.
/// WMS layers can be organized hierarchically with parent layers containing multiple sublayers.</summary>
    internal sealed unsafe partial class CoreWMSLayer : CoreImageAdjustmentLayer, ICoreRefreshable, ICoreTimeAware
    {
        /// <summary>
        /// Holds the listener only weakly, so registering it does not keep it alive; once the
        /// listener is collected, TryGetTarget in the bridge fails and notices are dropped without
        /// any error. Null means no listener is registered.
        /// </summary>
        private WeakReference<ICoreCallback_TimeAware_FullTimeExtentChanged>? _weakFullTimeExtentChangedCallback;

        /// <summary>
        /// Used by the public constructors with IntPtr.Zero, because the real handle exists only
        /// after the native create call returns and is then set through SetHandle.
        /// </summary>
        private CoreWMSLayer(IntPtr handle) : base(handle)
        {
        }

        /// <summary>
        /// Wraps a handle that already exists, together with its instance id, for the factory
        /// methods below.
        /// </summary>
        private CoreWMSLayer(IntPtr handle, long instanceId) : base(handle, instanceId)
        {
        }

        /// <summary>
        /// Clears the native registration before the base class disposes its own callbacks, so
        /// native code is no longer given a function pointer and target for this layer while it is
        /// being torn down.
        /// </summary>
        protected override void DisposeCallbacks()
        {
            SetFullTimeExtentChangedCallback(null);
            base.DisposeCallbacks();
        }

        /// <summary>
        /// A zero handle gives null. Otherwise the method reads the instance id and looks up the
        /// wrapper registered for that handle and id. If none is found, or the one found is not a
        /// CoreWMSLayer (the as cast then gives null), it builds a new wrapper. For example, asking
        /// twice for the same live handle returns the same object both times.
        /// </summary>
        internal new static CoreWMSLayer? PrivateCreateFromHandle(IntPtr handle)
        {
            if (handle == IntPtr.Zero) return null;
            long instanceId = CoreLayer.GetCoreInstanceId(handle);
            return (CoreLayer.FromReferenceTable(handle, instanceId) as CoreWMSLayer) ?? new CoreWMSLayer(handle, instanceId);
        }

        /// <summary>
        /// Always builds a new wrapper and skips the reference table lookup, so the caller must
        /// already know that no wrapper exists for this handle.
        /// </summary>
        internal new static CoreWMSLayer PrivateCreateFromHandleInternal_CoreWMSLayer(IntPtr handle, long instanceId)
        {
            return new CoreWMSLayer(handle, instanceId);
        }

        /// <summary>Native (core) handle.</summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static partial IntPtr CoreRT_WMSLayer_createWithItem(IntPtr item, IntPtr* outErrorHandle);
        /// <summary>
        /// Creates a native layer from an item. The steps run in the order shown so that a failed
        /// create still leaves the handle set, allowing Dispose to act on it before the error is
        /// raised, and so that RegisterInstance is reached only after the error check.
        /// </summary>
        public unsafe CoreWMSLayer(CoreItem item)
            : this(IntPtr.Zero)
        {
            // The native function writes this value; a nonzero result means the call failed.
            nint __outErrorHandle;
            // The trace entry is given IntPtr.Zero because this object has no handle before the
            // create call.
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_WMSLayer_createWithItem", IntPtr.Zero);
            nint __nativeReturn = CoreRT_WMSLayer_createWithItem((nint)item, &__outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, __nativeReturn, __outErrorHandle);
            // Keeps the item wrapper reachable until the native call that uses its handle has
            // returned.
            GC.KeepAlive(item);
            SetHandle(__nativeReturn);
            // Disposes the partly built wrapper before the error is reported, so a failed
            // construction leaves no live wrapper holding the returned handle.
            if (__outErrorHandle != IntPtr.Zero) { Dispose(); }
            Interop.CheckError(__outErrorHandle, throwOnFailure: true);
            RegisterInstance(__nativeReturn);
        }

        /// <summary>Native (core) handle.</summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static partial IntPtr CoreRT_WMSLayer_createWithLayerInfos(IntPtr layerInfos, IntPtr* outErrorHandle);
        /// <summary>
        /// Same create sequence as the item constructor, but built from a vector of layer infos;
        /// the vector is kept alive across the call.
        /// </summary>
        public unsafe CoreWMSLayer(CoreVector layerInfos)
            : this(IntPtr.Zero)
        {
            nint __outErrorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_WMSLayer_createWithLayerInfos", IntPtr.Zero);
            nint __nativeReturn = CoreRT_WMSLayer_createWithLayerInfos((nint)layerInfos, &__outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, __nativeReturn, __outErrorHandle);
            GC.KeepAlive(layerInfos);
            SetHandle(__nativeReturn);
            if (__outErrorHandle != IntPtr.Zero) { Dispose(); }
            Interop.CheckError(__outErrorHandle, throwOnFailure: true);
            RegisterInstance(__nativeReturn);
        }

        /// <summary>
        /// Builds the layer from a service URL and a vector of layer names. The url parameter of
        /// the native import is marshalled with Utf8StringMarshaller, so the string reaches native
        /// code as UTF-8 for the length of the call. Only layerNames needs GC.KeepAlive, because it
        /// is a wrapper whose handle is passed as a raw nint.
        /// </summary>
        public unsafe CoreWMSLayer(string url, CoreVector layerNames)
            : this(IntPtr.Zero)
        {
            nint __outErrorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_WMSLayer_createWithURLAndLayerNames", IntPtr.Zero);
            nint __nativeReturn = CoreRT_WMSLayer_createWithURLAndLayerNames(Interop.PassStringToCore(url), (nint)layerNames, &__outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, __nativeReturn, __outErrorHandle);
            GC.KeepAlive(layerNames);
            SetHandle(__nativeReturn);
            if (__outErrorHandle != IntPtr.Zero) { Dispose(); }
            Interop.CheckError(__outErrorHandle, throwOnFailure: true);
            RegisterInstance(__nativeReturn);
        }

        /// <summary>Native (core) handle for WMSLayer.getURL.</summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static partial CoreInteropString CoreRT_WMSLayer_getURL(IntPtr thisHandle, IntPtr* outErrorHandle);
        /// <summary>
        /// The native function returns a CoreInteropString, which Interop.ConvertString turns into
        /// a managed string. The trace end is logged with IntPtr.Zero because the result is not a
        /// handle.
        /// </summary>
        public unsafe string URL
        {
            get
            {
                nint __outErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_WMSLayer_getURL", Handle);
                string __propertyReturn = Interop.ConvertString(CoreRT_WMSLayer_getURL((nint)this, &__outErrorHandle));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle, throwOnFailure: true);
                return __propertyReturn;
            }
        }

        /// <summary>Native (core) handle for WMSLayer.getCustomParameters.</summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static partial nint CoreRT_WMSLayer_getCustomParameters(nint thisHandle, nint* outErrorHandle);
        /// <summary>
        /// The getter wraps the returned handle in a CoreDictionary before the error check. The
        /// setter passes the dictionary's handle and keeps the dictionary alive until the native
        /// setter returns.
        /// </summary>
        public unsafe CoreDictionary CustomParameters
        {
            get
            {
                nint __outErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_WMSLayer_getCustomParameters", Handle);
                nint __propertyReturn = CoreRT_WMSLayer_getCustomParameters((nint)this, &__outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, __propertyReturn, __outErrorHandle);
                CoreDictionary __wrappedReturnValue = CoreDictionary.PrivateCreateFromHandle(__propertyReturn);
                GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle, throwOnFailure: true);
                return __wrappedReturnValue;
            }
            set
            {
                nint __outErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_WMSLayer_setCustomParameters", Handle);
                // The setter's import is declared further down, next to the callback import.
                CoreRT_WMSLayer_setCustomParameters((nint)this, (nint)value, &__outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle);
                GC.KeepAlive(this);
                GC.KeepAlive(value);
                Interop.CheckError(__outErrorHandle, throwOnFailure: true);
            }
        }

        /// <summary>Native (core) handle for WMSLayer.getFullTimeExtent.</summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static partial nint CoreRT_WMSLayer_getFullTimeExtent(nint thisHandle, nint* outErrorHandle);
        /// <summary>"Private" callback bridge for TimeAware_fullTimeExtentChanged.</summary>
        [UnmanagedCallersOnly(CallConvs = [typeof(CallConvCdecl)])]
        private static void OnPrivateTimeAware_FullTimeExtentChanged(IntPtr targetHandle)
        {
            // The target handle is the weak GCHandle registered in
            // SetFullTimeExtentChangedCallback. Its Target is null once the layer has been
            // collected, and the as cast then gives null, which the check below handles.
            CoreWMSLayer? target = System.Runtime.InteropServices.GCHandle.FromIntPtr(targetHandle).Target as CoreWMSLayer;
            // Logs IntPtr.Zero as the handle when the layer is gone.
            long callId = InteropTrace.Log.BeginCallback("TimeAware_fullTimeExtentChanged", target?.Handle ?? IntPtr.Zero);
            // The notice reaches the listener only when the layer is still alive, a listener was
            // registered, and that listener has not been collected; in any other case it is
            // silently dropped.
            if (target != null && target._weakFullTimeExtentChangedCallback != null && target._weakFullTimeExtentChangedCallback.TryGetTarget(out ICoreCallback_TimeAware_FullTimeExtentChanged? callback))
            {
                // This runs on whatever thread the native side raises the notice from. An
                // exception escaping a method marked UnmanagedCallersOnly terminates the process,
                // so it is caught here.
                try
                {
                    callback.FullTimeExtentChanged();
                }
                catch (Exception)
                {
                }
            }
            // Keeps the resolved layer reachable until the listener has finished.
            GC.KeepAlive(target);
            InteropTrace.Log.EndCallback(callId);
        }
        /// <summary>
        /// Wraps the native time extent handle as a CoreTimeExtent before the error check.
        /// </summary>
        public unsafe CoreTimeExtent FullTimeExtent
        {
            get
            {
                nint __outErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_WMSLayer_getFullTimeExtent", Handle);
                nint __propertyReturn = CoreRT_WMSLayer_getFullTimeExtent((nint)this, &__outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, __propertyReturn, __outErrorHandle);
                CoreTimeExtent __wrappedReturnValue = CoreTimeExtent.PrivateCreateFromHandle(__propertyReturn);
                GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle, throwOnFailure: true);
                return __wrappedReturnValue;
            }
        }

        /// <summary>Native (core) handle for WMSLayer.getIsTimeFilteringEnabled.</summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static partial sbyte CoreRT_WMSLayer_getIsTimeFilteringEnabled(nint thisHandle, nint* outErrorHandle);
        /// <summary>Native (core) handle for WMSLayer.setIsTimeFilteringEnabled.</summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static partial void CoreRT_WMSLayer_setIsTimeFilteringEnabled(nint thisHandle, sbyte value, nint* outErrorHandle);
        /// <summary>
        /// The native side represents the flag as an sbyte: any nonzero value reads as true, and
        /// the setter writes 1 for true and 0 for false.
        /// </summary>
        public unsafe bool IsTimeFilteringEnabled
        {
            get
            {
                nint __outErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_WMSLayer_getIsTimeFilteringEnabled", Handle);
                bool __propertyReturn = CoreRT_WMSLayer_getIsTimeFilteringEnabled((nint)this, &__outErrorHandle) != 0;
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle, throwOnFailure: true);
                return __propertyReturn;
            }
            set
            {
                nint __outErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_WMSLayer_setIsTimeFilteringEnabled", Handle);
                CoreRT_WMSLayer_setIsTimeFilteringEnabled((nint)this, (sbyte)(value ? 1 : 0), &__outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle, throwOnFailure: true);
            }
        }

        /// <summary>Native (core) handle for WMSLayer.getLayerInfos.</summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static partial nint CoreRT_WMSLayer_getLayerInfos(nint thisHandle, nint* outErrorHandle);
        /// <summary>
        /// Returns the layer infos as a CoreVector, which is a different native collection from the
        /// one LayerNames returns.
        /// </summary>
        public unsafe CoreVector LayerInfos
        {
            get
            {
                nint __outErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_WMSLayer_getLayerInfos", Handle);
                nint __propertyReturn = CoreRT_WMSLayer_getLayerInfos((nint)this, &__outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, __propertyReturn, __outErrorHandle);
                CoreVector __wrappedReturnValue = CoreVector.PrivateCreateFromHandle(__propertyReturn);
                GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle, throwOnFailure: true);
                return __wrappedReturnValue;
            }
        }

        /// <summary>Native (core) handle for WMSLayer.getLayerNames.</summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static partial nint CoreRT_WMSLayer_getLayerNames(nint thisHandle, nint* outErrorHandle);
        /// <summary>
        /// Returns the layer names as a CoreVector wrapper around the native handle.
        /// </summary>
        public unsafe CoreVector LayerNames
        {
            get
            {
                nint __outErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_WMSLayer_getLayerNames", Handle);
                nint __propertyReturn = CoreRT_WMSLayer_getLayerNames((nint)this, &__outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, __propertyReturn, __outErrorHandle);
                CoreVector __wrappedReturnValue = CoreVector.PrivateCreateFromHandle(__propertyReturn);
                GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle, throwOnFailure: true);
                return __wrappedReturnValue;
            }
        }

        /// <summary>Native (core) handle for WMSLayer.getPreferredImageFormat.</summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static partial CoreMapServiceImageFormat CoreRT_WMSLayer_getPreferredImageFormat(nint thisHandle, nint* outErrorHandle);
        /// <summary>Native (core) handle for WMSLayer.setPreferredImageFormat.</summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static partial void CoreRT_WMSLayer_setPreferredImageFormat(nint thisHandle, CoreMapServiceImageFormat value, nint* outErrorHandle);
        /// <summary>
        /// The enum value crosses the native boundary directly, with no conversion, so its
        /// underlying values must match the native definition.
        /// </summary>
        public unsafe CoreMapServiceImageFormat PreferredImageFormat
        {
            get
            {
                nint __outErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_WMSLayer_getPreferredImageFormat", Handle);
                CoreMapServiceImageFormat __propertyReturn = CoreRT_WMSLayer_getPreferredImageFormat((nint)this, &__outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle, throwOnFailure: true);
                return __propertyReturn;
            }
            set
            {
                nint __outErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_WMSLayer_setPreferredImageFormat", Handle);
                CoreRT_WMSLayer_setPreferredImageFormat((nint)this, value, &__outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle, throwOnFailure: true);
            }
        }

        /// <summary>Native (core) handle for WMSLayer.getRefreshInterval.</summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static partial long CoreRT_WMSLayer_getRefreshInterval(nint thisHandle, nint* outErrorHandle);
        /// <summary>Native (core) handle for WMSLayer.setRefreshInterval.</summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static partial void CoreRT_WMSLayer_setRefreshInterval(nint thisHandle, long value, nint* outErrorHandle);
        /// <summary>
        /// Passed through to native code as a raw long, with no conversion or range check on the
        /// managed side.
        /// </summary>
        public unsafe long RefreshInterval
        {
            get
            {
                nint __outErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_WMSLayer_getRefreshInterval", Handle);
                long __propertyReturn = CoreRT_WMSLayer_getRefreshInterval((nint)this, &__outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle, throwOnFailure: true);
                return __propertyReturn;
            }
            set
            {
                nint __outErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_WMSLayer_setRefreshInterval", Handle);
                CoreRT_WMSLayer_setRefreshInterval((nint)this, value, &__outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle, throwOnFailure: true);
            }
        }

        /// <summary>Native (core) handle for WMSLayer.getSublayers.</summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static partial nint CoreRT_WMSLayer_getSublayers(nint thisHandle, nint* outErrorHandle);
        /// <summary>
        /// Returns the sublayers as a CoreArrayObservable wrapper around the native handle.
        /// </summary>
        public unsafe CoreArrayObservable Sublayers
        {
            get
            {
                nint __outErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_WMSLayer_getSublayers", Handle);
                nint __propertyReturn = CoreRT_WMSLayer_getSublayers((nint)this, &__outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, __propertyReturn, __outErrorHandle);
                CoreArrayObservable __wrappedReturnValue = CoreArrayObservable.PrivateCreateFromHandle(__propertyReturn);
                GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle, throwOnFailure: true);
                return __wrappedReturnValue;
            }
        }

        /// <summary>Native (core) handle for WMSLayer.getSupportsTimeFiltering.</summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static partial sbyte CoreRT_WMSLayer_getSupportsTimeFiltering(nint thisHandle, nint* outErrorHandle);
        /// <summary>
        /// The flag is read only: there is no setter, and a nonzero sbyte from native code means
        /// true.
        /// </summary>
        public unsafe bool SupportsTimeFiltering
        {
            get
            {
                nint __outErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_WMSLayer_getSupportsTimeFiltering", Handle);
                bool __propertyReturn = CoreRT_WMSLayer_getSupportsTimeFiltering((nint)this, &__outErrorHandle) != 0;
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle, throwOnFailure: true);
                return __propertyReturn;
            }
        }

        /// <summary>Native (core) handle for WMSLayer.getTimeInterval.</summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static partial nint CoreRT_WMSLayer_getTimeInterval(nint thisHandle, nint* outErrorHandle);
        /// <summary>
        /// Read only; wraps the native handle as a CoreTimeValue.
        /// </summary>
        public unsafe CoreTimeValue TimeInterval
        {
            get
            {
                nint __outErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_WMSLayer_getTimeInterval", Handle);
                nint __propertyReturn = CoreRT_WMSLayer_getTimeInterval((nint)this, &__outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, __propertyReturn, __outErrorHandle);
                CoreTimeValue __wrappedReturnValue = CoreTimeValue.PrivateCreateFromHandle(__propertyReturn);
                GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle, throwOnFailure: true);
                return __wrappedReturnValue;
            }
        }

        /// <summary>Native (core) handle for WMSLayer.getTimeOffset.</summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static partial nint CoreRT_WMSLayer_getTimeOffset(nint thisHandle, nint* outErrorHandle);
        /// <summary>Native (core) handle for WMSLayer.setTimeOffset.</summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static partial void CoreRT_WMSLayer_setTimeOffset(nint thisHandle, nint value, nint* outErrorHandle);
        /// <summary>
        /// The getter wraps the native handle as a CoreTimeValue. The setter passes the value's
        /// handle and keeps the value alive until the native setter returns.
        /// </summary>
        public unsafe CoreTimeValue TimeOffset
        {
            get
            {
                nint __outErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_WMSLayer_getTimeOffset", Handle);
                nint __propertyReturn = CoreRT_WMSLayer_getTimeOffset((nint)this, &__outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, __propertyReturn, __outErrorHandle);
                CoreTimeValue __wrappedReturnValue = CoreTimeValue.PrivateCreateFromHandle(__propertyReturn);
                GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle, throwOnFailure: true);
                return __wrappedReturnValue;
            }
            set
            {
                nint __outErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_WMSLayer_setTimeOffset", Handle);
                CoreRT_WMSLayer_setTimeOffset((nint)this, (nint)value, &__outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle);
                GC.KeepAlive(this);
                GC.KeepAlive(value);
                Interop.CheckError(__outErrorHandle, throwOnFailure: true);
            }
        }

        /// <summary>Native (core) handle for WMSLayer.getVersion.</summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static partial CoreWMSVersion CoreRT_WMSLayer_getVersion(nint thisHandle, nint* outErrorHandle);
        /// <summary>
        /// Read only; the CoreWMSVersion enum is returned as native code gives it.
        /// </summary>
        public unsafe CoreWMSVersion Version
        {
            get
            {
                nint __outErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_WMSLayer_getVersion", Handle);
                CoreWMSVersion __propertyReturn = CoreRT_WMSLayer_getVersion((nint)this, &__outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle, throwOnFailure: true);
                return __propertyReturn;
            }
        }

        /// <summary>Native Constructor</summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        internal static partial nint CoreRT_WMSLayer_createWithURLAndLayerNames([MarshalUsing(typeof(System.Runtime.InteropServices.Marshalling.Utf8StringMarshaller))] string url, nint layerNames, nint* errorHandle);

        /// <summary>Native (core) handle for WMSLayer.setCustomParameters.</summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static partial void CoreRT_WMSLayer_setCustomParameters(nint thisHandle, nint value, nint* outErrorHandle);
        /// <summary>Native (core) handle for WMSLayer.setFullTimeExtentChangedCallback.</summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static partial void CoreRT_WMSLayer_setFullTimeExtentChangedCallback(nint thisHandle, delegate* unmanaged[Cdecl]<nint, void> callback, nint targetHandle, nint* outErrorHandle);
    
        /// <summary>
        /// Registers or clears the FullTimeExtentChanged callback; only a weak reference to it is kept.
        /// </summary>
        public unsafe void SetFullTimeExtentChangedCallback(ICoreCallback_TimeAware_FullTimeExtentChanged? callback)
        {
            // With a null listener these defaults stay as they are, so native code receives a null
            // function pointer and a zero target, which clears the registration.
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<nint, void> nativeCallback = null;
            if (callback != null)
            {
                // The bridge is a static UnmanagedCallersOnly method, so its address can be taken
                // as a Cdecl function pointer and passed to native code.
                nativeCallback = &OnPrivateTimeAware_FullTimeExtentChanged;
                // Replaces any earlier listener. Only a weak reference is stored here, so the
                // caller must keep its own reference to the listener for notices to keep arriving.
                _weakFullTimeExtentChangedCallback = new System.WeakReference<ICoreCallback_TimeAware_FullTimeExtentChanged>(callback);
                // Makes sure _weakThisHandle exists before its address is handed to native code,
                // because the bridge uses that handle to find this layer.
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                _weakFullTimeExtentChangedCallback = null;
            }

            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_WMSLayer_setFullTimeExtentChangedCallback", Handle);
            CoreRT_WMSLayer_setFullTimeExtentChangedCallback((IntPtr)(this), nativeCallback, targetHandle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            System.GC.KeepAlive(this);
            // Unlike the property accessors, this call does not pass throwOnFailure explicitly and
            // relies on the default of Interop.CheckError.
            Interop.CheckError(errorHandle);
        }
}
}
#pragma warning restore 1591
