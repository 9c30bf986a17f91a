/*
 * Wraps a native location display object in a managed class. The public constructor or
 * PrivateCreateFromHandle gets a native handle, reads its instance id and registers the wrapper in
 * a static reference table, so each native instance maps to one wrapper. Every method and property
 * runs the same steps in order: trace begin, native call, trace end, GC.KeepAlive, then
 * Interop.CheckError on the error handle the native side fills in. Three events reach native code
 * as static unmanaged function pointers plus a weak GCHandle to this wrapper, and the static
 * handlers pass each event to a listener held by weak reference. An optional owner object is
 * attached through a weak reference and can be looked up by instance id; PrivateDestroyHandle
 * drops the owner and the table entry before destroying the native handle.
 */
using System;
using System.Runtime.InteropServices;
using System.Text.Json;

namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// Wrapper for the native LocationDisplay.
    /// </summary>
    internal sealed partial class CoreLocationDisplay : CoreWrapperBase, ICoreInstanceId
    {
        /// <summary>
        /// Weak reference to the owner object. An owner that has been collected counts as no owner,
        /// so SetInstanceOwner and CreateInstanceOwner can replace it without an error.
        /// </summary>
        private WeakReference _instanceOwner;
        /// <summary>
        /// Weak GCHandle to this wrapper. Its IntPtr is the targetHandle that native code passes
        /// back to the static handlers, so native code can refer to the wrapper without keeping it
        /// alive. It is allocated once by InitWeakThisHandle and shared by all three callbacks.
        /// </summary>
        private GCHandle _weakThisHandle;
        /// <summary>
        /// Strong GCHandle that roots _weakThisHandleDisposer independently of this wrapper.
        /// DisposeCallbacks frees it after the callbacks have been cleared in native code.
        /// </summary>
        private GCHandle _strongDisposerHandle;
        /// <summary>
        /// Holds _weakThisHandle. InitWeakThisHandle also tests this field for null to decide
        /// whether the handles still need to be allocated, so they are created at most once.
        /// </summary>
        private GCHandleDisposer _weakThisHandleDisposer;
        /// <summary>
        /// Listener for auto-pan mode events. A null field means no listener is registered; a live
        /// field whose target was collected means events are dropped.
        /// </summary>
        private WeakReference<ICoreCallback_LocationDisplay_AutoPanModeChanged> _weakAutoPanModeChangedCallback;
        /// <summary>
        /// Listener for location events; when it is missing or collected, the handler disposes the
        /// location it built instead of delivering it.
        /// </summary>
        private WeakReference<ICoreCallback_LocationDisplay_LocationChanged> _weakLocationChangedCallback;
        /// <summary>
        /// Listener for status events; same null and collected rules as the other two listener
        /// fields.
        /// </summary>
        private WeakReference<ICoreCallback_LocationDisplay_StatusChanged> _weakStatusChangedCallback;
        //
        // Creation / Destruction
        //
        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        private static void OnPrivateLocationDisplay_AutoPanModeChanged(nint targetHandle, CoreLocationDisplayAutoPanMode panMode)
        {
            // targetHandle is the weak GCHandle from InitWeakThisHandle. If the wrapper has been
            // collected, Target is null and the as-cast gives null, so every later step must
            // tolerate a null target.
            var target = GCHandle.FromIntPtr(targetHandle).Target as CoreLocationDisplay;
            var panMode_ = panMode;
            // When the target is gone, the trace records IntPtr.Zero as the instance instead of a
            // wrapper handle.
            var callId = InteropTrace.Log.BeginCallback("LocationDisplay_autoPanModeChanged", target != null ? target.Handle : IntPtr.Zero);
            ICoreCallback_LocationDisplay_AutoPanModeChanged tmp;
            // The event reaches the listener only when three things hold: the wrapper is alive, a
            // listener was registered, and that listener has not been collected. Otherwise the
            // event is dropped silently.
            if (target != null && target._weakAutoPanModeChangedCallback != null &&
                target._weakAutoPanModeChangedCallback.TryGetTarget(out tmp))
            {
                tmp.AutoPanModeChanged(panMode_);
            }

            // Keeps the wrapper reachable until the listener call and the checks above have
            // finished.
            GC.KeepAlive(target);
            InteropTrace.Log.EndCallback(callId);
        }
        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        private static void OnPrivateLocationDisplay_LocationChanged(nint targetHandle, nint location)
        {
            var target = GCHandle.FromIntPtr(targetHandle).Target as CoreLocationDisplay;
            // The native location is wrapped before the listener check, so the wrapper exists on
            // both branches below: it is either handed over or disposed.
            var location_ = CoreLocation.PrivateCreateFromHandle(location);
            var callId = InteropTrace.Log.BeginCallback("LocationDisplay_locationChanged", target != null ? target.Handle : IntPtr.Zero);
            // Logs the incoming native handle under this callback's trace id, before it is
            // delivered or released.
            InteropTrace.Log.HandleReceived(callId, "CoreLocation", location);
            ICoreCallback_LocationDisplay_LocationChanged tmp;
            // Same three-part condition as the auto-pan handler: live wrapper, registered
            // listener, listener not yet collected.
            if (target != null && target._weakLocationChangedCallback != null &&
                target._weakLocationChangedCallback.TryGetTarget(out tmp))
            {
                // The wrapper is not disposed on this branch; the listener receives it as is.
                tmp.LocationChanged(location_);
            }
            else
            {
                // With no live listener, the wrapper created above is disposed here rather than
                // left to the collector. The null-conditional covers the case where no wrapper was
                // created.
                location_?.Dispose();
            }

            GC.KeepAlive(target);
            InteropTrace.Log.EndCallback(callId);
        }
        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        private static void OnPrivateLocationDisplay_StatusChanged(nint targetHandle, sbyte status)
        {
            var target = GCHandle.FromIntPtr(targetHandle).Target as CoreLocationDisplay;
            // The native side passes a byte, and any nonzero value becomes true. For example, 1 or
            // 2 give true and 0 gives false.
            var status_ = status != 0;
            var callId = InteropTrace.Log.BeginCallback("LocationDisplay_statusChanged", target != null ? target.Handle : IntPtr.Zero);
            ICoreCallback_LocationDisplay_StatusChanged tmp;
            // Status events follow the same delivery rule as the other handlers; nothing needs
            // releasing when they are dropped, because the payload is a plain bool.
            if (target != null && target._weakStatusChangedCallback != null &&
                target._weakStatusChangedCallback.TryGetTarget(out tmp))
            {
                tmp.StatusChanged(status_);
            }

            GC.KeepAlive(target);
            InteropTrace.Log.EndCallback(callId);
        }
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LocationDisplay_create", ExactSpelling = true)]
        private extern static unsafe IntPtr CoreRT_LocationDisplay_create(/*out*/ IntPtr* outErrorHandle);

        /// <summary>
        /// Creates a new native object. Chaining to the private constructor with IntPtr.Zero builds
        /// the base with no handle. RegisterInstance ignores a zero handle there, so registration
        /// happens only once, at the end of this body.
        /// </summary>
        public unsafe CoreLocationDisplay()
            : this(IntPtr.Zero)
        {
            IntPtr errInfoHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocationDisplay_create", IntPtr.Zero);
            // errInfoHandle is written by the native call; any nonzero value signals that creation
            // failed.
            IntPtr handle = CoreRT_LocationDisplay_create(&errInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, handle, errInfoHandle);
            // The handle is stored before the error check, so Dispose below can reach a partly
            // created native object.
            SetHandle(handle);
            // On failure the wrapper is disposed first, and CheckError sees the error afterwards.
            // RegisterInstance is reached only if CheckError returns.
            if (errInfoHandle != IntPtr.Zero)
            {
                Dispose();
            }
            Interop.CheckError(errInfoHandle);
            // Reads the native instance id and adds this wrapper to the reference table, so later
            // lookups of the same native object by id find this wrapper.
            RegisterInstance(handle);
        }


        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LocationDisplay_destroy", ExactSpelling = true)]
        private extern static unsafe void CoreRT_LocationDisplay_destroy(IntPtr thisHandle, /*out*/ IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LocationDisplay_getInstanceId", ExactSpelling = true)]
        private extern static unsafe long CoreRT_LocationDisplay_getInstanceId(IntPtr thisHandle, /*out*/ IntPtr* outErrorHandle);

        /// <summary>
        /// Attaches an owner to this wrapper. A null reference throws ArgumentNullException. A
        /// second owner throws InvalidOperationException while the first is still alive, but
        /// replaces it once the first has been collected.
        /// </summary>
        internal void SetInstanceOwner(Esri.ArcGISRuntime.Internal.ICoreInstanceOwner reference)
        {
            if (reference == null)
                throw new ArgumentNullException(nameof(reference));

            lock (this)
            {
                // The check and the store share one lock, so two callers cannot both see no owner
                // and both store one.
                if (_instanceOwner != null && _instanceOwner.Target != null)
                    throw new InvalidOperationException("Object instance is already owned.");

                // Store the owner.
                _instanceOwner = new WeakReference(reference);
            }
        }

        /// <summary>
        /// Returns the current owner if it is alive and of type T; otherwise it builds one through
        /// createMethod. An owner of a different type also counts as a miss here and leads to the
        /// locked path.
        /// </summary>
        internal T CreateInstanceOwner<T>(Func<CoreLocationDisplay, T> createMethod) where T : class, Esri.ArcGISRuntime.Internal.ICoreInstanceOwner
        {
            // We either use the existing owner instance or create a new
            // one. For the thread safety we rely on the reference operation.
            var instanceOwner = _instanceOwner?.Target as T;
            // A miss goes to the locked slow path, which checks again before creating anything.
            if (instanceOwner == null)
            {
                instanceOwner = CreateNewInstanceOwner(createMethod);
            }
            return instanceOwner;
        }

        /// <summary>
        /// Locked slow path. Two threads that both missed in CreateInstanceOwner are serialized
        /// here, and the second one returns the owner the first one stored.
        /// </summary>
        private T CreateNewInstanceOwner<T>(Func<CoreLocationDisplay, T> createMethod) where T : class, Esri.ArcGISRuntime.Internal.ICoreInstanceOwner
        {
            lock (this)
            {
                // We have to re-read it here to ensure not more than one instance
                // is created.
                var instanceOwner = _instanceOwner?.Target as T;
                // The re-read under the lock turns a late arrival into a plain return of the owner
                // already stored.
                if (instanceOwner != null)
                {
                    return instanceOwner;
                }
                // We create the new instance while holding a local lock on the
                // current object as it is not expected lock and the object creation
                // can run into a global lock leading to a lock order inversion
                // and a deadlock.
                instanceOwner = createMethod(this);
                // A null result from createMethod throws ArgumentException, and _instanceOwner
                // keeps its previous value.
                if (instanceOwner == null)
                {
                    throw new ArgumentException(nameof(createMethod));
                }
                // Store the handle to use with the next call.
                _instanceOwner = new WeakReference(instanceOwner);
                return instanceOwner;
            }
        }

        /// <summary>
        /// Looks up an existing wrapper for instanceId. On a hit, the incoming handle is a second
        /// native reference to an object already wrapped, so that handle is destroyed and the
        /// registered wrapper is returned. On a miss the handle is left untouched for the caller to
        /// wrap.
        /// </summary>
        private static unsafe CoreLocationDisplay FromReferenceTable(IntPtr handle, long instanceId)
        {
            var tmp = _referenceTable.GetInstance(instanceId);
            if (tmp != null)
            {
                IntPtr errInfoHandle;
                // Reference table hit. Use the instance and destroy
                // the duplicate native handle.
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocationDisplay_destroy", handle);
                // Only the duplicate handle is destroyed; the registered wrapper keeps its own
                // handle.
                CoreRT_LocationDisplay_destroy(handle, &errInfoHandle);
                InteropTrace.Log.HandleDestroyed(callId, handle);
                // The error check comes after the destroy and its trace entry; the found wrapper
                // is returned only if the check returns.
                Interop.CheckError(errInfoHandle);
                return tmp;
            }
            return null;
        }

        /// <summary>
        /// Returns null in four cases: no wrapper is registered for the id, the wrapper has no
        /// owner, the owner was collected, or the owner is not a T.
        /// </summary>
        internal static T FromInstanceId<T>(long instanceId) where T : class, Esri.ArcGISRuntime.Internal.ICoreInstanceOwner
        {
            var instance = _referenceTable.GetInstance(instanceId);
            return instance?._instanceOwner?.Target as T;
        }

        /// <summary>
        /// Does nothing for a zero handle. That is how the chained call from the public constructor
        /// avoids registering before a handle exists.
        /// </summary>
        private void RegisterInstance(IntPtr handle)
        {
            if (handle != System.IntPtr.Zero)
            {
                // The id must be set before the table registration, because the table stores the
                // wrapper under this id.
                InstanceId = GetCoreInstanceId(handle);
                _referenceTable.RegisterInstance(this);
            }
        }
        /// <summary>
        /// Asks native code for the id of the object behind the handle. It is used both to register
        /// new wrappers and to find existing ones in the reference table.
        /// </summary>
        private static unsafe long GetCoreInstanceId(IntPtr handle)
        {
            IntPtr errInfoHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocationDisplay_getInstanceId", handle);
            var returnValue = CoreRT_LocationDisplay_getInstanceId(handle, &errInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errInfoHandle);
            Interop.CheckError(errInfoHandle);
            return returnValue;
        }
        /// <summary>
        /// Wraps a handle whose instance id is not yet known; for nonzero handles, RegisterInstance
        /// fetches the id.
        /// </summary>
        private CoreLocationDisplay(IntPtr handle)
            : base(handle)
        {
            RegisterInstance(handle);
        }
        /// <summary>
        /// Wraps a handle whose id the caller already has, which skips a second native id query.
        /// </summary>
        private CoreLocationDisplay(IntPtr handle, long instanceId)
            : base(handle)
        {
            InstanceId = instanceId;
            _referenceTable.RegisterInstance(this);
        }

        /// <summary>
        /// Shared by every wrapper of this type. It maps native instance ids to wrappers, so one
        /// native object is represented by one wrapper.
        /// </summary>
        private static Esri.ArcGISRuntime.Internal.ReferenceLookupTable<CoreLocationDisplay> _referenceTable =
            new Esri.ArcGISRuntime.Internal.ReferenceLookupTable<CoreLocationDisplay>();

        /// <summary>
        /// Releases the native object. A zero handle means it was never created or was already
        /// destroyed, and in that case only the error output is cleared.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            if (Handle != System.IntPtr.Zero)
            {
                // Drop the instance owner reference so that no further calls
                // from the payload reach it.
                lock (this)
                {
                    _instanceOwner = null;
                }
                // Unregistered before the native destroy, so a lookup by this id no longer returns
                // this wrapper once destruction has started.
                _referenceTable.UnregisterInstance(InstanceId);
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocationDisplay_destroy", Handle);
                // The wrapper itself is passed as the handle argument. The error is written
                // straight into the caller's errorInfoHandle and is not checked here.
                CoreRT_LocationDisplay_destroy(this, errorInfoHandle);
                InteropTrace.Log.HandleDestroyed(callId, Handle);
                // Zeroing the handle sends any repeated call into the else branch, so the native
                // object is destroyed at most once from here.
                SetHandle(System.IntPtr.Zero);
            }
            else
            {
                *errorInfoHandle = IntPtr.Zero;
            }
        }
        /// <summary>
        /// Clears the three callbacks in native code before freeing the strong handle. That way
        /// native code stops using the weak target handle before the disposer that holds it can be
        /// collected.
        /// </summary>
        protected override void DisposeCallbacks()
        {
            SetAutoPanModeChangedCallback(null);
            SetLocationChangedCallback(null);
            SetStatusChangedCallback(null);
            // IsAllocated guards against a wrapper that never registered a callback, where the
            // strong handle was never created.
            if (_strongDisposerHandle.IsAllocated)
            {
                _strongDisposerHandle.Free();
            }
        }
        /// <summary>
        /// Creates the weak self handle on the first callback registration only. Later
        /// registrations reuse it, so all three callbacks share one target handle.
        /// </summary>
        private void InitWeakThisHandle()
        {
            if (_weakThisHandleDisposer == null)
            {
                // A weak handle does not keep the wrapper alive; once the wrapper is collected,
                // its Target becomes null, which the static handlers check for.
                _weakThisHandle = GCHandle.Alloc(this, GCHandleType.Weak);
                _weakThisHandleDisposer = new GCHandleDisposer(_weakThisHandle);
                // A strong handle roots the disposer apart from this wrapper, so it stays
                // reachable even after the wrapper is unreachable, until DisposeCallbacks frees
                // it.
                _strongDisposerHandle = GCHandle.Alloc(_weakThisHandleDisposer);
            }
        }

        //
        // Type conversion for wrapper types
        //
#nullable enable
        internal static CoreLocationDisplay PrivateCreateFromHandle(IntPtr handle)
        {
            // Turns a native handle into a wrapper. A zero handle gives null. Otherwise the id is
            // read, and either the existing wrapper is reused (with the duplicate handle
            // destroyed) or a new one is built and registered.
            CoreLocationDisplay tmp = null;
            if (handle != System.IntPtr.Zero)
            {
                var instanceId = GetCoreInstanceId(handle);
                // FromReferenceTable returns null only on a miss, and only in that case is a new
                // wrapper constructed below.
                tmp = FromReferenceTable(handle, instanceId);
                if (tmp == null)
                    tmp = new CoreLocationDisplay(handle, instanceId);
            }
            return tmp;
        }
        /// <summary>
        /// Unlike PrivateCreateFromHandle, this skips the table lookup and always builds and
        /// registers a new wrapper for the given id.
        /// </summary>
        internal static CoreLocationDisplay PrivateCreateFromHandleInternal_CoreLocationDisplay(System.IntPtr handle, long instanceId)
        {
            return new CoreLocationDisplay(handle, instanceId);
        }
#nullable disable

        //
        // Methods
        //
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LocationDisplay_start", ExactSpelling = true)]
        private extern static unsafe void CoreRT_LocationDisplay_start(IntPtr thisHandle, /*out*/ IntPtr* outErrorHandle);

        /// <summary>
        /// Starts the native display. GC.KeepAlive holds the wrapper until the native call has
        /// returned, because once the handle is passed, nothing later in the method would otherwise
        /// use it.
        /// </summary>
        public unsafe void Start()
        {
            IntPtr errInfoHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocationDisplay_start", Handle);
            // The wrapper itself is passed where the native signature takes an IntPtr handle;
            // every call in the members below does the same.
            CoreRT_LocationDisplay_start(this, &errInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errInfoHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errInfoHandle);
        }

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LocationDisplay_stop", ExactSpelling = true)]
        private extern static unsafe void CoreRT_LocationDisplay_stop(IntPtr thisHandle, /*out*/ IntPtr* outErrorHandle);

        /// <summary>
        /// Stops the native display, with the same order of call, trace, keep-alive and error check
        /// as Start.
        /// </summary>
        public unsafe void Stop()
        {
            IntPtr errInfoHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocationDisplay_stop", Handle);
            CoreRT_LocationDisplay_stop(this, &errInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errInfoHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errInfoHandle);
        }

        //
        // Properties
        //
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LocationDisplay_getAccuracySymbol", ExactSpelling = true)]
        private extern static unsafe IntPtr CoreRT_LocationDisplay_getAccuracySymbol(IntPtr thisHandle, /*out*/ IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LocationDisplay_setAccuracySymbol", ExactSpelling = true)]
        private extern static unsafe void CoreRT_LocationDisplay_setAccuracySymbol(IntPtr thisHandle, IntPtr value, /*out*/ IntPtr* outErrorHandle);

        /// <summary>
        /// Symbol properties wrap the returned handle with CoreSymbol.PrivateCreateFromHandle, and
        /// the setter passes the symbol wrapper as the handle argument.
        /// </summary>
        public unsafe CoreSymbol AccuracySymbol
        {
            get
            {
                IntPtr errInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocationDisplay_getAccuracySymbol", Handle);
                var returnValue = CoreRT_LocationDisplay_getAccuracySymbol(this, &errInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, returnValue, errInfoHandle);
                // Wrapping happens before CheckError, so on a failed call the wrapper for the
                // returned handle already exists when the error is raised.
                var returnValue_ = CoreSymbol.PrivateCreateFromHandle(returnValue);
                GC.KeepAlive(this);
                Interop.CheckError(errInfoHandle);
                return returnValue_;
            }
            set
            {
                IntPtr errInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocationDisplay_setAccuracySymbol", Handle);
                CoreRT_LocationDisplay_setAccuracySymbol(this, value, &errInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errInfoHandle);
                GC.KeepAlive(this);
                // The symbol is kept alive too, so its native handle stays valid for the whole
                // setter call.
                GC.KeepAlive(value);
                Interop.CheckError(errInfoHandle);
            }
        }

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LocationDisplay_getAcquiringSymbol", ExactSpelling = true)]
        private extern static unsafe IntPtr CoreRT_LocationDisplay_getAcquiringSymbol(IntPtr thisHandle, /*out*/ IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LocationDisplay_setAcquiringSymbol", ExactSpelling = true)]
        private extern static unsafe void CoreRT_LocationDisplay_setAcquiringSymbol(IntPtr thisHandle, IntPtr value, /*out*/ IntPtr* outErrorHandle);

        /// <summary>
        /// Same get and set pattern as AccuracySymbol, including the keep-alive of the passed
        /// symbol.
        /// </summary>
        public unsafe CoreSymbol AcquiringSymbol
        {
            get
            {
                IntPtr errInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocationDisplay_getAcquiringSymbol", Handle);
                var returnValue = CoreRT_LocationDisplay_getAcquiringSymbol(this, &errInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, returnValue, errInfoHandle);
                var returnValue_ = CoreSymbol.PrivateCreateFromHandle(returnValue);
                GC.KeepAlive(this);
                Interop.CheckError(errInfoHandle);
                return returnValue_;
            }
            set
            {
                IntPtr errInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocationDisplay_setAcquiringSymbol", Handle);
                CoreRT_LocationDisplay_setAcquiringSymbol(this, value, &errInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errInfoHandle);
                GC.KeepAlive(this);
                GC.KeepAlive(value);
                Interop.CheckError(errInfoHandle);
            }
        }

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LocationDisplay_getAutoPanMode", ExactSpelling = true)]
        private extern static unsafe CoreLocationDisplayAutoPanMode CoreRT_LocationDisplay_getAutoPanMode(IntPtr thisHandle, /*out*/ IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LocationDisplay_setAutoPanMode", ExactSpelling = true)]
        private extern static unsafe void CoreRT_LocationDisplay_setAutoPanMode(IntPtr thisHandle, CoreLocationDisplayAutoPanMode value, /*out*/ IntPtr* outErrorHandle);

        /// <summary>
        /// Enum values cross the boundary directly, so neither accessor needs conversion or
        /// wrapping, and only this wrapper is kept alive.
        /// </summary>
        public unsafe CoreLocationDisplayAutoPanMode AutoPanMode
        {
            get
            {
                IntPtr errInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocationDisplay_getAutoPanMode", Handle);
                var returnValue = CoreRT_LocationDisplay_getAutoPanMode(this, &errInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errInfoHandle);
                return returnValue;
            }
            set
            {
                IntPtr errInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocationDisplay_setAutoPanMode", Handle);
                CoreRT_LocationDisplay_setAutoPanMode(this, value, &errInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errInfoHandle);
            }
        }

        /// <summary>
        /// Registration entry point used by SetAutoPanModeChangedCallback. The function pointer
        /// type has to match the signature of OnPrivateLocationDisplay_AutoPanModeChanged.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LocationDisplay_setAutoPanModeChangedCallback", ExactSpelling = true)]
        private extern static unsafe void CoreRT_LocationDisplay_setAutoPanModeChangedCallback(IntPtr thisValue, delegate* unmanaged[Cdecl]<IntPtr, CoreLocationDisplayAutoPanMode, void> callback, IntPtr targetHandle, /*out*/ IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LocationDisplay_getCourseSymbol", ExactSpelling = true)]
        private extern static unsafe IntPtr CoreRT_LocationDisplay_getCourseSymbol(IntPtr thisHandle, /*out*/ IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LocationDisplay_setCourseSymbol", ExactSpelling = true)]
        private extern static unsafe void CoreRT_LocationDisplay_setCourseSymbol(IntPtr thisHandle, IntPtr value, /*out*/ IntPtr* outErrorHandle);

        /// <summary>
        /// Same get and set pattern as AccuracySymbol.
        /// </summary>
        public unsafe CoreSymbol CourseSymbol
        {
            get
            {
                IntPtr errInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocationDisplay_getCourseSymbol", Handle);
                var returnValue = CoreRT_LocationDisplay_getCourseSymbol(this, &errInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, returnValue, errInfoHandle);
                var returnValue_ = CoreSymbol.PrivateCreateFromHandle(returnValue);
                GC.KeepAlive(this);
                Interop.CheckError(errInfoHandle);
                return returnValue_;
            }
            set
            {
                IntPtr errInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocationDisplay_setCourseSymbol", Handle);
                CoreRT_LocationDisplay_setCourseSymbol(this, value, &errInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errInfoHandle);
                GC.KeepAlive(this);
                GC.KeepAlive(value);
                Interop.CheckError(errInfoHandle);
            }
        }

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LocationDisplay_getDataSource", ExactSpelling = true)]
        private extern static unsafe IntPtr CoreRT_LocationDisplay_getDataSource(IntPtr thisHandle, /*out*/ IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LocationDisplay_setDataSource", ExactSpelling = true)]
        private extern static unsafe void CoreRT_LocationDisplay_setDataSource(IntPtr thisHandle, IntPtr value, /*out*/ IntPtr* outErrorHandle);

        /// <summary>
        /// Same pattern as the symbol properties, but the returned handle is wrapped with
        /// CoreLocationDataSource, and the setter keeps the data source alive during the call.
        /// </summary>
        public unsafe CoreLocationDataSource DataSource
        {
            get
            {
                IntPtr errInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocationDisplay_getDataSource", Handle);
                var returnValue = CoreRT_LocationDisplay_getDataSource(this, &errInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, returnValue, errInfoHandle);
                var returnValue_ = CoreLocationDataSource.PrivateCreateFromHandle(returnValue);
                GC.KeepAlive(this);
                Interop.CheckError(errInfoHandle);
                return returnValue_;
            }
            set
            {
                IntPtr errInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocationDisplay_setDataSource", Handle);
                CoreRT_LocationDisplay_setDataSource(this, value, &errInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errInfoHandle);
                GC.KeepAlive(this);
                GC.KeepAlive(value);
                Interop.CheckError(errInfoHandle);
            }
        }

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LocationDisplay_getDefaultSymbol", ExactSpelling = true)]
        private extern static unsafe IntPtr CoreRT_LocationDisplay_getDefaultSymbol(IntPtr thisHandle, /*out*/ IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LocationDisplay_setDefaultSymbol", ExactSpelling = true)]
        private extern static unsafe void CoreRT_LocationDisplay_setDefaultSymbol(IntPtr thisHandle, IntPtr value, /*out*/ IntPtr* outErrorHandle);

        /// <summary>
        /// Same get and set pattern as AccuracySymbol.
        /// </summary>
        public unsafe CoreSymbol DefaultSymbol
        {
            get
            {
                IntPtr errInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocationDisplay_getDefaultSymbol", Handle);
                var returnValue = CoreRT_LocationDisplay_getDefaultSymbol(this, &errInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, returnValue, errInfoHandle);
                var returnValue_ = CoreSymbol.PrivateCreateFromHandle(returnValue);
                GC.KeepAlive(this);
                Interop.CheckError(errInfoHandle);
                return returnValue_;
            }
            set
            {
                IntPtr errInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocationDisplay_setDefaultSymbol", Handle);
                CoreRT_LocationDisplay_setDefaultSymbol(this, value, &errInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errInfoHandle);
                GC.KeepAlive(this);
                GC.KeepAlive(value);
                Interop.CheckError(errInfoHandle);
            }
        }

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LocationDisplay_getHeading", ExactSpelling = true)]
        private extern static unsafe double CoreRT_LocationDisplay_getHeading(IntPtr thisHandle, /*out*/ IntPtr* outErrorHandle);

        /// <summary>
        /// Read-only: only a getter is declared, and the double is returned exactly as the native
        /// side gives it.
        /// </summary>
        public unsafe double Heading
        {
            get
            {
                IntPtr errInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocationDisplay_getHeading", Handle);
                var returnValue = CoreRT_LocationDisplay_getHeading(this, &errInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errInfoHandle);
                return returnValue;
            }
        }

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LocationDisplay_getHeadingSymbol", ExactSpelling = true)]
        private extern static unsafe IntPtr CoreRT_LocationDisplay_getHeadingSymbol(IntPtr thisHandle, /*out*/ IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LocationDisplay_setHeadingSymbol", ExactSpelling = true)]
        private extern static unsafe void CoreRT_LocationDisplay_setHeadingSymbol(IntPtr thisHandle, IntPtr value, /*out*/ IntPtr* outErrorHandle);

        /// <summary>
        /// Same get and set pattern as AccuracySymbol.
        /// </summary>
        public unsafe CoreSymbol HeadingSymbol
        {
            get
            {
                IntPtr errInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocationDisplay_getHeadingSymbol", Handle);
                var returnValue = CoreRT_LocationDisplay_getHeadingSymbol(this, &errInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, returnValue, errInfoHandle);
                var returnValue_ = CoreSymbol.PrivateCreateFromHandle(returnValue);
                GC.KeepAlive(this);
                Interop.CheckError(errInfoHandle);
                return returnValue_;
            }
            set
            {
                IntPtr errInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocationDisplay_setHeadingSymbol", Handle);
                CoreRT_LocationDisplay_setHeadingSymbol(this, value, &errInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errInfoHandle);
                GC.KeepAlive(this);
                GC.KeepAlive(value);
                Interop.CheckError(errInfoHandle);
            }
        }

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LocationDisplay_getInitialZoomScale", ExactSpelling = true)]
        private extern static unsafe double CoreRT_LocationDisplay_getInitialZoomScale(IntPtr thisHandle, /*out*/ IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LocationDisplay_setInitialZoomScale", ExactSpelling = true)]
        private extern static unsafe void CoreRT_LocationDisplay_setInitialZoomScale(IntPtr thisHandle, double value, /*out*/ IntPtr* outErrorHandle);

        /// <summary>
        /// Scalar property. The double is passed and returned unchanged, and only this wrapper is
        /// kept alive during each call.
        /// </summary>
        public unsafe double InitialZoomScale
        {
            get
            {
                IntPtr errInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocationDisplay_getInitialZoomScale", Handle);
                var returnValue = CoreRT_LocationDisplay_getInitialZoomScale(this, &errInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errInfoHandle);
                return returnValue;
            }
            set
            {
                IntPtr errInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocationDisplay_setInitialZoomScale", Handle);
                CoreRT_LocationDisplay_setInitialZoomScale(this, value, &errInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errInfoHandle);
            }
        }

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LocationDisplay_getLocation", ExactSpelling = true)]
        private extern static unsafe IntPtr CoreRT_LocationDisplay_getLocation(IntPtr thisHandle, /*out*/ IntPtr* outErrorHandle);

        /// <summary>
        /// Read-only. The returned handle is wrapped with CoreLocation.PrivateCreateFromHandle
        /// before the error check.
        /// </summary>
        public unsafe CoreLocation Location
        {
            get
            {
                IntPtr errInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocationDisplay_getLocation", Handle);
                var returnValue = CoreRT_LocationDisplay_getLocation(this, &errInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, returnValue, errInfoHandle);
                var returnValue_ = CoreLocation.PrivateCreateFromHandle(returnValue);
                GC.KeepAlive(this);
                Interop.CheckError(errInfoHandle);
                return returnValue_;
            }
        }

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LocationDisplay_getMapLocation", ExactSpelling = true)]
        private extern static unsafe IntPtr CoreRT_LocationDisplay_getMapLocation(IntPtr thisHandle, /*out*/ IntPtr* outErrorHandle);

        /// <summary>
        /// Read-only. The returned handle is wrapped with CorePoint.PrivateCreateFromHandle before
        /// the error check.
        /// </summary>
        public unsafe CorePoint MapLocation
        {
            get
            {
                IntPtr errInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocationDisplay_getMapLocation", Handle);
                var returnValue = CoreRT_LocationDisplay_getMapLocation(this, &errInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, returnValue, errInfoHandle);
                var returnValue_ = CorePoint.PrivateCreateFromHandle(returnValue);
                GC.KeepAlive(this);
                Interop.CheckError(errInfoHandle);
                return returnValue_;
            }
        }

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LocationDisplay_getNavigationPointHeightFactor", ExactSpelling = true)]
        private extern static unsafe float CoreRT_LocationDisplay_getNavigationPointHeightFactor(IntPtr thisHandle, /*out*/ IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LocationDisplay_setNavigationPointHeightFactor", ExactSpelling = true)]
        private extern static unsafe void CoreRT_LocationDisplay_setNavigationPointHeightFactor(IntPtr thisHandle, float value, /*out*/ IntPtr* outErrorHandle);

        /// <summary>
        /// Scalar float property, with the same order of steps as InitialZoomScale.
        /// </summary>
        public unsafe float NavigationPointHeightFactor
        {
            get
            {
                IntPtr errInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocationDisplay_getNavigationPointHeightFactor", Handle);
                var returnValue = CoreRT_LocationDisplay_getNavigationPointHeightFactor(this, &errInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errInfoHandle);
                return returnValue;
            }
            set
            {
                IntPtr errInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocationDisplay_setNavigationPointHeightFactor", Handle);
                CoreRT_LocationDisplay_setNavigationPointHeightFactor(this, value, &errInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errInfoHandle);
            }
        }

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LocationDisplay_getOpacity", ExactSpelling = true)]
        private extern static unsafe float CoreRT_LocationDisplay_getOpacity(IntPtr thisHandle, /*out*/ IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LocationDisplay_setOpacity", ExactSpelling = true)]
        private extern static unsafe void CoreRT_LocationDisplay_setOpacity(IntPtr thisHandle, float value, /*out*/ IntPtr* outErrorHandle);

        /// <summary>
        /// Scalar float property; the value is passed through without range checks on the managed
        /// side.
        /// </summary>
        public unsafe float Opacity
        {
            get
            {
                IntPtr errInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocationDisplay_getOpacity", Handle);
                var returnValue = CoreRT_LocationDisplay_getOpacity(this, &errInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errInfoHandle);
                return returnValue;
            }
            set
            {
                IntPtr errInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocationDisplay_setOpacity", Handle);
                CoreRT_LocationDisplay_setOpacity(this, value, &errInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errInfoHandle);
            }
        }

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LocationDisplay_getPingAnimationSymbol", ExactSpelling = true)]
        private extern static unsafe IntPtr CoreRT_LocationDisplay_getPingAnimationSymbol(IntPtr thisHandle, /*out*/ IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LocationDisplay_setPingAnimationSymbol", ExactSpelling = true)]
        private extern static unsafe void CoreRT_LocationDisplay_setPingAnimationSymbol(IntPtr thisHandle, IntPtr value, /*out*/ IntPtr* outErrorHandle);

        /// <summary>
        /// Same get and set pattern as AccuracySymbol.
        /// </summary>
        public unsafe CoreSymbol PingAnimationSymbol
        {
            get
            {
                IntPtr errInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocationDisplay_getPingAnimationSymbol", Handle);
                var returnValue = CoreRT_LocationDisplay_getPingAnimationSymbol(this, &errInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, returnValue, errInfoHandle);
                var returnValue_ = CoreSymbol.PrivateCreateFromHandle(returnValue);
                GC.KeepAlive(this);
                Interop.CheckError(errInfoHandle);
                return returnValue_;
            }
            set
            {
                IntPtr errInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocationDisplay_setPingAnimationSymbol", Handle);
                CoreRT_LocationDisplay_setPingAnimationSymbol(this, value, &errInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errInfoHandle);
                GC.KeepAlive(this);
                GC.KeepAlive(value);
                Interop.CheckError(errInfoHandle);
            }
        }

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LocationDisplay_getShowAccuracy", ExactSpelling = true)]
        private extern static unsafe sbyte CoreRT_LocationDisplay_getShowAccuracy(IntPtr thisHandle, /*out*/ IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LocationDisplay_setShowAccuracy", ExactSpelling = true)]
        private extern static unsafe void CoreRT_LocationDisplay_setShowAccuracy(IntPtr thisHandle, sbyte value, /*out*/ IntPtr* outErrorHandle);

        /// <summary>
        /// Booleans cross the boundary as sbyte in both directions.
        /// </summary>
        public unsafe bool ShowAccuracy
        {
            get
            {
                IntPtr errInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocationDisplay_getShowAccuracy", Handle);
                // Any nonzero byte reads as true; for example, 1 and -1 both give true.
                var returnValue = CoreRT_LocationDisplay_getShowAccuracy(this, &errInfoHandle) != 0;
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errInfoHandle);
                return returnValue;
            }
            set
            {
                IntPtr errInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocationDisplay_setShowAccuracy", Handle);
                // true is sent as 1 and false as 0.
                CoreRT_LocationDisplay_setShowAccuracy(this, (sbyte)(value ? 1 : 0), &errInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errInfoHandle);
            }
        }

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LocationDisplay_getShowLocation", ExactSpelling = true)]
        private extern static unsafe sbyte CoreRT_LocationDisplay_getShowLocation(IntPtr thisHandle, /*out*/ IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LocationDisplay_setShowLocation", ExactSpelling = true)]
        private extern static unsafe void CoreRT_LocationDisplay_setShowLocation(IntPtr thisHandle, sbyte value, /*out*/ IntPtr* outErrorHandle);

        /// <summary>
        /// Same sbyte conversion rules as ShowAccuracy.
        /// </summary>
        public unsafe bool ShowLocation
        {
            get
            {
                IntPtr errInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocationDisplay_getShowLocation", Handle);
                var returnValue = CoreRT_LocationDisplay_getShowLocation(this, &errInfoHandle) != 0;
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errInfoHandle);
                return returnValue;
            }
            set
            {
                IntPtr errInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocationDisplay_setShowLocation", Handle);
                CoreRT_LocationDisplay_setShowLocation(this, (sbyte)(value ? 1 : 0), &errInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errInfoHandle);
            }
        }

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LocationDisplay_getShowPingAnimationSymbol", ExactSpelling = true)]
        private extern static unsafe sbyte CoreRT_LocationDisplay_getShowPingAnimationSymbol(IntPtr thisHandle, /*out*/ IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LocationDisplay_setShowPingAnimationSymbol", ExactSpelling = true)]
        private extern static unsafe void CoreRT_LocationDisplay_setShowPingAnimationSymbol(IntPtr thisHandle, sbyte value, /*out*/ IntPtr* outErrorHandle);

        /// <summary>
        /// Same sbyte conversion rules as ShowAccuracy.
        /// </summary>
        public unsafe bool ShowPingAnimationSymbol
        {
            get
            {
                IntPtr errInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocationDisplay_getShowPingAnimationSymbol", Handle);
                var returnValue = CoreRT_LocationDisplay_getShowPingAnimationSymbol(this, &errInfoHandle) != 0;
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errInfoHandle);
                return returnValue;
            }
            set
            {
                IntPtr errInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocationDisplay_setShowPingAnimationSymbol", Handle);
                CoreRT_LocationDisplay_setShowPingAnimationSymbol(this, (sbyte)(value ? 1 : 0), &errInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errInfoHandle);
            }
        }

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LocationDisplay_getStarted", ExactSpelling = true)]
        private extern static unsafe sbyte CoreRT_LocationDisplay_getStarted(IntPtr thisHandle, /*out*/ IntPtr* outErrorHandle);

        /// <summary>
        /// Read-only flag, with the same rule that any nonzero byte reads as true.
        /// </summary>
        public unsafe bool Started
        {
            get
            {
                IntPtr errInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocationDisplay_getStarted", Handle);
                var returnValue = CoreRT_LocationDisplay_getStarted(this, &errInfoHandle) != 0;
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errInfoHandle);
                return returnValue;
            }
        }

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LocationDisplay_getUseCourseSymbolOnMovement", ExactSpelling = true)]
        private extern static unsafe sbyte CoreRT_LocationDisplay_getUseCourseSymbolOnMovement(IntPtr thisHandle, /*out*/ IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LocationDisplay_setUseCourseSymbolOnMovement", ExactSpelling = true)]
        private extern static unsafe void CoreRT_LocationDisplay_setUseCourseSymbolOnMovement(IntPtr thisHandle, sbyte value, /*out*/ IntPtr* outErrorHandle);

        /// <summary>
        /// Same sbyte conversion rules as ShowAccuracy.
        /// </summary>
        public unsafe bool UseCourseSymbolOnMovement
        {
            get
            {
                IntPtr errInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocationDisplay_getUseCourseSymbolOnMovement", Handle);
                var returnValue = CoreRT_LocationDisplay_getUseCourseSymbolOnMovement(this, &errInfoHandle) != 0;
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errInfoHandle);
                return returnValue;
            }
            set
            {
                IntPtr errInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocationDisplay_setUseCourseSymbolOnMovement", Handle);
                CoreRT_LocationDisplay_setUseCourseSymbolOnMovement(this, (sbyte)(value ? 1 : 0), &errInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errInfoHandle);
            }
        }

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LocationDisplay_getWanderExtentFactor", ExactSpelling = true)]
        private extern static unsafe float CoreRT_LocationDisplay_getWanderExtentFactor(IntPtr thisHandle, /*out*/ IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LocationDisplay_setWanderExtentFactor", ExactSpelling = true)]
        private extern static unsafe void CoreRT_LocationDisplay_setWanderExtentFactor(IntPtr thisHandle, float value, /*out*/ IntPtr* outErrorHandle);

        /// <summary>
        /// Scalar float property; the value is passed through without checks on the managed side.
        /// </summary>
        public unsafe float WanderExtentFactor
        {
            get
            {
                IntPtr errInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocationDisplay_getWanderExtentFactor", Handle);
                var returnValue = CoreRT_LocationDisplay_getWanderExtentFactor(this, &errInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errInfoHandle);
                return returnValue;
            }
            set
            {
                IntPtr errInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocationDisplay_setWanderExtentFactor", Handle);
                CoreRT_LocationDisplay_setWanderExtentFactor(this, value, &errInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errInfoHandle);
            }
        }

        /// <summary>
        /// Assigned at most once, by RegisterInstance for a nonzero handle or by the constructor
        /// that takes an id. It is the key under which this wrapper is stored in _referenceTable
        /// and the key PrivateDestroyHandle unregisters.
        /// </summary>
        public long InstanceId { get; private set; }

        /// <summary>
        /// Registration entry points for the location and status events, used by
        /// SetLocationChangedCallback and SetStatusChangedCallback.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LocationDisplay_setLocationChangedCallback", ExactSpelling = true)]
        private extern static unsafe void CoreRT_LocationDisplay_setLocationChangedCallback(IntPtr thisValue, delegate* unmanaged[Cdecl]<IntPtr, IntPtr, void> callback, IntPtr targetHandle, /*out*/ IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LocationDisplay_setStatusChangedCallback", ExactSpelling = true)]
        private extern static unsafe void CoreRT_LocationDisplay_setStatusChangedCallback(IntPtr thisValue, delegate* unmanaged[Cdecl]<IntPtr, sbyte, void> callback, IntPtr targetHandle, /*out*/ IntPtr* outErrorHandle);
    
        /// <summary>
        /// Registers or clears the AutoPanModeChanged callback; only a weak reference to it is kept.
        /// </summary>
        internal unsafe void SetAutoPanModeChangedCallback(ICoreCallback_LocationDisplay_AutoPanModeChanged? callback)
        {
            // The defaults describe the clearing case: a null function pointer and a zero target
            // handle.
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<IntPtr, CoreLocationDisplayAutoPanMode, void> nativeCallback = null;
            // Registering a listener replaces any earlier one, because the weak reference field is
            // overwritten.
            if (callback != null)
            {
                nativeCallback = &OnPrivateLocationDisplay_AutoPanModeChanged;
                _weakAutoPanModeChangedCallback = new System.WeakReference<ICoreCallback_LocationDisplay_AutoPanModeChanged>(callback);
                // Allocates the shared weak self handle on first use, so native code has a target
                // to pass back to the handler.
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                // Clearing only drops the weak reference; the shared self handle and its strong
                // disposer handle stay allocated until DisposeCallbacks.
                _weakAutoPanModeChangedCallback = null;
            }

            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocationDisplay_setAutoPanModeChangedCallback", Handle);
            // Native code receives the static handler, the weak self handle and this wrapper's
            // handle; passing null and zero unregisters the event in native code.
            CoreRT_LocationDisplay_setAutoPanModeChangedCallback((IntPtr)(this), nativeCallback, targetHandle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            // Keeps the wrapper alive until native code has accepted the registration.
            System.GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }

        /// <summary>
        /// Registers or clears the LocationChanged callback; only a weak reference to it is kept.
        /// </summary>
        internal unsafe void SetLocationChangedCallback(ICoreCallback_LocationDisplay_LocationChanged? callback)
        {
            // Same steps as SetAutoPanModeChangedCallback, using the location handler and its
            // pointer signature.
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<IntPtr, IntPtr, void> nativeCallback = null;
            if (callback != null)
            {
                nativeCallback = &OnPrivateLocationDisplay_LocationChanged;
                // If this listener is collected while still registered, the handler disposes
                // incoming locations instead of delivering them.
                _weakLocationChangedCallback = new System.WeakReference<ICoreCallback_LocationDisplay_LocationChanged>(callback);
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                // After this, incoming location events reach the handler with no listener, so the
                // handler disposes each location it wraps until native code accepts the
                // unregistration.
                _weakLocationChangedCallback = null;
            }

            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocationDisplay_setLocationChangedCallback", Handle);
            CoreRT_LocationDisplay_setLocationChangedCallback((IntPtr)(this), nativeCallback, targetHandle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            System.GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }

        /// <summary>
        /// Registers or clears the StatusChanged callback; only a weak reference to it is kept.
        /// </summary>
        internal unsafe void SetStatusChangedCallback(ICoreCallback_LocationDisplay_StatusChanged? callback)
        {
            // Same steps as SetAutoPanModeChangedCallback, using the status handler and its
            // byte-based pointer signature.
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<IntPtr, sbyte, void> nativeCallback = null;
            if (callback != null)
            {
                nativeCallback = &OnPrivateLocationDisplay_StatusChanged;
                _weakStatusChangedCallback = new System.WeakReference<ICoreCallback_LocationDisplay_StatusChanged>(callback);
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                // Clearing leaves the shared self handle in place, so the other two events keep
                // working if they are registered.
                _weakStatusChangedCallback = null;
            }

            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocationDisplay_setStatusChangedCallback", Handle);
            // The wrapper's handle, the handler pointer and the target handle go to native code in
            // one call; the error is checked only after the keep-alive.
            CoreRT_LocationDisplay_setStatusChangedCallback((IntPtr)(this), nativeCallback, targetHandle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            System.GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }
}
}
