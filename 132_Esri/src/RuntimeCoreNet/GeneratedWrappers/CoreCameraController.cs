/*
 * Provides the abstract managed base for native camera controllers. It destroys the native object
 * through the controller destroy export. Its static factory asks native code which concrete
 * controller type a handle holds, then hands the handle to the matching derived wrapper, so
 * callers get the right subclass from a raw handle. A zero handle gives null, and a type outside
 * the four handled cases throws NotSupportedException. The ObjectType property runs the same
 * native type query on an existing wrapper.
 */
using System;
using System.Runtime.InteropServices;


using Esri.ArcGISRuntime;

namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// Declared abstract, so instances come only from derived wrappers, which the factory below
    /// picks by native type.
    /// </summary>
    internal abstract unsafe class CoreCameraController : CoreWrapperBase
    {
        #region IntPtr API declarations

        [DllImport("RuntimeCoreNet200_8_2.dll")]
        private static extern void CoreRT_CameraController_destroy(nint thisHandle, nint* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll")]
        private static extern CoreCameraControllerType CoreRT_CameraController_getObjectType(nint thisHandle, nint* outErrorHandle);

        #endregion

        // Prevent default ctor from being used other than by derived classes.
        protected CoreCameraController(nint handle) : base(handle) { }
        
        // Destroy the handle using the proper native implementation
        protected override void PrivateDestroyHandle(nint* errorInfoHandle)
        {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_CameraController_destroy", Handle);

            CoreRT_CameraController_destroy((nint)this, errorInfoHandle);

            InteropTrace.Log.HandleDestroyed(callId, Handle);

        }

        protected override void DisposeCallbacks() { }

        /// <summary>
        /// Must be used instead of a derived class's own zero-checking factory whenever the
        /// concrete controller type is not known in advance.
        /// </summary>
        internal static CoreCameraController PrivateCreateFromHandle(nint ptr)
        {
            if (ptr == IntPtr.Zero)
            {
                return null;
            }

            nint errorHandle;

            // The type query runs on the raw pointer before any wrapper exists, so no GC.KeepAlive
            // is needed here.
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_CameraController_getObjectType", ptr);

            CoreCameraControllerType objectType = CoreRT_CameraController_getObjectType((IntPtr)ptr, &errorHandle);

            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);

            // The type query's error slot is checked before the switch, so the dispatch below runs
            // only after CheckError has returned.
            Interop.CheckError(errorHandle);

            switch (objectType)
            {
                case CoreCameraControllerType.GlobeCameraController:
                    // The derived Internal factories wrap without a zero check, which is safe here
                    // only because zero was rejected above.
                    return CoreGlobeCameraController.PrivateCreateFromHandleInternal_CoreGlobeCameraController(ptr);

                case CoreCameraControllerType.OrbitGeoElementCameraController:
                    return CoreOrbitGeoElementCameraController.PrivateCreateFromHandleInternal_CoreOrbitGeoElementCameraController(ptr);

                case CoreCameraControllerType.OrbitLocationCameraController:
                    return CoreOrbitLocationCameraController.PrivateCreateFromHandleInternal_CoreOrbitLocationCameraController(ptr);

                case CoreCameraControllerType.TransformationMatrixCameraController:
                    return CoreTransformationMatrixCameraController.PrivateCreateFromHandleInternal_CoreTransformationMatrixCameraController(ptr);

                default:
                    // Any native type value not handled above, including values added on the
                    // native side, ends in this exception, and the handle is left unwrapped.
                    throw new NotSupportedException("Unable to create instance of CoreCameraController for ObjectType " + objectType.ToString());
            }
        }

        internal CoreCameraControllerType ObjectType
        {
            get
            {
                nint errorHandle;

                long callId =
                    InteropTrace.Log.BeginNativeCall("CoreRT_CameraController_getObjectType", Handle);

                // Queries the live native object each time it is read, and the result is not
                // cached in managed code.
                CoreCameraControllerType resultValue = CoreRT_CameraController_getObjectType((nint)this, &errorHandle);

                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);

                Interop.CheckError(errorHandle);

                return resultValue;
            }
        }
    }
}
