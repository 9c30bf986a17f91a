using Esri.ArcGISRuntime.Internal;
using System;
using System.Runtime.InteropServices;
namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// Encapsulates a progression along with its remaining distance and time calculated from the route result.
    /// 
    /// A .NET interop wrapper for C++ type Esri::ArcGISRuntime::Core::TrackingProgress.
    /// </summary>
    internal sealed class CoreTrackingProgress : CoreWrapperBase
    {
        /// <summary>
        /// Destroy the CoreRT_TrackingProgress instance referenced by the given handle.
        /// 
        /// This method is a binding to the native method C++ Core::TrackingProgress::~TrackingProgress().
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_TrackingProgress_destroy(IntPtr thisHandle, IntPtr* errorHandle);

        /// <summary>
        /// Gets the distance this progress has not traveled as measured from the barrier's location to end point.
        /// 
        /// This method is a binding to the native method C++ Core::TrackingDistance& Core::TrackingProgress::getRemainingDistance() const.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe IntPtr CoreRT_TrackingProgress_getRemainingDistance(IntPtr thisHandle, IntPtr* errorHandle);

        /// <summary>
        /// Gets the geometry remaining for this progress measured from the barrier's location to end point.
        /// 
        /// This method is a binding to the native method C++ ::Core::Polyline Core::TrackingProgress::getRemainingGeometry() const.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe IntPtr CoreRT_TrackingProgress_getRemainingGeometry(IntPtr thisHandle, IntPtr* errorHandle);

        /// <summary>
        /// Getter of RemainingTime.
        /// 
        /// This method is a binding to the native method C++ const double Core::TrackingProgress::getRemainingTime() const.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe double CoreRT_TrackingProgress_getRemainingTime(IntPtr thisHandle, IntPtr* errorHandle);

        /// <summary>
        /// Returns the geometry that has been traveled.
        /// 
        /// This method is a binding to the native method C++ ::Core::Polyline Core::TrackingProgress::getTraversedGeometry() const.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe IntPtr CoreRT_TrackingProgress_getTraversedGeometry(IntPtr thisHandle, IntPtr* errorHandle);

        /// <summary>
        /// Constructor. Instantiates a new instance of this wrapper class.
        /// 
        /// Instances created using this constructor will be responsible for destroying the native object behind the handle when Dispose() is called.
        /// </summary>
        private CoreTrackingProgress(IntPtr handle)
            : base(handle)
        {
        }

        /// <inheritdoc/>
        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_TrackingProgress_destroy", Handle);
            CoreRT_TrackingProgress_destroy(Handle, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        /// <inheritdoc/>
        protected override void DisposeCallbacks()
        {
        }

        /// <summary>
        /// Create a CoreTrackingProgress instance from the given native pointer.
        /// 
        /// This is identical to calling the public constructor, but will safely return null if the provided handle value is zero.
        /// </summary>
        internal static CoreTrackingProgress PrivateCreateFromHandle(IntPtr handle)
        {
            CoreTrackingProgress result = null;
            if (handle != IntPtr.Zero)
            {
                result = new CoreTrackingProgress(handle);
            }

            return result;
        }

        internal static CoreTrackingProgress PrivateCreateFromHandleInternal_CoreTrackingProgress(IntPtr handle)
        {
            return new CoreTrackingProgress(handle);
        }

        /// <summary>
        /// RemainingDistance property accessor.
        /// </summary>
        public unsafe CoreTrackingDistance RemainingDistance
        {
            get
            {
                IntPtr errorHandle;
                CoreTrackingDistance returnValue;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_TrackingProgress_getRemainingDistance", Handle);
                IntPtr ptr = CoreRT_TrackingProgress_getRemainingDistance(Handle, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, ptr, errorHandle);
                returnValue = CoreTrackingDistance.PrivateCreateFromHandle(ptr);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return returnValue;
            }
        }

        /// <summary>
        /// RemainingGeometry property accessor.
        /// </summary>
        public unsafe CorePolyline RemainingGeometry
        {
            get
            {
                IntPtr errorHandle;
                CorePolyline returnValue;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_TrackingProgress_getRemainingGeometry", Handle);
                IntPtr ptr = CoreRT_TrackingProgress_getRemainingGeometry(Handle, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, ptr, errorHandle);
                returnValue = CorePolyline.PrivateCreateFromHandle(ptr);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return returnValue;
            }
        }

        /// <summary>
        /// RemainingTime property accessor.
        /// </summary>
        public unsafe double RemainingTime
        {
            get
            {
                IntPtr errorHandle;
                double returnValue;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_TrackingProgress_getRemainingTime", Handle);
                returnValue = CoreRT_TrackingProgress_getRemainingTime(Handle, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return returnValue;
            }
        }

        /// <summary>
        /// TraversedGeometry property accessor.
        /// </summary>
        public unsafe CorePolyline TraversedGeometry
        {
            get
            {
                IntPtr errorHandle;
                CorePolyline returnValue;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_TrackingProgress_getTraversedGeometry", Handle);
                IntPtr ptr = CoreRT_TrackingProgress_getTraversedGeometry(Handle, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, ptr, errorHandle);
                returnValue = CorePolyline.PrivateCreateFromHandle(ptr);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return returnValue;
            }
        }
    }
}
