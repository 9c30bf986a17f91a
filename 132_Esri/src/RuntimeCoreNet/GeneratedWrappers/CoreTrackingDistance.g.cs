using Esri.ArcGISRuntime.Internal;
using System;
using System.Runtime.InteropServices;
namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// Describes total or remaining distance for a route.
    /// 
    /// A .NET interop wrapper for C++ type Esri::ArcGISRuntime::Core::TrackingDistance.
    /// </summary>
    internal sealed class CoreTrackingDistance : CoreWrapperBase
    {
        /// <summary>
        /// Destroy the CoreRT_TrackingDistance instance referenced by the given handle.
        /// 
        /// This method is a binding to the native method C++ Core::TrackingDistance::~TrackingDistance().
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_TrackingDistance_destroy(IntPtr thisHandle, IntPtr* errorHandle);

        /// <summary>
        /// Returns the display text.
        /// 
        /// This method is a binding to the native method C++ String Core::TrackingDistance::getDisplayText() const.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe CoreInteropString CoreRT_TrackingDistance_getDisplayText(IntPtr thisHandle, IntPtr* errorHandle);

        /// <summary>
        /// Gets the display text for distance in client unit.
        /// 
        /// This method is a binding to the native method C++ Core::LinearUnit Core::TrackingDistance::getDisplayTextUnits() const.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe IntPtr CoreRT_TrackingDistance_getDisplayTextUnits(IntPtr thisHandle, IntPtr* errorHandle);

        /// <summary>
        /// Returns the numeric value of the distance.
        /// 
        /// This method is a binding to the native method C++ double Core::TrackingDistance::getDistance() const.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe double CoreRT_TrackingDistance_getDistance(IntPtr thisHandle, IntPtr* errorHandle);

        /// <summary>
        /// Constructor. Instantiates a new instance of this wrapper class.
        /// 
        /// Instances created using this constructor will be responsible for destroying the native object behind the handle when Dispose() is called.
        /// </summary>
        private CoreTrackingDistance(IntPtr handle)
            : base(handle)
        {
        }

        /// <inheritdoc/>
        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_TrackingDistance_destroy", Handle);
            CoreRT_TrackingDistance_destroy(Handle, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        /// <inheritdoc/>
        protected override void DisposeCallbacks()
        {
        }

        /// <summary>
        /// Create a CoreTrackingDistance instance from the given native pointer.
        /// 
        /// This is identical to calling the public constructor, but will safely return null if the provided handle value is zero.
        /// </summary>
        internal static CoreTrackingDistance PrivateCreateFromHandle(IntPtr handle)
        {
            CoreTrackingDistance result = null;
            if (handle != IntPtr.Zero)
            {
                result = new CoreTrackingDistance(handle);
            }

            return result;
        }

        internal static CoreTrackingDistance PrivateCreateFromHandleInternal_CoreTrackingDistance(IntPtr handle)
        {
            return new CoreTrackingDistance(handle);
        }

        /// <summary>
        /// DisplayText property accessor.
        /// 
        /// Localized text provided by the server indicating distance units based on client's setting.
        /// </summary>
        public unsafe string DisplayText
        {
            get
            {
                IntPtr errorHandle;
                string returnValue;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_TrackingDistance_getDisplayText", Handle);
                returnValue = Interop.ConvertString(CoreRT_TrackingDistance_getDisplayText(Handle, &errorHandle));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return returnValue;
            }
        }

        /// <summary>
        /// DisplayTextUnits property accessor.
        /// 
        /// Linear unit information based on client's setting
        /// </summary>
        public unsafe CoreLinearUnit DisplayTextUnits
        {
            get
            {
                IntPtr errorHandle;
                CoreLinearUnit returnValue;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_TrackingDistance_getDisplayTextUnits", Handle);
                IntPtr ptr = CoreRT_TrackingDistance_getDisplayTextUnits(Handle, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, ptr, errorHandle);
                returnValue = CoreLinearUnit.PrivateCreateFromHandle(ptr);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return returnValue;
            }
        }

        /// <summary>
        /// Distance property accessor.
        /// 
        /// The distances in LinearUnit defined by TrackingDistance::get_units() and double value is the numeric value of the distance.
        /// </summary>
        public unsafe double Distance
        {
            get
            {
                IntPtr errorHandle;
                double returnValue;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_TrackingDistance_getDistance", Handle);
                returnValue = CoreRT_TrackingDistance_getDistance(Handle, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return returnValue;
            }
        }
    }
}
