using System;
using System.Runtime.InteropServices;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Http;
using Esri.ArcGISRuntime;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Location;
using Esri.ArcGISRuntime.ArcGISServices;
using Esri.ArcGISRuntime.Mapping;
using Esri.ArcGISRuntime.Ogc;
using Esri.ArcGISRuntime.Symbology;
using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Security;
using Esri.ArcGISRuntime.Portal;
using Esri.ArcGISRuntime.Tasks;
using Esri.ArcGISRuntime.Tasks.Geocoding;
using Esri.ArcGISRuntime.Tasks.Geoprocessing;
using Esri.ArcGISRuntime.Tasks.Offline;
using Esri.ArcGISRuntime.Tasks.NetworkAnalysis;
using System.Diagnostics.CodeAnalysis;

namespace RuntimeCoreNet.GeneratedWrappers
{
    // CoreWrapperBase
    // CoreAnalysis
    // GENERATED FILE - DO NOT EDIT
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    internal abstract partial class CoreAnalysis : CoreWrapperBase, ICoreInstanceId
    {
        private static ReferenceLookupTable<CoreAnalysis> _referenceTable = new ReferenceLookupTable<CoreAnalysis>();

        private WeakReference _instanceOwner;
        
        // constructor with handle
        protected CoreAnalysis(IntPtr handle) : base(handle)
        {
            RegisterInstance(handle);
        }
        
        // constructor with handle and instanceId -- used by CreateFromHandle methods
        protected CoreAnalysis(IntPtr handle, long instanceId) : base(handle)
        {
            InstanceId = instanceId;
            _referenceTable.RegisterInstance(this);
        }

        [SuppressMessage("Performance", "CA1822:Mark members as static", Justification = "These interop methods should not be static when the methods will be filled in by the test interop (which don't require the static modifier)")]
        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_Analysis_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

        [SuppressMessage("Performance", "CA1822:Mark members as static", Justification = "These interop methods should not be static when the methods will be filled in by the test interop (which don't require the static modifier)")]
        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial long CoreRT_Analysis_getInstanceId(IntPtr thisHandle, IntPtr* outErrorHandle);

        [SuppressMessage("Performance", "CA1822:Mark members as static", Justification = "These interop methods should not be static when the methods will be filled in by the test interop (which don't require the static modifier)")]
        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial sbyte CoreRT_Analysis_getIsVisible(IntPtr thisHandle, IntPtr* outErrorHandle);

        [SuppressMessage("Performance", "CA1822:Mark members as static", Justification = "These interop methods should not be static when the methods will be filled in by the test interop (which don't require the static modifier)")]
        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial CoreAnalysisType CoreRT_Analysis_getObjectType(IntPtr thisHandle, IntPtr* outErrorHandle);

        [SuppressMessage("Performance", "CA1822:Mark members as static", Justification = "These interop methods should not be static when the methods will be filled in by the test interop (which don't require the static modifier)")]
        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_Analysis_setIsVisible(IntPtr thisHandle, sbyte value, IntPtr* outErrorHandle);
        
        public long InstanceId { get; private set; }
        
        /// <summary>
        /// This method sets the specified object as the owner of the input object 
        /// </summary>
        internal void SetInstanceOwner(ICoreInstanceOwner reference)
        {
            if (reference == null)
            {                
                throw new ArgumentNullException(nameof(reference));
            }

            lock (this)
            {
                if (_instanceOwner?.Target != null)
                {
                    throw new InvalidOperationException("Object instance is already owned.");
                }
                _instanceOwner = new WeakReference(reference);
            }
        }
        
        /// <summary>
        /// This method passes a function that references the instance of the planned owner.
        /// </summary> 
        /// <returns>an instance of the object tracking the managed instance.</returns>
        internal T CreateInstanceOwner<T>(Func<CoreAnalysis, T> createMethod) where T:class, ICoreInstanceOwner
        {
            return _instanceOwner?.Target as T ?? CreateNewInstanceOwner(createMethod);
        }

        /// <summary>
        /// This method passes a function that references the instance of the planned owner.
        /// </summary> 
        /// <returns>an instance of the object tracking the managed instance.</returns>
        private T CreateNewInstanceOwner<T>(Func<CoreAnalysis, T> createMethod) where T:class, ICoreInstanceOwner
        {
            lock (this)
            {
                var ownerInstance = _instanceOwner?.Target as T;
                if (ownerInstance != null) return ownerInstance;

                var newOwnerInstance = createMethod(this);
                if (newOwnerInstance == null) throw new ArgumentException(nameof(createMethod));

                _instanceOwner = new WeakReference(newOwnerInstance);
                return newOwnerInstance;
            }
        }
        
        // Return the correct instance given an InstanceId
        protected static unsafe CoreAnalysis FromReferenceTable(IntPtr handle, long instanceId)
        {
            CoreAnalysis cachedInstance = _referenceTable.GetInstance(instanceId);

            // if we have a cached managed instance, we will destroy the duplicate handle passed, and return the cached instance
            if (cachedInstance != null)
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Analysis_destroy", handle);
                CoreRT_Analysis_destroy(handle, &errorHandle);
                InteropTrace.Log.HandleDestroyed(callId, handle);

                // Check for errors in interop, access error in Exception.Data.
                Interop.CheckError(errorHandle, true);
                return cachedInstance;
            }

            // existing managed instance was not found
            return null;
        }
        
        // straightforward lookup method that does not require a handle
        [SuppressMessage("Microsoft.Usage", "CA1806", Justification="The out value is not required in this case")]
        internal static T FromInstanceId<T>(long instanceId) where T:class, ICoreInstanceOwner
        {
            return _referenceTable.GetInstance(instanceId)?._instanceOwner?.Target as T;
        }
        
        // used to handle classes that use a core handle to register the instanceId
        protected void RegisterInstance(IntPtr handle)
        {
            if (handle != IntPtr.Zero)
            {
                InstanceId = GetCoreInstanceId(handle);
                _referenceTable.RegisterInstance(this);
            }
        }

        protected static unsafe long GetCoreInstanceId(IntPtr handle)
        {            
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Analysis_getInstanceId", handle);
            long instanceId = CoreRT_Analysis_getInstanceId(handle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            
            // Check for errors in interop, access error in Exception.Data.
            Interop.CheckError(errorHandle, true);

            return instanceId;
        }

        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            if (Handle != IntPtr.Zero)
            {
                lock (this) 
                {
                    _instanceOwner = null;
                }
                _referenceTable.UnregisterInstance(InstanceId);
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Analysis_destroy", Handle);
                CoreRT_Analysis_destroy(this, errorInfoHandle);
                InteropTrace.Log.HandleDestroyed(callId, Handle);
                SetHandle(IntPtr.Zero);
            }
            else
            {
                *errorInfoHandle = IntPtr.Zero;
            }
        }

        // virtual pass-through for derived classes to override
        protected override void DisposeCallbacks()
        {
        }
        
        // instance probe function that takes a handle (subclasses can use this to probe their instanceId)
        [SuppressMessage("Microsoft.Usage", "CA1806", Justification="The out value is not required in this case")]
        internal static unsafe CoreAnalysis PrivateCreateFromHandle(IntPtr ptr)
        {
            if (ptr == IntPtr.Zero)
            {
                return null;
            }
            // Create a new instance
            long instanceId = GetCoreInstanceId(ptr);

            // Look in native-to-managed ref lookup for the managed instance
            CoreAnalysis refInstance = FromReferenceTable(ptr, instanceId);
            if (refInstance != null)
            {
                return refInstance;
            }

            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Analysis_getObjectType", ptr);
            CoreAnalysisType objectType = CoreRT_Analysis_getObjectType(ptr, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            
            // Check for errors in interop, access error in Exception.Data.
            Interop.CheckError(errorHandle, true);
            
            switch (objectType)
            {
                case CoreAnalysisType.GeoElementLineOfSight:
                    return CoreGeoElementLineOfSight.PrivateCreateFromHandleInternal_CoreGeoElementLineOfSight(ptr, instanceId);
                case CoreAnalysisType.GeoElementViewshed:
                    return CoreGeoElementViewshed.PrivateCreateFromHandleInternal_CoreGeoElementViewshed(ptr, instanceId);
                case CoreAnalysisType.LocationDistanceMeasurement:
                    return CoreLocationDistanceMeasurement.PrivateCreateFromHandleInternal_CoreLocationDistanceMeasurement(ptr, instanceId);
                case CoreAnalysisType.LocationLineOfSight:
                    return CoreLocationLineOfSight.PrivateCreateFromHandleInternal_CoreLocationLineOfSight(ptr, instanceId);
                case CoreAnalysisType.LocationViewshed:
                    return CoreLocationViewshed.PrivateCreateFromHandleInternal_CoreLocationViewshed(ptr, instanceId);
                default:
                    throw new NotSupportedException("Unable to create instance of CoreAnalysis for ObjectType " + objectType);
            }
        }
        
        // property definitions
        
        /// <summary>
        /// Gets or sets the visibility of a Geometry Analysis.
        /// </summary>
        public unsafe bool IsVisible
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Analysis_getIsVisible", Handle);
                bool value = CoreRT_Analysis_getIsVisible(this, &errorHandle) != 0;
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                
                // Check for errors in interop, access error in Exception.Data.
                Interop.CheckError(errorHandle, true);
                
                return value;
            }
            set
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Analysis_setIsVisible", Handle);
                CoreRT_Analysis_setIsVisible(this, (sbyte)(value ? 1 : 0), &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                
                // Check for errors in interop, access error in Exception.Data.
                Interop.CheckError(errorHandle, true);
            }
        }
        /// <summary>
        /// Gets the specific Analysis object type.
        /// </summary>
        [SuppressMessage("Docs", "CRA0400", Justification="Primitive primitive types do not have private getter/setters.")]
        internal unsafe CoreAnalysisType ObjectType
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Analysis_getObjectType", Handle);
                CoreAnalysisType value = CoreRT_Analysis_getObjectType(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                
                // Check for errors in interop, access error in Exception.Data.
                Interop.CheckError(errorHandle, true);
                
                return value;
            }
        }
    }
}
