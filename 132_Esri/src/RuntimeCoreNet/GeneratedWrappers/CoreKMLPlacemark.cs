/*
 * Wraps a native KML placemark and exposes its geometry, attributes, graphic type and callout
 * placement. Both public constructors create the native object, adopt its handle through
 * SetHandle, dispose themselves if the error slot is set, check the error, and then call
 * RegisterInstance with the new handle. Wrappers for existing handles come from
 * PrivateCreateFromHandle, which looks up the core instance id and reuses a recorded
 * CoreKMLPlacemark before making a new one. Each accessor makes one native call in the order trace
 * begin, call, trace end, wrap, keep alive, error check.
 */
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed partial class CoreKMLPlacemark : CoreKMLNode, ICoreGeoElement
    {
        /// <summary>
        /// The chained private constructor leaves the handle at zero until SetHandle runs.
        /// RegisterInstance comes last, after the error check, so it receives the handle only once
        /// creation has been checked.
        /// </summary>
        public unsafe CoreKMLPlacemark() : this(System.IntPtr.Zero)
        {
            IntPtr _retVal, errorPtr;

            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLPlacemark_create", System.IntPtr.Zero);
            _retVal = CoreRT_KMLPlacemark_create(&errorPtr);
            InteropTrace.Log.EndNativeCall(callId, _retVal, errorPtr);

            SetHandle(_retVal);

            if (errorPtr != System.IntPtr.Zero)
                Dispose();

            Interop.CheckError(errorPtr, true, new System.Runtime.InteropServices.GCHandle());
            RegisterInstance(_retVal);
        }

        /// <summary>
        /// Same steps as the parameterless constructor, but the native object is created around the
        /// given KML geometry.
        /// </summary>
        public unsafe CoreKMLPlacemark(CoreKMLGeometry geometry) : this(System.IntPtr.Zero)
        {
            IntPtr _retVal, errorPtr;

            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLPlacemark_createWithGeometry", System.IntPtr.Zero);
            _retVal = CoreRT_KMLPlacemark_createWithGeometry(geometry, &errorPtr);
            InteropTrace.Log.EndNativeCall(callId, _retVal, errorPtr);
            // The geometry is kept alive right after the native call, because only its raw handle
            // was passed.
            System.GC.KeepAlive(geometry);

            SetHandle(_retVal);

            if (errorPtr != System.IntPtr.Zero)
                Dispose();

            Interop.CheckError(errorPtr, true, new System.Runtime.InteropServices.GCHandle());
            RegisterInstance(_retVal);
        }

        /// <summary>
        /// The getter wraps the native KML geometry handle, and the setter sends a new one. The
        /// setter keeps both this instance and value reachable until the call returns.
        /// </summary>
        public unsafe CoreKMLGeometry KMLGeometry
        {
            get
            {
                IntPtr _retVal, errorPtr;

                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLPlacemark_getKMLGeometry", Handle);
                _retVal = CoreRT_KMLPlacemark_getKMLGeometry(this, &errorPtr);
                InteropTrace.Log.EndNativeCall(callId, _retVal, errorPtr);
                
                CoreKMLGeometry _result;
                _result = CoreKMLGeometry.PrivateCreateFromHandle(_retVal);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorPtr, true, new System.Runtime.InteropServices.GCHandle());

                return _result;
            }

            set
            {
                IntPtr errorPtr;

                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLPlacemark_setKMLGeometry", Handle);
                CoreRT_KMLPlacemark_setKMLGeometry(this, value, &errorPtr);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorPtr);
                System.GC.KeepAlive(this);
                System.GC.KeepAlive(value);
                Interop.CheckError(errorPtr, true, new System.Runtime.InteropServices.GCHandle());
            }
        }

        /// <summary>
        /// Each read asks native code again and wraps the returned dictionary handle.
        /// </summary>
        public unsafe CoreDictionary Attributes
        {
            get
            {
                IntPtr _retVal, errorPtr;

                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLPlacemark_getAttributes", Handle);
                _retVal = CoreRT_KMLPlacemark_getAttributes(this, &errorPtr);
                InteropTrace.Log.EndNativeCall(callId, _retVal, errorPtr);
                
                CoreDictionary _result;
                _result = CoreDictionary.PrivateCreateFromHandle(_retVal);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorPtr, true, new System.Runtime.InteropServices.GCHandle());

                return _result;
            }
        }

        /// <summary>
        /// Obsolete, and returns the geometries as a CoreVector wrapper.
        /// </summary>
        [Obsolete("200.6.0 ref@KMLPlacemark.geometries is deprecated. Use ref@KMLPlacemark.KMLGeometry and ref@KMLMultiGeometry instead.")]
        public unsafe CoreVector Geometries
        {
            get
            {
                IntPtr _retVal, errorPtr;

                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLPlacemark_getGeometries", Handle);
                _retVal = CoreRT_KMLPlacemark_getGeometries(this, &errorPtr);
                InteropTrace.Log.EndNativeCall(callId, _retVal, errorPtr);
                
                CoreVector _result;
                _result = CoreVector.PrivateCreateFromHandle(_retVal);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorPtr, true, new System.Runtime.InteropServices.GCHandle());

                return _result;
            }
        }

        /// <summary>
        /// A general CoreGeometry, distinct from KMLGeometry. Each has its own native getter and
        /// setter.
        /// </summary>
        public unsafe CoreGeometry Geometry
        {
            get
            {
                IntPtr _retVal, errorPtr;

                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLPlacemark_getGeometry", Handle);
                _retVal = CoreRT_KMLPlacemark_getGeometry(this, &errorPtr);
                InteropTrace.Log.EndNativeCall(callId, _retVal, errorPtr);
                
                CoreGeometry _result;
                _result = CoreGeometry.PrivateCreateFromHandle(_retVal);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorPtr, true, new System.Runtime.InteropServices.GCHandle());

                return _result;
            }

            set
            {
                IntPtr errorPtr;

                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLPlacemark_setGeometry", Handle);
                CoreRT_KMLPlacemark_setGeometry(this, value, &errorPtr);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorPtr);
                System.GC.KeepAlive(this);
                System.GC.KeepAlive(value);
                Interop.CheckError(errorPtr, true, new System.Runtime.InteropServices.GCHandle());
            }
        }

        /// <summary>
        /// The enum is returned by value, so the trace record is closed with IntPtr.Zero.
        /// </summary>
        public unsafe CoreKMLGraphicType GraphicType
        {
            get
            {
                IntPtr errorPtr;

                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLPlacemark_getGraphicType", Handle);
                var _retVal = CoreRT_KMLPlacemark_getGraphicType(this, &errorPtr);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorPtr);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorPtr, true, new System.Runtime.InteropServices.GCHandle());
                return _retVal;
            }
        }

        /// <summary>
        /// Passes the tap point and map view handles to native code, which returns a point handle
        /// wrapped by CorePoint.PrivateCreateFromHandle. All three wrappers stay alive until the
        /// call has returned.
        /// </summary>
        public unsafe CorePoint ComputeCalloutLocation(CorePoint tapLocation, CoreMapView mapView)
        {
            IntPtr _retVal, errorPtr;

            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLPlacemark_computeCalloutLocation", Handle);
            _retVal = CoreRT_KMLPlacemark_computeCalloutLocation(this, tapLocation, mapView, &errorPtr);
            InteropTrace.Log.EndNativeCall(callId, _retVal, errorPtr);
            
            CorePoint _result;
            _result = CorePoint.PrivateCreateFromHandle(_retVal);
            System.GC.KeepAlive(this);
            System.GC.KeepAlive(tapLocation);
            System.GC.KeepAlive(mapView);
            Interop.CheckError(errorPtr, true, new System.Runtime.InteropServices.GCHandle());

            return _result;
        }

        /// <summary>
        /// Used with IntPtr.Zero by the public constructors before SetHandle.
        /// </summary>
        private CoreKMLPlacemark(IntPtr handle) : base(handle)
        {
        }

        /// <summary>
        /// Carries the core instance id for wrappers built from an existing handle.
        /// </summary>
        private CoreKMLPlacemark(IntPtr handle, long instanceId) : base(handle, instanceId)
        {
        }

        /// <summary>
        /// A zero handle gives null. Otherwise, if FromReferenceTable returns a CoreKMLPlacemark
        /// for this handle and id, that same object is returned. If it returns nothing, or an
        /// object of another type, the `as` cast yields null and a new wrapper is created with the
        /// id.
        /// </summary>
        internal static CoreKMLPlacemark PrivateCreateFromHandle(IntPtr handle)
        {
            CoreKMLPlacemark result = null;
            if (handle != System.IntPtr.Zero)
            {
                var instanceId = GetCoreInstanceId(handle);
                result = FromReferenceTable(handle, instanceId) as CoreKMLPlacemark ?? new CoreKMLPlacemark(handle, instanceId);
            }
            return result;
        }

         /// <summary>
         /// Skips both the zero check and the table lookup, and always returns a new wrapper.
         /// </summary>
         internal static CoreKMLPlacemark PrivateCreateFromHandleInternal_CoreKMLPlacemark(IntPtr handle, long instanceId)
         {
            return new CoreKMLPlacemark(handle, instanceId);
         }
    }
}
