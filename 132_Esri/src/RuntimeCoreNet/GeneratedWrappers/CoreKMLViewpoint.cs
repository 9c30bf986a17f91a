using System;
using System.Runtime.InteropServices;

#nullable enable

namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// Native wrapper over struct Esri::ArcGISRuntime::KML::KMLViewpoint.
    /// </summary>
    internal sealed partial class CoreKMLViewpoint : CoreWrapperBase
    {
        /// <summary>
        /// Wraps a handle that already exists. Instances come from the static Create methods or
        /// from PrivateCreateFromHandle; there is no public constructor.
        /// </summary>
        private CoreKMLViewpoint(IntPtr handle)
            : base(handle)
        {
        }

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_KMLViewpoint_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// The base class calls this to free the native viewpoint. Errors from the native destroy
        /// are written through the pointer the caller passes in.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {                    
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLViewpoint_destroy", this.Handle);
            CoreRT_KMLViewpoint_destroy(this, errorInfoHandle);
            // This is traced after destroy, with the same handle value that was passed to it.
            InteropTrace.Log.HandleDestroyed(callId, this.Handle);
        }

        /// <summary>
        /// This wrapper registers no native callbacks, so dispose has nothing extra to undo.
        /// </summary>
        protected override void DisposeCallbacks()
        {
        } // DisposeCallbacks

        /// <summary>
        /// A zero handle yields null. Any other handle is wrapped in a new instance each time.
        /// </summary>
        internal static CoreKMLViewpoint? PrivateCreateFromHandle(IntPtr handle)
        {                    
            CoreKMLViewpoint? instance = null;
            if (handle != IntPtr.Zero)
            {
                instance = new CoreKMLViewpoint(handle);                                
            }
            
            return instance;
        }

        /// <summary>
        /// This never returns null; a zero handle is still wrapped.
        /// </summary>
        internal static CoreKMLViewpoint PrivateCreateFromHandleInternal_CoreKMLViewpoint(IntPtr handle)
        {
            return new CoreKMLViewpoint(handle);
        }

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static partial CoreKMLAltitudeMode CoreRT_KMLViewpoint_getAltitudeMode(IntPtr thisHandle, out IntPtr outErrorHandle);
        
        /// <summary>
        /// Read-only property AltitudeMode.
        /// </summary>
        /// <value>A CoreKMLAltitudeMode: a wrapper around a valid enum value of type Esri::ArcGISRuntime::KML::AltitudeMode.</value>
        public unsafe CoreKMLAltitudeMode AltitudeMode
        {
            get
            {
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLViewpoint_getAltitudeMode", Handle);
                var retVal = CoreRT_KMLViewpoint_getAltitudeMode(this, out var outErrorHandle);
                // The enum comes back by value, so nothing is wrapped and IntPtr.Zero is traced as
                // the result.
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle);
                return retVal;
            }
        } // AltitudeMode

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static partial double CoreRT_KMLViewpoint_getHeading(IntPtr thisHandle, out IntPtr outErrorHandle);
        
        /// <summary>
        /// Read-only property Heading.
        /// </summary>
        /// <value>A double.</value>
        public unsafe double Heading
        {
            get
            {
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLViewpoint_getHeading", Handle);
                // The native value is returned as it is, with no unit conversion or range check in
                // this wrapper.
                double retVal = CoreRT_KMLViewpoint_getHeading(this, out var outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle);
                return retVal;
            }
        } // Heading

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static partial IntPtr CoreRT_KMLViewpoint_getLocation(IntPtr thisHandle, out IntPtr outErrorHandle);
        
        /// <summary>
        /// Read-only property Location.
        /// </summary>
        /// <value>A non-null CorePoint, that is a valid type (non-empty): a Handle of wrapper type Point.</value>
        public unsafe CorePoint Location
        {
            get
            {
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLViewpoint_getLocation", Handle);
                // The returned point handle is wrapped before the error check, while this
                // viewpoint is still held alive by GC.KeepAlive below.
                var retVal = CoreRT_KMLViewpoint_getLocation(this, out var outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, retVal, outErrorHandle);
                CorePoint result = CorePoint.PrivateCreateFromHandle(retVal);                
                GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle);
                return result;
            }
        } // Location

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static partial double CoreRT_KMLViewpoint_getPitch(IntPtr thisHandle, out IntPtr outErrorHandle);
        
        /// <summary>
        /// Read-only property Pitch.
        /// </summary>
        /// <value>A double.</value>
        public unsafe double Pitch
        {
            get
            {
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLViewpoint_getPitch", Handle);
                // As with Heading, the double is passed through unchanged, and IntPtr.Zero is
                // traced because no handle comes back.
                double retVal = CoreRT_KMLViewpoint_getPitch(this, out var outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle);
                return retVal;
            }
        } // Pitch

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static partial double CoreRT_KMLViewpoint_getRange(IntPtr thisHandle, out IntPtr outErrorHandle);
        
        /// <summary>
        /// Read-only property Range.
        /// </summary>
        /// <value>A double.</value>
        public unsafe double Range
        {
            get
            {
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLViewpoint_getRange", Handle);
                double retVal = CoreRT_KMLViewpoint_getRange(this, out var outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle);
                return retVal;
            }
        } // Range

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static partial double CoreRT_KMLViewpoint_getRoll(IntPtr thisHandle, out IntPtr outErrorHandle);
        
        /// <summary>
        /// Read-only property Roll.
        /// </summary>
        /// <value>A double.</value>
        public unsafe double Roll
        {
            get
            {
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLViewpoint_getRoll", Handle);
                double retVal = CoreRT_KMLViewpoint_getRoll(this, out var outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle);
                return retVal;
            }
        } // Roll

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static partial CoreKMLViewpointType CoreRT_KMLViewpoint_getType(IntPtr thisHandle, out IntPtr outErrorHandle);
        
        /// <summary>
        /// Read-only property Type.
        /// </summary>
        /// <value>A CoreKMLViewpointType: a wrapper around a valid enum value of type Esri::ArcGISRuntime::KML::KMLViewpoint::Type.</value>
        public unsafe CoreKMLViewpointType Type
        {
            get
            {
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLViewpoint_getType", Handle);
                var retVal = CoreRT_KMLViewpoint_getType(this, out var outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle);
                return retVal;
            }
        } // Type

        /// <summary>
        /// RuntimeCoreNet.CoreKMLViewpoint static constructor.
        /// </summary>
        static CoreKMLViewpoint()
        {
            // A static constructor runs before the first instance is made or any static member is
            // used. So this hook fires before any native call in the class, including the static
            // Create methods.
            Esri.ArcGISRuntime.ArcGISRuntimeEnvironment.OnBeforeFirstUseOfGeneratedWrapper();
        }

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static partial IntPtr CoreRT_KMLViewpoint_createCameraViewpoint(IntPtr cameraLocation, double heading, double pitch, double roll, CoreKMLAltitudeMode altitudeMode, out IntPtr outErrorHandle);
        
        /// <summary>
        /// createCameraViewpoint.
        /// </summary>
        /// <param name="cameraLocation">A non-null CorePoint: a Handle of wrapper type Point.</param>
        /// <param name="heading">A double.</param>
        /// <param name="pitch">A double.</param>
        /// <param name="roll">A double.</param>
        /// <param name="altitudeMode">A CoreKMLAltitudeMode: a wrapper around a valid enum value of type Esri::ArcGISRuntime::KML::AltitudeMode.</param>
        /// <return>A non-null CoreKMLViewpoint, that is a valid type (non-empty): a struct Esri::ArcGISRuntime::KML::KMLViewpoint.</return>
        public static unsafe CoreKMLViewpoint CreateCameraViewpoint(CorePoint cameraLocation, double heading, double pitch, double roll, CoreKMLAltitudeMode altitudeMode)
        {
            // A static factory has no handle of its own, so the call is traced against
            // IntPtr.Zero.
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLViewpoint_createCameraViewpoint", IntPtr.Zero);
            // roll sits in the slot where CreateLookAtViewpoint takes range. Both are doubles, so
            // swapping the two methods or their arguments still compiles.
            var retVal = CoreRT_KMLViewpoint_createCameraViewpoint(cameraLocation, heading, pitch, roll, altitudeMode, out var outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, retVal, outErrorHandle);
            CoreKMLViewpoint result = PrivateCreateFromHandle(retVal);            
            // cameraLocation reaches native code only as a handle, so it is kept reachable until
            // the call has returned.
            GC.KeepAlive(cameraLocation);
            Interop.CheckError(outErrorHandle);
            return result;
        } // CreateCameraViewpoint

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static partial IntPtr CoreRT_KMLViewpoint_createLookAtViewpoint(IntPtr lookAtLocation, double heading, double pitch, double range, CoreKMLAltitudeMode altitudeMode, out IntPtr outErrorHandle);
        
        /// <summary>
        /// createLookAtViewpoint.
        /// </summary>
        /// <param name="lookAtLocation">A non-null CorePoint: a Handle of wrapper type Point.</param>
        /// <param name="heading">A double.</param>
        /// <param name="pitch">A double.</param>
        /// <param name="range">A double.</param>
        /// <param name="altitudeMode">A CoreKMLAltitudeMode: a wrapper around a valid enum value of type Esri::ArcGISRuntime::KML::AltitudeMode.</param>
        /// <return>A non-null CoreKMLViewpoint, that is a valid type (non-empty): a struct Esri::ArcGISRuntime::KML::KMLViewpoint.</return>
        public static unsafe CoreKMLViewpoint CreateLookAtViewpoint(CorePoint lookAtLocation, double heading, double pitch, double range, CoreKMLAltitudeMode altitudeMode)
        {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLViewpoint_createLookAtViewpoint", IntPtr.Zero);
            // Here range takes the place of roll. heading, pitch and range are all doubles, so the
            // compiler cannot catch them being passed out of order.
            var retVal = CoreRT_KMLViewpoint_createLookAtViewpoint(lookAtLocation, heading, pitch, range, altitudeMode, out var outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, retVal, outErrorHandle);
            CoreKMLViewpoint result = PrivateCreateFromHandle(retVal);            
            // lookAtLocation is passed only as a handle, so it is kept reachable until native
            // create returns.
            GC.KeepAlive(lookAtLocation);
            Interop.CheckError(outErrorHandle);
            return result;
        } // CreateLookAtViewpoint

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static partial IntPtr CoreRT_KMLViewpoint_createWithViewpoint(IntPtr viewpoint, out IntPtr outErrorHandle);
        
        /// <summary>
        /// createWithViewpoint.
        /// </summary>
        /// <param name="viewpoint">A non-null CoreViewpoint: a Handle of wrapper type Viewpoint.</param>
        /// <return>A non-null CoreKMLViewpoint, that is a valid type (non-empty): a struct Esri::ArcGISRuntime::KML::KMLViewpoint.</return>
        public static unsafe CoreKMLViewpoint CreateWithViewpoint(CoreViewpoint viewpoint)
        {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLViewpoint_createWithViewpoint", IntPtr.Zero);
            // The KML viewpoint is built in native code from the general viewpoint's handle. The
            // source is kept alive below only until this call returns.
            var retVal = CoreRT_KMLViewpoint_createWithViewpoint(viewpoint, out var outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, retVal, outErrorHandle);
            CoreKMLViewpoint result = PrivateCreateFromHandle(retVal);            
            GC.KeepAlive(viewpoint);
            Interop.CheckError(outErrorHandle);
            return result;
        } // CreateWithViewpoint

    } // CoreKMLViewpoint
} // namespace
