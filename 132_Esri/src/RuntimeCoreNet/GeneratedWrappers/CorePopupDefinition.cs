/*
 * Wraps a popup definition object owned by the native runtime core in a managed class whose
 * members forward to functions exported by the core library. Every forwarding member follows one
 * sequence: trace the call start, call native code with an out error slot, trace the end, keep the
 * wrapper and any wrapper argument reachable, then pass the error slot to Interop.CheckError.
 * Wrappers are keyed by the core's instance id in a static lookup table. When a handle arrives for
 * an object that already has a wrapper, the new handle is destroyed and the existing wrapper is
 * returned. Each wrapper can also hold one higher-level owner object through a weak reference;
 * that owner is created on demand.
 */
using System;
using System.Runtime.InteropServices;
using Esri.ArcGISRuntime;
using Esri.ArcGISRuntime.Internal;
using System.Collections.Concurrent;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed partial class CorePopupDefinition : CoreWrapperBase, ICoreInstanceId
    {
        /// <summary>
        /// Shared by every CorePopupDefinition and keyed by core instance id; it is how
        /// FromReferenceTable finds an existing wrapper and FromInstanceId finds an owner. It is
        /// created once, in the static constructor.
        /// </summary>
        private static ReferenceLookupTable<CorePopupDefinition> _referenceTable;
        /// <summary>
        /// Weak, so the wrapper never keeps its owner alive; a collected owner reads as Target ==
        /// null, and SetInstanceOwner and CreateInstanceOwner both treat that case as "no owner".
        /// Always read and written under lock(this), except for the unlocked fast-path read in
        /// CreateInstanceOwner.
        /// </summary>
        private WeakReference _instanceOwner;

        /// <summary>
        /// Source-generated P/Invoke entry points into the core library. Each one takes a pointer
        /// to an error slot that the native side fills in; callers hand the slot to
        /// Interop.CheckError after the call.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_PopupDefinition_create(IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_PopupDefinition_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_PopupDefinition_fromGeoElement(IntPtr geoElement, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_PopupDefinition_fromPopupSource(IntPtr popupSource, IntPtr* outErrorHandle);

        /// <summary>
        /// Booleans cross the boundary as sbyte; getters treat any nonzero value as true.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial sbyte CoreRT_PopupDefinition_getAllowDelete(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial sbyte CoreRT_PopupDefinition_getAllowEdit(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial sbyte CoreRT_PopupDefinition_getAllowEditGeometry(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// String getters return a CoreInteropString, which the properties turn into a managed
        /// string with Interop.ConvertString.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial CoreInteropString CoreRT_PopupDefinition_getDescription(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_PopupDefinition_getElements(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_PopupDefinition_getExpressions(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_PopupDefinition_getFields(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Returns the core-side id that the lookup table uses as its key.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial long CoreRT_PopupDefinition_getInstanceId(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_PopupDefinition_getMedia(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_PopupDefinition_getRelatedFeaturesDefinition(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial sbyte CoreRT_PopupDefinition_getShowAttachments(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial sbyte CoreRT_PopupDefinition_getShowEditSummary(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial CoreInteropString CoreRT_PopupDefinition_getTitle(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Boolean setters take sbyte; the properties send 1 for true and 0 for false.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_PopupDefinition_setAllowDelete(IntPtr thisHandle, sbyte value, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_PopupDefinition_setAllowEdit(IntPtr thisHandle, sbyte value, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_PopupDefinition_setAllowEditGeometry(IntPtr thisHandle, sbyte value, IntPtr* outErrorHandle);

        /// <summary>
        /// String setters marshal the managed string as UTF-8.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll", StringMarshalling = StringMarshalling.Utf8)]
        private static unsafe partial void CoreRT_PopupDefinition_setDescription(IntPtr thisHandle, string value, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_PopupDefinition_setElements(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_PopupDefinition_setExpressions(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_PopupDefinition_setFields(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_PopupDefinition_setMedia(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_PopupDefinition_setRelatedFeaturesDefinition(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_PopupDefinition_setShowAttachments(IntPtr thisHandle, sbyte value, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_PopupDefinition_setShowEditSummary(IntPtr thisHandle, sbyte value, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", StringMarshalling = StringMarshalling.Utf8)]
        private static unsafe partial void CoreRT_PopupDefinition_setTitle(IntPtr thisHandle, string value, IntPtr* outErrorHandle);

        /// <summary>
        /// Runs once per process before any member of this type is used.
        /// </summary>
        static CorePopupDefinition() 
        {
            // The table must exist before any constructor runs, because the constructors register
            // into it.
            _referenceTable = new ReferenceLookupTable<CorePopupDefinition>();
            ArcGISRuntimeEnvironment.OnBeforeFirstUseOfGeneratedWrapper();
        }

        /// <summary>
        /// Used by the public constructor with IntPtr.Zero. RegisterInstance skips a zero handle,
        /// so registration is left until the native create call has produced a real handle.
        /// </summary>
        private CorePopupDefinition(IntPtr handle) : base(handle) 
        {
            RegisterInstance(handle);
        }

        /// <summary>
        /// Registers itself under the given id without checking the table for an existing wrapper;
        /// PrivateCreateFromHandle does that check before calling this.
        /// </summary>
        private CorePopupDefinition(IntPtr handle, long instanceId) : base(handle) {
            this.InstanceId = instanceId;
            _referenceTable.RegisterInstance(this);
        }

        /// <summary>
        /// Attaches an externally created owner. It fails if a live owner is already attached. It
        /// is allowed when the previous owner has been garbage collected, because a dead weak
        /// reference has a null Target.
        /// </summary>
        internal void SetInstanceOwner(ICoreInstanceOwner reference)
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

                _instanceOwner = new WeakReference(reference);
            }
        }

        /// <summary>
        /// Returns the attached owner if it is alive and of type T, without taking the lock. In all
        /// other cases (no owner, collected owner, or an owner of another type) it defers to the
        /// locked path.
        /// </summary>
        internal T CreateInstanceOwner<T>(Func<CorePopupDefinition, T> createMethod) where T : class, ICoreInstanceOwner
        {
            if (_instanceOwner?.Target is not T newInstanceOwner)
            {
                newInstanceOwner = CreateNewInstanceOwner(createMethod);
            }

            return newInstanceOwner;
        }

        /// <summary>
        /// The locked half of a double-checked creation. At most one thread runs createMethod for a
        /// given wrapper at a time, and every caller then gets the same owner.
        /// </summary>
        private T CreateNewInstanceOwner<T>(Func<CorePopupDefinition, T> createMethod) where T : class, ICoreInstanceOwner
        {
            lock (this)
            {
                // Another thread may have created an instance owner while we were waiting for the lock.
                if (_instanceOwner?.Target is T newInstanceOwner)
                {
                    // Covers the race mentioned above. A second thread blocked on the lock returns
                    // the owner made by the first thread instead of creating another one.
                    return newInstanceOwner;
                }

                // Reached when there is no live owner of type T. An owner of a different type is
                // replaced here.
                newInstanceOwner = createMethod(this);
                // A null result is rejected, so _instanceOwner never refers to null.
                if (newInstanceOwner == null)
                {
                    throw new ArgumentException(nameof(createMethod));
                }

                _instanceOwner = new WeakReference(newInstanceOwner);
                return newInstanceOwner;
            }
        }

        // Returns an existing reference for the instance ID, or null.
        private static unsafe CorePopupDefinition FromReferenceTable(IntPtr handle, long instanceId)
        {
            // Here handle is a fresh native reference that has not yet been wrapped. If the table
            // already holds a wrapper for the same id, that wrapper is reused.
            var referencedObject = _referenceTable.GetInstance(instanceId);
            if (referencedObject != null)
            {
                // Example: handles returned by two FromGeoElement calls both report id 42. The
                // first call creates and registers a wrapper. The second finds that wrapper here,
                // destroys its own extra handle, and returns the first wrapper, so there is one
                // managed object per core object.
                IntPtr errorHandle = IntPtr.Zero;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PopupDefinition_destroy", handle);
                CoreRT_PopupDefinition_destroy(handle, &errorHandle);
                InteropTrace.Log.HandleDestroyed(callId, handle);
                // The duplicate handle is released before the error is checked, so it is not left
                // behind whatever CheckError does.
                Interop.CheckError(errorHandle, true);
                return referencedObject;
            }

            // No wrapper exists yet; the caller builds one, and that wrapper takes over the
            // handle.
            return null;
        }

        internal static T FromInstanceId<T>(long instanceId) where T : class, ICoreInstanceOwner
        {
            // Yields null if no wrapper has this id, if the wrapper has no owner, if the owner was
            // collected, or if the owner is not a T.
            return _referenceTable.GetInstance(instanceId)?._instanceOwner?.Target as T;
        }

        /// <summary>
        /// Called from the constructor that takes only a handle. The instance id has to be fetched
        /// from native code before the wrapper can be entered in the table.
        /// </summary>
        private void RegisterInstance(IntPtr handle)
        {
            if (handle != IntPtr.Zero)
            {
                this.InstanceId = GetCoreInstanceId(handle);
                _referenceTable.RegisterInstance(this);
            }
        }

        /// <summary>
        /// The traced result is IntPtr.Zero because the native result is a number, not a handle.
        /// </summary>
        private static unsafe long GetCoreInstanceId(IntPtr handle) {
            IntPtr errorInfoHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PopupDefinition_getInstanceId", handle);
            long instanceId = CoreRT_PopupDefinition_getInstanceId(handle, &errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
            Interop.CheckError(errorInfoHandle, true);
            return instanceId;
        }

        /// <summary>
        /// Runs only while the handle is nonzero, and the handle is zeroed at the end, so a second
        /// call does nothing but clear the error slot.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(IntPtr *errorInfoHandle)
        {
            if (this.Handle != IntPtr.Zero)
            {
                // The owner link is dropped under the same lock that SetInstanceOwner and
                // CreateNewInstanceOwner use, so a concurrent owner creation sees either the old
                // link or null.
                lock (this) {
                    _instanceOwner = null;
                }
                // Removed from the table before the native object is destroyed. After this,
                // FromReferenceTable cannot return a wrapper whose handle is about to become
                // invalid.
                _referenceTable.UnregisterInstance(this.InstanceId);
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PopupDefinition_destroy", this.Handle);
                // The native destroy call writes its error straight into the caller's slot;
                // checking it is left to the caller.
                CoreRT_PopupDefinition_destroy(this, errorInfoHandle);
                InteropTrace.Log.HandleDestroyed(callId, this.Handle);
                // Zeroing the handle marks the wrapper as destroyed for the check at the top of
                // this method.
                this.SetHandle(IntPtr.Zero);
            }
            else
            {
                *errorInfoHandle = IntPtr.Zero;
            }
        }

        /// <summary>
        /// Left empty: this wrapper registers no native callbacks, so it has none to release.
        /// </summary>
        protected override void DisposeCallbacks()
        {
        }

        /// <summary>
        /// Main way to turn a native handle into a wrapper. A zero handle gives null. A nonzero
        /// handle gives the existing wrapper for its instance id or a new registered one.
        /// </summary>
        internal static CorePopupDefinition PrivateCreateFromHandle(IntPtr handle)
        {
            CorePopupDefinition returnValue = null;
            if (handle != IntPtr.Zero)
            {
                // Fetching the id first lets the table lookup happen before any new wrapper is
                // built.
                long instanceId = GetCoreInstanceId(handle);
                returnValue = FromReferenceTable(handle, instanceId)
                   ?? new CorePopupDefinition(handle, instanceId);
            }
            return returnValue;
        }

        // Constructs a new CoreType object with the correct instance ID.
        internal static CorePopupDefinition PrivateCreateFromHandleInternal_CorePopupDefinition(IntPtr handle, long instanceId)
        {
            // Builds and registers a wrapper under the given id directly, without the lookup that
            // PrivateCreateFromHandle performs.
            return new CorePopupDefinition(handle, instanceId);
        }

        #region Public API Surface

        /// <summary>
        /// Creates a new native popup definition. Chaining to this(IntPtr.Zero) sets up the base
        /// with no handle, and the real handle is attached afterwards.
        /// </summary>
        public unsafe CorePopupDefinition() : this(IntPtr.Zero)
        {
            IntPtr errorInfoHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PopupDefinition_create", IntPtr.Zero);
            IntPtr returnValue = CoreRT_PopupDefinition_create(&errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, returnValue, errorInfoHandle);
            // The handle is stored before the error check so that Dispose below has something to
            // release if creation reported an error.
            this.SetHandle(returnValue);
            // On a reported error the partly built wrapper is disposed before the error goes to
            // CheckError.
            if (errorInfoHandle != IntPtr.Zero)
            {
                Dispose();
            }
            Interop.CheckError(errorInfoHandle, true);
            // Registration happens last, once the create call has produced a handle and the error
            // check has run.
            RegisterInstance(returnValue);
        }

        /// <summary>
        /// The pattern below is shared by every property. `this` is passed where the native
        /// function expects an IntPtr, so the wrapper converts implicitly to its handle.
        /// GC.KeepAlive(this) follows the call so the wrapper stays reachable until native code has
        /// returned.
        /// </summary>
        public unsafe bool AllowDelete
        {
            get
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PopupDefinition_getAllowDelete", this.Handle);
                // `this` converts to its handle here. Any nonzero sbyte from the core reads as
                // true.
                var returnValue = CoreRT_PopupDefinition_getAllowDelete(this, &errorInfoHandle) != 0;
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle, true);
                return returnValue;
            }

            set
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PopupDefinition_setAllowDelete", this.Handle);
                // Example: setting true sends 1 and setting false sends 0; nothing else is ever
                // sent.
                var valueAsInteger = value ? (sbyte)1 : (sbyte)0;
                CoreRT_PopupDefinition_setAllowDelete(this, valueAsInteger, &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle, true);
            }
        }

        public unsafe bool AllowEdit
        {
            get
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PopupDefinition_getAllowEdit", this.Handle);
                var returnValue = CoreRT_PopupDefinition_getAllowEdit(this, &errorInfoHandle) != 0;
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle, true);
                return returnValue;
            }

            set
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PopupDefinition_setAllowEdit", this.Handle);
                var valueAsInteger = value ? (sbyte)1 : (sbyte)0;
                CoreRT_PopupDefinition_setAllowEdit(this, valueAsInteger, &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle, true);
            }
        }

        public unsafe bool AllowEditGeometry
        {
            get
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PopupDefinition_getAllowEditGeometry", this.Handle);
                var returnValue = CoreRT_PopupDefinition_getAllowEditGeometry(this, &errorInfoHandle) != 0;
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle, true);
                return returnValue;
            }

            set
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PopupDefinition_setAllowEditGeometry", this.Handle);
                var valueAsInteger = value ? (sbyte)1 : (sbyte)0;
                CoreRT_PopupDefinition_setAllowEditGeometry(this, valueAsInteger, &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle, true);
            }
        }

        /// <summary>
        /// The string value passes through Interop.PassStringToCore before it is marshalled as
        /// UTF-8.
        /// </summary>
        public unsafe string Description
        {
            get
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PopupDefinition_getDescription", this.Handle);
                // The native string result is converted right away, and the error slot is checked
                // only after the trace and KeepAlive steps.
                var returnValue = Interop.ConvertString(CoreRT_PopupDefinition_getDescription(this, &errorInfoHandle));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle, true);
                return returnValue;
            }

            set
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PopupDefinition_setDescription", this.Handle);
                CoreRT_PopupDefinition_setDescription(this, Interop.PassStringToCore(value), &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle, true);
            }
        }

        /// <summary>
        /// The getter wraps the returned handle through CoreVector.PrivateCreateFromHandle. The
        /// setter passes a CoreVector where the native side expects an IntPtr.
        /// </summary>
        public unsafe CoreVector Elements
        {
            get
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PopupDefinition_getElements", this.Handle);
                IntPtr handle = CoreRT_PopupDefinition_getElements(this, &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, handle, errorInfoHandle);
                // The handle is wrapped before the error is checked, the same order
                // FromReferenceTable uses.
                var returnValue = CoreVector.PrivateCreateFromHandle(handle);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle, true);
                return returnValue;
            }

            set
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PopupDefinition_setElements", this.Handle);
                // value converts implicitly to its native handle for the call.
                CoreRT_PopupDefinition_setElements(this, value, &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
                GC.KeepAlive(this);
                // The argument wrapper is kept reachable too, so its handle stays valid until
                // native code has returned.
                GC.KeepAlive(value);
                Interop.CheckError(errorInfoHandle, true);
            }
        }

        public unsafe CoreVector Expressions
        {
            get
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PopupDefinition_getExpressions", this.Handle);
                IntPtr handle = CoreRT_PopupDefinition_getExpressions(this, &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, handle, errorInfoHandle);
                var returnValue = CoreVector.PrivateCreateFromHandle(handle);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle, true);
                return returnValue;
            }

            set
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PopupDefinition_setExpressions", this.Handle);
                CoreRT_PopupDefinition_setExpressions(this, value, &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
                GC.KeepAlive(this);
                GC.KeepAlive(value);
                Interop.CheckError(errorInfoHandle, true);
            }
        }

        public unsafe CoreVector Fields
        {
            get
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PopupDefinition_getFields", this.Handle);
                IntPtr handle = CoreRT_PopupDefinition_getFields(this, &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, handle, errorInfoHandle);
                var returnValue = CoreVector.PrivateCreateFromHandle(handle);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle, true);
                return returnValue;
            }

            set
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PopupDefinition_setFields", this.Handle);
                CoreRT_PopupDefinition_setFields(this, value, &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
                GC.KeepAlive(this);
                GC.KeepAlive(value);
                Interop.CheckError(errorInfoHandle, true);
            }
        }

        /// <summary>
        /// Set once, either by RegisterInstance or by the id-taking constructor. It stays 0 when no
        /// handle was ever registered.
        /// </summary>
        public long InstanceId { get; private set; }

        /// <summary>
        /// Same vector get/set pattern as Elements, Expressions and Fields, applied to the media
        /// list.
        /// </summary>
        public unsafe CoreVector Media
        {
            get
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PopupDefinition_getMedia", this.Handle);
                IntPtr handle = CoreRT_PopupDefinition_getMedia(this, &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, handle, errorInfoHandle);
                var returnValue = CoreVector.PrivateCreateFromHandle(handle);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle, true);
                return returnValue;
            }

            set
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PopupDefinition_setMedia", this.Handle);
                CoreRT_PopupDefinition_setMedia(this, value, &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
                GC.KeepAlive(this);
                GC.KeepAlive(value);
                Interop.CheckError(errorInfoHandle, true);
            }
        }

        /// <summary>
        /// Same wrap-on-get, pass-handle-on-set pattern, but the result is wrapped as a
        /// CorePopupRelatedFeaturesDefinition.
        /// </summary>
        public unsafe CorePopupRelatedFeaturesDefinition RelatedFeaturesDefinition
        {
            get
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PopupDefinition_getRelatedFeaturesDefinition", this.Handle);
                IntPtr handle = CoreRT_PopupDefinition_getRelatedFeaturesDefinition(this, &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, handle, errorInfoHandle);
                // Goes through that type's own PrivateCreateFromHandle, so its wrapper reuse rules
                // apply rather than this class's table.
                var returnValue = CorePopupRelatedFeaturesDefinition.PrivateCreateFromHandle(handle);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle, true);
                return returnValue;
            }

            set
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PopupDefinition_setRelatedFeaturesDefinition", this.Handle);
                CoreRT_PopupDefinition_setRelatedFeaturesDefinition(this, value, &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
                GC.KeepAlive(this);
                GC.KeepAlive(value);
                Interop.CheckError(errorInfoHandle, true);
            }
        }

        /// <summary>
        /// Boolean pair following the same sbyte convention as AllowDelete.
        /// </summary>
        public unsafe bool ShowAttachments
        {
            get
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PopupDefinition_getShowAttachments", this.Handle);
                var returnValue = CoreRT_PopupDefinition_getShowAttachments(this, &errorInfoHandle) != 0;
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle, true);
                return returnValue;
            }

            set
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PopupDefinition_setShowAttachments", this.Handle);
                var valueAsInteger = value ? (sbyte)1 : (sbyte)0;
                CoreRT_PopupDefinition_setShowAttachments(this, valueAsInteger, &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle, true);
            }
        }

        /// <summary>
        /// Boolean pair following the same sbyte convention as AllowDelete.
        /// </summary>
        public unsafe bool ShowEditSummary
        {
            get
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PopupDefinition_getShowEditSummary", this.Handle);
                var returnValue = CoreRT_PopupDefinition_getShowEditSummary(this, &errorInfoHandle) != 0;
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle, true);
                return returnValue;
            }

            set
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PopupDefinition_setShowEditSummary", this.Handle);
                var valueAsInteger = value ? (sbyte)1 : (sbyte)0;
                CoreRT_PopupDefinition_setShowEditSummary(this, valueAsInteger, &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle, true);
            }
        }

        /// <summary>
        /// String pair following the same conversions as Description.
        /// </summary>
        public unsafe string Title
        {
            get
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PopupDefinition_getTitle", this.Handle);
                var returnValue = Interop.ConvertString(CoreRT_PopupDefinition_getTitle(this, &errorInfoHandle));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle, true);
                return returnValue;
            }

            set
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PopupDefinition_setTitle", this.Handle);
                CoreRT_PopupDefinition_setTitle(this, Interop.PassStringToCore(value), &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle, true);
            }
        }

        /// <summary>
        /// Static factory with no wrapper of its own, so the trace is started with IntPtr.Zero. The
        /// handle is resolved through PrivateCreateFromHandle, so asking twice about the same core
        /// object returns the same wrapper.
        /// </summary>
        public static unsafe CorePopupDefinition FromGeoElement(CoreElement geoElement)
        {
            IntPtr errorInfoHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PopupDefinition_fromGeoElement", IntPtr.Zero);
            IntPtr handle = CoreRT_PopupDefinition_fromGeoElement(geoElement, &errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, handle, errorInfoHandle);
            // A zero handle from the native call gives a null result.
            var returnValue = CorePopupDefinition.PrivateCreateFromHandle(handle);
            // Keeps geoElement reachable, because it was passed as a raw handle for the duration
            // of the native call.
            GC.KeepAlive(geoElement);
            Interop.CheckError(errorInfoHandle, true);
            return returnValue;
        }

        /// <summary>
        /// Same flow as FromGeoElement, starting from a popup source element instead.
        /// </summary>
        public static unsafe CorePopupDefinition FromPopupSource(CoreElement popupSource)
        {
            IntPtr errorInfoHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PopupDefinition_fromPopupSource", IntPtr.Zero);
            IntPtr handle = CoreRT_PopupDefinition_fromPopupSource(popupSource, &errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, handle, errorInfoHandle);
            // Reuses an existing registered wrapper when the core returns an object that is
            // already wrapped.
            var returnValue = CorePopupDefinition.PrivateCreateFromHandle(handle);
            GC.KeepAlive(popupSource);
            Interop.CheckError(errorInfoHandle, true);
            return returnValue;
        }

        #endregion
    }

}
