/*
 * Wraps a native transportation network dataset handle as a read-only object and exposes it
 * through the ICoreGeodatabaseDataset interface. The constructor is private, so instances come
 * only from the static factory methods. PrivateCreateFromHandle returns null for a zero handle,
 * while the Internal variant always builds a wrapper. Each property calls one native getter
 * through the same sequence used across these wrappers: trace, native call with a pointer to an
 * error handle, keep-alive, then Interop.CheckError. PrivateDestroyHandle is the override that
 * destroys the native object and logs the handle as destroyed.
 */
using System;
using System.Runtime.InteropServices;


namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// A transportation network dataset.
    /// </summary>
    internal sealed class CoreTransportationNetworkDataset : CoreWrapperBase, ICoreGeodatabaseDataset
    {
        /// <summary>
        /// Every native entry point here takes the wrapper's handle and a pointer to an error
        /// handle.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_TransportationNetworkDataset_destroy", ExactSpelling = true)]
        private static extern unsafe void CoreRT_TransportationNetworkDataset_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_TransportationNetworkDataset_getAlias", ExactSpelling = true)]
        private static extern unsafe CoreInteropString CoreRT_TransportationNetworkDataset_getAlias(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_TransportationNetworkDataset_getGeodatabase", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_TransportationNetworkDataset_getGeodatabase(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_TransportationNetworkDataset_getName", ExactSpelling = true)]
        private static extern unsafe CoreInteropString CoreRT_TransportationNetworkDataset_getName(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_TransportationNetworkDataset_getType", ExactSpelling = true)]
        private static extern unsafe CoreGeodatabaseDatasetType CoreRT_TransportationNetworkDataset_getType(IntPtr thisHandle, IntPtr* outErrorHandle);

        private CoreTransportationNetworkDataset(IntPtr handle)
            : base(handle)
        {
        }

        /// <summary>
        /// The error pointer comes from the caller and is passed straight through; this method does
        /// not check it, so reporting the error is up to the caller.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_TransportationNetworkDataset_destroy), Handle);
            CoreRT_TransportationNetworkDataset_destroy((IntPtr)this, errorInfoHandle);
            // The handle is only logged here, after the native destroy call.
            InteropTrace.Log.HandleDestroyed(callId, this.Handle);
        }

        /// <summary>
        /// Empty, because this wrapper registers no native callbacks.
        /// </summary>
        protected override void DisposeCallbacks()
        {
        }

        /// <summary>
        /// A zero handle maps to null, so an absent native dataset becomes a null reference.
        /// </summary>
        internal static CoreTransportationNetworkDataset PrivateCreateFromHandle(IntPtr handle)
        {
            CoreTransportationNetworkDataset transportationNetworkDataset = null;

            if (!handle.Equals(IntPtr.Zero))
            {
                transportationNetworkDataset = new CoreTransportationNetworkDataset(handle);
            }

            return transportationNetworkDataset;
        }

        /// <exclude />
        internal static CoreTransportationNetworkDataset PrivateCreateFromHandleInternal_CoreTransportationNetworkDataset(IntPtr handle)
        {
            // No zero check here, so IntPtr.Zero produces a wrapper around an empty handle.
            return new CoreTransportationNetworkDataset(handle);
        }

        /// <summary>
        /// The transportation network dataset's alias.
        /// </summary>
        /// <since>200.8.0</since>
        public unsafe string Alias
        {
            get
            {
                string __result;
                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_TransportationNetworkDataset_getAlias), Handle);
                IntPtr errorHandle = IntPtr.Zero;
                {
                    // The native string result is converted to a managed string inside the call
                    // block, before the error check runs.
                    __result = Interop.ConvertString(CoreRT_TransportationNetworkDataset_getAlias((IntPtr)this, &errorHandle));
                }
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);

                Interop.CheckError(errorHandle);
                return __result;
            }
        }

        /// <summary>
        /// The dataset's underlying geodatabase.
        /// </summary>
        /// <since>200.8.0</since>
        public unsafe CoreGeodatabase Geodatabase
        {
            get
            {
                IntPtr __result;
                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_TransportationNetworkDataset_getGeodatabase), Handle);
                IntPtr errorHandle = IntPtr.Zero;
                {
                    __result = CoreRT_TransportationNetworkDataset_getGeodatabase((IntPtr)this, &errorHandle);
                }
                InteropTrace.Log.EndNativeCall(callId, __result, errorHandle);
                // A zero handle from native code becomes null; the geodatabase wrapper is built
                // before CheckError runs.
                CoreGeodatabase coreWrapper_CoreGeodatabase = CoreGeodatabase.PrivateCreateFromHandle(__result);
                GC.KeepAlive(this);

                Interop.CheckError(errorHandle);
                return coreWrapper_CoreGeodatabase;
            }
        }

        /// <summary>
        /// The transportation network dataset's name.
        /// </summary>
        /// <since>200.8.0</since>
        public unsafe string Name
        {
            get
            {
                string __result;
                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_TransportationNetworkDataset_getName), Handle);
                IntPtr errorHandle = IntPtr.Zero;
                {
                    __result = Interop.ConvertString(CoreRT_TransportationNetworkDataset_getName((IntPtr)this, &errorHandle));
                }
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);

                Interop.CheckError(errorHandle);
                return __result;
            }
        }

        /// <summary>
        /// The transportation network dataset's type (feature dataset).
        /// </summary>
        /// <since>200.8.0</since>
        public unsafe CoreGeodatabaseDatasetType Type
        {
            get
            {
                CoreGeodatabaseDatasetType __result;
                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_TransportationNetworkDataset_getType), Handle);
                IntPtr errorHandle = IntPtr.Zero;
                {
                    // The native enum value is returned as is, with no validation against the
                    // defined CoreGeodatabaseDatasetType members.
                    __result = CoreRT_TransportationNetworkDataset_getType((IntPtr)this, &errorHandle);
                }
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);

                Interop.CheckError(errorHandle);
                return __result;
            }
        }
    }
}
