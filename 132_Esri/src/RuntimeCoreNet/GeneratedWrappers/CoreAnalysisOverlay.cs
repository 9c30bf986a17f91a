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
    // CoreAnalysisOverlay
    // GENERATED FILE - DO NOT EDIT
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    internal sealed partial class CoreAnalysisOverlay : CoreWrapperBase, ICoreInstanceId
    {
        private static ReferenceLookupTable<CoreAnalysisOverlay> _referenceTable = new ReferenceLookupTable<CoreAnalysisOverlay>();

        private WeakReference _instanceOwner;
        
        // constructor with handle
        private CoreAnalysisOverlay(IntPtr handle) : base(handle)
        {
            RegisterInstance(handle);
        }
        
        // constructor with handle and instanceId -- used by CreateFromHandle methods
        private CoreAnalysisOverlay(IntPtr handle, long instanceId) : base(handle)
        {
            InstanceId = instanceId;
            _referenceTable.RegisterInstance(this);
        }

        [SuppressMessage("Performance", "CA1822:Mark members as static", Justification = "These interop methods should not be static when the methods will be filled in by the test interop (which don't require the static modifier)")]
        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_AnalysisOverlay_create(IntPtr* outErrorHandle);

        [SuppressMessage("Performance", "CA1822:Mark members as static", Justification = "These interop methods should not be static when the methods will be filled in by the test interop (which don't require the static modifier)")]
        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_AnalysisOverlay_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

        [SuppressMessage("Performance", "CA1822:Mark members as static", Justification = "These interop methods should not be static when the methods will be filled in by the test interop (which don't require the static modifier)")]
        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_AnalysisOverlay_getAnalyses(IntPtr thisHandle, IntPtr* outErrorHandle);

        [SuppressMessage("Performance", "CA1822:Mark members as static", Justification = "These interop methods should not be static when the methods will be filled in by the test interop (which don't require the static modifier)")]
        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial long CoreRT_AnalysisOverlay_getInstanceId(IntPtr thisHandle, IntPtr* outErrorHandle);

        [SuppressMessage("Performance", "CA1822:Mark members as static", Justification = "These interop methods should not be static when the methods will be filled in by the test interop (which don't require the static modifier)")]
        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial sbyte CoreRT_AnalysisOverlay_getIsVisible(IntPtr thisHandle, IntPtr* outErrorHandle);

        [SuppressMessage("Performance", "CA1822:Mark members as static", Justification = "These interop methods should not be static when the methods will be filled in by the test interop (which don't require the static modifier)")]
        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_AnalysisOverlay_setAnalyses(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);

        [SuppressMessage("Performance", "CA1822:Mark members as static", Justification = "These interop methods should not be static when the methods will be filled in by the test interop (which don't require the static modifier)")]
        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_AnalysisOverlay_setIsVisible(IntPtr thisHandle, sbyte value, IntPtr* outErrorHandle);
        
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
        internal T CreateInstanceOwner<T>(Func<CoreAnalysisOverlay, T> createMethod) where T:class, ICoreInstanceOwner
        {
            return _instanceOwner?.Target as T ?? CreateNewInstanceOwner(createMethod);
        }

        /// <summary>
        /// This method passes a function that references the instance of the planned owner.
        /// </summary> 
        /// <returns>an instance of the object tracking the managed instance.</returns>
        private T CreateNewInstanceOwner<T>(Func<CoreAnalysisOverlay, T> createMethod) where T:class, ICoreInstanceOwner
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
        private static unsafe CoreAnalysisOverlay FromReferenceTable(IntPtr handle, long instanceId)
        {
            CoreAnalysisOverlay cachedInstance = _referenceTable.GetInstance(instanceId);

            // if we have a cached managed instance, we will destroy the duplicate handle passed, and return the cached instance
            if (cachedInstance != null)
            {
                IntPtr errorInfoPtr;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_AnalysisOverlay_destroy", handle);
                CoreRT_AnalysisOverlay_destroy(handle, &errorInfoPtr);
                InteropTrace.Log.HandleDestroyed(callId, handle);

                // Check for errors in interop, access error in Exception.Data.
                Interop.CheckError(errorInfoPtr, true);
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
        private void RegisterInstance(IntPtr handle)
        {
            if (handle != IntPtr.Zero)
            {
                InstanceId = GetCoreInstanceId(handle);
                _referenceTable.RegisterInstance(this);
            }
        }

        private static unsafe long GetCoreInstanceId(IntPtr handle)
        {            
            IntPtr errorInfoPtr;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_AnalysisOverlay_getInstanceId", handle);
            long instanceId = CoreRT_AnalysisOverlay_getInstanceId(handle, &errorInfoPtr);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoPtr);
            
            // Check for errors in interop, access error in Exception.Data.
            Interop.CheckError(errorInfoPtr, true);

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
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_AnalysisOverlay_destroy", Handle);
                CoreRT_AnalysisOverlay_destroy(this, errorInfoHandle);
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
        
        // public create method -- being created in handle, so subclass can guarantee correct handle
        internal static CoreAnalysisOverlay PrivateCreateFromHandle(IntPtr handle)
        {
            CoreAnalysisOverlay newCoreInstance = null;
            if (handle != IntPtr.Zero)
            {
                // Get the instanceId from the core
                long instanceId = GetCoreInstanceId(handle);

                // Lookup on reference table before creating new instance
                newCoreInstance = FromReferenceTable(handle, instanceId);

                // Create a new instance of the C# object
                if (newCoreInstance == null)
                {
                    newCoreInstance = new CoreAnalysisOverlay(handle, instanceId);
                }
            }
            return newCoreInstance;
        }
        
        // friend create method -- being created in handle, instance is created directly by subclass
        internal static CoreAnalysisOverlay PrivateCreateFromHandleInternal_CoreAnalysisOverlay(IntPtr handle, long instanceId)
        {
            return new CoreAnalysisOverlay(handle, instanceId);
        }
        
        // default constructor
        public unsafe CoreAnalysisOverlay() : this(IntPtr.Zero)
        {
            IntPtr errorInfoPtr;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_AnalysisOverlay_create", IntPtr.Zero);
            IntPtr thisHandle = CoreRT_AnalysisOverlay_create(&errorInfoPtr);
            InteropTrace.Log.EndNativeCall(callId, thisHandle, errorInfoPtr);
            SetHandle(thisHandle);
            if (errorInfoPtr != IntPtr.Zero) Dispose();

            // Check for errors in interop, access error in Exception.Data.
            Interop.CheckError(errorInfoPtr, true);

            RegisterInstance(thisHandle);
        }
        
        // property definitions
        
        /// <summary>
        /// Gets or sets the analyses collection, holding ArcGISAnalysis objects, to be rendered within the analysis overlay.
        /// </summary>
        public unsafe CoreVector Analyses
        {
            get
            {
                IntPtr errorInfoPtr;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_AnalysisOverlay_getAnalyses", Handle);
                IntPtr resultHandle = CoreRT_AnalysisOverlay_getAnalyses(this, &errorInfoPtr);
                InteropTrace.Log.EndNativeCall(callId, resultHandle, errorInfoPtr);
                var value = CoreVector.PrivateCreateFromHandle(resultHandle);
                GC.KeepAlive(this);
                
                // Check for errors in interop, access error in Exception.Data.
                Interop.CheckError(errorInfoPtr, true);
                
                return value;
            }
            set
            {
                IntPtr errorInfoPtr;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_AnalysisOverlay_setAnalyses", Handle);
                CoreRT_AnalysisOverlay_setAnalyses(this, value, &errorInfoPtr);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoPtr);
                GC.KeepAlive(this);
                GC.KeepAlive(value);
                
                // Check for errors in interop, access error in Exception.Data.
                Interop.CheckError(errorInfoPtr, true);
            }
        }
        /// <summary>
        /// Gets or sets the visibility of all sub-analyses in the AnalysisOverlay.
        /// </summary>
        public unsafe bool IsVisible
        {
            get
            {
                IntPtr errorInfoPtr;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_AnalysisOverlay_getIsVisible", Handle);
                bool value = CoreRT_AnalysisOverlay_getIsVisible(this, &errorInfoPtr) != 0;
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoPtr);
                GC.KeepAlive(this);
                
                // Check for errors in interop, access error in Exception.Data.
                Interop.CheckError(errorInfoPtr, true);
                
                return value;
            }
            set
            {
                IntPtr errorInfoPtr;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_AnalysisOverlay_setIsVisible", Handle);
                CoreRT_AnalysisOverlay_setIsVisible(this, (sbyte)(value ? 1 : 0), &errorInfoPtr);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoPtr);
                GC.KeepAlive(this);
                
                // Check for errors in interop, access error in Exception.Data.
                Interop.CheckError(errorInfoPtr, true);
            }
        }
    }
}
