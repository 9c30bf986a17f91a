/*
 * Wraps a native multilayer mesh symbol built from a single material fill symbol layer, on top of
 * the CoreMultilayerSymbol hierarchy. Wrapping an existing handle first looks for a registered
 * wrapper by its native instance id, and a newly created symbol is registered at the end of
 * construction.
 */
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed class CoreMultilayerMeshSymbol : CoreMultilayerSymbol
    {
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_MultilayerMeshSymbol_create", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_MultilayerMeshSymbol_create(IntPtr symbolLayer, IntPtr* outErrorHandle);

        private CoreMultilayerMeshSymbol(IntPtr handle) : base(handle)
        {
        }

        private CoreMultilayerMeshSymbol(IntPtr handle, long instanceId) : base(handle, instanceId)
        {
        }

        /// <summary>
        /// A zero handle gives null. Otherwise the instance id is read from the handle, and a
        /// registered wrapper is reused if it is a CoreMultilayerMeshSymbol. If the lookup gives
        /// null or another type, a new wrapper is made with that id.
        /// </summary>
        internal static CoreMultilayerMeshSymbol PrivateCreateFromHandle(IntPtr handle)
        {
            CoreMultilayerMeshSymbol managedInstance = null;
            if (handle != IntPtr.Zero)
            {
                long instanceId = CoreSymbol.GetCoreInstanceId(handle);
                managedInstance = CoreSymbol.FromReferenceTable(handle, instanceId) as CoreMultilayerMeshSymbol ?? new CoreMultilayerMeshSymbol(handle, instanceId);
            }

            return managedInstance;
        }

        internal static CoreMultilayerMeshSymbol PrivateCreateFromHandleInternal_CoreMultilayerMeshSymbol(IntPtr handle, long instanceId)
        {
            return new CoreMultilayerMeshSymbol(handle, instanceId);
        }

        /// <summary>
        /// The symbol layer is kept alive through the native create call. On a nonzero error slot
        /// the wrapper is disposed before CheckError runs, and RegisterInstance is reached only
        /// after that check.
        /// </summary>
        public unsafe CoreMultilayerMeshSymbol(CoreMaterialFillSymbolLayer symbolLayer) : this(IntPtr.Zero)
        {
            IntPtr __result;
            IntPtr __outErrorHandle_native;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_MultilayerMeshSymbol_create", IntPtr.Zero);
            __result = CoreRT_MultilayerMeshSymbol_create(symbolLayer, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, __result, __outErrorHandle_native);
            GC.KeepAlive(symbolLayer);
            SetHandle(__result);
            if (__outErrorHandle_native != IntPtr.Zero)
            {
                Dispose();
            }

            Interop.CheckError(__outErrorHandle_native);
            RegisterInstance(__result);
        }
    }
}
