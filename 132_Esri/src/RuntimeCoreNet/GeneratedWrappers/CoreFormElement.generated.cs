/*
 * Wraps a native form element handle in a managed object and keeps at most one registered wrapper
 * per native instance id. PrivateCreateFromHandle asks the native side for the id. It returns any
 * wrapper already in the static reference table, releasing the duplicate handle. Otherwise it
 * dispatches on the native object type to a subclass factory, whose constructor registers the new
 * wrapper. An optional instance owner is held weakly and can be looked up by id through
 * FromInstanceId. Each getter and method makes one traced native call, keeps the wrapper alive
 * across it and then checks the returned error handle; visibility changes reach a registered
 * callback through a weak GCHandle to the wrapper.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization.Json;
using System.ComponentModel;
using Esri.ArcGISRuntime.ArcGISServices;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Location;
using Esri.ArcGISRuntime.Mapping;
using Esri.ArcGISRuntime.Mapping.Popups;
using Esri.ArcGISRuntime.Portal;
using Esri.ArcGISRuntime.Security;
using Esri.ArcGISRuntime.Symbology;
using Esri.ArcGISRuntime.Tasks;
using Esri.ArcGISRuntime.Tasks.Geocoding;
using Esri.ArcGISRuntime.Tasks.Geoprocessing;
using Esri.ArcGISRuntime.Tasks.NetworkAnalysis;
using Esri.ArcGISRuntime.UI;
using Esri.ArcGISRuntime.UtilityNetworks;

#nullable enable

namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// An abstract wrapper base for FormElement.
    /// </summary>
    internal abstract partial class CoreFormElement : CoreWrapperBase, ICoreInstanceId
    {
        /// <summary>
        /// Static, so one table is shared by every CoreFormElement subclass. It maps an instance id
        /// to its wrapper so that a native object seen again comes back as the same managed
        /// instance. Entries are added by the constructors and removed in PrivateDestroyHandle.
        /// </summary>
        private static ReferenceLookupTable<CoreFormElement> _referenceTable = new ReferenceLookupTable<CoreFormElement>();

        /// <summary>
        /// Weak so the wrapper does not keep its owner alive. A non-null field whose Target is null
        /// counts as unowned, so SetInstanceOwner and CreateNewInstanceOwner can replace it.
        /// </summary>
        private WeakReference? _instanceOwner;
        /// <summary>
        /// Weak handle to this wrapper, passed to native code as the callback target. Because it is
        /// weak, the wrapper can be collected while a callback is registered; the callback then
        /// sees a null Target and does nothing.
        /// </summary>
        protected GCHandle _weakThisHandle;
        /// <summary>
        /// Normal (strong) handle that keeps _weakThisHandleDisposer reachable. It is allocated
        /// once by InitWeakThisHandle and freed in DisposeCallbacks.
        /// </summary>
        private GCHandle _strongDisposerHandle;
        /// <summary>
        /// Also acts as the marker for InitWeakThisHandle: null means no weak handle has been
        /// allocated yet.
        /// </summary>
        private CoreWrapperBase.GCHandleDisposer? _weakThisHandleDisposer;
        /// <summary>
        /// The listener is held weakly, so registering it does not keep it alive; once it is
        /// collected, visibility changes are dropped.
        /// </summary>
        private WeakReference<ICoreCallback_FormElement_IsVisibleChanged>? _weakIsVisibleChangedCallback;

        /// <summary>
        /// Used when the id is not known yet: RegisterInstance asks the native side for it. A zero
        /// handle leaves the wrapper unregistered with InstanceId 0.
        /// </summary>
        protected CoreFormElement(IntPtr handle)
            : base(handle)
        {
            RegisterInstance(handle);
        }

        /// <summary>
        /// Used when the caller already fetched the id, as the subclass factories reached from
        /// PrivateCreateFromHandle are given it, so no second native id query is made.
        /// </summary>
        protected CoreFormElement(IntPtr handle, long instanceId)
            : base(handle)
        {
            InstanceId = instanceId;
            _referenceTable.RegisterInstance(this);
        }

        /// <summary>
        /// Sets an instance owner which provides native logic for deciding when
        /// internal wrapper can be destroyed.
        /// </summary>
        /// <param name="reference">The instance owner.</param>
        internal void SetInstanceOwner(ICoreInstanceOwner reference)
        {
            if (reference == null)
            {
                throw new ArgumentNullException(nameof(reference));
            }

            // The same lock on this is taken by CreateNewInstanceOwner and PrivateDestroyHandle,
            // so the check and the assignment cannot interleave with them.
            lock (this)
            {
                // Only a still-alive owner blocks the call; an owner that has been collected, or
                // cleared by PrivateDestroyHandle, can be replaced.
                if (_instanceOwner?.Target != null)
                {
                    throw new InvalidOperationException("Object instance is already owned.");
                }

                _instanceOwner = new WeakReference(reference);
            }
        }

        /// <summary>
        /// Fast path without the lock: returns the current owner if it is alive and is a T. An
        /// owner of another type counts as no owner and is replaced by CreateNewInstanceOwner.
        /// </summary>
        internal T CreateInstanceOwner<T>(Func<CoreFormElement, T> createMethod) where T : class, ICoreInstanceOwner
        {
            return (_instanceOwner?.Target as T) ?? CreateNewInstanceOwner(createMethod);
        }

        private T CreateNewInstanceOwner<T>(Func<CoreFormElement, T> createMethod) where T : class, ICoreInstanceOwner
        {
            // Double-checked: another thread may have set an owner between the unlocked read in
            // CreateInstanceOwner and this lock, so the read is repeated here.
            lock (this)
            {
                T? owner = _instanceOwner?.Target as T;
                if (owner != null)
                {
                    return owner;
                }

                // The factory runs inside the lock, so concurrent callers wait and then reuse its
                // result instead of creating a second owner.
                owner = createMethod.Invoke(this);
                if (owner == null)
                {
                    // A factory that returns null causes an ArgumentException and leaves
                    // _instanceOwner unchanged.
                    throw new ArgumentException(nameof(createMethod));
                }

                _instanceOwner = new WeakReference(owner);
                return owner;
            }
        }

        /// <summary>
        /// Returns the registered wrapper for instanceId, or null. When one exists, the handle just
        /// received refers to the same native object, so it is destroyed here and must not be used
        /// by the caller afterwards. For example, if the native side hands out the same element
        /// twice, the second handle is released and the first wrapper is returned.
        /// </summary>
        protected static unsafe CoreFormElement? FromReferenceTable(IntPtr handle, long instanceId)
        {
            CoreFormElement? instance = _referenceTable.GetInstance(instanceId);
            if (instance != null)
            {
                // Because we are creating a new wrapper instance using
                // the existing referenceId we should destroy the newly created handle
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_FormElement_destroy", handle);
                CoreRT_FormElement_destroy(handle, &errorInfoHandle);
                InteropTrace.Log.HandleDestroyed(callId, handle);
                // The error handle is checked only after the destroy has been traced.
                Interop.CheckError(errorInfoHandle);
                return instance;
            }

            return null;
        }

        /// <summary>
        /// Returns null if no wrapper is registered for the id, if no owner was ever set, if the
        /// owner has been collected, or if it is not a T. It reads _instanceOwner without taking
        /// the lock.
        /// </summary>
        internal static T? FromInstanceId<T>(long instanceId) where T : class, ICoreInstanceOwner
        {
            CoreFormElement? item = _referenceTable.GetInstance(instanceId);
            if (item == null || item._instanceOwner == null)
            {
                return null;
            }

            return item._instanceOwner.Target as T;
        }

        /// <summary>
        /// Called by the handle-only constructor; skipping zero handles avoids a native id query on
        /// a null pointer.
        /// </summary>
        protected void RegisterInstance(IntPtr handle)
        {
            // Register instance
            if (handle != IntPtr.Zero)
            {
                InstanceId = GetCoreInstanceId(handle);
                _referenceTable.RegisterInstance(this);
            }
        }

        /// <summary>
        /// Static so it can run on a raw handle before any wrapper exists, which
        /// PrivateCreateFromHandle needs.
        /// </summary>
        protected static unsafe long GetCoreInstanceId(IntPtr handle)
        {
            IntPtr errorInfoHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_FormElement_getInstanceId", handle);
            long result = CoreRT_FormElement_getInstanceId(handle, &errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
            Interop.CheckError(errorInfoHandle);
            return result;
        }

        /// <summary>
        /// The order matters. First the owner is cleared and the id unregistered, so FromInstanceId
        /// and the reference table stop returning this wrapper. Only then is the native object
        /// destroyed. Finally Handle is set to zero, so a second call takes the else branch.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            if (Handle != IntPtr.Zero)
            {
                lock (this)
                {
                    _instanceOwner = null;
                }

                _referenceTable.UnregisterInstance(InstanceId);
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_FormElement_destroy", Handle);
                // Any native failure is written through errorInfoHandle for the caller.
                CoreRT_FormElement_destroy(this, errorInfoHandle);
                InteropTrace.Log.HandleDestroyed(callId, Handle);
                SetHandle(IntPtr.Zero);
            }
            else
            {
                *errorInfoHandle = IntPtr.Zero;
            }
        }

        /// <summary>
        /// The native visibility callback is cleared before the strong disposer handle is freed, so
        /// native code no longer holds the target once the disposer can be collected.
        /// </summary>
        protected override void DisposeCallbacks()
        {
            SetIsVisibleChangedCallback(null);

            // Guarded because the handle is allocated only if a callback was ever set.
            if (_strongDisposerHandle.IsAllocated)
            {
                _strongDisposerHandle.Free();
            }
        }

        /// <summary>
        /// Initializes _weakThisHandle if it's not already initialized.
        /// </summary>
        protected void InitWeakThisHandle()
        {
            // Runs once per wrapper; later calls reuse the same weak handle, so the IntPtr given
            // to native code stays the same.
            if (_weakThisHandleDisposer == null)
            {
                _weakThisHandle = GCHandle.Alloc(this, GCHandleType.Weak);
                _weakThisHandleDisposer = new GCHandleDisposer(_weakThisHandle);
                // Keeps the disposer alive on its own, independent of the wrapper, until
                // DisposeCallbacks frees it.
                _strongDisposerHandle = GCHandle.Alloc(_weakThisHandleDisposer);
            }
        }

        /// <summary>
        /// A zero pointer gives null. Otherwise a wrapper already registered for the same id is
        /// returned, and only a new id reaches the type switch.
        /// </summary>
        internal static unsafe CoreFormElement? PrivateCreateFromHandle(IntPtr ptr)
        {
            if (IntPtr.Zero == ptr)
            {
                return null;
            }

            long instanceId = GetCoreInstanceId(ptr);

            // Check if this is a duplicate instance by checking the id
            CoreFormElement? existingInstance = FromReferenceTable(ptr, instanceId);
            if (existingInstance != null)
            {
                return existingInstance;
            }

            CoreFormElement createdFromHandle;
            IntPtr errorInfoHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_FormElement_getObjectType", ptr);
            // The concrete type comes from the native object, not from the caller, so the wrapper
            // class matches the native element kind.
            CoreFormElementType objectType = CoreRT_FormElement_getObjectType(ptr, &errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
            Interop.CheckError(errorInfoHandle);
            // Each case forwards the already-fetched instanceId so the subclass can register
            // without querying it again. An unlisted type throws NotSupportedException, and the
            // handle is left unwrapped.
            switch (objectType)
            {
                case CoreFormElementType.AttachmentsFormElement:
                    createdFromHandle = CoreAttachmentsFormElement.PrivateCreateFromHandleInternal_CoreAttachmentsFormElement(ptr, instanceId);
                    break;
                case CoreFormElementType.FieldFormElement:
                    createdFromHandle = CoreFieldFormElement.PrivateCreateFromHandleInternal_CoreFieldFormElement(ptr, instanceId);
                    break;
                case CoreFormElementType.GroupFormElement:
                    createdFromHandle = CoreGroupFormElement.PrivateCreateFromHandleInternal_CoreGroupFormElement(ptr, instanceId);
                    break;
                case CoreFormElementType.TextFormElement:
                    createdFromHandle = CoreTextFormElement.PrivateCreateFromHandleInternal_CoreTextFormElement(ptr, instanceId);
                    break;
                case CoreFormElementType.UnsupportedFormElement:
                    createdFromHandle = CoreUnsupportedFormElement.PrivateCreateFromHandleInternal_CoreUnsupportedFormElement(ptr, instanceId);
                    break;
                case CoreFormElementType.UtilityAssociationsFormElement:
                    createdFromHandle = CoreUtilityAssociationsFormElement.PrivateCreateFromHandleInternal_CoreUtilityAssociationsFormElement(ptr, instanceId);
                    break;
                default:
                    throw new NotSupportedException("Unable to create instance of CoreFormElement for ObjectType " + objectType.ToString());
            }

            return createdFromHandle;
        }

        #region Properties

        /// <summary>
        /// Description, typically specified in the field configuration.
        /// </summary>
        /// <value>Description, typically specified in the field configuration.</value>
        /// <since>200.8.0</since>
        public unsafe string? Description
        {
            // Every getter follows this pattern: start a trace, call native code with the
            // wrapper's handle, end the trace, keep the wrapper alive, then check the error
            // handle. The converted string may be null.
            get
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_FormElement_getDescription", Handle);
                string? result = Interop.ConvertString(CoreRT_FormElement_getDescription(this, &errorInfoHandle));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
                // Without this, the wrapper could become unreachable during the native call and
                // its handle could be destroyed while still in use.
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle);
                return result;
            }
        }

        /// <summary>
        /// The element's instance ID.
        /// </summary>
        /// <value>The element's instance ID.</value>
        /// <remarks> This ID uniquely identifies the instance across all runtime instance types and is used for interop.</remarks>
        public long InstanceId { get; private set; }

        /// <summary>
        /// Indicates whether the element is visible.
        /// </summary>
        /// <value>True if the element is visible; otherwise, false.</value>
        /// <since>200.8.0</since>
        public unsafe bool IsVisible
        {
            get
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_FormElement_getIsVisible", Handle);
                // Native booleans come back as sbyte; any nonzero value means visible.
                bool result = CoreRT_FormElement_getIsVisible(this, &errorInfoHandle) != 0;
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle);
                return result;
            }
        }

        /// <summary>
        /// Optional user-friendly name for the element. The interpretation of the label
        /// depends on the element type.
        /// </summary>
        /// <value>Optional user-friendly name for the element. The interpretation of the label
        /// depends on the element type.</value>
        /// <since>200.8.0</since>
        public unsafe string? Label
        {
            get
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_FormElement_getLabel", Handle);
                string? result = Interop.ConvertString(CoreRT_FormElement_getLabel(this, &errorInfoHandle));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle);
                return result;
            }
        }

        /// <summary>
        /// The form element type.
        /// </summary>
        /// <value>The form element type.</value>
        /// <since>200.8.0</since>
        internal unsafe CoreFormElementType ObjectType
        {
            get
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_FormElement_getObjectType", Handle);
                // This is the same value PrivateCreateFromHandle uses to choose the subclass, read
                // here from an existing wrapper.
                CoreFormElementType result = CoreRT_FormElement_getObjectType(this, &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle);
                return result;
            }
        }

        /// <summary>
        /// Returns a ``CoreDictionary`` of any JSON properties that are not modeled
        /// in the SDK.
        /// </summary>
        /// <value>Returns a ``CoreDictionary`` of any JSON properties that are not modeled
        /// in the SDK.</value>
        /// <since>200.8.0</since>
        [Obsolete("200.8.0 Use ref@FormElement.toJSON() to get all the object's JSON data")]
        public unsafe CoreDictionary UnknownJSON
        {
            get
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_FormElement_getUnknownJSON", Handle);
                // The returned handle is passed to the trace and then wrapped in a CoreDictionary.
                IntPtr result = CoreRT_FormElement_getUnknownJSON(this, &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, result, errorInfoHandle);
                var converted = CoreDictionary.PrivateCreateFromHandle(result);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle);
                return converted;
            }
        }

        /// <summary>
        /// Returns a ``CoreDictionary`` of any JSON properties that are not modeled in the SDK.
        /// Deprecated at 200.8.0: refer to ``ToJSON`` instead.
        /// </summary>
        /// <value>Returns a ``CoreDictionary`` of any JSON properties that are not modeled in the SDK.
        /// Deprecated at 200.8.0: refer to ``ToJSON`` instead.</value>
        /// <since>200.8.0</since>
        [Obsolete("200.8.0 Use ref@FormElement.toJSON() to get all the object's JSON data")]
        public unsafe CoreDictionary UnsupportedJSON
        {
            get
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_FormElement_getUnsupportedJSON", Handle);
                // Same conversion as UnknownJSON, over a different native getter.
                IntPtr result = CoreRT_FormElement_getUnsupportedJSON(this, &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, result, errorInfoHandle);
                var converted = CoreDictionary.PrivateCreateFromHandle(result);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle);
                return converted;
            }
        }

        #endregion

        #region Methods

        #region Callbacks

        /// <summary>
        /// Static entry point that native code calls directly with the cdecl convention. It can
        /// only take blittable arguments, so the target arrives as an IntPtr and the flag as an
        /// sbyte.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        private static void OnPrivateFormElement_IsVisibleChanged(IntPtr targetHandle, sbyte isVisible)
        {
            // targetHandle is the weak GCHandle from InitWeakThisHandle. Its Target is null once
            // the wrapper has been collected, and then nothing is forwarded.
            CoreFormElement? self = GCHandle.FromIntPtr(targetHandle).Target as CoreFormElement;
            bool _isVisible = isVisible != 0;
            long callId = InteropTrace.Log.BeginCallback("FormElement_isVisibleChanged", self?.Handle ?? IntPtr.Zero);
            ICoreCallback_FormElement_IsVisibleChanged? callback;
            // Forwards only when the wrapper is alive, a callback is set and that callback has not
            // been collected. For example, isVisible 1 arrives as true.
            if (self != null && self._weakIsVisibleChangedCallback != null && self._weakIsVisibleChangedCallback.TryGetTarget(out callback))
            {
                callback.IsVisibleChanged(_isVisible);
            }
            GC.KeepAlive(self);
            InteropTrace.Log.EndCallback(callId);
        }

        #endregion

        /// <summary>
        /// Return the hash code for the element.
        /// </summary>
        /// <returns>Hash code</returns>
        /// <since>200.8.0</since>
        public unsafe long Hash()
        {
            IntPtr errorInfoHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_FormElement_hash", Handle);
            // The hash is computed by the native side on each call; nothing is cached in the
            // wrapper.
            long result = CoreRT_FormElement_hash(this, &errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorInfoHandle);
            return result;
        }

        /// <summary>
        /// Return true if this element is the same as the otherElement.
        /// </summary>
        /// <param name="otherElement">otherElement</param>
        /// <returns>Returns true if they are equal</returns>
        /// <since>200.8.0</since>
        public unsafe bool IsEqual(CoreFormElement otherElement)
        {
            IntPtr errorInfoHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_FormElement_isEqual", Handle);
            // otherElement is passed as a handle, and both wrappers are kept alive until the
            // native comparison returns.
            bool result = CoreRT_FormElement_isEqual(this, otherElement, &errorInfoHandle) != 0;
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
            GC.KeepAlive(this);
            GC.KeepAlive(otherElement);
            Interop.CheckError(errorInfoHandle);
            return result;
        }

        /// <summary>
        /// Encodes the FormElement to JSON.
        /// </summary>
        /// <returns>Returns the JSON encoding of the FormElement object.</returns>
        /// <since>200.8.0</since>
        public unsafe string ToJSON()
        {
            IntPtr errorInfoHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_FormElement_toJSON", Handle);
            // Serialization happens natively; the result is converted from the interop string.
            string? result = Interop.ConvertString(CoreRT_FormElement_toJSON(this, &errorInfoHandle));
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorInfoHandle);
            return result;
        }

        #endregion

        #region Imported methods

        /// <summary>
        /// Each import matches the native export name exactly, takes the native handle first and
        /// takes the error out-pointer last.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static unsafe extern void CoreRT_FormElement_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static unsafe extern CoreInteropString CoreRT_FormElement_getDescription(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static unsafe extern long CoreRT_FormElement_getInstanceId(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static unsafe extern sbyte CoreRT_FormElement_getIsVisible(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static unsafe extern CoreInteropString CoreRT_FormElement_getLabel(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static unsafe extern CoreFormElementType CoreRT_FormElement_getObjectType(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [Obsolete("200.8.0 Use ref@FormElement.toJSON() to get all the object's JSON data")]
        private static unsafe extern IntPtr CoreRT_FormElement_getUnknownJSON(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [Obsolete("200.8.0 Use ref@FormElement.toJSON() to get all the object's JSON data")]
        private static unsafe extern IntPtr CoreRT_FormElement_getUnsupportedJSON(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static unsafe extern long CoreRT_FormElement_hash(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static unsafe extern sbyte CoreRT_FormElement_isEqual(IntPtr thisHandle, IntPtr otherElement, IntPtr* outErrorHandle);

        /// <summary>
        /// Passing a null function pointer with a zero target clears the registration, which
        /// SetIsVisibleChangedCallback does for a null callback.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static unsafe extern void CoreRT_FormElement_setIsVisibleChangedCallback(IntPtr thisHandle,
        delegate* unmanaged[Cdecl]<IntPtr, sbyte, void> callback, IntPtr targetHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static unsafe extern CoreInteropString CoreRT_FormElement_toJSON(IntPtr thisHandle, IntPtr* outErrorHandle);

        #endregion Imported methods
    
        /// <summary>
        /// Registers or clears the IsVisibleChanged callback; only a weak reference to it is kept.
        /// </summary>
        internal unsafe void SetIsVisibleChangedCallback(ICoreCallback_FormElement_IsVisibleChanged? callback)
        {
            // These defaults are the clearing case: a null function pointer and a zero target.
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<IntPtr, sbyte, void> nativeCallback = null;
            if (callback != null)
            {
                // Takes the address of the static UnmanagedCallersOnly method, so no delegate is
                // allocated and nothing needs to be kept alive for the pointer.
                nativeCallback = &OnPrivateFormElement_IsVisibleChanged;
                _weakIsVisibleChangedCallback = new System.WeakReference<ICoreCallback_FormElement_IsVisibleChanged>(callback);
                // The weak handle must exist before its IntPtr is taken on the next line.
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                // With the reference dropped, a native call that arrives before the clear
                // completes finds no callback and returns.
                _weakIsVisibleChangedCallback = null;
            }

            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_FormElement_setIsVisibleChangedCallback", Handle);
            CoreRT_FormElement_setIsVisibleChangedCallback((IntPtr)(this), nativeCallback, targetHandle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            System.GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }
}
}
