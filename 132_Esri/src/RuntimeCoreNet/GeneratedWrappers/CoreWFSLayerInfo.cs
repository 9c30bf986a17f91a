/*
 * Wraps a native WFS layer info handle with read-only properties and keeps one managed wrapper per
 * native instance id in a static ReferenceLookupTable. PrivateCreateFromHandle asks native code
 * for the instance id of a handle. If a wrapper for that id already exists, it destroys the extra
 * handle and returns the existing wrapper; otherwise it builds and registers a new one. Each
 * wrapper also holds a weak reference to a single owner object, set by SetInstanceOwner or created
 * on demand by CreateInstanceOwner, and FromInstanceId maps an id back to that owner.
 * PrivateDestroyHandle clears the owner, unregisters the wrapper and destroys the native object,
 * in that order.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Ogc;

// WARNING: This file is generated using a source code template!

namespace RuntimeCoreNet.GeneratedWrappers
{
/// <summary>WFS layer description.</summary>
/// <doc_file_name>Esri.ArcGISRuntime.xml</doc_file_name>
internal sealed class CoreWFSLayerInfo : CoreWrapperBase, ICoreInstanceId
    {
        #region Properties

        /// <summary>
        /// Uses the same sequence as the other getters: begin trace, native call, end trace,
        /// KeepAlive, then error check. The native string is converted to a managed string first.
        /// </summary>
        public unsafe string Description
        {
            get
            {
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_WFSLayerInfo_getDescription",this.Handle);
                nint errorHandle;
                string __result = Interop.ConvertString(CoreRT_WFSLayerInfo_getDescription((nint)this, &errorHandle));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __result;
            }
        }

        /// <summary>
        /// The returned envelope handle is wrapped through CoreEnvelope.PrivateCreateFromHandle
        /// before the error is checked.
        /// </summary>
        public unsafe CoreEnvelope Extent
        {
            get
            {
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_WFSLayerInfo_getExtent",this.Handle);
                nint errorHandle;
                var __result = CoreRT_WFSLayerInfo_getExtent((nint)this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, __result, errorHandle);
                var tmp1 = CoreEnvelope.PrivateCreateFromHandle(__result);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return tmp1;
            }
        }

        /// <summary>
        /// The native instance id, used as the key in _referenceTable. It stays 0 when the handle
        /// constructor receives IntPtr.Zero, because RegisterInstance skips that case.
        /// </summary>
        public long InstanceId { get; private set; }

        /// <summary>
        /// Returns the keywords as a CoreArray wrapped from the native handle. Element conversion
        /// is left to the caller.
        /// </summary>
        public unsafe CoreArray Keywords
        {
            get
            {
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_WFSLayerInfo_getKeywords",this.Handle);
                nint errorHandle;
                var __result = CoreRT_WFSLayerInfo_getKeywords((nint)this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, __result, errorHandle);
                var tmp2 = CoreArray.PrivateCreateFromHandle(__result);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return tmp2;
            }
        }

        public unsafe string Name
        {
            get
            {
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_WFSLayerInfo_getName",this.Handle);
                nint errorHandle;
                string __result = Interop.ConvertString(CoreRT_WFSLayerInfo_getName((nint)this, &errorHandle));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __result;
            }
        }

        /// <summary>
        /// Returns the spatial references as a CoreArray wrapped from the native handle, using the
        /// same pattern as Keywords.
        /// </summary>
        public unsafe CoreArray SpatialReferences
        {
            get
            {
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_WFSLayerInfo_getSpatialReferences",this.Handle);
                nint errorHandle;
                var __result = CoreRT_WFSLayerInfo_getSpatialReferences((nint)this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, __result, errorHandle);
                var tmp3 = CoreArray.PrivateCreateFromHandle(__result);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return tmp3;
            }
        }

        public unsafe string Title
        {
            get
            {
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_WFSLayerInfo_getTitle",this.Handle);
                nint errorHandle;
                string __result = Interop.ConvertString(CoreRT_WFSLayerInfo_getTitle((nint)this, &errorHandle));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __result;
            }
        }

        #endregion // Properties

        /// <summary>
        /// Registers only when the handle is non-zero. RegisterInstance queries the id from native
        /// code first.
        /// </summary>
        private CoreWFSLayerInfo(IntPtr handle) : base(handle)
        {
            RegisterInstance(handle);
        }

        /// <summary>
        /// Takes an already known id and registers straight away without a native query. The caller
        /// must have confirmed that no wrapper exists for that id, or the table would get a second
        /// entry for it.
        /// </summary>
        private CoreWFSLayerInfo(IntPtr handle, long instanceId) : base(handle)
        {
            InstanceId = instanceId;
            _referenceTable.RegisterInstance(this);
        }

        /// <summary>
        /// Throws if reference is null, or if a living owner is already attached. An owner that has
        /// been garbage collected can be replaced.
        /// </summary>
        internal void SetInstanceOwner(ICoreInstanceOwner reference)
        {
            if (reference == null)
            {
                throw new ArgumentNullException("reference");
            }

            // Locking on this serialises owner changes with CreateNewInstanceOwner and
            // PrivateDestroyHandle.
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
        /// Fast path without a lock: it returns the current owner when that owner is alive and is a
        /// T. Otherwise it falls through to the locked creation, which also runs when the existing
        /// owner is of a different type and then replaces it.
        /// </summary>
        internal T CreateInstanceOwner<T>(Func<CoreWFSLayerInfo, T> createMethod)
            where T : class, ICoreInstanceOwner
        {
            return _instanceOwner?.Target as T ?? CreateNewInstanceOwner(createMethod);
        }

        private T CreateNewInstanceOwner<T>(Func<CoreWFSLayerInfo, T> createMethod)
            where T : class, ICoreInstanceOwner
        {
            // Reads the owner again under the lock, so two threads that both miss the fast path do
            // not both call createMethod.
            lock (this)
            {
                var result = _instanceOwner?.Target as T;
                if (result != null)
                {
                    return result;
                }

                result = createMethod(this);
                if (result == null)
                {
                    // A factory that returns null is rejected, so _instanceOwner never holds a
                    // weak reference to null created here.
                    throw new ArgumentException("createMethod");
                }

                // A weak reference means the wrapper does not keep its owner alive. FromInstanceId
                // returns null once the owner has been collected.
                _instanceOwner = new WeakReference(result);
                return result;
            }
        }

        /// <summary>
        /// Returns null when no wrapper is registered for the id, leaving the handle to the caller
        /// to wrap.
        /// </summary>
        private static unsafe CoreWFSLayerInfo FromReferenceTable(IntPtr handle, long instanceId)
        {
            var result = _referenceTable.GetInstance(instanceId);
            if (result != null)
            {
                // Only callers that want to construct a new instance can call this.
                //  In that case we need to destroy the newly created native proxy object.
                nint errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_WFSLayerInfo_destroy", handle);
                CoreRT_WFSLayerInfo_destroy(handle, &errorHandle);
                InteropTrace.Log.HandleDestroyed(callId, handle);
                Interop.CheckError(errorHandle);

                // The existing wrapper keeps its own native handle. The handle passed in has
                // already been destroyed and must not be used again.
                return result;
            }

            return null;
        }
        
        /// <summary>
        /// Returns null when there is no wrapper for the id, no owner, a collected owner, or an
        /// owner that is not a T.
        /// </summary>
        internal static T FromInstanceId<T>(long instanceId)
            where T : class, ICoreInstanceOwner
        {
            return _referenceTable.GetInstance(instanceId)?._instanceOwner?.Target as T;
        }

        private void RegisterInstance(IntPtr handle)
        {
            if (handle != IntPtr.Zero)
            {
                InstanceId = GetCoreInstanceId(handle);
                _referenceTable.RegisterInstance(this);
            }
        }

        /// <summary>
        /// Native calls can hand out different handles for the same object. This id identifies the
        /// object, and the reference table uses it for lookups. The error is checked before the id
        /// is returned.
        /// </summary>
        private static unsafe long GetCoreInstanceId(IntPtr handle)
        {
            nint errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_WFSLayerInfo_getInstanceId", handle);
            long result = CoreRT_WFSLayerInfo_getInstanceId(handle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            Interop.CheckError(errorHandle);
            return result;
        }

        /// <summary>
        /// The wrapper is unregistered before the native object is destroyed, so a lookup can no
        /// longer return it once its handle is gone. Afterwards Handle is set to zero, so a later
        /// call takes the else branch and reports no error.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(nint* errorInfoHandle)
        {
            if (Handle != IntPtr.Zero)
            {
                lock (this)
                {
                    // Dropping the owner under the lock keeps this step ordered with
                    // SetInstanceOwner and CreateNewInstanceOwner.
                    _instanceOwner = null;
                }

                _referenceTable.UnregisterInstance(InstanceId);
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_WFSLayerInfo_destroy", Handle);
                CoreRT_WFSLayerInfo_destroy((nint)this, errorInfoHandle);
                InteropTrace.Log.HandleDestroyed(callId, Handle);
                SetHandle(IntPtr.Zero);
            }
            else
            {
                *errorInfoHandle = IntPtr.Zero;
            }
        }

        /// <summary>
        /// Empty override: this class subscribes to no native callbacks.
        /// </summary>
        protected override void DisposeCallbacks()
        {
        }

        #region Private methods
        /// <summary>
        /// Example: native returns handle H2 for instance id 7, and wrapper W (handle H1) is
        /// already registered under 7. H2 is destroyed and W is returned. For an unknown id a new
        /// wrapper is built around H2 and registered.
        /// </summary>
        internal static CoreWFSLayerInfo PrivateCreateFromHandle(IntPtr handle)
        {
            CoreWFSLayerInfo result = null;
            if (handle != IntPtr.Zero)
            {
                long instanceId = GetCoreInstanceId(handle);

                result = FromReferenceTable(handle, instanceId);
                if (result == null)
                {
                    result = new CoreWFSLayerInfo(handle, instanceId);
                }
            }

            return result;
        }

        /// <summary>
        /// Skips the lookup and the destroy step and always builds and registers a new wrapper.
        /// </summary>
        internal static CoreWFSLayerInfo PrivateCreateFromHandleInternal_CoreWFSLayerInfo(IntPtr handle, long instanceId)
        {
            return new CoreWFSLayerInfo(handle, instanceId);
        }
        #endregion // Private methods

        #region Native Methods
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_WFSLayerInfo_destroy(nint thisHandle, nint* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe CoreInteropString CoreRT_WFSLayerInfo_getDescription(nint thisHandle, nint* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe nint CoreRT_WFSLayerInfo_getExtent(nint thisHandle, nint* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe long CoreRT_WFSLayerInfo_getInstanceId(nint thisHandle, nint* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe nint CoreRT_WFSLayerInfo_getKeywords(nint thisHandle, nint* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe CoreInteropString CoreRT_WFSLayerInfo_getName(nint thisHandle, nint* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe nint CoreRT_WFSLayerInfo_getSpatialReferences(nint thisHandle, nint* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe CoreInteropString CoreRT_WFSLayerInfo_getTitle(nint thisHandle, nint* outErrorHandle);

        #endregion // Native Methods

        #region Members

        /// <summary>
        /// Weak reference to the single owner. Reads and writes that must not race happen under
        /// lock(this).
        /// </summary>
        private WeakReference _instanceOwner;

        /// <summary>
        /// Static, so one table is shared by all CoreWFSLayerInfo wrappers and keyed by InstanceId.
        /// </summary>
        private static ReferenceLookupTable<CoreWFSLayerInfo> _referenceTable = new ReferenceLookupTable<CoreWFSLayerInfo>();

        #endregion // Members
    }
}
