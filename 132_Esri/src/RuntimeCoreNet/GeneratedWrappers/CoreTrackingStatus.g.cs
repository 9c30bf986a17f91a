using Esri.ArcGISRuntime.Internal;
using System;
using System.Runtime.InteropServices;
namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// Encapsulates immutable state of a route tracker.
    /// 
    /// A .NET interop wrapper for C++ type Esri::ArcGISRuntime::Core::TrackingStatus.
    /// </summary>
    internal sealed class CoreTrackingStatus : CoreWrapperBase, ICoreInstanceId
    {
        /// <summary>
        /// Reference tracking table.
        /// </summary>
        private static ReferenceLookupTable<CoreTrackingStatus> _referenceTable = new ReferenceLookupTable<CoreTrackingStatus>();

        /// <summary>
        /// Owning instance of this object.
        /// </summary>
        private WeakReference _instanceOwner = null;

        /// <summary>
        /// Destroy the CoreRT_TrackingStatus instance referenced by the given handle.
        /// 
        /// This method is a binding to the native method C++ Core::TrackingStatus::~TrackingStatus().
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_TrackingStatus_destroy(IntPtr thisHandle, IntPtr* errorHandle);

        /// <summary>
        /// Property getter for approaching and about to reach final destination.
        /// 
        /// This method is a binding to the native method C++ bool Core::TrackingStatus::getApproachingFinalDestination() const.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe sbyte CoreRT_TrackingStatus_getApproachingFinalDestination(IntPtr thisHandle, IntPtr* errorHandle);

        /// <summary>
        /// Gets the index of the TrackingStatus::maneuverProgress.
        /// 
        /// This method is a binding to the native method C++ int Core::TrackingStatus::getCurrentManeuverIndex() const.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe int CoreRT_TrackingStatus_getCurrentManeuverIndex(IntPtr thisHandle, IntPtr* errorHandle);

        /// <summary>
        /// Property getter for Core::TrackingStatus::destinationProgress.
        /// 
        /// This method is a binding to the native method C++ Esri::ArcGISRuntime::Core::TrackingProgress* Core::TrackingStatus::getDestinationProgress() const.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe IntPtr CoreRT_TrackingStatus_getDestinationProgress(IntPtr thisHandle, IntPtr* errorHandle);

        /// <summary>
        /// Getter of Core::TrackingStatus::destinationStatus.
        /// 
        /// This method is a binding to the native method C++ const Esri::ArcGISRuntime::Core::DestinationStatus Core::TrackingStatus::getDestinationStatus() const.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe CoreDestinationStatus CoreRT_TrackingStatus_getDestinationStatus(IntPtr thisHandle, IntPtr* errorHandle);

        /// <summary>
        /// Returns the current location to be displayed.
        /// 
        /// This method is a binding to the native method C++ Point Core::TrackingStatus::getDisplayLocation() const.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe IntPtr CoreRT_TrackingStatus_getDisplayLocation(IntPtr thisHandle, IntPtr* errorHandle);

        /// <summary>
        /// Returns the instance id for this object.
        /// 
        /// Instance Ids are guaranteed to be unique amongst CoreTrackingStatus instances.
        /// This method is a binding to the native method C++ long Core::TrackingStatus::getInstanceId() const.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe long CoreRT_TrackingStatus_getInstanceId(IntPtr thisHandle, IntPtr* errorHandle);

        /// <summary>
        /// Getter of isOnRoute.
        /// 
        /// The isOnRoute boolean takes logic from both the Route Service Solver and the SmartGPS algorithm
        /// to determine whether the user should be guided to adjust their route. If there is ambiguity
        /// in the movements of the user, then this boolean will not change. In this case, the user is
        /// also not considered to have gone off route.
        /// The locationOnRoute and displayLocation points are snapped to the original path if the user is on route.
        /// This method is a binding to the native method C++ const bool Core::TrackingStatus::getIsOnRoute() const.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe sbyte CoreRT_TrackingStatus_getIsOnRoute(IntPtr thisHandle, IntPtr* errorHandle);

        /// <summary>
        /// Getter of isRouteCalculating.
        /// 
        /// This method is a binding to the native method C++ bool Core::TrackingStatus::getIsRouteCalculating() const.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe sbyte CoreRT_TrackingStatus_getIsRouteCalculating(IntPtr thisHandle, IntPtr* errorHandle);

        /// <summary>
        /// Getter of Core::TrackingStatus::locationOnRoute.
        /// 
        /// This method is a binding to the native method C++ Esri::ArcGISRuntime::Core::Location Core::TrackingStatus::getLocationOnRoute() const.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe IntPtr CoreRT_TrackingStatus_getLocationOnRoute(IntPtr thisHandle, IntPtr* errorHandle);

        /// <summary>
        /// Getter of Core::TrackingStatus::maneuverProgress.
        /// 
        /// This method is a binding to the native method C++ const Esri::ArcGISRuntime::Core::TrackingProgress Core::TrackingStatus::getManeuverProgress() const.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe IntPtr CoreRT_TrackingStatus_getManeuverProgress(IntPtr thisHandle, IntPtr* errorHandle);

        /// <summary>
        /// Gets the remaining destinations count, which includes given current route..
        /// 
        /// This method is a binding to the native method C++ int Core::TrackingStatus::getRemainingDestinationCount() const.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe int CoreRT_TrackingStatus_getRemainingDestinationCount(IntPtr thisHandle, IntPtr* errorHandle);

        /// <summary>
        /// Getter of Core::TrackingStatus::routeProgress.
        /// 
        /// This method is a binding to the native method C++ const Esri::ArcGISRuntime::Core::TrackingProgress Core::TrackingStatus::getRouteProgress() const.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe IntPtr CoreRT_TrackingStatus_getRouteProgress(IntPtr thisHandle, IntPtr* errorHandle);

        /// <summary>
        /// Property getter for Core::TrackingStatus::routeResult.
        /// 
        /// This method is a binding to the native method C++ Esri::ArcGISRuntime::Core::RouteResult* Core::TrackingStatus::getRouteResult() const.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe IntPtr CoreRT_TrackingStatus_getRouteResult(IntPtr thisHandle, IntPtr* errorHandle);

        /// <summary>
        /// Returns the stop indexes, which are reached at the next destination.
        /// 
        /// This method is a binding to the native method C++ Esri.ArcGISRuntime.Core.Array Core::TrackingStatus::getStopIndexesAtNextDestination() const.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe IntPtr CoreRT_TrackingStatus_getStopIndexesAtNextDestination(IntPtr thisHandle, IntPtr* errorHandle);

        /// <summary>
        /// Constructor. Instantiates a new instance of this wrapper class.
        /// 
        /// Instances created using this constructor will be responsible for destroying the native object behind the handle when Dispose() is called.
        /// </summary>
        private CoreTrackingStatus(IntPtr handle)
            : base(handle)
        {
            //Assign the instance id to allow safe deleting from the cached instance table even when the handle is destroyed/invalid
            RegisterInstance(handle);
        }

        /// <summary>
        /// Constructor. Instantiates a new instance of this wrapper class.
        /// 
        /// Instances created using this constructor will not be owned by the instance and will not destroy the native object on Dispose.
        /// </summary>
        private CoreTrackingStatus(IntPtr handle, long instanceId)
            : base(handle)
        {
            this.InstanceId = instanceId;

            // Track the instance in the managed instance table
            _referenceTable.RegisterInstance(this);
        }

        /// <summary>
        /// Assigns the reference as the owner of this instance.
        /// </summary>
        /// <param name="reference">The owning instance.</param>
        internal void SetInstanceOwner(ICoreInstanceOwner reference)
        {
            if (reference == null)
            {
                throw new ArgumentNullException(nameof(reference));
            }

            lock (this)
            {
                if (null != _instanceOwner?.Target)
                {
                    throw new InvalidOperationException("Object instance is already owned.");
                }
                _instanceOwner = new WeakReference(reference);
            }
        }

        /// <summary>
        /// Gets or creates an instance owner for this type.
        /// </summary>
        /// <typeparam name="T">Type of the object to get or create.</typeparam>
        /// <param name="createMethod">The method to create the owner if not found.</param>
        /// <returns>Instance owner object.</returns>
        internal T CreateInstanceOwner<T>(Func<CoreTrackingStatus, T> createMethod) where T : class, ICoreInstanceOwner
        {
            T result = _instanceOwner?.Target as T;
            if (result == null)
            {
                result = CreateNewInstanceOwner(createMethod); // Assign a new owner.
            }
            return result;
        }

        /// <summary>
        /// Creates a new instance owner for this type.
        /// </summary>
        /// <typeparam name="T">Type of the object to create.</typeparam>
        /// <param name="createMethod">The method to create the owner.</param>
        /// <returns>Instance owner object.</returns>
        private T CreateNewInstanceOwner<T>(Func<CoreTrackingStatus, T> createMethod) where T : class, ICoreInstanceOwner
        {
            lock (this)
            {
                T result = _instanceOwner?.Target as T;
                if (result != null) return result;

                result = createMethod(this);
                if (result == null)
                {
                    throw new ArgumentException(nameof(createMethod));
                }

                _instanceOwner = new WeakReference(result);
                return result;
            }
        }

        /// <summary>
        /// Locates an existing instance.
        /// </summary>
        /// <param name="handle">Native handle.</param>
        /// <param name="instanceId">Instance id of the object to locate.</param>
        /// <returns>CoreTrackingStatus object.</returns>
        private static unsafe CoreTrackingStatus FromReferenceTable(IntPtr handle, long instanceId)
        {
            // Check IDs, this is needed to avoid an issue where an existing 'wrapper'
            //  instance is re-assigned to a new native object after its current
            //  native object is deleted.
            CoreTrackingStatus result = _referenceTable.GetInstance(instanceId);
            if (result != null)
            {
                // Destroy native object from handle sense we do not need it.
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_TrackingStatus_destroy", handle);
                CoreRT_TrackingStatus_destroy(handle, &errorHandle);
                InteropTrace.Log.HandleDestroyed(callId, handle);
                Interop.CheckError(errorHandle);
                return result; // Return a valid instance
            }

            return null;
        }

        /// <summary>
        /// Locates an existing instance using the instance id.
        /// </summary>
        /// <typeparam name="T">Instance owner type.</typeparam>
        /// <param name="instanceId">Instance identifier of the object.</param>
        /// <returns>Instance owner.</returns>
        internal static T FromInstanceId<T>(long instanceId) where T : class, ICoreInstanceOwner
        {
            return _referenceTable.GetInstance(instanceId)?._instanceOwner?.Target as T;
        }

        /// <summary>
        /// Registers and assigns an ID to the instance.
        /// </summary>
        /// <param name="handle">The handle to the native object.</param>
        private void RegisterInstance(IntPtr handle)
        {
            if (handle != IntPtr.Zero)
            {
                InstanceId = GetCoreInstanceId(handle);

                _referenceTable.RegisterInstance(this);
            }
        }

        /// <summary>
        /// Gets an ID for the handle.
        /// </summary>
        /// <param name="handle">The handle to the native object.</param>
        /// <returns>Instance ID for this handle.</returns>
        private static unsafe long GetCoreInstanceId(IntPtr handle)
        {
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_TrackingStatus_getInstanceId", handle);
            var result = CoreRT_TrackingStatus_getInstanceId(handle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            Interop.CheckError(errorHandle);
            return result;
        }

        /// <inheritdoc/>
        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            if (Handle != IntPtr.Zero)
            {
                lock (this)
                {
                    _instanceOwner = null;
                }
                _referenceTable.UnregisterInstance(InstanceId);
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_TrackingStatus_destroy", Handle);
                CoreRT_TrackingStatus_destroy(Handle, errorInfoHandle);
                InteropTrace.Log.HandleDestroyed(callId, Handle);
                SetHandle(IntPtr.Zero);
            }
            else
            {
                *errorInfoHandle = IntPtr.Zero;
            }
        }

        /// <inheritdoc/>
        protected override void DisposeCallbacks()
        {
        }

        /// <summary>
        /// Create a CoreTrackingStatus instance from the given native pointer.
        /// 
        /// This is identical to calling the public constructor, but will safely return null if the provided handle value is zero.
        ///  This method will attempt to locate an existing managed instance matching the provided handle.
        /// </summary>
        internal static CoreTrackingStatus PrivateCreateFromHandle(IntPtr handle)
        {
            CoreTrackingStatus result = null;
            if (handle != IntPtr.Zero)
            {
                long instanceId = GetCoreInstanceId(handle);
                result = FromReferenceTable(handle, instanceId) ?? new CoreTrackingStatus(handle, instanceId);
            }

            return result;
        }

        internal static CoreTrackingStatus PrivateCreateFromHandleInternal_CoreTrackingStatus(IntPtr handle, long instanceId)
        {
            return new CoreTrackingStatus(handle, instanceId);
        }

        /// <summary>
        /// ApproachingFinalDestination property accessor.
        /// </summary>
        public unsafe bool ApproachingFinalDestination
        {
            get
            {
                IntPtr errorHandle;
                bool returnValue;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_TrackingStatus_getApproachingFinalDestination", Handle);
                returnValue = CoreRT_TrackingStatus_getApproachingFinalDestination(Handle, &errorHandle) != 0;
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return returnValue;
            }
        }

        /// <summary>
        /// CurrentManeuverIndex property accessor.
        /// </summary>
        public unsafe int CurrentManeuverIndex
        {
            get
            {
                IntPtr errorHandle;
                int returnValue;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_TrackingStatus_getCurrentManeuverIndex", Handle);
                returnValue = CoreRT_TrackingStatus_getCurrentManeuverIndex(Handle, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return returnValue;
            }
        }

        /// <summary>
        /// DestinationProgress property accessor.
        /// </summary>
        public unsafe CoreTrackingProgress DestinationProgress
        {
            get
            {
                IntPtr errorHandle;
                CoreTrackingProgress returnValue;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_TrackingStatus_getDestinationProgress", Handle);
                IntPtr ptr = CoreRT_TrackingStatus_getDestinationProgress(Handle, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, ptr, errorHandle);
                returnValue = CoreTrackingProgress.PrivateCreateFromHandle(ptr);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return returnValue;
            }
        }

        /// <summary>
        /// DestinationStatus property accessor.
        /// </summary>
        public unsafe CoreDestinationStatus DestinationStatus
        {
            get
            {
                IntPtr errorHandle;
                CoreDestinationStatus returnValue;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_TrackingStatus_getDestinationStatus", Handle);
                returnValue = CoreRT_TrackingStatus_getDestinationStatus(Handle, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return returnValue;
            }
        }

        /// <summary>
        /// DisplayLocation property accessor.
        /// </summary>
        public unsafe CoreLocation DisplayLocation
        {
            get
            {
                IntPtr errorHandle;
                CoreLocation returnValue;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_TrackingStatus_getDisplayLocation", Handle);
                IntPtr ptr = CoreRT_TrackingStatus_getDisplayLocation(Handle, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, ptr, errorHandle);
                returnValue = CoreLocation.PrivateCreateFromHandle(ptr);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return returnValue;
            }
        }

        /// <summary>
        /// InstanceId property getter.
        /// </summary>
        public long InstanceId { get; private set; }

        /// <summary>
        /// IsOnRoute property accessor.
        /// </summary>
        public unsafe bool IsOnRoute
        {
            get
            {
                IntPtr errorHandle;
                bool returnValue;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_TrackingStatus_getIsOnRoute", Handle);
                returnValue = CoreRT_TrackingStatus_getIsOnRoute(Handle, &errorHandle) != 0;
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return returnValue;
            }
        }

        /// <summary>
        /// IsRouteCalculating property accessor.
        /// </summary>
        public unsafe bool IsRouteCalculating
        {
            get
            {
                IntPtr errorHandle;
                bool returnValue;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_TrackingStatus_getIsRouteCalculating", Handle);
                returnValue = CoreRT_TrackingStatus_getIsRouteCalculating(Handle, &errorHandle) != 0;
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return returnValue;
            }
        }

        /// <summary>
        /// LocationOnRoute property accessor.
        /// </summary>
        public unsafe CoreLocation LocationOnRoute
        {
            get
            {
                IntPtr errorHandle;
                CoreLocation returnValue;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_TrackingStatus_getLocationOnRoute", Handle);
                IntPtr ptr = CoreRT_TrackingStatus_getLocationOnRoute(Handle, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, ptr, errorHandle);
                returnValue = CoreLocation.PrivateCreateFromHandle(ptr);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return returnValue;
            }
        }

        /// <summary>
        /// ManeuverProgress property accessor.
        /// </summary>
        public unsafe CoreTrackingProgress ManeuverProgress
        {
            get
            {
                IntPtr errorHandle;
                CoreTrackingProgress returnValue;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_TrackingStatus_getManeuverProgress", Handle);
                IntPtr ptr = CoreRT_TrackingStatus_getManeuverProgress(Handle, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, ptr, errorHandle);
                returnValue = CoreTrackingProgress.PrivateCreateFromHandle(ptr);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return returnValue;
            }
        }

        /// <summary>
        /// RemainingDestinationCount property accessor.
        /// </summary>
        public unsafe int RemainingDestinationCount
        {
            get
            {
                IntPtr errorHandle;
                int returnValue;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_TrackingStatus_getRemainingDestinationCount", Handle);
                returnValue = CoreRT_TrackingStatus_getRemainingDestinationCount(Handle, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return returnValue;
            }
        }

        /// <summary>
        /// RouteProgress property accessor.
        /// </summary>
        public unsafe CoreTrackingProgress RouteProgress
        {
            get
            {
                IntPtr errorHandle;
                CoreTrackingProgress returnValue;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_TrackingStatus_getRouteProgress", Handle);
                IntPtr ptr = CoreRT_TrackingStatus_getRouteProgress(Handle, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, ptr, errorHandle);
                returnValue = CoreTrackingProgress.PrivateCreateFromHandle(ptr);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return returnValue;
            }
        }

        /// <summary>
        /// RouteResult property accessor.
        /// </summary>
        public unsafe CoreRouteResult RouteResult
        {
            get
            {
                IntPtr errorHandle;
                CoreRouteResult returnValue;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_TrackingStatus_getRouteResult", Handle);
                IntPtr ptr = CoreRT_TrackingStatus_getRouteResult(Handle, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, ptr, errorHandle);
                returnValue = CoreRouteResult.PrivateCreateFromHandle(ptr);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return returnValue;
            }
        }

        /// <summary>
        /// StopIndexesAtNextDestination property accessor.
        /// </summary>
        public unsafe CoreArray StopIndexesAtNextDestination
        {
            get
            {
                IntPtr errorHandle;
                CoreArray returnValue;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_TrackingStatus_getStopIndexesAtNextDestination", Handle);
                IntPtr ptr = CoreRT_TrackingStatus_getStopIndexesAtNextDestination(Handle, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, ptr, errorHandle);
                returnValue = CoreArray.PrivateCreateFromHandle(ptr);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return returnValue;
            }
        }
    }
}
