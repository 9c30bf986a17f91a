using System;
using System.Runtime.InteropServices;

using Esri.ArcGISRuntime.Internal;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed partial class CoreGenerateGeodatabaseParameters : CoreWrapperBase, ICoreInstanceId
    {
        #region Native methods


#if NET7_0_OR_GREATER
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_GenerateGeodatabaseParameters_create(IntPtr* outErrorHandle);
#else
        [DllImport("RuntimeCoreNet200_8_2.dll",
            EntryPoint = "CoreRT_GenerateGeodatabaseParameters_create",
            CallingConvention = CallingConvention.Winapi, ExactSpelling = true)]
        private static unsafe extern IntPtr CoreRT_GenerateGeodatabaseParameters_create(IntPtr* outErrorHandle);
#endif

#if NET7_0_OR_GREATER
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_GenerateGeodatabaseParameters_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);
#else
        [DllImport("RuntimeCoreNet200_8_2.dll",
            EntryPoint = "CoreRT_GenerateGeodatabaseParameters_destroy",
            CallingConvention = CallingConvention.Winapi, ExactSpelling = true)]
        private static unsafe extern void CoreRT_GenerateGeodatabaseParameters_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);
#endif

#if NET7_0_OR_GREATER
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial CoreAttachmentSyncDirection CoreRT_GenerateGeodatabaseParameters_getAttachmentSyncDirection(IntPtr thisHandle, IntPtr* outErrorHandle);
#else
        [DllImport("RuntimeCoreNet200_8_2.dll",
            EntryPoint = "CoreRT_GenerateGeodatabaseParameters_getAttachmentSyncDirection",
            CallingConvention = CallingConvention.Winapi, ExactSpelling = true)]
        private static unsafe extern CoreAttachmentSyncDirection CoreRT_GenerateGeodatabaseParameters_getAttachmentSyncDirection(IntPtr thisHandle, IntPtr* outErrorHandle);
#endif

#if NET7_0_OR_GREATER
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_GenerateGeodatabaseParameters_getExtent(IntPtr thisHandle, IntPtr* outErrorHandle);
#else
        [DllImport("RuntimeCoreNet200_8_2.dll",
            EntryPoint = "CoreRT_GenerateGeodatabaseParameters_getExtent",
            CallingConvention = CallingConvention.Winapi, ExactSpelling = true)]
        private static unsafe extern IntPtr CoreRT_GenerateGeodatabaseParameters_getExtent(IntPtr thisHandle, IntPtr* outErrorHandle);
#endif

#if NET7_0_OR_GREATER
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial long CoreRT_GenerateGeodatabaseParameters_getInstanceId(IntPtr thisHandle, IntPtr* outErrorHandle);
#else
        [DllImport("RuntimeCoreNet200_8_2.dll",
            EntryPoint = "CoreRT_GenerateGeodatabaseParameters_getInstanceId",
            CallingConvention = CallingConvention.Winapi, ExactSpelling = true)]
        private static unsafe extern long CoreRT_GenerateGeodatabaseParameters_getInstanceId(IntPtr thisHandle, IntPtr* outErrorHandle);
#endif

#if NET7_0_OR_GREATER
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_GenerateGeodatabaseParameters_getLayerOptions(IntPtr thisHandle, IntPtr* outErrorHandle);
#else
        [DllImport("RuntimeCoreNet200_8_2.dll",
            EntryPoint = "CoreRT_GenerateGeodatabaseParameters_getLayerOptions",
            CallingConvention = CallingConvention.Winapi, ExactSpelling = true)]
        private static unsafe extern IntPtr CoreRT_GenerateGeodatabaseParameters_getLayerOptions(IntPtr thisHandle, IntPtr* outErrorHandle);
#endif

#if NET7_0_OR_GREATER
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_GenerateGeodatabaseParameters_getOutSpatialReference(IntPtr thisHandle, IntPtr* outErrorHandle);
#else
        [DllImport("RuntimeCoreNet200_8_2.dll",
            EntryPoint = "CoreRT_GenerateGeodatabaseParameters_getOutSpatialReference",
            CallingConvention = CallingConvention.Winapi, ExactSpelling = true)]
        private static unsafe extern IntPtr CoreRT_GenerateGeodatabaseParameters_getOutSpatialReference(IntPtr thisHandle, IntPtr* outErrorHandle);
#endif

#if NET7_0_OR_GREATER
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial sbyte CoreRT_GenerateGeodatabaseParameters_getReturnAttachments(IntPtr thisHandle, IntPtr* outErrorHandle);
#else
        [DllImport("RuntimeCoreNet200_8_2.dll",
            EntryPoint = "CoreRT_GenerateGeodatabaseParameters_getReturnAttachments",
            CallingConvention = CallingConvention.Winapi, ExactSpelling = true)]
        private static unsafe extern sbyte CoreRT_GenerateGeodatabaseParameters_getReturnAttachments(IntPtr thisHandle, IntPtr* outErrorHandle);
#endif

#if NET7_0_OR_GREATER
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial sbyte CoreRT_GenerateGeodatabaseParameters_getSyncAnnotations(IntPtr thisHandle, IntPtr* outErrorHandle);
#else
        [DllImport("RuntimeCoreNet200_8_2.dll",
            EntryPoint = "CoreRT_GenerateGeodatabaseParameters_getSyncAnnotations",
            CallingConvention = CallingConvention.Winapi, ExactSpelling = true)]
        private static unsafe extern sbyte CoreRT_GenerateGeodatabaseParameters_getSyncAnnotations(IntPtr thisHandle, IntPtr* outErrorHandle);
#endif

#if NET7_0_OR_GREATER
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial sbyte CoreRT_GenerateGeodatabaseParameters_getSyncAttributeRules(IntPtr thisHandle, IntPtr* outErrorHandle);
#else
        [DllImport("RuntimeCoreNet200_8_2.dll",
            EntryPoint = "CoreRT_GenerateGeodatabaseParameters_getSyncAttributeRules",
            CallingConvention = CallingConvention.Winapi, ExactSpelling = true)]
        private static unsafe extern sbyte CoreRT_GenerateGeodatabaseParameters_getSyncAttributeRules(IntPtr thisHandle, IntPtr* outErrorHandle);
#endif

#if NET7_0_OR_GREATER
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial sbyte CoreRT_GenerateGeodatabaseParameters_getSyncContingentValues(IntPtr thisHandle, IntPtr* outErrorHandle);
#else
        [DllImport("RuntimeCoreNet200_8_2.dll",
            EntryPoint = "CoreRT_GenerateGeodatabaseParameters_getSyncContingentValues",
            CallingConvention = CallingConvention.Winapi, ExactSpelling = true)]
        private static unsafe extern sbyte CoreRT_GenerateGeodatabaseParameters_getSyncContingentValues(IntPtr thisHandle, IntPtr* outErrorHandle);
#endif

#if NET7_0_OR_GREATER
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial sbyte CoreRT_GenerateGeodatabaseParameters_getSyncDimensions(IntPtr thisHandle, IntPtr* outErrorHandle);
#else
        [DllImport("RuntimeCoreNet200_8_2.dll",
            EntryPoint = "CoreRT_GenerateGeodatabaseParameters_getSyncDimensions",
            CallingConvention = CallingConvention.Winapi, ExactSpelling = true)]
        private static unsafe extern sbyte CoreRT_GenerateGeodatabaseParameters_getSyncDimensions(IntPtr thisHandle, IntPtr* outErrorHandle);
#endif

#if NET7_0_OR_GREATER
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial CoreSyncModel CoreRT_GenerateGeodatabaseParameters_getSyncModel(IntPtr thisHandle, IntPtr* outErrorHandle);
#else
        [DllImport("RuntimeCoreNet200_8_2.dll",
            EntryPoint = "CoreRT_GenerateGeodatabaseParameters_getSyncModel",
            CallingConvention = CallingConvention.Winapi, ExactSpelling = true)]
        private static unsafe extern CoreSyncModel CoreRT_GenerateGeodatabaseParameters_getSyncModel(IntPtr thisHandle, IntPtr* outErrorHandle);
#endif

#if NET7_0_OR_GREATER
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial CoreUtilityNetworkSyncMode CoreRT_GenerateGeodatabaseParameters_getUtilityNetworkSyncMode(IntPtr thisHandle, IntPtr* outErrorHandle);
#else
        [DllImport("RuntimeCoreNet200_8_2.dll",
            EntryPoint = "CoreRT_GenerateGeodatabaseParameters_getUtilityNetworkSyncMode",
            CallingConvention = CallingConvention.Winapi, ExactSpelling = true)]
        private static unsafe extern CoreUtilityNetworkSyncMode CoreRT_GenerateGeodatabaseParameters_getUtilityNetworkSyncMode(IntPtr thisHandle, IntPtr* outErrorHandle);
#endif

#if NET7_0_OR_GREATER
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_GenerateGeodatabaseParameters_setAttachmentSyncDirection(IntPtr thisHandle, CoreAttachmentSyncDirection value, IntPtr* outErrorHandle);
#else
        [DllImport("RuntimeCoreNet200_8_2.dll",
            EntryPoint = "CoreRT_GenerateGeodatabaseParameters_setAttachmentSyncDirection",
            CallingConvention = CallingConvention.Winapi, ExactSpelling = true)]
        private static unsafe extern void CoreRT_GenerateGeodatabaseParameters_setAttachmentSyncDirection(IntPtr thisHandle, CoreAttachmentSyncDirection value, IntPtr* outErrorHandle);
#endif

#if NET7_0_OR_GREATER
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_GenerateGeodatabaseParameters_setExtent(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);
#else
        [DllImport("RuntimeCoreNet200_8_2.dll",
            EntryPoint = "CoreRT_GenerateGeodatabaseParameters_setExtent",
            CallingConvention = CallingConvention.Winapi, ExactSpelling = true)]
        private static unsafe extern void CoreRT_GenerateGeodatabaseParameters_setExtent(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);
#endif

#if NET7_0_OR_GREATER
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_GenerateGeodatabaseParameters_setLayerOptions(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);
#else
        [DllImport("RuntimeCoreNet200_8_2.dll",
            EntryPoint = "CoreRT_GenerateGeodatabaseParameters_setLayerOptions",
            CallingConvention = CallingConvention.Winapi, ExactSpelling = true)]
        private static unsafe extern void CoreRT_GenerateGeodatabaseParameters_setLayerOptions(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);
#endif

#if NET7_0_OR_GREATER
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_GenerateGeodatabaseParameters_setOutSpatialReference(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);
#else
        [DllImport("RuntimeCoreNet200_8_2.dll",
            EntryPoint = "CoreRT_GenerateGeodatabaseParameters_setOutSpatialReference",
            CallingConvention = CallingConvention.Winapi, ExactSpelling = true)]
        private static unsafe extern void CoreRT_GenerateGeodatabaseParameters_setOutSpatialReference(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);
#endif

#if NET7_0_OR_GREATER
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_GenerateGeodatabaseParameters_setReturnAttachments(IntPtr thisHandle, sbyte value, IntPtr* outErrorHandle);
#else
        [DllImport("RuntimeCoreNet200_8_2.dll",
            EntryPoint = "CoreRT_GenerateGeodatabaseParameters_setReturnAttachments",
            CallingConvention = CallingConvention.Winapi, ExactSpelling = true)]
        private static unsafe extern void CoreRT_GenerateGeodatabaseParameters_setReturnAttachments(IntPtr thisHandle, sbyte value, IntPtr* outErrorHandle);
#endif

#if NET7_0_OR_GREATER
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_GenerateGeodatabaseParameters_setSyncAnnotations(IntPtr thisHandle, sbyte value, IntPtr* outErrorHandle);
#else
        [DllImport("RuntimeCoreNet200_8_2.dll",
            EntryPoint = "CoreRT_GenerateGeodatabaseParameters_setSyncAnnotations",
            CallingConvention = CallingConvention.Winapi, ExactSpelling = true)]
        private static unsafe extern void CoreRT_GenerateGeodatabaseParameters_setSyncAnnotations(IntPtr thisHandle, sbyte value, IntPtr* outErrorHandle);
#endif

#if NET7_0_OR_GREATER
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_GenerateGeodatabaseParameters_setSyncAttributeRules(IntPtr thisHandle, sbyte value, IntPtr* outErrorHandle);
#else
        [DllImport("RuntimeCoreNet200_8_2.dll",
            EntryPoint = "CoreRT_GenerateGeodatabaseParameters_setSyncAttributeRules",
            CallingConvention = CallingConvention.Winapi, ExactSpelling = true)]
        private static unsafe extern void CoreRT_GenerateGeodatabaseParameters_setSyncAttributeRules(IntPtr thisHandle, sbyte value, IntPtr* outErrorHandle);
#endif

#if NET7_0_OR_GREATER
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_GenerateGeodatabaseParameters_setSyncContingentValues(IntPtr thisHandle, sbyte value, IntPtr* outErrorHandle);
#else
        [DllImport("RuntimeCoreNet200_8_2.dll",
            EntryPoint = "CoreRT_GenerateGeodatabaseParameters_setSyncContingentValues",
            CallingConvention = CallingConvention.Winapi, ExactSpelling = true)]
        private static unsafe extern void CoreRT_GenerateGeodatabaseParameters_setSyncContingentValues(IntPtr thisHandle, sbyte value, IntPtr* outErrorHandle);
#endif

#if NET7_0_OR_GREATER
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_GenerateGeodatabaseParameters_setSyncDimensions(IntPtr thisHandle, sbyte value, IntPtr* outErrorHandle);
#else
        [DllImport("RuntimeCoreNet200_8_2.dll",
            EntryPoint = "CoreRT_GenerateGeodatabaseParameters_setSyncDimensions",
            CallingConvention = CallingConvention.Winapi, ExactSpelling = true)]
        private static unsafe extern void CoreRT_GenerateGeodatabaseParameters_setSyncDimensions(IntPtr thisHandle, sbyte value, IntPtr* outErrorHandle);
#endif

#if NET7_0_OR_GREATER
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_GenerateGeodatabaseParameters_setSyncModel(IntPtr thisHandle, CoreSyncModel value, IntPtr* outErrorHandle);
#else
        [DllImport("RuntimeCoreNet200_8_2.dll",
            EntryPoint = "CoreRT_GenerateGeodatabaseParameters_setSyncModel",
            CallingConvention = CallingConvention.Winapi, ExactSpelling = true)]
        private static unsafe extern void CoreRT_GenerateGeodatabaseParameters_setSyncModel(IntPtr thisHandle, CoreSyncModel value, IntPtr* outErrorHandle);
#endif

#if NET7_0_OR_GREATER
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_GenerateGeodatabaseParameters_setUtilityNetworkSyncMode(IntPtr thisHandle, CoreUtilityNetworkSyncMode value, IntPtr* outErrorHandle);
#else
        [DllImport("RuntimeCoreNet200_8_2.dll",
            EntryPoint = "CoreRT_GenerateGeodatabaseParameters_setUtilityNetworkSyncMode",
            CallingConvention = CallingConvention.Winapi, ExactSpelling = true)]
        private static unsafe extern void CoreRT_GenerateGeodatabaseParameters_setUtilityNetworkSyncMode(IntPtr thisHandle, CoreUtilityNetworkSyncMode value, IntPtr* outErrorHandle);
#endif


        #endregion // Native methods

        private System.WeakReference _instanceOwner;

        private CoreGenerateGeodatabaseParameters(IntPtr handle) : base (handle)                {
            RegisterInstance(handle);
        }

        private CoreGenerateGeodatabaseParameters(IntPtr handle, long instanceId) : base(handle)
        {
            InstanceId = instanceId;
            _referenceTable.RegisterInstance(this);
        }

        internal void SetInstanceOwner(ICoreInstanceOwner reference)
        {
            if (reference == null)
            {
                throw new ArgumentNullException(nameof(reference));
            }

            lock (this)
            {
                if (_instanceOwner != null && _instanceOwner.Target != null)
                {
                    throw new InvalidOperationException("Object instance is already owned.");
                }
                _instanceOwner = new WeakReference(reference);
            }
        }
        internal T CreateInstanceOwner<T>(Func<CoreGenerateGeodatabaseParameters, T> createMethod) where T : class, ICoreInstanceOwner {

            T owner = _instanceOwner?.Target as T;
            if (owner == null)
            {
                owner = CreateNewInstanceOwner(createMethod);
            }
            return owner;
        }


        private T CreateNewInstanceOwner<T>(Func<CoreGenerateGeodatabaseParameters, T> createMethod) where T : class, ICoreInstanceOwner
        {

            lock (this)
            {
                T owner = _instanceOwner?.Target as T;
                if (owner != null)
                {
                    return owner;
                }
                owner = createMethod(this);
                if (owner == null)
                {
                    throw new ArgumentException(nameof(createMethod));
                }
                _instanceOwner = new WeakReference(owner);
                return owner;
            }
        }

        private static unsafe CoreGenerateGeodatabaseParameters FromReferenceTable(IntPtr handle, long instanceId)
        {
            var instance = _referenceTable.GetInstance(instanceId);
            if (instance != null)
            {
                // this handle is a duplicat of one we already have, so destroy one
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GenerateGeodatabaseParameters_destroy", handle);
                CoreRT_GenerateGeodatabaseParameters_destroy(handle, &errorHandle);
                InteropTrace.Log.HandleDestroyed(callId, handle);
                Interop.CheckError(errorHandle);
                return instance;
            }

            return null;
        }

        internal static T FromInstanceId<T>(long instanceId) where T : class, ICoreInstanceOwner
        {
            var instance = _referenceTable.GetInstance(instanceId);
            return instance?._instanceOwner?.Target as T;
        }

        private void RegisterInstance(IntPtr handle)
        {
            if (handle != IntPtr.Zero)
            {
                InstanceId = GetCoreInstanceId(handle);
                _referenceTable.RegisterInstance(this);
            }
        }

        private static unsafe long GetCoreInstanceId(IntPtr handle)
        {
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GenerateGeodatabaseParameters_getInstanceId", handle);
            var result = CoreRT_GenerateGeodatabaseParameters_getInstanceId(handle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            Interop.CheckError(errorHandle);
            return result;
        }

        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            if (Handle != IntPtr.Zero)
            {
                lock (this)
                {
                    _instanceOwner = null;
                }
                _referenceTable.UnregisterInstance(InstanceId);
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GenerateGeodatabaseParameters_destroy", Handle);
                CoreRT_GenerateGeodatabaseParameters_destroy(this, errorInfoHandle);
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

        internal static CoreGenerateGeodatabaseParameters PrivateCreateFromHandle(IntPtr handle)
        {
            CoreGenerateGeodatabaseParameters result = null;
            if (handle != IntPtr.Zero)
            {
                long instanceId = GetCoreInstanceId(handle);
                result = FromReferenceTable(handle, instanceId) ?? new CoreGenerateGeodatabaseParameters(handle, instanceId);
            }

            return result;
        }

        internal static CoreGenerateGeodatabaseParameters PrivateCreateFromHandleInternal_CoreGenerateGeodatabaseParameters(IntPtr handle, long instanceId)
        {
            return new CoreGenerateGeodatabaseParameters(handle, instanceId);
        }

        public unsafe CoreGenerateGeodatabaseParameters() : this(IntPtr.Zero)
        {
            IntPtr outErrorPtr;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GenerateGeodatabaseParameters_create",IntPtr.Zero);
            // attach to native code
            var result = CoreRT_GenerateGeodatabaseParameters_create(&outErrorPtr);
            InteropTrace.Log.EndNativeCall(callId, result, outErrorPtr);
            SetHandle(result);
            if (outErrorPtr != IntPtr.Zero)
            {
                Dispose();
            }
            Interop.CheckError(outErrorPtr);
            RegisterInstance(result);
        }


        #region CoreGenerateGeodatabaseParameter   

        public unsafe CoreAttachmentSyncDirection AttachmentSyncDirection
        {
            get
            {
                IntPtr outErrorPtr;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GenerateGeodatabaseParameters_getAttachmentSyncDirection", Handle);
                var result = CoreRT_GenerateGeodatabaseParameters_getAttachmentSyncDirection(this, &outErrorPtr);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorPtr);
                GC.KeepAlive(this);
                Interop.CheckError(outErrorPtr);
                return result;
            }
            set
            {
                IntPtr outErrorPtr;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GenerateGeodatabaseParameters_setAttachmentSyncDirection", Handle);
                CoreRT_GenerateGeodatabaseParameters_setAttachmentSyncDirection(this, value, &outErrorPtr);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorPtr);
                GC.KeepAlive(this);
                Interop.CheckError(outErrorPtr);
            }
        }

        public unsafe CoreGeometry Extent
        {
            get
            {
                IntPtr outErrorPtr;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GenerateGeodatabaseParameters_getExtent", Handle);
               IntPtr result = CoreRT_GenerateGeodatabaseParameters_getExtent(this, &outErrorPtr);
                InteropTrace.Log.EndNativeCall(callId, result, outErrorPtr);
                CoreGeometry tempResult = CoreGeometry.PrivateCreateFromHandle(result);
                GC.KeepAlive(this);
                Interop.CheckError(outErrorPtr);
                return tempResult;
            }
            set
            {
                IntPtr outErrorPtr;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GenerateGeodatabaseParameters_setExtent", Handle);
                CoreRT_GenerateGeodatabaseParameters_setExtent(this, value, &outErrorPtr);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorPtr);
                GC.KeepAlive(this);
                GC.KeepAlive(value);
                Interop.CheckError(outErrorPtr);
            }
        }

        public long InstanceId { get; private set; }

        public unsafe CoreVector LayerOptions
        {
            get
            {
                IntPtr outErrorPtr;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GenerateGeodatabaseParameters_getLayerOptions", Handle);
               IntPtr result = CoreRT_GenerateGeodatabaseParameters_getLayerOptions(this, &outErrorPtr);
                InteropTrace.Log.EndNativeCall(callId, result, outErrorPtr);
                CoreVector tempResult = CoreVector.PrivateCreateFromHandle(result);
                GC.KeepAlive(this);
                Interop.CheckError(outErrorPtr);
                return tempResult;
            }
            set
            {
                IntPtr outErrorPtr;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GenerateGeodatabaseParameters_setLayerOptions", Handle);
                CoreRT_GenerateGeodatabaseParameters_setLayerOptions(this, value, &outErrorPtr);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorPtr);
                GC.KeepAlive(this);
                GC.KeepAlive(value);
                Interop.CheckError(outErrorPtr);
            }
        }

        public unsafe CoreSpatialReference OutSpatialReference
        {
            get
            {
                IntPtr outErrorPtr;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GenerateGeodatabaseParameters_getOutSpatialReference", Handle);
                IntPtr result = CoreRT_GenerateGeodatabaseParameters_getOutSpatialReference(this, &outErrorPtr);
                InteropTrace.Log.EndNativeCall(callId, result, outErrorPtr);
                CoreSpatialReference tempResult = CoreSpatialReference.PrivateCreateFromHandle(result);
                GC.KeepAlive(this);
                Interop.CheckError(outErrorPtr);
                return tempResult;
            }
            set
            {
                IntPtr outErrorPtr;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GenerateGeodatabaseParameters_setOutSpatialReference", Handle);
                CoreRT_GenerateGeodatabaseParameters_setOutSpatialReference(this, value, &outErrorPtr);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorPtr);
                GC.KeepAlive(this);
                GC.KeepAlive(value);
                Interop.CheckError(outErrorPtr);
            }
        }

        public unsafe bool ReturnAttachments
        {
            get
            {
                IntPtr outErrorPtr;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GenerateGeodatabaseParameters_getReturnAttachments", Handle);
                bool result = CoreRT_GenerateGeodatabaseParameters_getReturnAttachments(this, &outErrorPtr) != 0;
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorPtr);
                GC.KeepAlive(this);
                Interop.CheckError(outErrorPtr);
                return result;
            }
            set
            {
                IntPtr outErrorPtr;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GenerateGeodatabaseParameters_setReturnAttachments", Handle);
                CoreRT_GenerateGeodatabaseParameters_setReturnAttachments(this, (sbyte)(value ? 1 : 0), &outErrorPtr);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorPtr);
                GC.KeepAlive(this);
                Interop.CheckError(outErrorPtr);
            }
        }

        public unsafe bool SyncAnnotations
        {
            get
            {
                IntPtr outErrorPtr;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GenerateGeodatabaseParameters_getSyncAnnotations", Handle);
                bool result = CoreRT_GenerateGeodatabaseParameters_getSyncAnnotations(this, &outErrorPtr) != 0;
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorPtr);
                GC.KeepAlive(this);
                Interop.CheckError(outErrorPtr);
                return result;
            }
            set
            {
                IntPtr outErrorPtr;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GenerateGeodatabaseParameters_setSyncAnnotations", Handle);
                CoreRT_GenerateGeodatabaseParameters_setSyncAnnotations(this, (sbyte)(value ? 1 : 0), &outErrorPtr);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorPtr);
                GC.KeepAlive(this);
                Interop.CheckError(outErrorPtr);
            }
        }

        public unsafe bool SyncAttributeRules
        {
            get
            {
                IntPtr outErrorPtr;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GenerateGeodatabaseParameters_getSyncAttributeRules", Handle);
                bool result = CoreRT_GenerateGeodatabaseParameters_getSyncAttributeRules(this, &outErrorPtr) != 0;
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorPtr);
                GC.KeepAlive(this);
                Interop.CheckError(outErrorPtr);
                return result;
            }
            set
            {
                IntPtr outErrorPtr;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GenerateGeodatabaseParameters_setSyncAttributeRules", Handle);
                CoreRT_GenerateGeodatabaseParameters_setSyncAttributeRules(this, (sbyte)(value ? 1 : 0), &outErrorPtr);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorPtr);
                GC.KeepAlive(this);
                Interop.CheckError(outErrorPtr);
            }
        }

        public unsafe bool SyncContingentValues
        {
            get
            {
                IntPtr outErrorPtr;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GenerateGeodatabaseParameters_getSyncContingentValues", Handle);
                bool result = CoreRT_GenerateGeodatabaseParameters_getSyncContingentValues(this, &outErrorPtr) != 0;
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorPtr);
                GC.KeepAlive(this);
                Interop.CheckError(outErrorPtr);
                return result;
            }
            set
            {
                IntPtr outErrorPtr;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GenerateGeodatabaseParameters_setSyncContingentValues", Handle);
                CoreRT_GenerateGeodatabaseParameters_setSyncContingentValues(this, (sbyte)(value ? 1 : 0), &outErrorPtr);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorPtr);
                GC.KeepAlive(this);
                Interop.CheckError(outErrorPtr);
            }
        }

        public unsafe bool SyncDimensions
        {
            get
            {
                IntPtr outErrorPtr;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GenerateGeodatabaseParameters_getSyncDimensions", Handle);
                bool result = CoreRT_GenerateGeodatabaseParameters_getSyncDimensions(this, &outErrorPtr) != 0;
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorPtr);
                GC.KeepAlive(this);
                Interop.CheckError(outErrorPtr);
                return result;
            }
            set
            {
                IntPtr outErrorPtr;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GenerateGeodatabaseParameters_setSyncDimensions", Handle);
                CoreRT_GenerateGeodatabaseParameters_setSyncDimensions(this, (sbyte)(value ? 1 : 0), &outErrorPtr);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorPtr);
                GC.KeepAlive(this);
                Interop.CheckError(outErrorPtr);
            }
        }

        public unsafe CoreSyncModel SyncModel
        {
            get
            {
                IntPtr outErrorPtr;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GenerateGeodatabaseParameters_getSyncModel", Handle);
                var result = CoreRT_GenerateGeodatabaseParameters_getSyncModel(this, &outErrorPtr);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorPtr);
                GC.KeepAlive(this);
                Interop.CheckError(outErrorPtr);
                return result;
            }
            set
            {
                IntPtr outErrorPtr;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GenerateGeodatabaseParameters_setSyncModel", Handle);
                CoreRT_GenerateGeodatabaseParameters_setSyncModel(this, value, &outErrorPtr);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorPtr);
                GC.KeepAlive(this);
                Interop.CheckError(outErrorPtr);
            }
        }

        public unsafe CoreUtilityNetworkSyncMode UtilityNetworkSyncMode
        {
            get
            {
                IntPtr outErrorPtr;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GenerateGeodatabaseParameters_getUtilityNetworkSyncMode", Handle);
                var result = CoreRT_GenerateGeodatabaseParameters_getUtilityNetworkSyncMode(this, &outErrorPtr);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorPtr);
                GC.KeepAlive(this);
                Interop.CheckError(outErrorPtr);
                return result;
            }
            set
            {
                IntPtr outErrorPtr;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GenerateGeodatabaseParameters_setUtilityNetworkSyncMode", Handle);
                CoreRT_GenerateGeodatabaseParameters_setUtilityNetworkSyncMode(this, value, &outErrorPtr);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorPtr);
                GC.KeepAlive(this);
                Interop.CheckError(outErrorPtr);
            }
        }

        #endregion // CoreGenerateGeodatabaseParameters

        #region privates
        private static Esri.ArcGISRuntime.Internal.ReferenceLookupTable<CoreGenerateGeodatabaseParameters> _referenceTable = new Esri.ArcGISRuntime.Internal.ReferenceLookupTable<CoreGenerateGeodatabaseParameters>();
        #endregion //privates
    }
}
