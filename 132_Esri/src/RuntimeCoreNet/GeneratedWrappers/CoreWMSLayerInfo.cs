/*
 * Wraps a native WMSLayerInfo object, reached through a handle, as a read-only managed object.
 * Each property calls one native getter and turns the result into a managed string, number, flag
 * or wrapper. Every native object reports an instance id, and a static table maps ids to live
 * wrappers. When a second handle to an already wrapped object arrives, that wrapper is reused and
 * the extra native reference is destroyed. Each wrapper can also hold one weakly referenced owner
 * object, which can be created on demand or found by instance id.
 */
using Esri.ArcGISRuntime.Internal;
using System;
using System.Linq;
using System.Runtime.InteropServices;

#nullable enable
namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// Sealed handle wrapper whose identity is its native instance id rather than its handle value,
    /// so two handles to one native object end up as one wrapper.
    /// </summary>
    internal sealed class CoreWMSLayerInfo : CoreWrapperBase, ICoreInstanceId
    {
        /// <summary>
        /// Owner held weakly so this wrapper never keeps its owner alive; null or a collected
        /// target both mean "unowned". Reads and writes that decide ownership happen under
        /// lock(this).
        /// </summary>
        private System.WeakReference? _instanceOwner;

        /// <summary>
        /// Releases one native reference; used both on disposal and to drop a duplicate handle in
        /// FromReferenceTable. Like every import here, it writes an error handle through the out
        /// pointer, which Interop.CheckError then inspects.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        unsafe private static extern void CoreRT_WMSLayerInfo_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        unsafe private static extern CoreInteropString CoreRT_WMSLayerInfo_getDescription(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        unsafe private static extern IntPtr CoreRT_WMSLayerInfo_getExtent(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        unsafe private static extern int CoreRT_WMSLayerInfo_getFixedImageHeight(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        unsafe private static extern int CoreRT_WMSLayerInfo_getFixedImageWidth(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        unsafe private static extern long CoreRT_WMSLayerInfo_getInstanceId(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        unsafe private static extern IntPtr CoreRT_WMSLayerInfo_getKeywords(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        unsafe private static extern CoreInteropString CoreRT_WMSLayerInfo_getName(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Returns the flag as a signed byte; the Opaque property treats any non-zero value as
        /// true.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        unsafe private static extern sbyte CoreRT_WMSLayerInfo_getOpaque(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        unsafe private static extern sbyte CoreRT_WMSLayerInfo_getQueryable(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        unsafe private static extern IntPtr CoreRT_WMSLayerInfo_getSpatialReferences(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        unsafe private static extern IntPtr CoreRT_WMSLayerInfo_getStyles(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        unsafe private static extern IntPtr CoreRT_WMSLayerInfo_getSublayerInfos(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        unsafe private static extern CoreInteropString CoreRT_WMSLayerInfo_getTitle(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Fetches the instance id from native code only for a non-zero handle; with a zero handle,
        /// InstanceId stays 0 and nothing is registered.
        /// </summary>
        private CoreWMSLayerInfo(System.IntPtr handle) : base(handle)
        {
            RegisterInstance(handle);
        }

        /// <summary>
        /// Used when the caller already knows the id, which saves a second native getInstanceId
        /// call; it registers unconditionally.
        /// </summary>
        private CoreWMSLayerInfo(System.IntPtr handle, long instanceId) : base(handle)
        {
            InstanceId = instanceId;
            _referenceTable.RegisterInstance(this);
        }

        /// <summary>
        /// Attaches an owner only if none is alive: a null argument throws ArgumentNullException,
        /// and a live existing owner throws InvalidOperationException. An owner that has already
        /// been collected counts as absent, so it can be replaced.
        /// </summary>
        internal void SetInstanceOwner(Esri.ArcGISRuntime.Internal.ICoreInstanceOwner reference)
        {
            if (reference == null)
            {
                throw new ArgumentNullException(nameof(reference));
            }

            lock (this)
            {
                if (_instanceOwner?.Target != null)
                {
                    throw new InvalidOperationException("Object instance is already owned.");
                }

                _instanceOwner = new System.WeakReference(reference);
            }
        }

        /// <summary>
        /// Fast path without a lock: returns the current owner if it is alive and is a T. Otherwise
        /// it goes to the locked path, which checks again before creating one.
        /// </summary>
        internal T CreateInstanceOwner<T>(System.Func<CoreWMSLayerInfo, T> createMethod)
            where T : class, Esri.ArcGISRuntime.Internal.ICoreInstanceOwner
        {
            return (_instanceOwner?.Target as T)
                ?? CreateNewInstanceOwner(createMethod);
        }

        private T CreateNewInstanceOwner<T>(System.Func<CoreWMSLayerInfo, T> createMethod)
            where T : class, Esri.ArcGISRuntime.Internal.ICoreInstanceOwner
        {
            // The owner is re-read under the lock because another thread may have set one between
            // the unlocked read in CreateInstanceOwner and this point; without this check two
            // owners could be built.
            lock (this)
            {
                if (_instanceOwner?.Target is T existingOwner)
                {
                    return existingOwner;
                }

                // Runs when there is no live owner, or when the live owner is not a T; in the
                // second case the new owner replaces it.
                var instanceOwner = createMethod(this);
                // A null result from the factory is rejected, and _instanceOwner is left as it
                // was.
                if (instanceOwner == null)
                {
                    throw new ArgumentException(nameof(createMethod));
                }

                _instanceOwner = new System.WeakReference(instanceOwner);
                return instanceOwner;
            }
        }


        /// <summary>
        /// Looks up a wrapper already registered under this id. If one exists, the incoming handle
        /// is a second native reference to the same object, so it is destroyed and the existing
        /// wrapper is returned. If none exists, it returns null and leaves the handle alive for the
        /// caller to wrap.
        /// </summary>
        unsafe static private CoreWMSLayerInfo? FromReferenceTable(System.IntPtr handle, long instanceId)
        {
            var instance = _referenceTable.GetInstance(instanceId);
            if (instance != null)
            {
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_WMSLayerInfo_destroy", handle);
                IntPtr errorInfoHandle;
                CoreRT_WMSLayerInfo_destroy(handle, &errorInfoHandle);
                // Logs the destruction before the error check, so the trace records it even if
                // CheckError then reports a failure.
                InteropTrace.Log.HandleDestroyed(callId, handle);
                Interop.CheckError(errorInfoHandle, true);

                return instance;
            }

            return null;
        }

        /// <summary>
        /// Pure managed lookup with no native call: it yields null when no wrapper is registered,
        /// when the owner has been collected, or when the owner is not a T.
        /// </summary>
        static internal T? FromInstanceId<T>(long instanceId) where T : class, Esri.ArcGISRuntime.Internal.ICoreInstanceOwner
        {
            return _referenceTable.GetInstance(instanceId)?._instanceOwner?.Target as T;
        }

        /// <summary>
        /// Only the single-argument constructor calls this; a zero handle skips both the id query
        /// and registration.
        /// </summary>
        private void RegisterInstance(System.IntPtr handle)
        {
            if (handle != IntPtr.Zero)
            {
                InstanceId = GetCoreInstanceId(handle);
                _referenceTable.RegisterInstance(this);
            }
        }

        /// <summary>
        /// Needs a non-zero handle; every caller checks for zero before calling it.
        /// </summary>
        unsafe static private long GetCoreInstanceId(IntPtr handle)
        {
            IntPtr errorInfoHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_WMSLayerInfo_getInstanceId", handle);
            long __result = CoreRT_WMSLayerInfo_getInstanceId(handle, &errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
            Interop.CheckError(errorInfoHandle, true);
            return __result;
        }

        /// <summary>
        /// Tears down in order: it clears the owner, removes the id from the table, then destroys
        /// the native handle. Unregistering first stops FromReferenceTable from returning a wrapper
        /// whose handle is about to be released.
        /// </summary>
        unsafe protected override void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            if (Handle != IntPtr.Zero)
            {
                lock (this)
                {
                    _instanceOwner = null;
                }
                _referenceTable.UnregisterInstance(InstanceId);

                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_WMSLayerInfo_destroy", Handle);
                CoreRT_WMSLayerInfo_destroy(this, errorInfoHandle);
                InteropTrace.Log.HandleDestroyed(callId, Handle);
                // Zeroing the handle makes a repeated call take the else branch, which only writes
                // a zero error handle and never destroys twice.
                SetHandle(IntPtr.Zero);
            }
            else
            {
                *errorInfoHandle = IntPtr.Zero;
            }
        }

        /// <summary>
        /// Main factory for handles returned by native calls: a zero handle gives null. Example:
        /// handles h1 and h2 both report id 7. The first call wraps h1 and registers it under 7.
        /// The second call finds that wrapper, destroys h2 and returns the wrapper on h1.
        /// </summary>
        static internal CoreWMSLayerInfo? PrivateCreateFromHandle(IntPtr handle)
        {
            CoreWMSLayerInfo? returnValue = null;
            if (handle != IntPtr.Zero)
            {
                var instanceId = GetCoreInstanceId(handle);
                returnValue = FromReferenceTable(handle, instanceId) ?? new CoreWMSLayerInfo(handle, instanceId);
            }

            return returnValue;
        }

        /// <summary>
        /// Skips the table lookup entirely and always builds a new wrapper with the caller-supplied
        /// id.
        /// </summary>
        static internal CoreWMSLayerInfo PrivateCreateFromHandleInternal_CoreWMSLayerInfo(System.IntPtr handle, long instanceId)
        {
            return new CoreWMSLayerInfo(handle, instanceId);
        }
        /// <summary>
        /// The native string is copied into a managed string by Interop.ConvertString before the
        /// error handle is checked.
        /// </summary>
        public string? Description
        {
            get
            {
                System.IntPtr errorInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_WMSLayerInfo_getDescription", Handle);
                unsafe
                {
                    string __returnCopy = Interop.ConvertString(CoreRT_WMSLayerInfo_getDescription(this, &errorInfoHandle));
                    InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
                    // Keeps this wrapper reachable until the native call has returned, so
                    // finalization cannot destroy the handle while native code is still using it.
                    GC.KeepAlive(this);
                    // Errors are raised only after the result has been converted and the trace
                    // closed, so both steps run even for a failing call.
                    Interop.CheckError(errorInfoHandle, true);
                    return __returnCopy;
                }
            }
        }

        /// <summary>
        /// Unlike the value getters, this passes the returned handle to the trace, then wraps it
        /// through CoreEnvelope.PrivateCreateFromHandle.
        /// </summary>
        public CoreEnvelope? Extent
        {
            get
            {
                System.IntPtr errorInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_WMSLayerInfo_getExtent", Handle);
                unsafe
                {
                    System.IntPtr __result = CoreRT_WMSLayerInfo_getExtent(this, &errorInfoHandle);
                    InteropTrace.Log.EndNativeCall(callId, __result, errorInfoHandle);
                    var __returnValue = CoreEnvelope.PrivateCreateFromHandle(__result);
                    GC.KeepAlive(this);
                    Interop.CheckError(errorInfoHandle, true);
                    return __returnValue;
                }
            }
        }

        /// <summary>
        /// The native int is returned unchanged, with no conversion or range check.
        /// </summary>
        public int FixedImageHeight
        {
            get
            {
                System.IntPtr errorInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_WMSLayerInfo_getFixedImageHeight", Handle);
                unsafe
                {
                    int __returnCopy = CoreRT_WMSLayerInfo_getFixedImageHeight(this, &errorInfoHandle);
                    InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
                    GC.KeepAlive(this);
                    Interop.CheckError(errorInfoHandle, true);
                    return __returnCopy;
                }
            }
        }

        /// <summary>
        /// Same call sequence as FixedImageHeight, using the width getter.
        /// </summary>
        public int FixedImageWidth
        {
            get
            {
                System.IntPtr errorInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_WMSLayerInfo_getFixedImageWidth", Handle);
                unsafe
                {
                    int __returnCopy = CoreRT_WMSLayerInfo_getFixedImageWidth(this, &errorInfoHandle);
                    InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
                    GC.KeepAlive(this);
                    Interop.CheckError(errorInfoHandle, true);
                    return __returnCopy;
                }
            }
        }

        /// <summary>
        /// Set once, in whichever constructor ran. It is the key into _referenceTable and is also
        /// used to unregister the wrapper on destroy.
        /// </summary>
        public long InstanceId { get; private set; }

        /// <summary>
        /// The returned array handle is wrapped through CoreArray.PrivateCreateFromHandle; each
        /// read makes a new native call.
        /// </summary>
        public CoreArray? Keywords
        {
            get
            {
                System.IntPtr errorInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_WMSLayerInfo_getKeywords", Handle);
                unsafe
                {
                    System.IntPtr __result = CoreRT_WMSLayerInfo_getKeywords(this, &errorInfoHandle);
                    InteropTrace.Log.EndNativeCall(callId, __result, errorInfoHandle);
                    var __returnValue = CoreArray.PrivateCreateFromHandle(__result);
                    GC.KeepAlive(this);
                    Interop.CheckError(errorInfoHandle, true);
                    return __returnValue;
                }
            }
        }

        /// <summary>
        /// Converted through Interop.ConvertString in the same way as Description.
        /// </summary>
        public string? Name
        {
            get
            {
                System.IntPtr errorInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_WMSLayerInfo_getName", Handle);
                unsafe
                {
                    string __returnCopy = Interop.ConvertString(CoreRT_WMSLayerInfo_getName(this, &errorInfoHandle));
                    InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
                    GC.KeepAlive(this);
                    Interop.CheckError(errorInfoHandle, true);
                    return __returnCopy;
                }
            }
        }

        /// <summary>
        /// Any non-zero byte counts as true; for example, both 1 and -1 give true, and only 0 gives
        /// false.
        /// </summary>
        public bool Opaque
        {
            get
            {
                System.IntPtr errorInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_WMSLayerInfo_getOpaque", Handle);
                unsafe
                {
                    bool __returnCopy = CoreRT_WMSLayerInfo_getOpaque(this, &errorInfoHandle) != 0;
                    InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
                    GC.KeepAlive(this);
                    Interop.CheckError(errorInfoHandle, true);
                    return __returnCopy;
                }
            }
        }

        /// <summary>
        /// Same byte-to-bool rule as Opaque, read from the queryable getter.
        /// </summary>
        public bool Queryable
        {
            get
            {
                System.IntPtr errorInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_WMSLayerInfo_getQueryable", Handle);
                unsafe
                {
                    bool __returnCopy = CoreRT_WMSLayerInfo_getQueryable(this, &errorInfoHandle) != 0;
                    InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
                    GC.KeepAlive(this);
                    Interop.CheckError(errorInfoHandle, true);
                    return __returnCopy;
                }
            }
        }

        /// <summary>
        /// Wrapped as a CoreArray in the same way as Keywords.
        /// </summary>
        public CoreArray? SpatialReferences
        {
            get
            {
                System.IntPtr errorInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_WMSLayerInfo_getSpatialReferences", Handle);
                unsafe
                {
                    System.IntPtr __result = CoreRT_WMSLayerInfo_getSpatialReferences(this, &errorInfoHandle);
                    InteropTrace.Log.EndNativeCall(callId, __result, errorInfoHandle);
                    var __returnValue = CoreArray.PrivateCreateFromHandle(__result);
                    GC.KeepAlive(this);
                    Interop.CheckError(errorInfoHandle, true);
                    return __returnValue;
                }
            }
        }

        /// <summary>
        /// Same pattern as Keywords: the native array handle is wrapped as a CoreArray after
        /// tracing.
        /// </summary>
        public CoreArray? Styles
        {
            get
            {
                System.IntPtr errorInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_WMSLayerInfo_getStyles", Handle);
                unsafe
                {
                    System.IntPtr __result = CoreRT_WMSLayerInfo_getStyles(this, &errorInfoHandle);
                    InteropTrace.Log.EndNativeCall(callId, __result, errorInfoHandle);
                    var __returnValue = CoreArray.PrivateCreateFromHandle(__result);
                    GC.KeepAlive(this);
                    Interop.CheckError(errorInfoHandle, true);
                    return __returnValue;
                }
            }
        }

        /// <summary>
        /// Wrapped as a CoreVector rather than a CoreArray; every other step matches the array
        /// getters.
        /// </summary>
        public CoreVector? SublayerInfos
        {
            get
            {
                System.IntPtr errorInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_WMSLayerInfo_getSublayerInfos", Handle);
                unsafe
                {
                    System.IntPtr __result = CoreRT_WMSLayerInfo_getSublayerInfos(this, &errorInfoHandle);
                    InteropTrace.Log.EndNativeCall(callId, __result, errorInfoHandle);
                    var __returnValue = CoreVector.PrivateCreateFromHandle(__result);
                    GC.KeepAlive(this);
                    Interop.CheckError(errorInfoHandle, true);
                    return __returnValue;
                }
            }
        }

        /// <summary>
        /// Same string conversion and check order as Description and Name.
        /// </summary>
        public string? Title
        {
            get
            {
                System.IntPtr errorInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_WMSLayerInfo_getTitle", Handle);
                unsafe
                {
                    string __returnCopy = Interop.ConvertString(CoreRT_WMSLayerInfo_getTitle(this, &errorInfoHandle));
                    InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
                    GC.KeepAlive(this);
                    Interop.CheckError(errorInfoHandle, true);
                    return __returnCopy;
                }
            }
        }
        /// <summary>
        /// Shared by every instance of this class and keyed by instance id. The constructors add
        /// entries, PrivateDestroyHandle removes them, and the factories and FromInstanceId read
        /// them.
        /// </summary>
        static private ReferenceLookupTable<CoreWMSLayerInfo> _referenceTable = new ReferenceLookupTable<CoreWMSLayerInfo>();

        /// <summary>
        /// Left empty because this class registers no native callbacks that would need releasing.
        /// </summary>
        protected override void DisposeCallbacks()
        {
        }
    }
}
#nullable restore
