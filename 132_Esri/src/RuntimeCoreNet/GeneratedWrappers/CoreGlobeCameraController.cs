/*
 * Wraps a natively created globe camera controller as a managed CoreCameraController. The public
 * constructor first chains to the private one with a zero handle. It then calls the native create
 * function, stores whatever handle comes back, disposes the wrapper if an error was reported, and
 * only then lets Interop.CheckError raise that error. PrivateCreateFromHandle turns a zero handle
 * into null, while the Internal variant wraps any handle it is given, zero included.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet;

namespace RuntimeCoreNet.GeneratedWrappers
{
    // Generated from GlobeCameraControllerWrapper.cs
    [SuppressMessage("StyleCop.CSharp.OrderingRules", "SA1201", Justification = "Generator outputs dependent classes.")]
    internal sealed class CoreGlobeCameraController : CoreCameraController
    {
        [DllImport(Interop.Dll, CallingConvention = CallingConvention.Cdecl)]
        private static extern unsafe IntPtr CoreRT_GlobeCameraController_create(IntPtr* outErrorHandle);

        #region Constructor validation helpers

        private CoreGlobeCameraController(IntPtr handle) : base(handle)
        {
        }

        internal static CoreGlobeCameraController PrivateCreateFromHandle(IntPtr handle)
        {
            CoreGlobeCameraController value = null;

            if (handle != IntPtr.Zero)
            {
                value = new CoreGlobeCameraController(handle);
            }

            return value;
        }

        internal static CoreGlobeCameraController PrivateCreateFromHandleInternal_CoreGlobeCameraController(IntPtr handle)
        {
            var value = new CoreGlobeCameraController(handle);

            return value;
        }

        #endregion Constructor validation helpers

        #region member fields

        #endregion member fields

        public unsafe CoreGlobeCameraController() : this(IntPtr.Zero)
        {
            IntPtr errorInfoHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GlobeCameraController_create", IntPtr.Zero);
            IntPtr resultHandle = CoreRT_GlobeCameraController_create(&errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, resultHandle, errorInfoHandle);
            // The handle is stored before the error check so that Dispose, called when
            // errorInfoHandle is non-zero, can tear down the wrapper before CheckError throws out
            // of the constructor.
            SetHandle(resultHandle);
            if (errorInfoHandle != IntPtr.Zero)
            {
                Dispose();
            }

            Interop.CheckError(errorInfoHandle);
        }
    }

}
