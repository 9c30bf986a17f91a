/*
 * Wraps a native ENC layer that is built from a CoreENCCell, reports that cell back, and can
 * select a CoreENCFeature or clear its selection. A static call fetches environment settings
 * without needing any layer handle. Unlike the feature wrapper, layer wrappers are tracked by
 * native instance id: the public constructor registers each successful instance, and
 * PrivateCreateFromHandle checks the reference table first, so a handle already wrapped gets its
 * existing CoreENCLayer back. Native calls use the same trace, KeepAlive and CheckError sequence
 * as CoreENCFeature.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>Layer that displays ENC features.</summary>
    internal sealed class CoreENCLayer : CoreLayer
    {
        /// <summary>
        /// Native entry points for the layer. All report failure through the trailing error
        /// pointer, and all except getEnvironmentSettings take the layer handle first.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ENCLayer_clearSelection", ExactSpelling = true)]
        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_ENCLayer_clearSelection(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);

        [global::System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ENCLayer_createWithCell", ExactSpelling = true)]
        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe global::System.IntPtr CoreRT_ENCLayer_createWithCell(global::System.IntPtr encCell, global::System.IntPtr* outErrorHandle);

        [global::System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ENCLayer_getCell", ExactSpelling = true)]
        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe global::System.IntPtr CoreRT_ENCLayer_getCell(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);

        [global::System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ENCLayer_getEnvironmentSettings", ExactSpelling = true)]
        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe global::System.IntPtr CoreRT_ENCLayer_getEnvironmentSettings(global::System.IntPtr* outErrorHandle);

        [global::System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ENCLayer_selectFeature", ExactSpelling = true)]
        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_ENCLayer_selectFeature(global::System.IntPtr thisHandle, global::System.IntPtr encFeature, global::System.IntPtr* outErrorHandle);

        /// <summary>
        /// Used by the public constructor to build the base with a zero handle, because the native
        /// layer does not exist yet at that point.
        /// </summary>
        private CoreENCLayer(
            global::System.IntPtr handle)
            : base(handle)
        {
        }

        /// <summary>
        /// Used when wrapping an existing native layer whose instance id has already been read from
        /// the handle.
        /// </summary>
        private CoreENCLayer(
            global::System.IntPtr handle,
            long instanceId)
            : base(handle, instanceId)
        {
        }

        /// <summary>
        /// Runs once, before the first instance is created or any static member is used, so the
        /// ArcGISRuntimeEnvironment hook always runs before any native call made through this type.
        /// </summary>
        static CoreENCLayer()
        {
            Esri.ArcGISRuntime.ArcGISRuntimeEnvironment.OnBeforeFirstUseOfGeneratedWrapper();
        }

        /// <summary>
        /// Hides the base factory so that lookups return a CoreENCLayer. If the reference table
        /// holds a CoreENCLayer for this handle and id, that object is returned. If it holds
        /// nothing, or an object of another type, the as cast gives null and a new wrapper is
        /// built. A zero handle gives null.
        /// </summary>
        internal static new CoreENCLayer? PrivateCreateFromHandle(
            global::System.IntPtr handle)
        {
            CoreENCLayer? result = null;
            if (handle != global::System.IntPtr.Zero)
            {
                var instanceId = GetCoreInstanceId(handle);
                result = FromReferenceTable(handle, instanceId) as CoreENCLayer ?? new CoreENCLayer(handle, instanceId);
            }

            return result;
        }

        /// <summary>
        /// Skips both the zero check and the reference-table lookup, and always builds a new
        /// wrapper.
        /// </summary>
        internal static CoreENCLayer PrivateCreateFromHandleInternal_CoreENCLayer(
            global::System.IntPtr handle,
            long instanceId)
        {
            return new CoreENCLayer(handle, instanceId);
        }

        /// <summary>Initializes a new <see cref="CoreENCLayer"/> instance with a given cell.</summary>
        /// <param name="encCell">The <see cref="CoreENCCell"/> containing the features to display with this layer.</param>
        public unsafe CoreENCLayer(
            CoreENCCell encCell)
            : this(global::System.IntPtr.Zero)
        {
            // The constructor chains to the zero-handle constructor first, then asks native code
            // to create the layer from the cell.
            global::System.IntPtr tmpResult, error;
            var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_ENCLayer_createWithCell", global::System.IntPtr.Zero);
            tmpResult = CoreRT_ENCLayer_createWithCell(encCell, &error);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, tmpResult, error);
            global::System.GC.KeepAlive(encCell);
            // The handle is stored before the error check, so the Dispose call on failure acts on
            // whatever handle the native call returned.
            SetHandle(tmpResult);
            if (error != global::System.IntPtr.Zero)
            {
                Dispose();
            }

            // If CheckError throws, RegisterInstance is never reached, so a layer that failed to
            // construct is not added to the reference table.
            RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(error, throwOnFailure: true);
            RegisterInstance(tmpResult);
        }

        /// <summary>The <see cref="CoreENCCell"/> for the layer.</summary>
        public unsafe CoreENCCell Cell
        {
            get
            {
                global::System.IntPtr __error;
                var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_ENCLayer_getCell", Handle);
                var __tmpResult = CoreRT_ENCLayer_getCell(this, &__error);
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, __tmpResult, __error);
                // Wrapping goes through CoreENCCell's own factory, so whether an existing cell
                // wrapper is reused is decided there.
                var __nonNullableResult = CoreENCCell.PrivateCreateFromHandle(__tmpResult);
                global::System.GC.KeepAlive(this);
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(__error, throwOnFailure: true);
                return __nonNullableResult;
            }
        }

        /// <summary>Clears the current selection on the <see cref="CoreENCLayer"/>.</summary>
        public unsafe void ClearSelection()
        {
            global::System.IntPtr __error;
            var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_ENCLayer_clearSelection", Handle);
            CoreRT_ENCLayer_clearSelection(this, &__error);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, global::System.IntPtr.Zero, __error);
            global::System.GC.KeepAlive(this);
            RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(__error, throwOnFailure: true);
        }

        /// <summary>Gets the layer's environment settings.</summary>
        public static unsafe CoreENCEnvironmentSettings GetEnvironmentSettings()
        {
            // Static call with no layer handle, so zero is logged as the handle and there is no
            // layer object to keep alive.
            global::System.IntPtr tmpResult, error;
            var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_ENCLayer_getEnvironmentSettings", global::System.IntPtr.Zero);
            tmpResult = CoreRT_ENCLayer_getEnvironmentSettings(&error);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, tmpResult, error);
            // The settings handle is wrapped before the error check, matching the order used by
            // the instance getters.
            var retVal_nonNullable = CoreENCEnvironmentSettings.PrivateCreateFromHandle(
                tmpResult
            );
            RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(error, throwOnFailure: true);
            return retVal_nonNullable;
        }

        /// <summary>Selects a feature on the <see cref="CoreENCLayer"/>.</summary>
        /// <param name="encFeature">Feature to select.</param>
        public unsafe void SelectFeature(
            CoreENCFeature encFeature)
        {
            global::System.IntPtr __error;
            var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_ENCLayer_selectFeature", Handle);
            // The feature is passed through its conversion to a native handle. The layer and the
            // feature are both kept reachable until the call returns, and the error is checked
            // afterwards.
            CoreRT_ENCLayer_selectFeature(this, encFeature, &__error);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, global::System.IntPtr.Zero, __error);
            global::System.GC.KeepAlive(this);
            global::System.GC.KeepAlive(encFeature);
            RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(__error, throwOnFailure: true);
        }
    }
}
