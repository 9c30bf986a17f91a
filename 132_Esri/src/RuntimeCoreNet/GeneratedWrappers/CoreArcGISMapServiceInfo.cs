/*
 * Gives managed code read access to a native map service description. Each property getter and
 * ToJSON forwards to one exported native function, passing this wrapper's handle and the address
 * of an error slot. The result becomes a string, bool, number or enum, or another wrapper built
 * from a returned handle. Every call is wrapped in an InteropTrace begin/end pair, keeps the
 * wrapper reachable until the native call has returned, and only then hands the error slot to
 * Interop.CheckError. FromJSON builds a new instance from text, and the two internal factory
 * methods wrap an existing handle. Nothing is cached: every property read goes back to native
 * code.
 */
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    // CoreArcGISMapServiceInfo
    //
    // This wraps a C++ ArcGISMapServiceInfo object.


    internal sealed partial class CoreArcGISMapServiceInfo : CoreWrapperBase, ICoreJSONSerializable
    {
        #region Public Members


        /// <summary>
        /// Reads the service address from the native object on every access. As with the other
        /// string getters, the native result arrives as a CoreInteropString and
        /// Interop.ConvertString turns it into a managed string.
        /// </summary>
        public unsafe string URL
        {
            get
            {
                // Error slot for the native call. Its address is passed as the last argument so
                // the native side can report a failure there. The same value is later given to the
                // trace and then to Interop.CheckError.
                IntPtr error;
                // Opens a trace record named after the native export and tagged with this
                // wrapper's Handle. The returned callId pairs this record with the EndNativeCall
                // two lines below.
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISMapServiceInfo_getURL", Handle);
                // The native string is converted to a managed string within the same expression,
                // before the trace is closed and before the error slot is examined.
                string returnValue = Interop.ConvertString(CoreRT_ArcGISMapServiceInfo_getURL((IntPtr)this, &error));
                // IntPtr.Zero is logged as the result because a string getter receives no native
                // handle. Getters that return objects log the handle they received instead.
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
                // Keeps this wrapper reachable up to this point. Without it, the garbage collector
                // could treat the wrapper as unreachable once its handle has been read, while
                // native code is still working through that handle.
                GC.KeepAlive(this);
                // The error is examined last, after the trace is closed. This order means failed
                // calls are recorded in the trace just as successful ones are.
                Interop.CheckError(error, true, default(GCHandle));
                return returnValue;
            }
        }


        /// <summary>
        /// Follows the same call, trace, keep-alive and error-check order as URL, for the
        /// attribution text.
        /// </summary>
        public unsafe string Attribution
        {
            get
            {
                IntPtr error;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISMapServiceInfo_getAttribution", Handle);
                string returnValue = Interop.ConvertString(CoreRT_ArcGISMapServiceInfo_getAttribution((IntPtr)this, &error));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
                GC.KeepAlive(this);
                Interop.CheckError(error, true, default(GCHandle));
                return returnValue;
            }
        }


        /// <summary>
        /// Returns a wrapper over a native capabilities object, not a plain value. The raw handle
        /// from the native call is traced first and then wrapped by
        /// CoreMapServiceCapabilities.PrivateCreateFromHandle.
        /// </summary>
        public unsafe CoreMapServiceCapabilities Capabilities
        {
            get
            {
                IntPtr error;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISMapServiceInfo_getCapabilities", Handle);
                IntPtr returnValue = CoreRT_ArcGISMapServiceInfo_getCapabilities((IntPtr)this, &error);
                // Unlike the string getters, this passes the received handle to the trace, so the
                // record shows which native object came back.
                InteropTrace.Log.EndNativeCall(callId, returnValue, error);
                // The handle is wrapped before the error check, so the wrapper already exists by
                // the time Interop.CheckError runs.
                CoreMapServiceCapabilities returnObject = CoreMapServiceCapabilities.PrivateCreateFromHandle(returnValue);
                GC.KeepAlive(this);
                Interop.CheckError(error, true, default(GCHandle));
                return returnObject;
            }
        }


        /// <summary>
        /// Same string-getter sequence as URL. The text is taken as reported by the native object,
        /// with no parsing here.
        /// </summary>
        public unsafe string CurrentVersion
        {
            get
            {
                IntPtr error;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISMapServiceInfo_getCurrentVersion", Handle);
                string returnValue = Interop.ConvertString(CoreRT_ArcGISMapServiceInfo_getCurrentVersion((IntPtr)this, &error));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
                GC.KeepAlive(this);
                Interop.CheckError(error, true, default(GCHandle));
                return returnValue;
            }
        }


        /// <summary>
        /// Same string-getter sequence as URL. ServiceDescription below reads a separate native
        /// value.
        /// </summary>
        public unsafe string Description
        {
            get
            {
                IntPtr error;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISMapServiceInfo_getDescription", Handle);
                string returnValue = Interop.ConvertString(CoreRT_ArcGISMapServiceInfo_getDescription((IntPtr)this, &error));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
                GC.KeepAlive(this);
                Interop.CheckError(error, true, default(GCHandle));
                return returnValue;
            }
        }


        /// <summary>
        /// Same handle-to-wrapper sequence as Capabilities, here producing a
        /// CoreServiceDocumentInfo.
        /// </summary>
        public unsafe CoreServiceDocumentInfo DocumentInfo
        {
            get
            {
                IntPtr error;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISMapServiceInfo_getDocumentInfo", Handle);
                IntPtr returnValue = CoreRT_ArcGISMapServiceInfo_getDocumentInfo((IntPtr)this, &error);
                InteropTrace.Log.EndNativeCall(callId, returnValue, error);
                CoreServiceDocumentInfo returnObject = CoreServiceDocumentInfo.PrivateCreateFromHandle(returnValue);
                GC.KeepAlive(this);
                Interop.CheckError(error, true, default(GCHandle));
                return returnObject;
            }
        }


        /// <summary>
        /// Native booleans cross the boundary as sbyte and are converted here.
        /// </summary>
        public unsafe bool ExportTileCacheCompactV2Allowed
        {
            get
            {
                IntPtr error;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISMapServiceInfo_getExportTileCacheCompactV2Allowed", Handle);
                // Comparing with zero maps 0 to false and any other value to true. For example, 1
                // gives true and -1 also gives true.
                bool returnValue = CoreRT_ArcGISMapServiceInfo_getExportTileCacheCompactV2Allowed((IntPtr)this, &error) != 0;
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
                GC.KeepAlive(this);
                Interop.CheckError(error, true, default(GCHandle));
                return returnValue;
            }
        }


        /// <summary>
        /// Uses the same sbyte-to-bool rule as ExportTileCacheCompactV2Allowed, but calls a
        /// separate native flag, so the two can differ.
        /// </summary>
        public unsafe bool ExportTilesAllowed
        {
            get
            {
                IntPtr error;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISMapServiceInfo_getExportTilesAllowed", Handle);
                bool returnValue = CoreRT_ArcGISMapServiceInfo_getExportTilesAllowed((IntPtr)this, &error) != 0;
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
                GC.KeepAlive(this);
                Interop.CheckError(error, true, default(GCHandle));
                return returnValue;
            }
        }


        /// <summary>
        /// Each read makes a fresh native call and wraps the returned handle with
        /// CoreEnvelope.PrivateCreateFromHandle. Two reads therefore go through two separate calls.
        /// </summary>
        public unsafe CoreEnvelope FullExtent
        {
            get
            {
                IntPtr error;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISMapServiceInfo_getFullExtent", Handle);
                IntPtr returnValue = CoreRT_ArcGISMapServiceInfo_getFullExtent((IntPtr)this, &error);
                InteropTrace.Log.EndNativeCall(callId, returnValue, error);
                CoreEnvelope returnObject = CoreEnvelope.PrivateCreateFromHandle(returnValue);
                GC.KeepAlive(this);
                Interop.CheckError(error, true, default(GCHandle));
                return returnObject;
            }
        }


        /// <summary>
        /// Same pattern as FullExtent, but backed by a different native getter, so the two
        /// envelopes are independent values.
        /// </summary>
        public unsafe CoreEnvelope InitialExtent
        {
            get
            {
                IntPtr error;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISMapServiceInfo_getInitialExtent", Handle);
                IntPtr returnValue = CoreRT_ArcGISMapServiceInfo_getInitialExtent((IntPtr)this, &error);
                InteropTrace.Log.EndNativeCall(callId, returnValue, error);
                CoreEnvelope returnObject = CoreEnvelope.PrivateCreateFromHandle(returnValue);
                GC.KeepAlive(this);
                Interop.CheckError(error, true, default(GCHandle));
                return returnObject;
            }
        }


        /// <summary>
        /// Returns an untyped CoreArray. This signature does not fix the element type, so callers
        /// must know what the layer entries hold.
        /// </summary>
        public unsafe CoreArray LayerInfos
        {
            get
            {
                IntPtr error;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISMapServiceInfo_getLayerInfos", Handle);
                IntPtr returnValue = CoreRT_ArcGISMapServiceInfo_getLayerInfos((IntPtr)this, &error);
                InteropTrace.Log.EndNativeCall(callId, returnValue, error);
                CoreArray returnObject = CoreArray.PrivateCreateFromHandle(returnValue);
                GC.KeepAlive(this);
                Interop.CheckError(error, true, default(GCHandle));
                return returnObject;
            }
        }


        /// <summary>
        /// Same string-getter sequence as URL.
        /// </summary>
        public unsafe string MapName
        {
            get
            {
                IntPtr error;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISMapServiceInfo_getMapName", Handle);
                string returnValue = Interop.ConvertString(CoreRT_ArcGISMapServiceInfo_getMapName((IntPtr)this, &error));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
                GC.KeepAlive(this);
                Interop.CheckError(error, true, default(GCHandle));
                return returnValue;
            }
        }


        /// <summary>
        /// The native int is returned unchanged, with no range check. Zero or a negative value
        /// reported by the native object reaches the caller as is.
        /// </summary>
        public unsafe int MaxExportTilesCount
        {
            get
            {
                IntPtr error;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISMapServiceInfo_getMaxExportTilesCount", Handle);
                int returnValue = CoreRT_ArcGISMapServiceInfo_getMaxExportTilesCount((IntPtr)this, &error);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
                GC.KeepAlive(this);
                Interop.CheckError(error, true, default(GCHandle));
                return returnValue;
            }
        }


        /// <summary>
        /// Plain int pass-through, like MaxExportTilesCount. No relation to MaxImageWidth is
        /// checked here.
        /// </summary>
        public unsafe int MaxImageHeight
        {
            get
            {
                IntPtr error;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISMapServiceInfo_getMaxImageHeight", Handle);
                int returnValue = CoreRT_ArcGISMapServiceInfo_getMaxImageHeight((IntPtr)this, &error);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
                GC.KeepAlive(this);
                Interop.CheckError(error, true, default(GCHandle));
                return returnValue;
            }
        }


        /// <summary>
        /// Plain int pass-through. It is read independently of MaxImageHeight.
        /// </summary>
        public unsafe int MaxImageWidth
        {
            get
            {
                IntPtr error;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISMapServiceInfo_getMaxImageWidth", Handle);
                int returnValue = CoreRT_ArcGISMapServiceInfo_getMaxImageWidth((IntPtr)this, &error);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
                GC.KeepAlive(this);
                Interop.CheckError(error, true, default(GCHandle));
                return returnValue;
            }
        }


        /// <summary>
        /// Plain int pass-through with no range check.
        /// </summary>
        public unsafe int MaxRecordCount
        {
            get
            {
                IntPtr error;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISMapServiceInfo_getMaxRecordCount", Handle);
                int returnValue = CoreRT_ArcGISMapServiceInfo_getMaxRecordCount((IntPtr)this, &error);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
                GC.KeepAlive(this);
                Interop.CheckError(error, true, default(GCHandle));
                return returnValue;
            }
        }


        /// <summary>
        /// The native double is returned unchanged. Nothing here checks it against MinScale.
        /// </summary>
        public unsafe double MaxScale
        {
            get
            {
                IntPtr error;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISMapServiceInfo_getMaxScale", Handle);
                double returnValue = CoreRT_ArcGISMapServiceInfo_getMaxScale((IntPtr)this, &error);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
                GC.KeepAlive(this);
                Interop.CheckError(error, true, default(GCHandle));
                return returnValue;
            }
        }


        /// <summary>
        /// The native double is returned unchanged, read by its own native call separate from
        /// MaxScale.
        /// </summary>
        public unsafe double MinScale
        {
            get
            {
                IntPtr error;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISMapServiceInfo_getMinScale", Handle);
                double returnValue = CoreRT_ArcGISMapServiceInfo_getMinScale((IntPtr)this, &error);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
                GC.KeepAlive(this);
                Interop.CheckError(error, true, default(GCHandle));
                return returnValue;
            }
        }


        /// <summary>
        /// Same string-getter sequence as URL. This is a different native value from Description.
        /// </summary>
        public unsafe string ServiceDescription
        {
            get
            {
                IntPtr error;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISMapServiceInfo_getServiceDescription", Handle);
                string returnValue = Interop.ConvertString(CoreRT_ArcGISMapServiceInfo_getServiceDescription((IntPtr)this, &error));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
                GC.KeepAlive(this);
                Interop.CheckError(error, true, default(GCHandle));
                return returnValue;
            }
        }


        /// <summary>
        /// The native function's return type is declared as CoreServiceType itself. The value
        /// therefore reaches the caller directly, with no check that it matches a defined member of
        /// the enum.
        /// </summary>
        public unsafe CoreServiceType ServiceSourceType
        {
            get
            {
                IntPtr error;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISMapServiceInfo_getServiceSourceType", Handle);
                // No conversion step is needed here, unlike the bool and string getters.
                CoreServiceType returnValue = CoreRT_ArcGISMapServiceInfo_getServiceSourceType((IntPtr)this, &error);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
                GC.KeepAlive(this);
                Interop.CheckError(error, true, default(GCHandle));
                return returnValue;
            }
        }


        /// <summary>
        /// Uses the same sbyte-to-bool rule as the other flags: 0 gives false and any other value
        /// gives true.
        /// </summary>
        public unsafe bool SingleFusedMapCache
        {
            get
            {
                IntPtr error;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISMapServiceInfo_getSingleFusedMapCache", Handle);
                bool returnValue = CoreRT_ArcGISMapServiceInfo_getSingleFusedMapCache((IntPtr)this, &error) != 0;
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
                GC.KeepAlive(this);
                Interop.CheckError(error, true, default(GCHandle));
                return returnValue;
            }
        }


        /// <summary>
        /// Same handle-to-wrapper sequence as Capabilities, producing a CoreSpatialReference.
        /// </summary>
        public unsafe CoreSpatialReference SpatialReference
        {
            get
            {
                IntPtr error;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISMapServiceInfo_getSpatialReference", Handle);
                IntPtr returnValue = CoreRT_ArcGISMapServiceInfo_getSpatialReference((IntPtr)this, &error);
                InteropTrace.Log.EndNativeCall(callId, returnValue, error);
                CoreSpatialReference returnObject = CoreSpatialReference.PrivateCreateFromHandle(returnValue);
                GC.KeepAlive(this);
                Interop.CheckError(error, true, default(GCHandle));
                return returnObject;
            }
        }


        /// <summary>
        /// Another untyped CoreArray. The element type is not visible from this signature.
        /// </summary>
        public unsafe CoreArray SupportedImageFormatTypes
        {
            get
            {
                IntPtr error;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISMapServiceInfo_getSupportedImageFormatTypes", Handle);
                IntPtr returnValue = CoreRT_ArcGISMapServiceInfo_getSupportedImageFormatTypes((IntPtr)this, &error);
                InteropTrace.Log.EndNativeCall(callId, returnValue, error);
                CoreArray returnObject = CoreArray.PrivateCreateFromHandle(returnValue);
                GC.KeepAlive(this);
                Interop.CheckError(error, true, default(GCHandle));
                return returnObject;
            }
        }


        /// <summary>
        /// sbyte flag converted with the same zero test as the other bool getters.
        /// </summary>
        public unsafe bool SupportsDynamicLayers
        {
            get
            {
                IntPtr error;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISMapServiceInfo_getSupportsDynamicLayers", Handle);
                bool returnValue = CoreRT_ArcGISMapServiceInfo_getSupportsDynamicLayers((IntPtr)this, &error) != 0;
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
                GC.KeepAlive(this);
                Interop.CheckError(error, true, default(GCHandle));
                return returnValue;
            }
        }


        /// <summary>
        /// Untyped CoreArray, built the same way as LayerInfos but from its own native getter.
        /// </summary>
        public unsafe CoreArray TableInfos
        {
            get
            {
                IntPtr error;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISMapServiceInfo_getTableInfos", Handle);
                IntPtr returnValue = CoreRT_ArcGISMapServiceInfo_getTableInfos((IntPtr)this, &error);
                InteropTrace.Log.EndNativeCall(callId, returnValue, error);
                CoreArray returnObject = CoreArray.PrivateCreateFromHandle(returnValue);
                GC.KeepAlive(this);
                Interop.CheckError(error, true, default(GCHandle));
                return returnObject;
            }
        }


        /// <summary>
        /// Same handle-to-wrapper sequence, producing a CoreTileInfo.
        /// </summary>
        public unsafe CoreTileInfo TileInfo
        {
            get
            {
                IntPtr error;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISMapServiceInfo_getTileInfo", Handle);
                IntPtr returnValue = CoreRT_ArcGISMapServiceInfo_getTileInfo((IntPtr)this, &error);
                InteropTrace.Log.EndNativeCall(callId, returnValue, error);
                CoreTileInfo returnObject = CoreTileInfo.PrivateCreateFromHandle(returnValue);
                GC.KeepAlive(this);
                Interop.CheckError(error, true, default(GCHandle));
                return returnObject;
            }
        }


        /// <summary>
        /// Untyped CoreArray from its own native getter. Callers must know the element type.
        /// </summary>
        public unsafe CoreArray TileServers
        {
            get
            {
                IntPtr error;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISMapServiceInfo_getTileServers", Handle);
                IntPtr returnValue = CoreRT_ArcGISMapServiceInfo_getTileServers((IntPtr)this, &error);
                InteropTrace.Log.EndNativeCall(callId, returnValue, error);
                CoreArray returnObject = CoreArray.PrivateCreateFromHandle(returnValue);
                GC.KeepAlive(this);
                Interop.CheckError(error, true, default(GCHandle));
                return returnObject;
            }
        }


        /// <summary>
        /// Same handle-to-wrapper sequence, producing a CoreServiceTimeInfo.
        /// </summary>
        public unsafe CoreServiceTimeInfo TimeInfo
        {
            get
            {
                IntPtr error;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISMapServiceInfo_getTimeInfo", Handle);
                IntPtr returnValue = CoreRT_ArcGISMapServiceInfo_getTimeInfo((IntPtr)this, &error);
                InteropTrace.Log.EndNativeCall(callId, returnValue, error);
                CoreServiceTimeInfo returnObject = CoreServiceTimeInfo.PrivateCreateFromHandle(returnValue);
                GC.KeepAlive(this);
                Interop.CheckError(error, true, default(GCHandle));
                return returnObject;
            }
        }


        /// <summary>
        /// Same handle-to-wrapper sequence, producing a CoreUnit.
        /// </summary>
        public unsafe CoreUnit Unit
        {
            get
            {
                IntPtr error;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISMapServiceInfo_getUnit", Handle);
                IntPtr returnValue = CoreRT_ArcGISMapServiceInfo_getUnit((IntPtr)this, &error);
                InteropTrace.Log.EndNativeCall(callId, returnValue, error);
                CoreUnit returnObject = CoreUnit.PrivateCreateFromHandle(returnValue);
                GC.KeepAlive(this);
                Interop.CheckError(error, true, default(GCHandle));
                return returnObject;
            }
        }


        /// <summary>
        /// Marked Obsolete, so any use outside this class raises a compiler warning. The attribute
        /// text points callers to the JSON serialization member instead.
        /// </summary>
        [Obsolete("200.8.0 Use ref@JSONSerializable.toJSON() to get all the object's JSON data")]
        public unsafe CoreDictionary UnknownJSON
        {
            get
            {
                IntPtr error;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISMapServiceInfo_getUnknownJSON", Handle);
                IntPtr returnValue = CoreRT_ArcGISMapServiceInfo_getUnknownJSON((IntPtr)this, &error);
                InteropTrace.Log.EndNativeCall(callId, returnValue, error);
                // Wrapped through CoreDictionary.PrivateCreateFromHandle like the other object
                // getters. Its contents are whatever the native side places in the dictionary.
                CoreDictionary returnObject = CoreDictionary.PrivateCreateFromHandle(returnValue);
                GC.KeepAlive(this);
                Interop.CheckError(error, true, default(GCHandle));
                return returnObject;
            }
        }


        /// <summary>
        /// Obsolete on the same terms as UnknownJSON, but backed by a separate native getter.
        /// </summary>
        [Obsolete("200.8.0 Use ref@JSONSerializable.toJSON() to get all the object's JSON data")]
        public unsafe CoreDictionary UnsupportedJSON
        {
            get
            {
                IntPtr error;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISMapServiceInfo_getUnsupportedJSON", Handle);
                IntPtr returnValue = CoreRT_ArcGISMapServiceInfo_getUnsupportedJSON((IntPtr)this, &error);
                InteropTrace.Log.EndNativeCall(callId, returnValue, error);
                CoreDictionary returnObject = CoreDictionary.PrivateCreateFromHandle(returnValue);
                GC.KeepAlive(this);
                Interop.CheckError(error, true, default(GCHandle));
                return returnObject;
            }
        }



        /// <summary>
        /// Builds a new instance from JSON text. Because it is static, there is no wrapper handle
        /// to log, so the trace is opened with IntPtr.Zero.
        /// </summary>
        public static unsafe CoreArcGISMapServiceInfo FromJSON(string json)
        {
            IntPtr error;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISMapServiceInfo_fromJSON", IntPtr.Zero);
            // The text is passed through Interop.PassStringToCore. The native import below
            // marshals the string as null-terminated UTF-8.
            IntPtr returnValue = CoreRT_ArcGISMapServiceInfo_fromJSON(Interop.PassStringToCore(json), &error);
            InteropTrace.Log.EndNativeCall(callId, returnValue, error);
            // PrivateCreateFromHandle returns null when the native call returns a zero handle, so
            // returnObject can be null before the error is checked.
            CoreArcGISMapServiceInfo returnObject = PrivateCreateFromHandle(returnValue);

            // There is no GC.KeepAlive here because the method is static and holds no wrapper
            // whose handle the native call uses.
            Interop.CheckError(error, true, default(GCHandle));
            return returnObject;
        }

        /// <summary>
        /// Serializes the native object to JSON text, using the same call, trace, keep-alive and
        /// error-check order as the string getters.
        /// </summary>
        public unsafe string ToJSON()
        {
            IntPtr error;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISMapServiceInfo_toJSON", Handle);
            string returnValue = Interop.ConvertString(CoreRT_ArcGISMapServiceInfo_toJSON((IntPtr)this, &error));
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
            GC.KeepAlive(this);
            Interop.CheckError(error, true, default(GCHandle));
            return returnValue;
        }

        #endregion Public Members

        #region Internal Members

        /// <summary>
        /// Private, so instances come only from FromJSON and the two internal factory methods. The
        /// handle is handed to CoreWrapperBase.
        /// </summary>
        private CoreArcGISMapServiceInfo(IntPtr handle) : base(handle)
        { }

        /// <summary>
        /// Releases the native object. The error pointer is supplied by the caller and passed
        /// straight through, so this method does no error checking itself. The trace is closed with
        /// HandleDestroyed instead of EndNativeCall, and Handle is read again only as the value to
        /// log.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISMapServiceInfo_destroy", Handle);
            CoreRT_ArcGISMapServiceInfo_destroy((IntPtr)this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        /// <summary>
        /// Empty because this type registers no native callbacks of its own.
        /// </summary>
        protected override void DisposeCallbacks()
        { }

        /// <summary>
        /// Maps a zero handle to null and wraps any other handle. For example, a handle of 0 yields
        /// null, while a non-zero handle yields a new CoreArcGISMapServiceInfo around it. FromJSON
        /// relies on this to return null instead of an empty wrapper.
        /// </summary>
        internal static CoreArcGISMapServiceInfo PrivateCreateFromHandle(IntPtr handle)
        {
            CoreArcGISMapServiceInfo returnObject = null;
            if (handle != IntPtr.Zero)
            {
                returnObject = new CoreArcGISMapServiceInfo(handle);
            }
            return returnObject;
        }

        /// <summary>
        /// Unlike PrivateCreateFromHandle, this skips the zero test, so a zero handle still
        /// produces a wrapper. Callers that need null for a zero handle should use
        /// PrivateCreateFromHandle.
        /// </summary>
        internal static CoreArcGISMapServiceInfo PrivateCreateFromHandleInternal_CoreArcGISMapServiceInfo(IntPtr handle)
        {
            return new CoreArcGISMapServiceInfo(handle);
        }

        #endregion Internal Members

        #region Native Methods

        /// <summary>
        /// The native entry points follow. Each one takes the native object pointer and a pointer
        /// to the error slot, and they are private, so the members above are their only callers.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_ArcGISMapServiceInfo_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Strings come back as CoreInteropString, which the getters pass to Interop.ConvertString
        /// before use.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial CoreInteropString CoreRT_ArcGISMapServiceInfo_getAttribution(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Returns a raw native handle that the Capabilities getter wraps. A zero value is passed
        /// to CoreMapServiceCapabilities.PrivateCreateFromHandle unchanged.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_ArcGISMapServiceInfo_getCapabilities(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial CoreInteropString CoreRT_ArcGISMapServiceInfo_getCurrentVersion(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial CoreInteropString CoreRT_ArcGISMapServiceInfo_getDescription(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_ArcGISMapServiceInfo_getDocumentInfo(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Declared as sbyte rather than bool. The managed getters apply the nonzero test
        /// themselves.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial sbyte CoreRT_ArcGISMapServiceInfo_getExportTileCacheCompactV2Allowed(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial sbyte CoreRT_ArcGISMapServiceInfo_getExportTilesAllowed(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_ArcGISMapServiceInfo_getFullExtent(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_ArcGISMapServiceInfo_getInitialExtent(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_ArcGISMapServiceInfo_getLayerInfos(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial CoreInteropString CoreRT_ArcGISMapServiceInfo_getMapName(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// The int results here and in the next three imports are returned to callers without any
        /// change.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial int CoreRT_ArcGISMapServiceInfo_getMaxExportTilesCount(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial int CoreRT_ArcGISMapServiceInfo_getMaxImageHeight(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial int CoreRT_ArcGISMapServiceInfo_getMaxImageWidth(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial int CoreRT_ArcGISMapServiceInfo_getMaxRecordCount(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// The double results here and from getMinScale are returned without any change.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial double CoreRT_ArcGISMapServiceInfo_getMaxScale(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial double CoreRT_ArcGISMapServiceInfo_getMinScale(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial CoreInteropString CoreRT_ArcGISMapServiceInfo_getServiceDescription(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Declares the enum as the return type directly, which lets ServiceSourceType skip any
        /// conversion.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial CoreServiceType CoreRT_ArcGISMapServiceInfo_getServiceSourceType(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial sbyte CoreRT_ArcGISMapServiceInfo_getSingleFusedMapCache(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_ArcGISMapServiceInfo_getSpatialReference(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_ArcGISMapServiceInfo_getSupportedImageFormatTypes(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial sbyte CoreRT_ArcGISMapServiceInfo_getSupportsDynamicLayers(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_ArcGISMapServiceInfo_getTableInfos(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_ArcGISMapServiceInfo_getTileInfo(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_ArcGISMapServiceInfo_getTileServers(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_ArcGISMapServiceInfo_getTimeInfo(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Backs the URL property and has the same signature shape as the other string getters.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial CoreInteropString CoreRT_ArcGISMapServiceInfo_getURL(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_ArcGISMapServiceInfo_getUnit(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Also marked Obsolete, matching the UnknownJSON property that calls it.
        /// </summary>
        [Obsolete("200.8.0 Use ref@JSONSerializable.toJSON() to get all the object's JSON data")]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_ArcGISMapServiceInfo_getUnknownJSON(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Also marked Obsolete, matching the UnsupportedJSON property that calls it.
        /// </summary>
        [Obsolete("200.8.0 Use ref@JSONSerializable.toJSON() to get all the object's JSON data")]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_ArcGISMapServiceInfo_getUnsupportedJSON(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Returns the serialized text as a CoreInteropString, which ToJSON converts.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial CoreInteropString CoreRT_ArcGISMapServiceInfo_toJSON(IntPtr thisHandle, IntPtr* outErrorHandle);
        /// <summary>
        /// Takes no object handle. The MarshalAs attribute passes json as a null-terminated UTF-8
        /// copy, and nint is the same type as the IntPtr used by the other imports.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial nint CoreRT_ArcGISMapServiceInfo_fromJSON([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string json, nint* outErrorHandle);


        #endregion Native Methods
    }
}
