/*
 * Wraps one native subtype subtable object behind a managed class whose members each call a native
 * entry point, trace the call, and check the error slot that the native side filled in. A static
 * lookup table keyed by the native instance id ensures that a native object reached through
 * several handles maps to a single managed wrapper; PrivateCreateFromHandle consults it before
 * building a new wrapper. Each wrapper can also hold a weakly referenced owner object, which
 * FromInstanceId returns when given only an id. Disposal clears the owner, removes the table entry
 * and destroys the native handle, in that order.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// Wrapper around a native subtype subtable handle held by CoreWrapperBase; every instance is
    /// registered in _referenceTable under its InstanceId once it has a non-zero handle.
    /// </summary>
    internal sealed class CoreSubtypeSubtable : CoreWrapperBase, ICoreFeatureFormSource, ICoreInstanceId, ICorePopupSource
    {
        /// <summary>
        /// Owner of this wrapper, held weakly so the wrapper does not keep the owner alive; it is
        /// read and written under lock(this) except on the fast path in CreateInstanceOwner and in
        /// FromInstanceId.
        /// </summary>
        private System.WeakReference _instanceOwner;
        /// <summary>
        /// Native entry points: each takes the native handle first and writes an error handle
        /// through the last pointer argument, which the callers below pass to Interop.CheckError
        /// after tracing the call. Callers pass the wrapper itself where an IntPtr is expected, so
        /// the handle comes from a conversion defined outside this class.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SubtypeSubtable_addFeatureAsync", ExactSpelling = true)]
        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe global::System.IntPtr CoreRT_SubtypeSubtable_addFeatureAsync(global::System.IntPtr thisHandle, global::System.IntPtr feature, global::System.IntPtr* outErrorHandle);
        [global::System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SubtypeSubtable_create", ExactSpelling = true)]
        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe global::System.IntPtr CoreRT_SubtypeSubtable_create(global::System.IntPtr subtype, global::System.IntPtr* outErrorHandle);
        [global::System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SubtypeSubtable_createFeature", ExactSpelling = true)]
        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe global::System.IntPtr CoreRT_SubtypeSubtable_createFeature(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);
        [global::System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SubtypeSubtable_createFeatureWithFeatureTemplate", ExactSpelling = true)]
        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe global::System.IntPtr CoreRT_SubtypeSubtable_createFeatureWithFeatureTemplate(global::System.IntPtr thisHandle, global::System.IntPtr featureTemplate, global::System.IntPtr* outErrorHandle);
        [global::System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SubtypeSubtable_deleteFeatureAsync", ExactSpelling = true)]
        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe global::System.IntPtr CoreRT_SubtypeSubtable_deleteFeatureAsync(global::System.IntPtr thisHandle, global::System.IntPtr feature, global::System.IntPtr* outErrorHandle);
        [global::System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SubtypeSubtable_destroy", ExactSpelling = true)]
        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_SubtypeSubtable_destroy(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);
        /// <summary>
        /// Native booleans come back as sbyte; the getters treat any non-zero value as true.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SubtypeSubtable_getAllowsEditing", ExactSpelling = true)]
        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe sbyte CoreRT_SubtypeSubtable_getAllowsEditing(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);
        [global::System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SubtypeSubtable_getFeatureFormDefinition", ExactSpelling = true)]
        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe global::System.IntPtr CoreRT_SubtypeSubtable_getFeatureFormDefinition(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);
        [global::System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SubtypeSubtable_getFeatureTemplates", ExactSpelling = true)]
        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe global::System.IntPtr CoreRT_SubtypeSubtable_getFeatureTemplates(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);
        [global::System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SubtypeSubtable_getInstanceId", ExactSpelling = true)]
        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe long CoreRT_SubtypeSubtable_getInstanceId(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);
        [global::System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SubtypeSubtable_getIsPopupEnabled", ExactSpelling = true)]
        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe sbyte CoreRT_SubtypeSubtable_getIsPopupEnabled(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);
        /// <summary>
        /// The name comes back as a CoreInteropString that the getter turns into a managed string
        /// through Interop.ConvertString.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SubtypeSubtable_getName", ExactSpelling = true)]
        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe global::RuntimeCoreNet.GeneratedWrappers.CoreInteropString CoreRT_SubtypeSubtable_getName(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);
        [global::System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SubtypeSubtable_getPopupDefinition", ExactSpelling = true)]
        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe global::System.IntPtr CoreRT_SubtypeSubtable_getPopupDefinition(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);
        [global::System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SubtypeSubtable_getSubtype", ExactSpelling = true)]
        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe global::System.IntPtr CoreRT_SubtypeSubtable_getSubtype(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);
        [global::System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SubtypeSubtable_getUnknownJSON", ExactSpelling = true)]
        [global::System.Obsolete("200.8.0 To get any unrecognized JSON values, parse the result of ref@Map.toJSON()")]
        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe global::System.IntPtr CoreRT_SubtypeSubtable_getUnknownJSON(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);
        [global::System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SubtypeSubtable_getUnsupportedJSON", ExactSpelling = true)]
        [global::System.Obsolete("200.8.0 To get a ref@FeatureFormDefinition, use the ref@FeatureFormSource.featureFormDefinition property")]
        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe global::System.IntPtr CoreRT_SubtypeSubtable_getUnsupportedJSON(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);
        [global::System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SubtypeSubtable_queryFeaturesAsync", ExactSpelling = true)]
        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe global::System.IntPtr CoreRT_SubtypeSubtable_queryFeaturesAsync(global::System.IntPtr thisHandle, global::System.IntPtr parameters, global::System.IntPtr* outErrorHandle);
        [global::System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SubtypeSubtable_setAllowsEditing", ExactSpelling = true)]
        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_SubtypeSubtable_setAllowsEditing(global::System.IntPtr thisHandle, sbyte value, global::System.IntPtr* outErrorHandle);
        [global::System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SubtypeSubtable_setIsPopupEnabled", ExactSpelling = true)]
        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_SubtypeSubtable_setIsPopupEnabled(global::System.IntPtr thisHandle, sbyte value, global::System.IntPtr* outErrorHandle);
        [global::System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SubtypeSubtable_setPopupDefinition", ExactSpelling = true)]
        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_SubtypeSubtable_setPopupDefinition(global::System.IntPtr thisHandle, global::System.IntPtr value, global::System.IntPtr* outErrorHandle);
        [global::System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SubtypeSubtable_updateFeatureAsync", ExactSpelling = true)]
        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe global::System.IntPtr CoreRT_SubtypeSubtable_updateFeatureAsync(global::System.IntPtr thisHandle, global::System.IntPtr feature, global::System.IntPtr* outErrorHandle);
        /// <summary>
        /// Unlike the others, this entry point takes a managed string that the marshaler converts
        /// to UTF-8 for the native call.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SubtypeSubtable_setName", ExactSpelling = true)]
        internal static extern unsafe void CoreRT_SubtypeSubtable_setName(global::System.IntPtr __thisHandle_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __value_native, global::System.IntPtr* __outErrorHandle_native);
        /// <summary>
        /// Used by the public constructor with IntPtr.Zero, in which case RegisterInstance does
        /// nothing and registration waits until the native object exists.
        /// </summary>
        private CoreSubtypeSubtable(global::System.IntPtr handle) : base(handle)
        {
            RegisterInstance(handle);
        }
        
        /// <summary>
        /// Used when the caller already knows the instance id, so no native getInstanceId call is
        /// needed before registering in the table.
        /// </summary>
        private CoreSubtypeSubtable(global::System.IntPtr handle, long instanceId) : base(handle)
        {
            InstanceId = instanceId;
            _referenceTable.RegisterInstance(this);
        }

        /// <summary>
        /// Attaches an owner once; a second call throws while the first owner is still alive, but
        /// succeeds again after that owner has been collected and its weak target reads null.
        /// </summary>
        internal void SetInstanceOwner(global::Esri.ArcGISRuntime.Internal.ICoreInstanceOwner reference)
        {
            if (reference == null)
            {
                throw new global::System.ArgumentNullException("reference");
            }
            
            // The lock makes the check and the assignment one step, so two threads cannot both see
            // no owner and both attach one.
            lock (this)
            {
                if (_instanceOwner?.Target != null)
                {
                    throw new global::System.InvalidOperationException("Object instance is already owned.");
                }
                
                _instanceOwner = new global::System.WeakReference(reference);
            }
        }

        /// <summary>
        /// Returns the live owner if it is a T, otherwise creates one through createMethod. If the
        /// current owner is alive but of another type, the cast yields null and the new owner
        /// replaces it.
        /// </summary>
        internal T CreateInstanceOwner<T>(global::System.Func<CoreSubtypeSubtable, T> createMethod) where T : class, global::Esri.ArcGISRuntime.Internal.ICoreInstanceOwner
        {
            // Lock-free fast path; a stale or null read only sends the call to the locked path
            // below.
            T result = (_instanceOwner?.Target as T);
            if (result == null)
            {
                result = CreateNewInstanceOwner(createMethod);
            }
            return result;
        }
        
        /// <summary>
        /// Slow path of CreateInstanceOwner, run under lock(this) so at most one owner is created
        /// for concurrent callers.
        /// </summary>
        private T CreateNewInstanceOwner<T>(global::System.Func<CoreSubtypeSubtable, T> createMethod) where T : class, global::Esri.ArcGISRuntime.Internal.ICoreInstanceOwner
        {
            lock (this)
            {
                // Check again after acquiring lock:
                T result = (_instanceOwner?.Target as T);
                if (result != null)
                {
                    return result;
                }
                // createMethod is called with the lock held and must return a non-null owner, or
                // an ArgumentException is thrown and _instanceOwner stays as it was.
                if ((result = createMethod(this)) == null)
                {
                    throw new global::System.ArgumentException("createMethod");
                }
                // Stored weakly, like in SetInstanceOwner; the caller must keep the returned owner
                // alive or a later call creates another.
                _instanceOwner = new global::System.WeakReference(result);
                return result;
            }
        }
        
        /// <summary>
        /// Returns the existing wrapper for instanceId, or null when none is registered. When one
        /// exists, the incoming handle is an extra native handle to the same object, so it is
        /// destroyed here and the existing wrapper, which keeps its own handle, is returned.
        /// </summary>
        private unsafe static CoreSubtypeSubtable FromReferenceTable(global::System.IntPtr handle, long instanceId)
        {
            CoreSubtypeSubtable obj = _referenceTable.GetInstance(instanceId);
            if (obj != null)
            {
                global::System.IntPtr errInfo;
                long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_SubtypeSubtable_destroy", handle);
                // The handle is destroyed and the destruction traced before the error is checked,
                // so the trace records the destroy even when the native call reported an error.
                CoreRT_SubtypeSubtable_destroy(handle, &errInfo);
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.HandleDestroyed(callId, handle);
                Interop.CheckError(errInfo);
                return obj;
            }
            return null;
        }
        
        /// <summary>
        /// Looks up the owner from an id alone; yields null when no wrapper is registered for the
        /// id, no owner is set, the owner has been collected, or it is not a T.
        /// </summary>
        internal static T FromInstanceId<T>(long instanceId) where T : class, global::Esri.ArcGISRuntime.Internal.ICoreInstanceOwner
        {
            CoreSubtypeSubtable obj = _referenceTable.GetInstance(instanceId);
            return obj?._instanceOwner?.Target as T;
        }
        
        /// <summary>
        /// Reads the native instance id and adds this wrapper to the table; a zero handle is
        /// skipped, leaving InstanceId at its default of 0 and the wrapper unregistered.
        /// </summary>
        private void RegisterInstance(global::System.IntPtr handle)
        {
            if (handle != global::System.IntPtr.Zero)
            {
                InstanceId = GetCoreInstanceId(handle);
                _referenceTable.RegisterInstance(this);
            }
        }
        
        /// <summary>
        /// Asks the native object for its instance id, the key used by _referenceTable.
        /// </summary>
        private unsafe static long GetCoreInstanceId(global::System.IntPtr handle)
        {
            global::System.IntPtr errInfo;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_SubtypeSubtable_getInstanceId", handle);
            long __returnValue = CoreRT_SubtypeSubtable_getInstanceId(handle, &errInfo);
            // The result is a number, not a handle, so the trace receives IntPtr.Zero as the
            // returned handle.
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, global::System.IntPtr.Zero, errInfo);
            Interop.CheckError(errInfo);
            return __returnValue;
        }
        
        /// <summary>
        /// Destroys the native object held by this wrapper. A second call finds Handle already zero
        /// and only writes a zero error handle, reporting no error.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(global::System.IntPtr* errorInfoHandle)
        {
            if (Handle != global::System.IntPtr.Zero)
            {
                // The owner is dropped first so FromInstanceId and CreateInstanceOwner no longer
                // hand it out for a wrapper being torn down.
                lock (this)
                {
                    _instanceOwner = null;
                }
                // Unregistered before the native destroy so PrivateCreateFromHandle cannot return
                // this wrapper for the same id while its handle is going away.
                _referenceTable.UnregisterInstance(InstanceId);
                long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_SubtypeSubtable_destroy", Handle);
                // The native error is written straight into the caller's errorInfoHandle rather
                // than checked here.
                CoreRT_SubtypeSubtable_destroy(this, errorInfoHandle);
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.HandleDestroyed(callId, Handle);
                // Clearing the handle is what makes later calls take the no-op branch.
                SetHandle(global::System.IntPtr.Zero);
            }
            else
            {
                *errorInfoHandle = global::System.IntPtr.Zero;
            }
        }
        
        /// <summary>
        /// No native callbacks are registered by this type, so there is nothing to release.
        /// </summary>
        protected override void DisposeCallbacks()
        {
        }

        /// <summary>
        /// Turns a handle returned from native code into a wrapper: IntPtr.Zero gives null;
        /// otherwise the id decides whether an existing wrapper is reused. For example, if a
        /// wrapper with id 42 is registered and native code returns another handle whose id is 42,
        /// that handle is destroyed and the registered wrapper is returned.
        /// </summary>
        internal static CoreSubtypeSubtable PrivateCreateFromHandle(global::System.IntPtr handle)
        {
            CoreSubtypeSubtable obj = null;
            if (handle != global::System.IntPtr.Zero)
            {
                // The id is read from the new handle before FromReferenceTable may destroy that
                // handle.
                long instanceId = GetCoreInstanceId(handle);
                obj = (FromReferenceTable(handle, instanceId) ?? new CoreSubtypeSubtable(handle, instanceId));
            }
            return obj;
        }
        
        /// <summary>
        /// Builds and registers a wrapper with no lookup in the table, for callers that already
        /// hold the id and know no wrapper exists for it.
        /// </summary>
        internal static CoreSubtypeSubtable PrivateCreateFromHandleInternal_CoreSubtypeSubtable(global::System.IntPtr handle, long instanceId)
        {
            return new CoreSubtypeSubtable(handle, instanceId);
        }
        
        /// <summary>
        /// Creates a new native subtable for the given subtype; the chained constructor is given
        /// IntPtr.Zero so nothing is registered until the native create succeeds.
        /// </summary>
        public unsafe CoreSubtypeSubtable(CoreFeatureSubtype subtype) : this(global::System.IntPtr.Zero)
        {
            global::System.IntPtr handle;
            global::System.IntPtr errInfo;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_SubtypeSubtable_create", global::System.IntPtr.Zero);
            // The subtype wrapper is passed where an IntPtr is expected, the same way the wrapper
            // itself is passed elsewhere.
            handle = CoreRT_SubtypeSubtable_create(subtype, &errInfo);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, handle, errInfo);
            // Keeps the subtype wrapper reachable until the native call has returned, so its
            // handle cannot be released during the call.
            global::System.GC.KeepAlive(subtype);
            // The handle is stored before the error check so Dispose below can release whatever
            // the native side returned.
            SetHandle(handle);
            // On a native error the partially created wrapper is disposed first, then
            // Interop.CheckError gets the error.
            if (errInfo != global::System.IntPtr.Zero)
            {
                Dispose();
            }
            Interop.CheckError(errInfo);
            // Runs only if Interop.CheckError did not throw, so a registered wrapper always has a
            // handle the native create returned.
            RegisterInstance(handle);
        }
        
        #region Properties
        
        public unsafe bool AllowsEditing
        {
            get
            {
                global::System.IntPtr errInfo;
                long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_SubtypeSubtable_getAllowsEditing", Handle);
                // Any non-zero sbyte becomes true, so 1 and 2 both read as true.
                bool __returnValue = (CoreRT_SubtypeSubtable_getAllowsEditing(this, &errInfo) != 0);
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, global::System.IntPtr.Zero, errInfo);
                // Keeps this wrapper reachable until after the native call so its handle cannot be
                // destroyed mid-call.
                global::System.GC.KeepAlive(this);
                Interop.CheckError(errInfo);
                return __returnValue;
            }
            set
            {
                global::System.IntPtr errInfo;
                long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_SubtypeSubtable_setAllowsEditing", Handle);
                // true is sent as 1 and false as 0.
                CoreRT_SubtypeSubtable_setAllowsEditing(this, (sbyte)(value ? 1 : 0), &errInfo);
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, global::System.IntPtr.Zero, errInfo);
                global::System.GC.KeepAlive(this);
                Interop.CheckError(errInfo);
            }
        }
        
        /// <summary>
        /// Native form definition of this subtable, wrapped through
        /// CoreFeatureFormDefinition.PrivateCreateFromHandle.
        /// </summary>
        public unsafe CoreFeatureFormDefinition FeatureFormDefinition
        {
            get
            {
                global::System.IntPtr errInfo;
                long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_SubtypeSubtable_getFeatureFormDefinition", Handle);
                global::System.IntPtr __returnValue = CoreRT_SubtypeSubtable_getFeatureFormDefinition(this, &errInfo);
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, __returnValue, errInfo);
                // The handle is wrapped before the error check so an error does not leave a
                // returned native handle without a wrapper.
                CoreFeatureFormDefinition result = CoreFeatureFormDefinition.PrivateCreateFromHandle(__returnValue);
                global::System.GC.KeepAlive(this);
                Interop.CheckError(errInfo);
                return result;
            }
        }
        
        /// <summary>
        /// Feature templates, returned as a CoreArray built from the native handle.
        /// </summary>
        public unsafe CoreArray FeatureTemplates
        {
            get
            {
                global::System.IntPtr errInfo;
                long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_SubtypeSubtable_getFeatureTemplates", Handle);
                global::System.IntPtr __returnValue = CoreRT_SubtypeSubtable_getFeatureTemplates(this, &errInfo);
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, __returnValue, errInfo);
                CoreArray result = CoreArray.PrivateCreateFromHandle(__returnValue);
                global::System.GC.KeepAlive(this);
                Interop.CheckError(errInfo);
                return result;
            }
        }
        
        /// <summary>
        /// Native instance id set at registration; it is the key of this wrapper in _referenceTable
        /// and stays 0 for an unregistered wrapper.
        /// </summary>
        public long InstanceId { get; private set; }
        
        public unsafe bool IsPopupEnabled
        {
            get
            {
                global::System.IntPtr errInfo;
                long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_SubtypeSubtable_getIsPopupEnabled", Handle);
                bool __returnValue = (CoreRT_SubtypeSubtable_getIsPopupEnabled(this, &errInfo) != 0);
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, global::System.IntPtr.Zero, errInfo);
                global::System.GC.KeepAlive(this);
                Interop.CheckError(errInfo);
                return __returnValue;
            }
            set
            {
                global::System.IntPtr errInfo;
                long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_SubtypeSubtable_setIsPopupEnabled", Handle);
                CoreRT_SubtypeSubtable_setIsPopupEnabled(this, (sbyte)(value ? 1 : 0), &errInfo);
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, global::System.IntPtr.Zero, errInfo);
                global::System.GC.KeepAlive(this);
                Interop.CheckError(errInfo);
            }
        }
        
        /// <summary>
        /// Name, read as a CoreInteropString and written through the UTF-8 marshaled setName entry
        /// point.
        /// </summary>
        public unsafe string Name
        {
            get
            {
                global::System.IntPtr errInfo;
                long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_SubtypeSubtable_getName", Handle);
                string __returnValue = Interop.ConvertString(CoreRT_SubtypeSubtable_getName(this, &errInfo));
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, global::System.IntPtr.Zero, errInfo);
                global::System.GC.KeepAlive(this);
                Interop.CheckError(errInfo);
                return __returnValue;
            }
            set
            {
                global::System.IntPtr errInfo;
                long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_SubtypeSubtable_setName", Handle);
                // The value goes through Interop.PassStringToCore before it is marshaled to UTF-8
                // for the native call.
                CoreRT_SubtypeSubtable_setName(this, Interop.PassStringToCore(value), &errInfo);
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, global::System.IntPtr.Zero, errInfo);
                global::System.GC.KeepAlive(this);
                Interop.CheckError(errInfo);
            }
        }
        
        /// <summary>
        /// Popup definition of this subtable; the getter wraps the returned handle and the setter
        /// passes the value wrapper's handle.
        /// </summary>
        public unsafe CorePopupDefinition PopupDefinition
        {
            get
            {
                global::System.IntPtr errInfo;
                long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_SubtypeSubtable_getPopupDefinition", Handle);
                global::System.IntPtr __returnValue = CoreRT_SubtypeSubtable_getPopupDefinition(this, &errInfo);
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, __returnValue, errInfo);
                CorePopupDefinition result = CorePopupDefinition.PrivateCreateFromHandle(__returnValue);
                global::System.GC.KeepAlive(this);
                Interop.CheckError(errInfo);
                return result;
            }
            set
            {
                global::System.IntPtr errInfo;
                long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_SubtypeSubtable_setPopupDefinition", Handle);
                CoreRT_SubtypeSubtable_setPopupDefinition(this, value, &errInfo);
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, global::System.IntPtr.Zero, errInfo);
                global::System.GC.KeepAlive(this);
                // The value is kept reachable as well as this wrapper, since both handles are in
                // use during the native call.
                global::System.GC.KeepAlive(value);
                Interop.CheckError(errInfo);
            }
        }
        
        /// <summary>
        /// Subtype this subtable belongs to, wrapped through
        /// CoreFeatureSubtype.PrivateCreateFromHandle.
        /// </summary>
        public unsafe CoreFeatureSubtype Subtype
        {
            get
            {
                global::System.IntPtr errInfo;
                long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_SubtypeSubtable_getSubtype", Handle);
                global::System.IntPtr __returnValue = CoreRT_SubtypeSubtable_getSubtype(this, &errInfo);
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, __returnValue, errInfo);
                CoreFeatureSubtype result = CoreFeatureSubtype.PrivateCreateFromHandle(__returnValue);
                global::System.GC.KeepAlive(this);
                Interop.CheckError(errInfo);
                return result;
            }
        }
        
        /// <summary>
        /// Dictionary of JSON values that the native side did not recognize, wrapped as a
        /// CoreDictionary.
        /// </summary>
        [global::System.Obsolete("200.8.0 To get any unrecognized JSON values, parse the result of ref@Map.toJSON()")]
        public unsafe CoreDictionary UnknownJSON
        {
            get
            {
                global::System.IntPtr errInfo;
                long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_SubtypeSubtable_getUnknownJSON", Handle);
                global::System.IntPtr __returnValue = CoreRT_SubtypeSubtable_getUnknownJSON(this, &errInfo);
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, __returnValue, errInfo);
                CoreDictionary result = CoreDictionary.PrivateCreateFromHandle(__returnValue);
                global::System.GC.KeepAlive(this);
                Interop.CheckError(errInfo);
                return result;
            }
        }
        
        /// <summary>
        /// Dictionary of JSON values that the native side does not support, wrapped as a
        /// CoreDictionary.
        /// </summary>
        [global::System.Obsolete("200.8.0 To get a ref@FeatureFormDefinition, use the ref@FeatureFormSource.featureFormDefinition property")]
        public unsafe CoreDictionary UnsupportedJSON
        {
            get
            {
                global::System.IntPtr errInfo;
                long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_SubtypeSubtable_getUnsupportedJSON", Handle);
                global::System.IntPtr __returnValue = CoreRT_SubtypeSubtable_getUnsupportedJSON(this, &errInfo);
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, __returnValue, errInfo);
                CoreDictionary result = CoreDictionary.PrivateCreateFromHandle(__returnValue);
                global::System.GC.KeepAlive(this);
                Interop.CheckError(errInfo);
                return result;
            }
        }
        
        #endregion
        
        #region Methods
        
        /// <summary>
        /// Starts a native add operation and returns the CoreTask for it. This wrapper is held by a
        /// GCHandle until the task completes, so it stays alive while the operation runs even if
        /// the caller drops it.
        /// </summary>
        public unsafe CoreTask AddFeatureAsync(CoreArcGISFeature feature)
        {
            global::System.EventHandler completedHandler;
            global::System.IntPtr errInfo;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_SubtypeSubtable_addFeatureAsync", Handle);
            // The GCHandle keeps this wrapper reachable without GC.KeepAlive; it is freed by the
            // completion handler or, when no task comes back, right away.
            global::System.Runtime.InteropServices.GCHandle thisHandle = global::System.Runtime.InteropServices.GCHandle.Alloc(this);
            global::System.IntPtr returnHandle = CoreRT_SubtypeSubtable_addFeatureAsync(this, feature, &errInfo);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, returnHandle, errInfo);
            // The task wrapper is built before the error check so the completion handler can be
            // attached to any task that was returned.
            CoreTask returnValue = CoreTask.PrivateCreateFromHandle(returnHandle);
            // Keeps the feature wrapper reachable until the native call has returned.
            global::System.GC.KeepAlive(feature);
            if (returnValue != null)
            {
                // Assigned null first so the delegate below can refer to its own variable when it
                // unsubscribes.
                completedHandler = null;
                // Runs once on completion: it unsubscribes itself so the task does not hold it,
                // then frees the GCHandle.
                completedHandler = delegate(object o, global::System.EventArgs e)
                {
                    returnValue.Completed -= completedHandler;
                    // The IsAllocated check prevents a second Free of the same handle.
                    if (thisHandle.IsAllocated)
                    {
                        thisHandle.Free();
                    }
                };
                // Subscribed only after the delegate is assigned, so the delegate always sees
                // itself in completedHandler.
                returnValue.Completed += completedHandler;
            }
            else if (thisHandle.IsAllocated)
            {
                // No task was returned, so no completion will free the handle; it is freed here
                // instead.
                thisHandle.Free();
            }
            // The GCHandle is also passed to Interop.CheckError, together with the flag argument.
            Interop.CheckError(errInfo, true, thisHandle);
            return returnValue;
        }
        
        /// <summary>
        /// Creates a new feature through the native subtable with no template and wraps the
        /// returned handle.
        /// </summary>
        public unsafe CoreArcGISFeature CreateFeature()
        {
            global::System.IntPtr errInfo;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_SubtypeSubtable_createFeature", Handle);
            global::System.IntPtr __returnValue = CoreRT_SubtypeSubtable_createFeature(this, &errInfo);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, __returnValue, errInfo);
            CoreArcGISFeature result = CoreArcGISFeature.PrivateCreateFromHandle(__returnValue);
            global::System.GC.KeepAlive(this);
            Interop.CheckError(errInfo);
            return result;
        }
        
        /// <summary>
        /// Creates a new feature from the given template; both this wrapper and the template are
        /// kept reachable until the native call ends.
        /// </summary>
        public unsafe CoreArcGISFeature CreateFeature(CoreFeatureTemplate featureTemplate)
        {
            global::System.IntPtr errInfo;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_SubtypeSubtable_createFeatureWithFeatureTemplate", Handle);
            global::System.IntPtr __returnValue = CoreRT_SubtypeSubtable_createFeatureWithFeatureTemplate(this, featureTemplate, &errInfo);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, __returnValue, errInfo);
            CoreArcGISFeature result = CoreArcGISFeature.PrivateCreateFromHandle(__returnValue);
            global::System.GC.KeepAlive(this);
            global::System.GC.KeepAlive(featureTemplate);
            Interop.CheckError(errInfo);
            return result;
        }
        
        /// <summary>
        /// Starts a native delete of the feature; the GCHandle and completion handler work as in
        /// AddFeatureAsync.
        /// </summary>
        public unsafe CoreTask DeleteFeatureAsync(CoreArcGISFeature feature)
        {
            global::System.EventHandler completedHandler;
            global::System.IntPtr errInfo;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_SubtypeSubtable_deleteFeatureAsync", Handle);
            global::System.Runtime.InteropServices.GCHandle thisHandle = global::System.Runtime.InteropServices.GCHandle.Alloc(this);
            global::System.IntPtr returnHandle = CoreRT_SubtypeSubtable_deleteFeatureAsync(this, feature, &errInfo);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, returnHandle, errInfo);
            CoreTask returnValue = CoreTask.PrivateCreateFromHandle(returnHandle);
            global::System.GC.KeepAlive(feature);
            if (returnValue != null)
            {
                completedHandler = null;
                completedHandler = delegate(object o, global::System.EventArgs e)
                {
                    returnValue.Completed -= completedHandler;
                    if (thisHandle.IsAllocated)
                    {
                        thisHandle.Free();
                    }
                };
                returnValue.Completed += completedHandler;
            }
            else if (thisHandle.IsAllocated)
            {
                thisHandle.Free();
            }
            Interop.CheckError(errInfo, true, thisHandle);
            return returnValue;
        }
        
        /// <summary>
        /// Starts a native query with the given parameters; the GCHandle and completion handler
        /// work as in AddFeatureAsync, and the parameters are kept reachable during the call.
        /// </summary>
        public unsafe CoreTask QueryFeaturesAsync(CoreQueryParameters parameters)
        {
            global::System.EventHandler completedHandler;
            global::System.IntPtr errInfo;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_SubtypeSubtable_queryFeaturesAsync", Handle);
            global::System.Runtime.InteropServices.GCHandle thisHandle = global::System.Runtime.InteropServices.GCHandle.Alloc(this);
            global::System.IntPtr returnHandle = CoreRT_SubtypeSubtable_queryFeaturesAsync(this, parameters, &errInfo);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, returnHandle, errInfo);
            CoreTask returnValue = CoreTask.PrivateCreateFromHandle(returnHandle);
            global::System.GC.KeepAlive(parameters);
            if (returnValue != null)
            {
                completedHandler = null;
                completedHandler = delegate(object o, global::System.EventArgs e)
                {
                    returnValue.Completed -= completedHandler;
                    if (thisHandle.IsAllocated)
                    {
                        thisHandle.Free();
                    }
                };
                returnValue.Completed += completedHandler;
            }
            else if (thisHandle.IsAllocated)
            {
                thisHandle.Free();
            }
            Interop.CheckError(errInfo, true, thisHandle);
            return returnValue;
        }
        
        /// <summary>
        /// Starts a native update of the feature; the GCHandle and completion handler work as in
        /// AddFeatureAsync.
        /// </summary>
        public unsafe CoreTask UpdateFeatureAsync(CoreArcGISFeature feature)
        {
            global::System.EventHandler completedHandler;
            global::System.IntPtr errInfo;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_SubtypeSubtable_updateFeatureAsync", Handle);
            global::System.Runtime.InteropServices.GCHandle thisHandle = global::System.Runtime.InteropServices.GCHandle.Alloc(this);
            global::System.IntPtr returnHandle = CoreRT_SubtypeSubtable_updateFeatureAsync(this, feature, &errInfo);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, returnHandle, errInfo);
            CoreTask returnValue = CoreTask.PrivateCreateFromHandle(returnHandle);
            global::System.GC.KeepAlive(feature);
            if (returnValue != null)
            {
                completedHandler = null;
                completedHandler = delegate(object o, global::System.EventArgs e)
                {
                    returnValue.Completed -= completedHandler;
                    if (thisHandle.IsAllocated)
                    {
                        thisHandle.Free();
                    }
                };
                returnValue.Completed += completedHandler;
            }
            else if (thisHandle.IsAllocated)
            {
                thisHandle.Free();
            }
            Interop.CheckError(errInfo, true, thisHandle);
            return returnValue;
        }
        
        #endregion
        
        #region Fields
        
        /// <summary>
        /// Shared by every CoreSubtypeSubtable: maps InstanceId to the registered wrapper, written
        /// by the constructors and RegisterInstance, read by FromReferenceTable and FromInstanceId,
        /// and cleared per id in PrivateDestroyHandle.
        /// </summary>
        private static global::Esri.ArcGISRuntime.Internal.ReferenceLookupTable<CoreSubtypeSubtable> _referenceTable = new global::Esri.ArcGISRuntime.Internal.ReferenceLookupTable<CoreSubtypeSubtable>();
        
        #endregion
    }
}
