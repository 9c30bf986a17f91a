/*
 * Wraps a native utility nearest-neighbor object behind a managed class: static factories create
 * the native object, property getters read its cost attribute, count, asset types and categories,
 * and the base class owns the resulting handle until PrivateDestroyHandle frees it. Each native
 * call follows the same order: the trace logs its start, the entry point runs with a pointer to an
 * error slot, the trace logs its end, any returned handle is wrapped, the managed arguments are
 * kept alive, and only then is the error slot checked so a native failure is thrown as a managed
 * exception.
 */
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// Instances are built only through the two PrivateCreateFromHandle methods or the three
    /// factories below, because the constructor is private.
    /// </summary>
    internal sealed class CoreUtilityNearestNeighbor : CoreWrapperBase
    {
        #region P/Invokes
        /// <summary>
        /// The three create entry points differ only in which filters they take: asset types,
        /// categories, or both, each passed with the cost attribute and count.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_UtilityNearestNeighbor_createWithAssetTypes", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_UtilityNearestNeighbor_createWithAssetTypes(IntPtr costNetworkAttribute, Int32 count, IntPtr assetTypes, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_UtilityNearestNeighbor_createWithAssetTypesAndCategories", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_UtilityNearestNeighbor_createWithAssetTypesAndCategories(IntPtr costNetworkAttribute, Int32 count, IntPtr assetTypes, IntPtr categories, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_UtilityNearestNeighbor_createWithCategories", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_UtilityNearestNeighbor_createWithCategories(IntPtr costNetworkAttribute, Int32 count, IntPtr categories, IntPtr* outErrorHandle);

        /// <summary>
        /// Releases the native object; the error slot is filled by the native side rather than
        /// returned.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_UtilityNearestNeighbor_destroy", ExactSpelling = true)]
        private static extern unsafe void CoreRT_UtilityNearestNeighbor_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// The getters return a native handle, or a plain Int32 for the count, and report failure
        /// through the error slot.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_UtilityNearestNeighbor_getAssetTypes", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_UtilityNearestNeighbor_getAssetTypes(IntPtr thisHandle, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_UtilityNearestNeighbor_getCategories", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_UtilityNearestNeighbor_getCategories(IntPtr thisHandle, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_UtilityNearestNeighbor_getCostNetworkAttribute", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_UtilityNearestNeighbor_getCostNetworkAttribute(IntPtr thisHandle, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_UtilityNearestNeighbor_getCount", ExactSpelling = true)]
        private static extern unsafe Int32 CoreRT_UtilityNearestNeighbor_getCount(IntPtr thisHandle, IntPtr* outErrorHandle);
        #endregion P/Invokes

        /// <summary>
        /// Takes over an existing native handle; the base class stores it and exposes it as Handle
        /// for the trace calls.
        /// </summary>
        private CoreUtilityNearestNeighbor(IntPtr handle) : base(handle)
        {
        }

        /// <summary>
        /// The runtime runs this static constructor before the first instance is created or any
        /// static member is used, so the environment hook always precedes every native call made
        /// through this class.
        /// </summary>
        static CoreUtilityNearestNeighbor()
        {
            Esri.ArcGISRuntime.ArcGISRuntimeEnvironment.OnBeforeFirstUseOfGeneratedWrapper();
        }
        /// <summary>
        /// Called with the caller's error slot so any failure from destroy is reported to the
        /// caller instead of being checked here.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_UtilityNearestNeighbor_destroy", Handle);
            CoreRT_UtilityNearestNeighbor_destroy(this, errorInfoHandle);
            // The same callId pairs this destruction record with the BeginNativeCall entry above.
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        /// <summary>
        /// Has nothing to release because this class registers no native callbacks.
        /// </summary>
        protected override void DisposeCallbacks()
        {
        }

        /// <summary>
        /// A zero handle yields null instead of a wrapper, so getters and factories return null
        /// when the native side returns no object.
        /// </summary>
        internal static CoreUtilityNearestNeighbor PrivateCreateFromHandle(IntPtr handle)
        {
            CoreUtilityNearestNeighbor retVal = null;
            if (handle != IntPtr.Zero)
                retVal = new CoreUtilityNearestNeighbor(handle);
            return retVal;
        }

        /// <summary>
        /// Unlike PrivateCreateFromHandle, this skips the zero check and always builds a wrapper,
        /// even for a zero handle.
        /// </summary>
        internal static CoreUtilityNearestNeighbor PrivateCreateFromHandleInternal_CoreUtilityNearestNeighbor(IntPtr handle)
        {
            return new CoreUtilityNearestNeighbor(handle);
        }
        /// <summary>
        /// Each read makes a new native call and wraps the returned handle in a new CoreArray, or
        /// returns null for a zero handle.
        /// </summary>
        public unsafe CoreArray AssetTypes
        {
            get
            {
                IntPtr exceptionHandle;
                var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_UtilityNearestNeighbor_getAssetTypes", Handle);
                var getAssetTypesRetVal1 = CoreRT_UtilityNearestNeighbor_getAssetTypes(this, &exceptionHandle);
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, getAssetTypesRetVal1, exceptionHandle);
                // The handle is wrapped before the error check, so it is already held by a managed
                // object if CheckError then throws.
                var getAssetTypesRetVal2 = CoreArray.PrivateCreateFromHandle(getAssetTypesRetVal1);
                // Keeps this wrapper reachable until the native call has finished with its handle,
                // so the garbage collector cannot reclaim it mid-call.
                System.GC.KeepAlive(this);
                // Throws if the native call wrote an error into the slot; the result is returned
                // only when no error was reported.
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(exceptionHandle);
                return getAssetTypesRetVal2;
            }
        }

        public unsafe CoreArray Categories
        {
            get
            {
                IntPtr exceptionHandle;
                var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_UtilityNearestNeighbor_getCategories", Handle);
                var getCategoriesRetVal1 = CoreRT_UtilityNearestNeighbor_getCategories(this, &exceptionHandle);
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, getCategoriesRetVal1, exceptionHandle);
                var getCategoriesRetVal2 = CoreArray.PrivateCreateFromHandle(getCategoriesRetVal1);
                System.GC.KeepAlive(this);
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(exceptionHandle);
                return getCategoriesRetVal2;
            }
        }

        /// <summary>
        /// Returns the attribute as a new wrapper over the native handle, or null when the native
        /// side returns a zero handle.
        /// </summary>
        public unsafe CoreUtilityNetworkAttribute CostNetworkAttribute
        {
            get
            {
                IntPtr exceptionHandle;
                var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_UtilityNearestNeighbor_getCostNetworkAttribute", Handle);
                var getCostNetworkAttributeRetVal1 = CoreRT_UtilityNearestNeighbor_getCostNetworkAttribute(this, &exceptionHandle);
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, getCostNetworkAttributeRetVal1, exceptionHandle);
                var getCostNetworkAttributeRetVal2 = CoreUtilityNetworkAttribute.PrivateCreateFromHandle(getCostNetworkAttributeRetVal1);
                System.GC.KeepAlive(this);
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(exceptionHandle);
                return getCostNetworkAttributeRetVal2;
            }
        }

        /// <summary>
        /// Returns the count stored on the native object; the result is a value type, so no wrapper
        /// is built.
        /// </summary>
        public unsafe Int32 Count
        {
            get
            {
                IntPtr exceptionHandle;
                var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_UtilityNearestNeighbor_getCount", Handle);
                var getCountRetVal1 = CoreRT_UtilityNearestNeighbor_getCount(this, &exceptionHandle);
                // Passes IntPtr.Zero as the logged result because the return value here is an
                // integer, not a handle.
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, exceptionHandle);
                System.GC.KeepAlive(this);
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(exceptionHandle);
                return getCountRetVal1;
            }
        }

        /// <summary>
        /// No instance exists yet, so the trace is started with IntPtr.Zero in place of a handle;
        /// count is passed through unchecked.
        /// </summary>
        public static unsafe CoreUtilityNearestNeighbor CreateWithAssetTypes(CoreUtilityNetworkAttribute costNetworkAttribute, Int32 count, CoreVector assetTypes)
        {
            IntPtr exceptionHandle;
            var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_UtilityNearestNeighbor_createWithAssetTypes", System.IntPtr.Zero);
            var createWithAssetTypesRetVal1 = CoreRT_UtilityNearestNeighbor_createWithAssetTypes(costNetworkAttribute, count, assetTypes, &exceptionHandle);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, createWithAssetTypesRetVal1, exceptionHandle);
            // A zero handle from the native create becomes null here, and CheckError below then
            // decides whether to throw.
            var createWithAssetTypesRetVal2 = CoreUtilityNearestNeighbor.PrivateCreateFromHandle(createWithAssetTypesRetVal1);
            // Both arguments must stay reachable until the native create has returned, because it
            // reads their handles.
            System.GC.KeepAlive(costNetworkAttribute);
            System.GC.KeepAlive(assetTypes);
            // Runs after the wrapper is built, so a reported error discards that wrapper
            // unreturned instead of leaking the raw handle.
            RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(exceptionHandle);
            return createWithAssetTypesRetVal2;
        }

        /// <summary>
        /// Same sequence as CreateWithAssetTypes, with categories passed as an extra vector and
        /// kept alive as well.
        /// </summary>
        public static unsafe CoreUtilityNearestNeighbor CreateWithAssetTypesAndCategories(CoreUtilityNetworkAttribute costNetworkAttribute, Int32 count, CoreVector assetTypes, CoreVector categories)
        {
            IntPtr exceptionHandle;
            var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_UtilityNearestNeighbor_createWithAssetTypesAndCategories", System.IntPtr.Zero);
            var createWithAssetTypesAndCategoriesRetVal1 = CoreRT_UtilityNearestNeighbor_createWithAssetTypesAndCategories(costNetworkAttribute, count, assetTypes, categories, &exceptionHandle);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, createWithAssetTypesAndCategoriesRetVal1, exceptionHandle);
            var createWithAssetTypesAndCategoriesRetVal2 = CoreUtilityNearestNeighbor.PrivateCreateFromHandle(createWithAssetTypesAndCategoriesRetVal1);
            System.GC.KeepAlive(costNetworkAttribute);
            System.GC.KeepAlive(assetTypes);
            System.GC.KeepAlive(categories);
            RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(exceptionHandle);
            return createWithAssetTypesAndCategoriesRetVal2;
        }

        /// <summary>
        /// Same sequence as CreateWithAssetTypes, with categories passed in place of asset types.
        /// </summary>
        public static unsafe CoreUtilityNearestNeighbor CreateWithCategories(CoreUtilityNetworkAttribute costNetworkAttribute, Int32 count, CoreVector categories)
        {
            IntPtr exceptionHandle;
            var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_UtilityNearestNeighbor_createWithCategories", System.IntPtr.Zero);
            var createWithCategoriesRetVal1 = CoreRT_UtilityNearestNeighbor_createWithCategories(costNetworkAttribute, count, categories, &exceptionHandle);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, createWithCategoriesRetVal1, exceptionHandle);
            var createWithCategoriesRetVal2 = CoreUtilityNearestNeighbor.PrivateCreateFromHandle(createWithCategoriesRetVal1);
            System.GC.KeepAlive(costNetworkAttribute);
            System.GC.KeepAlive(categories);
            RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(exceptionHandle);
            return createWithCategoriesRetVal2;
        }
    }

}
