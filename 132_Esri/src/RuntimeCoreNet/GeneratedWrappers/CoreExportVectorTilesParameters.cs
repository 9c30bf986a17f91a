/*
 * Wraps a native export-parameters object behind a handle and exposes its area of interest,
 * download option and maximum level as properties. Each property makes one native call, logs it
 * through InteropTrace, keeps the wrapper alive across the call and then raises any native error
 * through Interop.CheckError. Every wrapper with a non-zero handle is registered by its native
 * instance id in a static lookup table. Because of that, PrivateCreateFromHandle returns the
 * wrapper already known for an id and destroys the extra handle it was given. An owner object is
 * held weakly; it is attached with SetInstanceOwner or made lazily by CreateInstanceOwner, and
 * found again by id through FromInstanceId.
 */
using System;
using System.Runtime.InteropServices;
using Esri.ArcGISRuntime.Internal;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed class CoreExportVectorTilesParameters : CoreWrapperBase, ICoreInstanceId
    {
        #region DllImports
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_ExportVectorTilesParameters_create(IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe void CoreRT_ExportVectorTilesParameters_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_ExportVectorTilesParameters_getAreaOfInterest(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe CoreEsriVectorTilesDownloadOption CoreRT_ExportVectorTilesParameters_getEsriVectorTilesDownloadOption(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe long CoreRT_ExportVectorTilesParameters_getInstanceId(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe int CoreRT_ExportVectorTilesParameters_getMaxLevel(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe void CoreRT_ExportVectorTilesParameters_setAreaOfInterest(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe void CoreRT_ExportVectorTilesParameters_setEsriVectorTilesDownloadOption(IntPtr thisHandle, CoreEsriVectorTilesDownloadOption value, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe void CoreRT_ExportVectorTilesParameters_setMaxLevel(IntPtr thisHandle, int value, IntPtr* outErrorHandle);
        #endregion

        /// <summary>
        /// Held weakly so this wrapper does not keep its owner alive. Once the owner is collected,
        /// Target is null, and SetInstanceOwner and CreateInstanceOwner treat that as having no
        /// owner.
        /// </summary>
        private WeakReference _instanceOwner;

        /// <summary>
        /// Shared by all instances and keyed by InstanceId. A handle coming back from native code
        /// for an object already wrapped is mapped to that existing wrapper.
        /// </summary>
        private static ReferenceLookupTable<CoreExportVectorTilesParameters> _referenceTable = new ReferenceLookupTable<CoreExportVectorTilesParameters>();

        #region Constructors
        /// <summary>
        /// The public constructor chains here with IntPtr.Zero, so RegisterInstance does nothing
        /// until the real handle has been created.
        /// </summary>
        private CoreExportVectorTilesParameters(IntPtr handle): base(handle)
        {
            RegisterInstance(handle);
        }

        /// <summary>
        /// The caller already knows the id, so no native getInstanceId call is made before
        /// registering.
        /// </summary>
        private CoreExportVectorTilesParameters(IntPtr handle, long instanceId): base(handle)
        {
            InstanceId = instanceId;
            _referenceTable.RegisterInstance(this);
        }

        /// <summary>
        /// Throws only when a live owner is attached; an owner that has been collected may be
        /// replaced. Locking on this serializes the check with CreateNewInstanceOwner.
        /// </summary>
        internal void SetInstanceOwner(ICoreInstanceOwner reference)
        {
            if (reference == null) throw new ArgumentNullException(nameof(reference));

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
        /// Unlocked fast path. If there is no owner, the owner was collected, or the owner is not a
        /// T (the cast gives null), the call goes to the locked path, which then stores a new
        /// owner.
        /// </summary>
        internal T CreateInstanceOwner<T>(Func<CoreExportVectorTilesParameters, T> createMethod) where T : class, ICoreInstanceOwner
        {
            var reference = _instanceOwner?.Target as T;
            if (reference == null)
            {
                reference = CreateNewInstanceOwner(createMethod);
            }
            return reference;
        }

        /// <summary>
        /// Rechecks under the lock so threads racing past the fast path all get the same owner, and
        /// createMethod runs at most once for them. A null result from createMethod throws
        /// ArgumentException.
        /// </summary>
        private T CreateNewInstanceOwner<T>(Func<CoreExportVectorTilesParameters, T> createMethod) where T : class, ICoreInstanceOwner
        {
            lock (this)
            {
                var reference = _instanceOwner?.Target as T;
                if (reference != null)
                {
                    return reference;
                }
                var newRef = createMethod(this);
                if (newRef == null)
                {
                    throw new ArgumentException(nameof(createMethod));
                }
                _instanceOwner = new WeakReference(newRef);
                return newRef;
            }
        }

        /// <summary>
        /// Returns null if instanceId is not registered. Otherwise the handle just received is a
        /// second reference to an already-wrapped native object, so it is destroyed and the
        /// existing wrapper, which keeps its own handle, is returned.
        /// </summary>
        private static unsafe CoreExportVectorTilesParameters FromReferenceTable(IntPtr handle, long instanceId)
        {
            var instance = _referenceTable.GetInstance(instanceId);
            if (instance != null)
            {
                IntPtr outError;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ExportVectorTilesParameters_destroy", handle);
                CoreRT_ExportVectorTilesParameters_destroy(handle, &outError);
                InteropTrace.Log.HandleDestroyed(callId, handle);
                // An error from destroying the extra handle is thrown here, before the existing
                // wrapper is returned.
                Interop.CheckError(outError);
                return instance;
            }
            return null;
        }

        /// <summary>
        /// Returns null when no wrapper is registered for the id, no owner is attached, the owner
        /// was collected, or the owner is not a T.
        /// </summary>
        internal static T FromInstanceId<T>(long instanceId) where T : class, ICoreInstanceOwner
        {
            var instance = _referenceTable.GetInstance(instanceId);
            return instance?._instanceOwner?.Target as T;
        }

        /// <summary>
        /// A zero handle is skipped, so InstanceId stays 0 and nothing is registered.
        /// </summary>
        private void RegisterInstance(IntPtr handle)
        {
            if (handle != IntPtr.Zero)
            {
                InstanceId = GetCoreInstanceId(handle);
                _referenceTable.RegisterInstance(this);
            }
        }

        /// <summary>
        /// The trace is ended before CheckError so a failed call is still logged.
        /// </summary>
        private static unsafe long GetCoreInstanceId(IntPtr handle)
        {
            IntPtr outError;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ExportVectorTilesParameters_getInstanceId", handle);
            var retVal = CoreRT_ExportVectorTilesParameters_getInstanceId(handle, &outError);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outError);
            Interop.CheckError(outError);
            return retVal;
        }

        /// <summary>
        /// The owner is cleared and the id unregistered before the native destroy, so lookups stop
        /// finding this wrapper. The handle is then zeroed, so a second call takes the else branch
        /// and reports no error.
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
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ExportVectorTilesParameters_destroy", Handle);
                CoreRT_ExportVectorTilesParameters_destroy(this, errorInfoHandle);
                InteropTrace.Log.HandleDestroyed(callId, Handle);
                SetHandle(IntPtr.Zero);
            }
            else
            {
                *errorInfoHandle = IntPtr.Zero;
            }
        }
        protected override void DisposeCallbacks()
        {
        }

        /// <summary>
        /// Returns null for a zero handle. Otherwise it asks native code for the id and either
        /// reuses the registered wrapper or creates one. Example: if the same native object comes
        /// back twice, the first call creates and registers a wrapper under id N; the second finds
        /// N, destroys its duplicate handle and returns the first wrapper.
        /// </summary>
        internal static CoreExportVectorTilesParameters PrivateCreateFromHandle(IntPtr handle)
        {
            CoreExportVectorTilesParameters instance = null;
            if (handle != IntPtr.Zero)
            {
                var instanceId = GetCoreInstanceId(handle);
                instance = FromReferenceTable(handle, instanceId) ?? new CoreExportVectorTilesParameters(handle, instanceId);
            }
            return instance;
        }

        /// <summary>
        /// Creates a new wrapper without consulting the table; the constructor still registers it
        /// under instanceId.
        /// </summary>
        internal static CoreExportVectorTilesParameters PrivateCreateFromHandleInternal_CoreExportVectorTilesParameters(IntPtr handle, long instanceId)
        {
            return new CoreExportVectorTilesParameters(handle, instanceId);
        }
        #endregion

        /// <summary>
        /// The handle is set before the error check so Dispose can release a partly created native
        /// object. Registration happens only after CheckError succeeds.
        /// </summary>
        public unsafe CoreExportVectorTilesParameters() : this(IntPtr.Zero)
        {
            IntPtr outError;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ExportVectorTilesParameters_create", IntPtr.Zero);
            var retVal = CoreRT_ExportVectorTilesParameters_create(&outError);
            InteropTrace.Log.EndNativeCall(callId, retVal, outError);
            SetHandle(retVal);
            if (outError != IntPtr.Zero)
            {
                Dispose();
            }
            Interop.CheckError(outError);
            RegisterInstance(retVal);
        }

        /// <summary>
        /// The getter wraps the returned geometry handle before checking for errors. GC.KeepAlive
        /// keeps this wrapper from being finalized while native code is using its handle.
        /// </summary>
        public unsafe CoreGeometry AreaOfInterest
        {
            get
            {
                IntPtr outError;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ExportVectorTilesParameters_getAreaOfInterest", Handle);
                var retVal = CoreRT_ExportVectorTilesParameters_getAreaOfInterest(this, &outError);
                InteropTrace.Log.EndNativeCall(callId, retVal, outError);
                var tempRetVal = CoreGeometry.PrivateCreateFromHandle(retVal);
                GC.KeepAlive(this);
                Interop.CheckError(outError);
                return tempRetVal;
            }
            set
            {
                IntPtr outError;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ExportVectorTilesParameters_setAreaOfInterest", Handle);
                CoreRT_ExportVectorTilesParameters_setAreaOfInterest(this, value, &outError);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outError);
                GC.KeepAlive(this);
                // Keeps the geometry alive until the native setter has returned, since only its
                // handle is passed.
                GC.KeepAlive(value);
                Interop.CheckError(outError);
            }
        }

        /// <summary>
        /// A plain enum value crosses the boundary directly, so nothing needs wrapping in either
        /// direction.
        /// </summary>
        public unsafe CoreEsriVectorTilesDownloadOption EsriVectorTilesDownloadOption
        {
            get
            {
                IntPtr outError;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ExportVectorTilesParameters_getEsriVectorTilesDownloadOption", Handle);
                var retVal = CoreRT_ExportVectorTilesParameters_getEsriVectorTilesDownloadOption(this, &outError);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outError);
                GC.KeepAlive(this);
                Interop.CheckError(outError);
                return retVal;
            }
            set
            {
                IntPtr outError;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ExportVectorTilesParameters_setEsriVectorTilesDownloadOption", Handle);
                CoreRT_ExportVectorTilesParameters_setEsriVectorTilesDownloadOption(this, value, &outError);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outError);
                GC.KeepAlive(this);
                Interop.CheckError(outError);
            }
        }

        /// <summary>
        /// Stays 0 until a non-zero handle is registered; it is the key in the reference table.
        /// </summary>
        public long InstanceId { get; private set; }

        /// <summary>
        /// No range check is made in this wrapper. The value goes straight to the native setter,
        /// and any error it reports is raised by Interop.CheckError.
        /// </summary>
        public unsafe int MaxLevel
        {
            get
            {
                IntPtr outError;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ExportVectorTilesParameters_getMaxLevel", Handle);
                var retVal = CoreRT_ExportVectorTilesParameters_getMaxLevel(this, &outError);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outError);
                GC.KeepAlive(this);
                Interop.CheckError(outError);
                return retVal;
            }
            set
            {
                IntPtr outError;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ExportVectorTilesParameters_setMaxLevel", Handle);
                CoreRT_ExportVectorTilesParameters_setMaxLevel(this, value, &outError);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outError);
                GC.KeepAlive(this);
                Interop.CheckError(outError);
            }
        }
    }
}
