/*
 * Wraps a native indoors location data source configuration object, held by handle, and exposes
 * its settings as properties. Each property get or set forwards to a native entry point, is traced
 * through InteropTrace, and raises any native error through Interop.CheckError. Wrappers are
 * tracked in a static table keyed by the native instance id. When the same native object is
 * wrapped again, the existing managed wrapper is returned and the extra handle is destroyed. A
 * weakly held instance owner can be attached and later found from the instance id alone.
 * PrivateDestroyHandle clears the owner, unregisters the id and destroys the native object, in
 * that order.
 */
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Portal;
using Esri.ArcGISRuntime.Security;
using System;
using System.Runtime.InteropServices;
using System.Runtime.Serialization.Json;
using System.Text.Json;
using RuntimeCoreNet.GeneratedWrappers;
using System.Text.Json.Serialization;
namespace RuntimeCoreNet.GeneratedWrappers {
    /// <summary>
    /// Sealed wrapper over a native handle. ICoreInstanceId supplies the InstanceId that the
    /// reference table is keyed on.
    /// </summary>
    internal sealed class CoreIndoorsLocationDataSourceConfiguration : CoreWrapperBase, ICoreInstanceId
    {

        ///<summary>
        /// properties and constructors
        ///</summary>

        private System.WeakReference ? _instanceOwner = null;

        /// <summary>
        /// Shared by every instance of this class, it maps a native instance id to its managed
        /// wrapper. Entries are added by RegisterInstance and by the id-taking constructor, looked
        /// up by FromReferenceTable and FromInstanceId, and removed in PrivateDestroyHandle.
        /// </summary>
        private static ReferenceLookupTable<CoreIndoorsLocationDataSourceConfiguration> _referenceTable = new ReferenceLookupTable<CoreIndoorsLocationDataSourceConfiguration>();

        /// <summary>
        /// Registration happens only for a non-zero handle. The public constructor passes
        /// IntPtr.Zero here, so its registration waits until the native create call has returned a
        /// real handle.
        /// </summary>
        private CoreIndoorsLocationDataSourceConfiguration(IntPtr handle) : base(handle)
        {
            RegisterInstance(handle);
        }

        /// <summary>
        /// Used when the instance id is already known, so it skips the native getInstanceId call
        /// and registers this wrapper directly under the given id.
        /// </summary>
        private CoreIndoorsLocationDataSourceConfiguration(IntPtr handle, Int64 instanceId) : base(handle)
        {
            InstanceId = instanceId;
            _referenceTable.RegisterInstance(this);
        }

        /// <summary>
        /// Method to set/override the instance owner of this core object created in the toolkit. This overrides any instance owner set in the PrivateCreateFromHandle method during
        /// binding lookups. Only intended for use by core types not exposed by a .NET API in which the core type must have a managed .NET binding until all references owned by the
        /// toolkit in .NET have been removed. The instance owner must track the lifetime of any toolkit objects that use this one and release the reference to the object when it is
        /// destroyed.
        /// </summary>
        internal void SetInstanceOwner(ICoreInstanceOwner reference)
        {
            // Rejects null before taking the lock, so a null owner is never stored.
            if (reference == null)
            {
                throw new ArgumentNullException("reference");
            }

            // Locks on this, the same lock used by CreateNewInstanceOwner and
            // PrivateDestroyHandle, so the owner field is read and replaced under one lock.
            lock (this)
            {
                // Only an owner that is still alive blocks the call. If the weak reference's
                // target has been collected, or no owner was ever set, a new owner may be
                // attached. A live owner of any type causes the exception.
                if (_instanceOwner?.Target is not null)
                {
                    throw new InvalidOperationException("Object instance is already owned.");
                }
                // Held weakly, so this wrapper does not keep its owner alive. The owner must be
                // kept alive by whoever else references it.
                _instanceOwner = new WeakReference(reference);
            }
        }

        /// <summary>
        /// Method to create or return the instance owner of this core object in the toolkit. If the instance owner has already been set via the PrivateCreateFromHandle method then
        /// that instance will be returned. Otherwise a new instance owner is created with createMethod.
        /// </summary>
        internal T ? CreateInstanceOwner<T>(Func<CoreIndoorsLocationDataSourceConfiguration, T> createMethod) where T : class, ICoreInstanceOwner
        {
            // Fast path without locking: an existing live owner of type T is returned as is. If no
            // owner is set, the owner was collected, or the owner is of another type, creation
            // falls through to the locked path.
            if (_instanceOwner?.Target is not T instanceOwner)
            {
                // Double-checked creation. The check is repeated under the lock, so two threads
                // racing here end up sharing one owner.
                instanceOwner = CreateNewInstanceOwner(createMethod);
            }
            return instanceOwner;
        }

        private T? CreateNewInstanceOwner<T>(Func<CoreIndoorsLocationDataSourceConfiguration, T> createMethod) where T : class, ICoreInstanceOwner
        {
            lock(this)
            {
                // Re-check under the lock, because another thread may have stored an owner between
                // the unlocked test and acquiring the lock. A live owner of a type other than T
                // fails this test and is replaced below.
                if (_instanceOwner?.Target is T instanceOwner)
                {
                    return instanceOwner;
                }
                else
                {
                    // The factory runs while the lock on this is held, and it receives this
                    // wrapper as its argument.
                    var createdOwner = createMethod(this);
                    // A factory that returns null makes the call throw, and the previous owner
                    // reference is left unchanged.
                    if (createdOwner is null)
                    {
                        throw new ArgumentException("createMethod");
                    }
                    // Stored weakly. The returned reference is what keeps the new owner alive, so
                    // the caller has to hold on to it.
                    _instanceOwner = new WeakReference(createdOwner);
                    return createdOwner;
                }
            }
        }

        /// <summary>
        /// Handles a native handle whose instance id is already registered. The handle is a second
        /// reference to an object that already has a wrapper, so it is destroyed and the existing
        /// wrapper is returned. Returns null when the id is unknown, leaving the handle for a new
        /// wrapper to own.
        /// </summary>
        private static unsafe CoreIndoorsLocationDataSourceConfiguration? FromReferenceTable(IntPtr handle, Int64 instanceId)
        {
            CoreIndoorsLocationDataSourceConfiguration? result = _referenceTable.GetInstance(instanceId);
            if (result is not null)
            {
                IntPtr errorHandle;
                // The destroy call is traced with HandleDestroyed rather than EndNativeCall,
                // marking the handle as released.
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_IndoorsLocationDataSourceConfiguration_destroy", handle);
                CoreRT_IndoorsLocationDataSourceConfiguration_destroy(handle, &errorHandle);
                InteropTrace.Log.HandleDestroyed(callId, handle);
                // If the native destroy reports an error, this throws, and the wrapper that was
                // found is not returned.
                Interop.CheckError(errorHandle);
                return result;
            }
            return null;
        }

        /// <summary>
        /// Resolves an owner from the id alone. Returns null if the id is not registered, no owner
        /// is set, the owner has been collected, or it is not a T.
        /// </summary>
        internal static T ? FromInstanceId<T>(Int64 instanceId) where T : class, ICoreInstanceOwner
        {
            return _referenceTable.GetInstance(instanceId)?._instanceOwner?.Target as T;
        }

        /// <summary>
        /// A zero handle skips registration, so InstanceId stays at its default of 0 and nothing is
        /// added to the table.
        /// </summary>
        private void RegisterInstance(IntPtr handle)
        {
            if(handle != IntPtr.Zero)
            {
                // The id is read from native code, so wrappers over the same native object get the
                // same key.
                InstanceId = GetCoreInstanceId(handle);
                _referenceTable.RegisterInstance(this);
            }
        }

        /// <summary>
        /// Queries the native instance id for any handle, including one not yet wrapped, which
        /// PrivateCreateFromHandle relies on before deciding whether to build a new wrapper.
        /// </summary>
        private static unsafe Int64 GetCoreInstanceId(IntPtr handle)
        {
            IntPtr errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_IndoorsLocationDataSourceConfiguration_getInstanceId", handle);
            var result = CoreRT_IndoorsLocationDataSourceConfiguration_getInstanceId(handle, &errorHandle);
            // IntPtr.Zero is logged as the call's result because the result is an integer id, not
            // a handle.
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            Interop.CheckError(errorHandle);
            return result;
        }

        /// <summary>
        /// Releases the native object at most once. After the first call, Handle is zero and later
        /// calls only report no error.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            if (Handle != IntPtr.Zero)
            {
                // Clears the owner under the same lock used by SetInstanceOwner and
                // CreateNewInstanceOwner, so FromInstanceId no longer finds an owner through this
                // wrapper.
                lock (this)
                {
                    _instanceOwner = null;
                }
                // Unregistered before the native destroy, so from here on PrivateCreateFromHandle
                // and FromInstanceId no longer resolve this id to this wrapper.
                _referenceTable.UnregisterInstance(InstanceId);
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_IndoorsLocationDataSourceConfiguration_destroy", Handle);
                CoreRT_IndoorsLocationDataSourceConfiguration_destroy(this, errorInfoHandle);
                InteropTrace.Log.HandleDestroyed(callId, Handle);
                // Zeroing the handle sends any repeated call into the else branch instead of
                // destroying twice.
                SetHandle(IntPtr.Zero);
            }
            else{
                *errorInfoHandle = IntPtr.Zero;
            }
        }


        /// <summary>
        /// Has no native callbacks to release, so the override does nothing.
        /// </summary>
        protected override void DisposeCallbacks()
        {
        }

        /// <summary>
        /// Native entry points. Every one reports failure through the trailing out error handle,
        /// which callers pass to Interop.CheckError. Booleans cross the boundary as sbyte, with 0
        /// meaning false.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_IndoorsLocationDataSourceConfiguration_clone", ExactSpelling = true), LibraryImport("RuntimeCoreNet200_8_2.dll")]
        unsafe private static extern IntPtr CoreRT_IndoorsLocationDataSourceConfiguration_clone(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_IndoorsLocationDataSourceConfiguration_create", ExactSpelling = true), LibraryImport("RuntimeCoreNet200_8_2.dll")]
        unsafe private static extern IntPtr CoreRT_IndoorsLocationDataSourceConfiguration_create(IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_IndoorsLocationDataSourceConfiguration_destroy", ExactSpelling = true), LibraryImport("RuntimeCoreNet200_8_2.dll")]
        unsafe private static extern void CoreRT_IndoorsLocationDataSourceConfiguration_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_IndoorsLocationDataSourceConfiguration_getAreInfoMessagesEnabled", ExactSpelling = true), LibraryImport("RuntimeCoreNet200_8_2.dll")]
        unsafe private static extern sbyte CoreRT_IndoorsLocationDataSourceConfiguration_getAreInfoMessagesEnabled(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_IndoorsLocationDataSourceConfiguration_getInstanceId", ExactSpelling = true), LibraryImport("RuntimeCoreNet200_8_2.dll")]
        unsafe private static extern Int64 CoreRT_IndoorsLocationDataSourceConfiguration_getInstanceId(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_IndoorsLocationDataSourceConfiguration_getIsAppleIPSEnabled", ExactSpelling = true), LibraryImport("RuntimeCoreNet200_8_2.dll")]
        unsafe private static extern sbyte CoreRT_IndoorsLocationDataSourceConfiguration_getIsAppleIPSEnabled(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_IndoorsLocationDataSourceConfiguration_getIsGNSSEnabled", ExactSpelling = true), LibraryImport("RuntimeCoreNet200_8_2.dll")]
        unsafe private static extern sbyte CoreRT_IndoorsLocationDataSourceConfiguration_getIsGNSSEnabled(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_IndoorsLocationDataSourceConfiguration_getIsIPSAreaSnappingEnabled", ExactSpelling = true), LibraryImport("RuntimeCoreNet200_8_2.dll")]
        unsafe private static extern sbyte CoreRT_IndoorsLocationDataSourceConfiguration_getIsIPSAreaSnappingEnabled(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_IndoorsLocationDataSourceConfiguration_getIsMotionSmoothingEnabled", ExactSpelling = true), LibraryImport("RuntimeCoreNet200_8_2.dll")]
        unsafe private static extern sbyte CoreRT_IndoorsLocationDataSourceConfiguration_getIsMotionSmoothingEnabled(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_IndoorsLocationDataSourceConfiguration_getIsPathSnappingEnabled", ExactSpelling = true), LibraryImport("RuntimeCoreNet200_8_2.dll")]
        unsafe private static extern sbyte CoreRT_IndoorsLocationDataSourceConfiguration_getIsPathSnappingEnabled(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_IndoorsLocationDataSourceConfiguration_getIsStationarySmoothingEnabled", ExactSpelling = true), LibraryImport("RuntimeCoreNet200_8_2.dll")]
        unsafe private static extern sbyte CoreRT_IndoorsLocationDataSourceConfiguration_getIsStationarySmoothingEnabled(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_IndoorsLocationDataSourceConfiguration_getPathSnappingDistance", ExactSpelling = true), LibraryImport("RuntimeCoreNet200_8_2.dll")]
        unsafe private static extern double CoreRT_IndoorsLocationDataSourceConfiguration_getPathSnappingDistance(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Returns a native linear unit handle, which the PathSnappingUnit getter wraps into a
        /// CoreLinearUnit.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_IndoorsLocationDataSourceConfiguration_getPathSnappingUnit", ExactSpelling = true), LibraryImport("RuntimeCoreNet200_8_2.dll")]
        unsafe private static extern IntPtr CoreRT_IndoorsLocationDataSourceConfiguration_getPathSnappingUnit(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_IndoorsLocationDataSourceConfiguration_setAreInfoMessagesEnabled", ExactSpelling = true), LibraryImport("RuntimeCoreNet200_8_2.dll")]
        unsafe private static extern void CoreRT_IndoorsLocationDataSourceConfiguration_setAreInfoMessagesEnabled(IntPtr thisHandle, sbyte value, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_IndoorsLocationDataSourceConfiguration_setIsAppleIPSEnabled", ExactSpelling = true), LibraryImport("RuntimeCoreNet200_8_2.dll")]
        unsafe private static extern void CoreRT_IndoorsLocationDataSourceConfiguration_setIsAppleIPSEnabled(IntPtr thisHandle, sbyte value, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_IndoorsLocationDataSourceConfiguration_setIsGNSSEnabled", ExactSpelling = true), LibraryImport("RuntimeCoreNet200_8_2.dll")]
        unsafe private static extern void CoreRT_IndoorsLocationDataSourceConfiguration_setIsGNSSEnabled(IntPtr thisHandle, sbyte value, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_IndoorsLocationDataSourceConfiguration_setIsIPSAreaSnappingEnabled", ExactSpelling = true), LibraryImport("RuntimeCoreNet200_8_2.dll")]
        unsafe private static extern void CoreRT_IndoorsLocationDataSourceConfiguration_setIsIPSAreaSnappingEnabled(IntPtr thisHandle, sbyte value, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_IndoorsLocationDataSourceConfiguration_setIsMotionSmoothingEnabled", ExactSpelling = true), LibraryImport("RuntimeCoreNet200_8_2.dll")]
        unsafe private static extern void CoreRT_IndoorsLocationDataSourceConfiguration_setIsMotionSmoothingEnabled(IntPtr thisHandle, sbyte value, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_IndoorsLocationDataSourceConfiguration_setIsPathSnappingEnabled", ExactSpelling = true), LibraryImport("RuntimeCoreNet200_8_2.dll")]
        unsafe private static extern void CoreRT_IndoorsLocationDataSourceConfiguration_setIsPathSnappingEnabled(IntPtr thisHandle, sbyte value, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_IndoorsLocationDataSourceConfiguration_setIsStationarySmoothingEnabled", ExactSpelling = true), LibraryImport("RuntimeCoreNet200_8_2.dll")]
        unsafe private static extern void CoreRT_IndoorsLocationDataSourceConfiguration_setIsStationarySmoothingEnabled(IntPtr thisHandle, sbyte value, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_IndoorsLocationDataSourceConfiguration_setPathSnappingDistance", ExactSpelling = true), LibraryImport("RuntimeCoreNet200_8_2.dll")]
        unsafe private static extern void CoreRT_IndoorsLocationDataSourceConfiguration_setPathSnappingDistance(IntPtr thisHandle, double value, IntPtr* outErrorHandle);

        /// <summary>
        /// The unit is passed as a handle. The PathSnappingUnit setter passes its CoreLinearUnit
        /// argument directly.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_IndoorsLocationDataSourceConfiguration_setPathSnappingUnit", ExactSpelling = true), LibraryImport("RuntimeCoreNet200_8_2.dll")]
        unsafe private static extern void CoreRT_IndoorsLocationDataSourceConfiguration_setPathSnappingUnit(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);

        /// <summary>
        /// Chains to the handle constructor with IntPtr.Zero, so no registration happens before a
        /// native object exists.
        /// </summary>
        public unsafe CoreIndoorsLocationDataSourceConfiguration() : this(IntPtr.Zero)
        {
            IntPtr resultHandle;
            IntPtr errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_IndoorsLocationDataSourceConfiguration_create", IntPtr.Zero);
            resultHandle = CoreRT_IndoorsLocationDataSourceConfiguration_create(&errorHandle);
            InteropTrace.Log.EndNativeCall(callId, resultHandle, errorHandle);
    		// The handle is stored before the error check, so the Dispose below can release any
    		// handle returned alongside an error.
    		SetHandle(resultHandle);
			// On a native error this wrapper is disposed first, and then CheckError throws, so a
			// failed construction leaves no live native object.
			if (errorHandle != IntPtr.Zero)
				Dispose();
            Interop.CheckError(errorHandle);

            // Reached only when creation succeeded. It reads the native id and adds this wrapper
            // to the reference table.
            RegisterInstance(resultHandle);
        }
        /// <summary>
        /// Public Properties
        /// </summary>
        public unsafe bool AreInfoMessagesEnabled
        {
            // Same sequence as every accessor here: begin trace, native call, end trace, keep
            // alive, then check the error. A nonzero sbyte reads as true, so 1 or any other
            // nonzero byte gives true.
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_IndoorsLocationDataSourceConfiguration_getAreInfoMessagesEnabled", Handle);
                var result = CoreRT_IndoorsLocationDataSourceConfiguration_getAreInfoMessagesEnabled(this, &errorHandle) != 0;
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                // Keeps this wrapper reachable until the native call has returned, so finalization
                // cannot destroy the handle while the call is still using it.
                GC.KeepAlive(this);
                // The error is checked after the trace has ended, so a failing call is still
                // logged before the exception is raised.
                Interop.CheckError(errorHandle);
                return result;
            }
            set
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_IndoorsLocationDataSourceConfiguration_setAreInfoMessagesEnabled", Handle);
                // The bool is sent as sbyte: true becomes 1 and false becomes 0.
                CoreRT_IndoorsLocationDataSourceConfiguration_setAreInfoMessagesEnabled(this, (sbyte)(value ? 1 : 0), &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
            }
        }

        /// <summary>
        /// Unique ID for a CoreObject instance
        /// </summary>
        public Int64 InstanceId { get; private set; }

        /// <summary>
        /// Same get/set pattern as AreInfoMessagesEnabled, forwarding to the getIsAppleIPSEnabled
        /// and setIsAppleIPSEnabled entry points.
        /// </summary>
        public unsafe bool IsAppleIPSEnabled
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_IndoorsLocationDataSourceConfiguration_getIsAppleIPSEnabled", Handle);
                var result = CoreRT_IndoorsLocationDataSourceConfiguration_getIsAppleIPSEnabled(this, &errorHandle) != 0;
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return result;
            }
            set
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_IndoorsLocationDataSourceConfiguration_setIsAppleIPSEnabled", Handle);
                CoreRT_IndoorsLocationDataSourceConfiguration_setIsAppleIPSEnabled(this, (sbyte)(value ? 1 : 0), &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
            }
        }

        /// <summary>
        /// Same get/set pattern, forwarding to the getIsGNSSEnabled and setIsGNSSEnabled entry
        /// points.
        /// </summary>
        public unsafe bool IsGNSSEnabled
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_IndoorsLocationDataSourceConfiguration_getIsGNSSEnabled", Handle);
                var result = CoreRT_IndoorsLocationDataSourceConfiguration_getIsGNSSEnabled(this, &errorHandle) != 0;
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return result;
            }
            set
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_IndoorsLocationDataSourceConfiguration_setIsGNSSEnabled", Handle);
                CoreRT_IndoorsLocationDataSourceConfiguration_setIsGNSSEnabled(this, (sbyte)(value ? 1 : 0), &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
            }
        }

        /// <summary>
        /// Same get/set pattern, forwarding to the getIsIPSAreaSnappingEnabled and
        /// setIsIPSAreaSnappingEnabled entry points.
        /// </summary>
        public unsafe bool IsIPSAreaSnappingEnabled
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_IndoorsLocationDataSourceConfiguration_getIsIPSAreaSnappingEnabled", Handle);
                var result = CoreRT_IndoorsLocationDataSourceConfiguration_getIsIPSAreaSnappingEnabled(this, &errorHandle) != 0;
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return result;
            }
            set
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_IndoorsLocationDataSourceConfiguration_setIsIPSAreaSnappingEnabled", Handle);
                CoreRT_IndoorsLocationDataSourceConfiguration_setIsIPSAreaSnappingEnabled(this, (sbyte)(value ? 1 : 0), &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
            }
        }

        /// <summary>
        /// Same get/set pattern, forwarding to the getIsMotionSmoothingEnabled and
        /// setIsMotionSmoothingEnabled entry points.
        /// </summary>
        public unsafe bool IsMotionSmoothingEnabled
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_IndoorsLocationDataSourceConfiguration_getIsMotionSmoothingEnabled", Handle);
                var result = CoreRT_IndoorsLocationDataSourceConfiguration_getIsMotionSmoothingEnabled(this, &errorHandle) != 0;
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return result;
            }
            set
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_IndoorsLocationDataSourceConfiguration_setIsMotionSmoothingEnabled", Handle);
                CoreRT_IndoorsLocationDataSourceConfiguration_setIsMotionSmoothingEnabled(this, (sbyte)(value ? 1 : 0), &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
            }
        }

        /// <summary>
        /// Same get/set pattern, forwarding to the getIsPathSnappingEnabled and
        /// setIsPathSnappingEnabled entry points.
        /// </summary>
        public unsafe bool IsPathSnappingEnabled
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_IndoorsLocationDataSourceConfiguration_getIsPathSnappingEnabled", Handle);
                var result = CoreRT_IndoorsLocationDataSourceConfiguration_getIsPathSnappingEnabled(this, &errorHandle) != 0;
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return result;
            }
            set
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_IndoorsLocationDataSourceConfiguration_setIsPathSnappingEnabled", Handle);
                CoreRT_IndoorsLocationDataSourceConfiguration_setIsPathSnappingEnabled(this, (sbyte)(value ? 1 : 0), &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
            }
        }

        /// <summary>
        /// Internal rather than public, but otherwise the same get/set pattern over the stationary
        /// smoothing entry points.
        /// </summary>
        internal unsafe bool IsStationarySmoothingEnabled
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_IndoorsLocationDataSourceConfiguration_getIsStationarySmoothingEnabled", Handle);
                var result = CoreRT_IndoorsLocationDataSourceConfiguration_getIsStationarySmoothingEnabled(this, &errorHandle) != 0;
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return result;
            }
            set
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_IndoorsLocationDataSourceConfiguration_setIsStationarySmoothingEnabled", Handle);
                CoreRT_IndoorsLocationDataSourceConfiguration_setIsStationarySmoothingEnabled(this, (sbyte)(value ? 1 : 0), &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
            }
        }

        /// <summary>
        /// Passed to and from native code as a double with no conversion. No range check is made on
        /// the managed side, so any rejection of a value comes back as a native error through
        /// CheckError.
        /// </summary>
        public unsafe double PathSnappingDistance
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_IndoorsLocationDataSourceConfiguration_getPathSnappingDistance", Handle);
                var result = CoreRT_IndoorsLocationDataSourceConfiguration_getPathSnappingDistance(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return result;
            }
            set
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_IndoorsLocationDataSourceConfiguration_setPathSnappingDistance", Handle);
                CoreRT_IndoorsLocationDataSourceConfiguration_setPathSnappingDistance(this, value, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
            }
        }

        /// <summary>
        /// The getter returns a wrapper over the native unit handle, and the setter passes the
        /// given unit wrapper to native code.
        /// </summary>
        public unsafe CoreLinearUnit PathSnappingUnit
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_IndoorsLocationDataSourceConfiguration_getPathSnappingUnit", Handle);
                IntPtr resultHandle = CoreRT_IndoorsLocationDataSourceConfiguration_getPathSnappingUnit(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, resultHandle, errorHandle);
                // The returned handle is wrapped before CheckError runs, so wrapping happens even
                // when the call reported an error.
                CoreLinearUnit result = CoreLinearUnit.PrivateCreateFromHandle(resultHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return result;
            }
            set
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_IndoorsLocationDataSourceConfiguration_setPathSnappingUnit", Handle);
                CoreRT_IndoorsLocationDataSourceConfiguration_setPathSnappingUnit(this, value, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                // Keeps the passed unit wrapper alive until the native setter has returned, just
                // as GC.KeepAlive(this) does for this object.
                GC.KeepAlive(value);
                Interop.CheckError(errorHandle);
            }
        }

        /// <summary>
        /// Public Methods
        /// </summary>

        public unsafe CoreIndoorsLocationDataSourceConfiguration Clone()
        {
            // Asks native code for a copy and wraps the returned handle through
            // PrivateCreateFromHandle. If the clone reports an id that is already registered, the
            // existing wrapper is returned and the duplicate handle is destroyed.
            IntPtr errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_IndoorsLocationDataSourceConfiguration_clone", Handle);
            IntPtr resultHandle = CoreRT_IndoorsLocationDataSourceConfiguration_clone(this, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, resultHandle, errorHandle);
            // Wrapping happens before CheckError, matching the PathSnappingUnit getter.
            CoreIndoorsLocationDataSourceConfiguration result = CoreIndoorsLocationDataSourceConfiguration.PrivateCreateFromHandle(resultHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
            return result;
        }
        
        ///<summary>
        ///Static Create methods
        ///</summary>

        /// <summary>
        /// Allows internal creation of this CoreObject
        /// </summary>
        internal static CoreIndoorsLocationDataSourceConfiguration? PrivateCreateFromHandle(IntPtr handle)
        {
            // A zero handle yields null, and no native call is made.
            CoreIndoorsLocationDataSourceConfiguration? result = null;

            if (handle != IntPtr.Zero)
            {
                // The id is read before any wrapper exists, so the table can be checked first. For
                // example, if id 42 is already registered, the existing wrapper is returned and
                // this handle is destroyed. If 42 is not registered, a new wrapper takes ownership
                // of the handle and registers itself under 42.
                var instanceId = GetCoreInstanceId(handle);
                result = FromReferenceTable(handle, instanceId) ?? new CoreIndoorsLocationDataSourceConfiguration(handle, instanceId);
            }

            return result;
        }

        /// <summary>
        /// Creates an instance from an existing core handle and instance id. Only for use to support wrappers not exposed by a .NET api.
        /// </summary>
        internal static CoreIndoorsLocationDataSourceConfiguration PrivateCreateFromHandleInternal_CoreIndoorsLocationDataSourceConfiguration(IntPtr handle, Int64 instanceId)
        {
            // Skips both the native id query and the table lookup. The caller must supply the id
            // that belongs to the handle, because the new wrapper is registered under exactly that
            // id.
            return new CoreIndoorsLocationDataSourceConfiguration(handle, instanceId);
        }
    }
}
