/*
 * Exposes a native stream-service description object to managed code as read-only properties, each
 * of which calls one exported native getter. Every getter follows the same sequence: open a trace
 * entry, call the native function with the wrapper's handle and a pointer to an error slot, close
 * the trace entry, keep the wrapper alive, then check the error slot before returning. String
 * results go through Interop.ConvertString. Handle results are turned into wrapper objects through
 * their types' PrivateCreateFromHandle factories. Instances come only from the static factories,
 * native release goes through PrivateDestroyHandle, and no setters exist.
 */
using System;
using System.Runtime.InteropServices;
using Esri.ArcGISRuntime.Geometry;
using RuntimeCoreNet;
using RuntimeCoreNet.GeneratedWrappers;

namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// Holds only the native handle kept by CoreWrapperBase. No property value is cached, so each
    /// read makes a fresh native call, and two reads of the same property make two calls.
    /// </summary>
    internal sealed class CoreArcGISStreamServiceInfo : CoreWrapperBase
    {
        #region External Methods
        #region Destroyers
        /// <summary>
        /// Each import takes the object's handle first and a pointer to an error slot that the
        /// native side may fill. Callers read that slot after the call returns.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_ArcGISStreamServiceInfo_destroy(nint thisHandle, nint* outErrorHandle);
        #endregion

        #region Getters
        /// <summary>
        /// Scalar getters such as this one return their value directly across the boundary, with no
        /// conversion step on the managed side.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe double CoreRT_ArcGISStreamServiceInfo_getArchiveMaximumFeatureAge(nint thisHandle, nint* outErrorHandle);
        /// <summary>
        /// String getters return a CoreInteropString rather than a managed string, so every
        /// matching property passes the result through Interop.ConvertString before using it.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe CoreInteropString CoreRT_ArcGISStreamServiceInfo_getArchiveServiceURL(nint thisHandle, nint* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe long CoreRT_ArcGISStreamServiceInfo_getArchiveUpdateInterval(nint thisHandle, nint* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe CoreInteropString CoreRT_ArcGISStreamServiceInfo_getCurrentVersion(nint thisHandle, nint* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe CoreInteropString CoreRT_ArcGISStreamServiceInfo_getDescription(nint thisHandle, nint* outErrorHandle);
        /// <summary>
        /// Object-valued getters return a raw native handle, which the matching property passes to
        /// the result type's factory to get a wrapper.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe nint CoreRT_ArcGISStreamServiceInfo_getDrawingInfo(nint thisHandle, nint* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe CoreInteropString CoreRT_ArcGISStreamServiceInfo_getEndTimeField(nint thisHandle, nint* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe nint CoreRT_ArcGISStreamServiceInfo_getFields(nint thisHandle, nint* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe CoreInteropString CoreRT_ArcGISStreamServiceInfo_getGeometryField(nint thisHandle, nint* outErrorHandle);
        /// <summary>
        /// The enum crosses the boundary as its underlying integer, so CoreGeometryType's numeric
        /// values have to match the native numbering.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe CoreGeometryType CoreRT_ArcGISStreamServiceInfo_getGeometryType(nint thisHandle, nint* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe CoreInteropString CoreRT_ArcGISStreamServiceInfo_getGlobalIdField(nint thisHandle, nint* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe CoreInteropString CoreRT_ArcGISStreamServiceInfo_getObjectIdField(nint thisHandle, nint* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe CoreInteropString CoreRT_ArcGISStreamServiceInfo_getRelatedFeaturesJoinField(nint thisHandle, nint* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe CoreInteropString CoreRT_ArcGISStreamServiceInfo_getRelatedFeaturesURL(nint thisHandle, nint* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe nint CoreRT_ArcGISStreamServiceInfo_getSpatialReference(nint thisHandle, nint* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe CoreInteropString CoreRT_ArcGISStreamServiceInfo_getStartTimeField(nint thisHandle, nint* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe CoreInteropString CoreRT_ArcGISStreamServiceInfo_getToken(nint thisHandle, nint* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe CoreInteropString CoreRT_ArcGISStreamServiceInfo_getTrackIdField(nint thisHandle, nint* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe CoreInteropString CoreRT_ArcGISStreamServiceInfo_getWebSocketURL(nint thisHandle, nint* outErrorHandle);
        #endregion

        #region Setters
        #endregion

        #endregion

        #region Constructors
        /// <summary>
        /// The constructor is private, so instances come only from the two factories below. The
        /// handle is passed on to the base class, which stores it and exposes it as Handle.
        /// </summary>
        private CoreArcGISStreamServiceInfo(IntPtr handle) : base(handle)
        {
        }
        #endregion

        #region Destroyers
        /// <summary>
        /// Releases the native object. The caller supplies errorInfoHandle and reads it after this
        /// returns, because this method never inspects the slot itself.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(nint* errorInfoHandle)
        {
            // The call id returned here is passed to HandleDestroyed, so both trace entries
            // describe the same destroy call.
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISStreamServiceInfo_destroy", Handle);
            // The wrapper itself is passed where an nint is expected, which relies on a conversion
            // from the wrapper to its handle. Every native call in this class passes it this way.
            CoreRT_ArcGISStreamServiceInfo_destroy(this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
            return;
        }

        /// <summary>
        /// This class registers no native callbacks, so there is nothing to release here.
        /// </summary>
        protected override void DisposeCallbacks()
        {
        }
        #endregion

        #region Factories
        /// <summary>
        /// Returns null when the handle is zero instead of wrapping it. For example, IntPtr.Zero
        /// gives null, while any non-zero value gives a new wrapper that holds that handle.
        /// </summary>
        internal static CoreArcGISStreamServiceInfo PrivateCreateFromHandle(IntPtr handle)
        {
            CoreArcGISStreamServiceInfo returnValue = null;

            if (handle != System.IntPtr.Zero)
            {
                returnValue = new CoreArcGISStreamServiceInfo(handle);
            }

            return returnValue;
        }

        /// <summary>
        /// Unlike PrivateCreateFromHandle, this factory has no zero check, so a zero handle still
        /// produces a wrapper object.
        /// </summary>
        internal static CoreArcGISStreamServiceInfo PrivateCreateFromHandleInternal_CoreArcGISStreamServiceInfo(IntPtr handle)
        {
            return new CoreArcGISStreamServiceInfo(handle);
        }
        #endregion

        #region Getters
        /// <summary>
        /// Read-only, as are all the properties below. The value is returned as a double exactly as
        /// the native side reports it.
        /// </summary>
        public unsafe double ArchiveMaximumFeatureAge
        {
            get
            {
                nint errorHandle;

                // Opens a trace entry named after the native function. The returned call id pairs
                // it with EndNativeCall below.
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISStreamServiceInfo_getArchiveMaximumFeatureAge", Handle);
                double returnValue = CoreRT_ArcGISStreamServiceInfo_getArchiveMaximumFeatureAge(this, &errorHandle);
                // The result is a number, not a handle, so IntPtr.Zero is logged in the
                // returned-handle position. The error handle is logged either way.
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);

                // Keeps the wrapper reachable until after the native call. Without this, the
                // garbage collector could reclaim the wrapper while native code is still using its
                // handle.
                System.GC.KeepAlive(this);
                // The check runs only after the trace entry is closed and the wrapper is kept
                // alive. If it throws, the value already read is never returned.
                Interop.CheckError(errorHandle, true);
                return returnValue;
            }
        }

        public unsafe string ArchiveServiceURL
        {
            get
            {
                nint errorHandle;

                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISStreamServiceInfo_getArchiveServiceURL", Handle);
                // The string is converted inside this expression, before the trace entry closes
                // and before the error check. A string is therefore built even when the native
                // call reports an error.
                string returnValue = Interop.ConvertString(CoreRT_ArcGISStreamServiceInfo_getArchiveServiceURL(this, &errorHandle));
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);

                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return returnValue;
            }
        }

        /// <summary>
        /// Returned as a long, exactly as the native side reports it. No unit conversion happens on
        /// this side.
        /// </summary>
        public unsafe long ArchiveUpdateInterval
        {
            get
            {
                nint errorHandle;

                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISStreamServiceInfo_getArchiveUpdateInterval", Handle);
                long returnValue = CoreRT_ArcGISStreamServiceInfo_getArchiveUpdateInterval(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);

                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return returnValue;
            }
        }

        /// <summary>
        /// Each string property below repeats this pattern: native call, conversion, trace end,
        /// keep-alive, error check.
        /// </summary>
        public unsafe string CurrentVersion
        {
            get
            {
                nint errorHandle;

                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISStreamServiceInfo_getCurrentVersion", Handle);
                string returnValue = Interop.ConvertString(CoreRT_ArcGISStreamServiceInfo_getCurrentVersion(this, &errorHandle));
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);

                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return returnValue;
            }
        }

        public unsafe string Description
        {
            get
            {
                nint errorHandle;

                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISStreamServiceInfo_getDescription", Handle);
                string returnValue = Interop.ConvertString(CoreRT_ArcGISStreamServiceInfo_getDescription(this, &errorHandle));
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);

                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return returnValue;
            }
        }

        /// <summary>
        /// The returned handle is wrapped as a CoreDrawingInfo by that type's factory rather than
        /// by this class's own factories.
        /// </summary>
        public unsafe CoreDrawingInfo DrawingInfo
        {
            get
            {
                nint errorHandle;

                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISStreamServiceInfo_getDrawingInfo", Handle);
                nint returnValue = CoreRT_ArcGISStreamServiceInfo_getDrawingInfo(this, &errorHandle);
                // Unlike the scalar and string getters, the actual returned handle is logged, so
                // the trace can follow the object's lifetime.
                InteropTrace.Log.EndNativeCall(callId, returnValue, errorHandle);

                // The handle is wrapped before the error check, so any non-zero handle is already
                // held by a wrapper if CheckError then throws.
                CoreDrawingInfo returnValuePreparedValue = CoreDrawingInfo.PrivateCreateFromHandle(returnValue);

                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return returnValuePreparedValue;
            }
        }

        public unsafe string EndTimeField
        {
            get
            {
                nint errorHandle;

                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISStreamServiceInfo_getEndTimeField", Handle);
                string returnValue = Interop.ConvertString(CoreRT_ArcGISStreamServiceInfo_getEndTimeField(this, &errorHandle));
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);

                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return returnValue;
            }
        }

        /// <summary>
        /// Fields comes back as a generic CoreArray, and its element type is not known here. Each
        /// read gets a new handle from the native side and wraps it again.
        /// </summary>
        public unsafe CoreArray Fields
        {
            get
            {
                nint errorHandle;

                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISStreamServiceInfo_getFields", Handle);
                // Same steps as DrawingInfo: the raw handle is captured, logged, wrapped and only
                // then checked for errors.
                nint returnValue = CoreRT_ArcGISStreamServiceInfo_getFields(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, returnValue, errorHandle);

                CoreArray returnValuePreparedValue = CoreArray.PrivateCreateFromHandle(returnValue);

                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return returnValuePreparedValue;
            }
        }

        public unsafe string GeometryField
        {
            get
            {
                nint errorHandle;

                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISStreamServiceInfo_getGeometryField", Handle);
                string returnValue = Interop.ConvertString(CoreRT_ArcGISStreamServiceInfo_getGeometryField(this, &errorHandle));
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);

                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return returnValue;
            }
        }

        /// <summary>
        /// The enum value is returned as-is. No conversion into a managed geometry type happens
        /// here.
        /// </summary>
        public unsafe CoreGeometryType GeometryType
        {
            get
            {
                nint errorHandle;

                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISStreamServiceInfo_getGeometryType", Handle);
                CoreGeometryType returnValue = CoreRT_ArcGISStreamServiceInfo_getGeometryType(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);

                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return returnValue;
            }
        }

        public unsafe string GlobalIdField
        {
            get
            {
                nint errorHandle;

                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISStreamServiceInfo_getGlobalIdField", Handle);
                string returnValue = Interop.ConvertString(CoreRT_ArcGISStreamServiceInfo_getGlobalIdField(this, &errorHandle));
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);

                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return returnValue;
            }
        }

        public unsafe string ObjectIdField
        {
            get
            {
                nint errorHandle;

                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISStreamServiceInfo_getObjectIdField", Handle);
                string returnValue = Interop.ConvertString(CoreRT_ArcGISStreamServiceInfo_getObjectIdField(this, &errorHandle));
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);

                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return returnValue;
            }
        }

        public unsafe string RelatedFeaturesJoinField
        {
            get
            {
                nint errorHandle;

                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISStreamServiceInfo_getRelatedFeaturesJoinField", Handle);
                string returnValue = Interop.ConvertString(CoreRT_ArcGISStreamServiceInfo_getRelatedFeaturesJoinField(this, &errorHandle));
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);

                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return returnValue;
            }
        }

        public unsafe string RelatedFeaturesURL
        {
            get
            {
                nint errorHandle;

                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISStreamServiceInfo_getRelatedFeaturesURL", Handle);
                string returnValue = Interop.ConvertString(CoreRT_ArcGISStreamServiceInfo_getRelatedFeaturesURL(this, &errorHandle));
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);

                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return returnValue;
            }
        }

        /// <summary>
        /// Wrapped through CoreSpatialReference's factory. As with the other object getters, the
        /// wrapping happens before the error check.
        /// </summary>
        public unsafe CoreSpatialReference SpatialReference
        {
            get
            {
                nint errorHandle;

                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISStreamServiceInfo_getSpatialReference", Handle);
                nint returnValue = CoreRT_ArcGISStreamServiceInfo_getSpatialReference(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, returnValue, errorHandle);

                // Each read of this property produces a separate CoreSpatialReference wrapper for
                // whatever handle the native call returns.
                CoreSpatialReference returnValuePreparedValue = CoreSpatialReference.PrivateCreateFromHandle(returnValue);

                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return returnValuePreparedValue;
            }
        }

        public unsafe string StartTimeField
        {
            get
            {
                nint errorHandle;

                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISStreamServiceInfo_getStartTimeField", Handle);
                string returnValue = Interop.ConvertString(CoreRT_ArcGISStreamServiceInfo_getStartTimeField(this, &errorHandle));
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);

                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return returnValue;
            }
        }

        /// <summary>
        /// Internal rather than public, unlike most properties here, so only code in this assembly
        /// can read the token.
        /// </summary>
        internal unsafe string Token
        {
            get
            {
                nint errorHandle;

                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISStreamServiceInfo_getToken", Handle);
                // Converted like the other strings. The result is passed straight back to internal
                // callers without being stored in a field.
                string returnValue = Interop.ConvertString(CoreRT_ArcGISStreamServiceInfo_getToken(this, &errorHandle));
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);

                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return returnValue;
            }
        }

        public unsafe string TrackIdField
        {
            get
            {
                nint errorHandle;

                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISStreamServiceInfo_getTrackIdField", Handle);
                string returnValue = Interop.ConvertString(CoreRT_ArcGISStreamServiceInfo_getTrackIdField(this, &errorHandle));
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);

                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return returnValue;
            }
        }

        /// <summary>
        /// Also internal. Like every property here, it has no setter, so this wrapper can only read
        /// the value.
        /// </summary>
        internal unsafe string WebSocketURL
        {
            get
            {
                nint errorHandle;

                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISStreamServiceInfo_getWebSocketURL", Handle);
                // Same string path as the public properties: conversion, trace end, keep-alive,
                // then the error check.
                string returnValue = Interop.ConvertString(CoreRT_ArcGISStreamServiceInfo_getWebSocketURL(this, &errorHandle));
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);

                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return returnValue;
            }
        }

        #endregion

        #region Setters
        #endregion

    }
}
