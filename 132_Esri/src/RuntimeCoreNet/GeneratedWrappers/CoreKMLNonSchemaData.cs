/*
 * Supplies the lifetime side of the non-schema data wrapper. It has a static constructor that runs
 * the runtime's first-use hook before the type is used, an override that destroys the native
 * object, and two factories that turn raw handles into wrappers: one maps a zero handle to null,
 * and the other wraps any handle as given.
 */
using System;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed partial class CoreKMLNonSchemaData : CoreWrapperBase
    {
        static CoreKMLNonSchemaData() => Esri.ArcGISRuntime.ArcGISRuntimeEnvironment.OnBeforeFirstUseOfGeneratedWrapper();

        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLNonSchemaData_destroy", Handle);
            CoreRT_KMLNonSchemaData_destroy(this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        protected override void DisposeCallbacks()
        {
        }

        internal static CoreKMLNonSchemaData PrivateCreateFromHandle(IntPtr handle)
        {
            CoreKMLNonSchemaData result = null;
            if (handle != System.IntPtr.Zero)
                result = new CoreKMLNonSchemaData(handle);
            return result;
        }

         internal static CoreKMLNonSchemaData PrivateCreateFromHandleInternal_CoreKMLNonSchemaData(IntPtr handle)
         {
            return new CoreKMLNonSchemaData(handle);
         }
    }
}
