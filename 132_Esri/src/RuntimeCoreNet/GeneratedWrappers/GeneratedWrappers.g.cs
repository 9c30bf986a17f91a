using System;

namespace RuntimeCoreNet.GeneratedWrappers
{
    #region Classes, Exceptions, Delegates
    #region Class CoreElement
    internal sealed partial class CoreElement : CoreWrapperBase
    {
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromSubtypeSubtable(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromSuggestResult(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromSunLighting(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromSymbol(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromSymbolLayer(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromSymbolStyle(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromSymbolStyleSearchParameters(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromSymbolStyleSearchResult(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromSyncGeodatabaseParameters(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromSyncLayerOption(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromSyncLayerResult(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromTileCache(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromTileImageFormat(CoreTileImageFormat value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromTimeOnly(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromTimestampOffset(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromTokenCredential(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromTokenInfo(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromTrackingStatus(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromTransportationNetworkDataset(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromTravelMode(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromUInt16(ushort value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromUInt32(uint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromUInt64(ulong value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromUInt8(byte value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromUniqueValue(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromUtilityAssetType(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromUtilityAssociation(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromUtilityAssociationsFilter(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromUtilityCategory(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromUtilityElement(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromUtilityNetwork(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromUtilityPropagator(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromUtilityTraceFunction(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromUtilityTraceFunctionBarrier(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromUtilityTraceResultType(CoreUtilityTraceResultType value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromVector(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromVectorMarkerSymbolElement(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromVectorTileCache(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromVirtualLighting(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromWFSFeatureTable(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromWFSLayerInfo(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromWMSFeature(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromWMSLayerInfo(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromWMSSublayer(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromWMTSLayerInfo(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromWMTSTileMatrix(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromWMTSTileMatrixSet(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromWifiReading(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromWorldview(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsAggregateField(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsAggregateGeoElement(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsAggregationFeatureReduction(nint thisHandle, nint* outErrorHandle);





















































        public static unsafe CoreElement FromSubtypeSubtable(CoreSubtypeSubtable value)
        {
            nint errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Element_fromSubtypeSubtable), default);
            nint _result = CoreRT_Element_fromSubtypeSubtable((nint)value, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, _result, errorHandle);
            CoreElement _resultWrapper = PrivateCreateFromHandle(_result);
            GC.KeepAlive(value);
            Interop.CheckError(errorHandle);
            return _resultWrapper;
        }
        public static unsafe CoreElement FromSuggestResult(CoreSuggestResult value)
        {
            nint errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Element_fromSuggestResult), default);
            nint _result = CoreRT_Element_fromSuggestResult((nint)value, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, _result, errorHandle);
            CoreElement _resultWrapper = PrivateCreateFromHandle(_result);
            GC.KeepAlive(value);
            Interop.CheckError(errorHandle);
            return _resultWrapper;
        }
        public static unsafe CoreElement FromSunLighting(CoreSunLighting value)
        {
            nint errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Element_fromSunLighting), default);
            nint _result = CoreRT_Element_fromSunLighting((nint)value, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, _result, errorHandle);
            CoreElement _resultWrapper = PrivateCreateFromHandle(_result);
            GC.KeepAlive(value);
            Interop.CheckError(errorHandle);
            return _resultWrapper;
        }
        public static unsafe CoreElement FromSymbol(CoreSymbol value)
        {
            nint errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Element_fromSymbol), default);
            nint _result = CoreRT_Element_fromSymbol((nint)value, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, _result, errorHandle);
            CoreElement _resultWrapper = PrivateCreateFromHandle(_result);
            GC.KeepAlive(value);
            Interop.CheckError(errorHandle);
            return _resultWrapper;
        }
        public static unsafe CoreElement FromSymbolLayer(CoreSymbolLayer value)
        {
            nint errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Element_fromSymbolLayer), default);
            nint _result = CoreRT_Element_fromSymbolLayer((nint)value, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, _result, errorHandle);
            CoreElement _resultWrapper = PrivateCreateFromHandle(_result);
            GC.KeepAlive(value);
            Interop.CheckError(errorHandle);
            return _resultWrapper;
        }
        public static unsafe CoreElement FromSymbolStyle(CoreSymbolStyle value)
        {
            nint errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Element_fromSymbolStyle), default);
            nint _result = CoreRT_Element_fromSymbolStyle((nint)value, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, _result, errorHandle);
            CoreElement _resultWrapper = PrivateCreateFromHandle(_result);
            GC.KeepAlive(value);
            Interop.CheckError(errorHandle);
            return _resultWrapper;
        }
        public static unsafe CoreElement FromSymbolStyleSearchParameters(CoreSymbolStyleSearchParameters value)
        {
            nint errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Element_fromSymbolStyleSearchParameters), default);
            nint _result = CoreRT_Element_fromSymbolStyleSearchParameters((nint)value, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, _result, errorHandle);
            CoreElement _resultWrapper = PrivateCreateFromHandle(_result);
            GC.KeepAlive(value);
            Interop.CheckError(errorHandle);
            return _resultWrapper;
        }
        public static unsafe CoreElement FromSymbolStyleSearchResult(CoreSymbolStyleSearchResult value)
        {
            nint errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Element_fromSymbolStyleSearchResult), default);
            nint _result = CoreRT_Element_fromSymbolStyleSearchResult((nint)value, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, _result, errorHandle);
            CoreElement _resultWrapper = PrivateCreateFromHandle(_result);
            GC.KeepAlive(value);
            Interop.CheckError(errorHandle);
            return _resultWrapper;
        }
        public static unsafe CoreElement FromSyncGeodatabaseParameters(CoreSyncGeodatabaseParameters value)
        {
            nint errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Element_fromSyncGeodatabaseParameters), default);
            nint _result = CoreRT_Element_fromSyncGeodatabaseParameters((nint)value, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, _result, errorHandle);
            CoreElement _resultWrapper = PrivateCreateFromHandle(_result);
            GC.KeepAlive(value);
            Interop.CheckError(errorHandle);
            return _resultWrapper;
        }
        public static unsafe CoreElement FromSyncLayerOption(CoreSyncLayerOption value)
        {
            nint errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Element_fromSyncLayerOption), default);
            nint _result = CoreRT_Element_fromSyncLayerOption((nint)value, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, _result, errorHandle);
            CoreElement _resultWrapper = PrivateCreateFromHandle(_result);
            GC.KeepAlive(value);
            Interop.CheckError(errorHandle);
            return _resultWrapper;
        }
        public static unsafe CoreElement FromSyncLayerResult(CoreSyncLayerResult value)
        {
            nint errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Element_fromSyncLayerResult), default);
            nint _result = CoreRT_Element_fromSyncLayerResult((nint)value, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, _result, errorHandle);
            CoreElement _resultWrapper = PrivateCreateFromHandle(_result);
            GC.KeepAlive(value);
            Interop.CheckError(errorHandle);
            return _resultWrapper;
        }
        public static unsafe CoreElement FromTileCache(CoreTileCache value)
        {
            nint errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Element_fromTileCache), default);
            nint _result = CoreRT_Element_fromTileCache((nint)value, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, _result, errorHandle);
            CoreElement _resultWrapper = PrivateCreateFromHandle(_result);
            GC.KeepAlive(value);
            Interop.CheckError(errorHandle);
            return _resultWrapper;
        }
        public static unsafe CoreElement FromTileImageFormat(CoreTileImageFormat value)
        {
            nint errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Element_fromTileImageFormat), default);
            nint _result = CoreRT_Element_fromTileImageFormat(value, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, _result, errorHandle);
            CoreElement _resultWrapper = PrivateCreateFromHandle(_result);
            Interop.CheckError(errorHandle);
            return _resultWrapper;
        }
        public static unsafe CoreElement FromTimeOnly(CoreTimeOnly value)
        {
            nint errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Element_fromTimeOnly), default);
            nint _result = CoreRT_Element_fromTimeOnly((nint)value, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, _result, errorHandle);
            CoreElement _resultWrapper = PrivateCreateFromHandle(_result);
            GC.KeepAlive(value);
            Interop.CheckError(errorHandle);
            return _resultWrapper;
        }
        public static unsafe CoreElement FromTimestampOffset(CoreTimestampOffset value)
        {
            nint errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Element_fromTimestampOffset), default);
            nint _result = CoreRT_Element_fromTimestampOffset((nint)value, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, _result, errorHandle);
            CoreElement _resultWrapper = PrivateCreateFromHandle(_result);
            GC.KeepAlive(value);
            Interop.CheckError(errorHandle);
            return _resultWrapper;
        }
        public static unsafe CoreElement FromTokenCredential(CoreTokenCredential value)
        {
            nint errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Element_fromTokenCredential), default);
            nint _result = CoreRT_Element_fromTokenCredential((nint)value, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, _result, errorHandle);
            CoreElement _resultWrapper = PrivateCreateFromHandle(_result);
            GC.KeepAlive(value);
            Interop.CheckError(errorHandle);
            return _resultWrapper;
        }
        public static unsafe CoreElement FromTokenInfo(CoreTokenInfo value)
        {
            nint errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Element_fromTokenInfo), default);
            nint _result = CoreRT_Element_fromTokenInfo((nint)value, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, _result, errorHandle);
            CoreElement _resultWrapper = PrivateCreateFromHandle(_result);
            GC.KeepAlive(value);
            Interop.CheckError(errorHandle);
            return _resultWrapper;
        }
        public static unsafe CoreElement FromTrackingStatus(CoreTrackingStatus value)
        {
            nint errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Element_fromTrackingStatus), default);
            nint _result = CoreRT_Element_fromTrackingStatus((nint)value, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, _result, errorHandle);
            CoreElement _resultWrapper = PrivateCreateFromHandle(_result);
            GC.KeepAlive(value);
            Interop.CheckError(errorHandle);
            return _resultWrapper;
        }
        public static unsafe CoreElement FromTransportationNetworkDataset(CoreTransportationNetworkDataset value)
        {
            nint errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Element_fromTransportationNetworkDataset), default);
            nint _result = CoreRT_Element_fromTransportationNetworkDataset((nint)value, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, _result, errorHandle);
            CoreElement _resultWrapper = PrivateCreateFromHandle(_result);
            GC.KeepAlive(value);
            Interop.CheckError(errorHandle);
            return _resultWrapper;
        }
        public static unsafe CoreElement FromTravelMode(CoreTravelMode value)
        {
            nint errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Element_fromTravelMode), default);
            nint _result = CoreRT_Element_fromTravelMode((nint)value, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, _result, errorHandle);
            CoreElement _resultWrapper = PrivateCreateFromHandle(_result);
            GC.KeepAlive(value);
            Interop.CheckError(errorHandle);
            return _resultWrapper;
        }
        public static unsafe CoreElement FromUInt16(ushort value)
        {
            nint errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Element_fromUInt16), default);
            nint _result = CoreRT_Element_fromUInt16(value, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, _result, errorHandle);
            CoreElement _resultWrapper = PrivateCreateFromHandle(_result);
            Interop.CheckError(errorHandle);
            return _resultWrapper;
        }
        public static unsafe CoreElement FromUInt32(uint value)
        {
            nint errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Element_fromUInt32), default);
            nint _result = CoreRT_Element_fromUInt32(value, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, _result, errorHandle);
            CoreElement _resultWrapper = PrivateCreateFromHandle(_result);
            Interop.CheckError(errorHandle);
            return _resultWrapper;
        }
        public static unsafe CoreElement FromUInt64(ulong value)
        {
            nint errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Element_fromUInt64), default);
            nint _result = CoreRT_Element_fromUInt64(value, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, _result, errorHandle);
            CoreElement _resultWrapper = PrivateCreateFromHandle(_result);
            Interop.CheckError(errorHandle);
            return _resultWrapper;
        }
        public static unsafe CoreElement FromUInt8(byte value)
        {
            nint errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Element_fromUInt8), default);
            nint _result = CoreRT_Element_fromUInt8(value, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, _result, errorHandle);
            CoreElement _resultWrapper = PrivateCreateFromHandle(_result);
            Interop.CheckError(errorHandle);
            return _resultWrapper;
        }
        public static unsafe CoreElement FromUniqueValue(CoreUniqueValue value)
        {
            nint errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Element_fromUniqueValue), default);
            nint _result = CoreRT_Element_fromUniqueValue((nint)value, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, _result, errorHandle);
            CoreElement _resultWrapper = PrivateCreateFromHandle(_result);
            GC.KeepAlive(value);
            Interop.CheckError(errorHandle);
            return _resultWrapper;
        }
        public static unsafe CoreElement FromUtilityAssetType(CoreUtilityAssetType value)
        {
            nint errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Element_fromUtilityAssetType), default);
            nint _result = CoreRT_Element_fromUtilityAssetType((nint)value, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, _result, errorHandle);
            CoreElement _resultWrapper = PrivateCreateFromHandle(_result);
            GC.KeepAlive(value);
            Interop.CheckError(errorHandle);
            return _resultWrapper;
        }
        public static unsafe CoreElement FromUtilityAssociation(CoreUtilityAssociation value)
        {
            nint errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Element_fromUtilityAssociation), default);
            nint _result = CoreRT_Element_fromUtilityAssociation((nint)value, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, _result, errorHandle);
            CoreElement _resultWrapper = PrivateCreateFromHandle(_result);
            GC.KeepAlive(value);
            Interop.CheckError(errorHandle);
            return _resultWrapper;
        }
        public static unsafe CoreElement FromUtilityAssociationsFilter(CoreUtilityAssociationsFilter value)
        {
            nint errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Element_fromUtilityAssociationsFilter), default);
            nint _result = CoreRT_Element_fromUtilityAssociationsFilter((nint)value, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, _result, errorHandle);
            CoreElement _resultWrapper = PrivateCreateFromHandle(_result);
            GC.KeepAlive(value);
            Interop.CheckError(errorHandle);
            return _resultWrapper;
        }
        public static unsafe CoreElement FromUtilityCategory(CoreUtilityCategory value)
        {
            nint errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Element_fromUtilityCategory), default);
            nint _result = CoreRT_Element_fromUtilityCategory((nint)value, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, _result, errorHandle);
            CoreElement _resultWrapper = PrivateCreateFromHandle(_result);
            GC.KeepAlive(value);
            Interop.CheckError(errorHandle);
            return _resultWrapper;
        }
        public static unsafe CoreElement FromUtilityElement(CoreUtilityElement value)
        {
            nint errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Element_fromUtilityElement), default);
            nint _result = CoreRT_Element_fromUtilityElement((nint)value, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, _result, errorHandle);
            CoreElement _resultWrapper = PrivateCreateFromHandle(_result);
            GC.KeepAlive(value);
            Interop.CheckError(errorHandle);
            return _resultWrapper;
        }
        public static unsafe CoreElement FromUtilityNetwork(CoreUtilityNetwork value)
        {
            nint errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Element_fromUtilityNetwork), default);
            nint _result = CoreRT_Element_fromUtilityNetwork((nint)value, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, _result, errorHandle);
            CoreElement _resultWrapper = PrivateCreateFromHandle(_result);
            GC.KeepAlive(value);
            Interop.CheckError(errorHandle);
            return _resultWrapper;
        }
        public static unsafe CoreElement FromUtilityPropagator(CoreUtilityPropagator value)
        {
            nint errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Element_fromUtilityPropagator), default);
            nint _result = CoreRT_Element_fromUtilityPropagator((nint)value, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, _result, errorHandle);
            CoreElement _resultWrapper = PrivateCreateFromHandle(_result);
            GC.KeepAlive(value);
            Interop.CheckError(errorHandle);
            return _resultWrapper;
        }
        public static unsafe CoreElement FromUtilityTraceFunction(CoreUtilityTraceFunction value)
        {
            nint errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Element_fromUtilityTraceFunction), default);
            nint _result = CoreRT_Element_fromUtilityTraceFunction((nint)value, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, _result, errorHandle);
            CoreElement _resultWrapper = PrivateCreateFromHandle(_result);
            GC.KeepAlive(value);
            Interop.CheckError(errorHandle);
            return _resultWrapper;
        }
        public static unsafe CoreElement FromUtilityTraceFunctionBarrier(CoreUtilityTraceFunctionBarrier value)
        {
            nint errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Element_fromUtilityTraceFunctionBarrier), default);
            nint _result = CoreRT_Element_fromUtilityTraceFunctionBarrier((nint)value, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, _result, errorHandle);
            CoreElement _resultWrapper = PrivateCreateFromHandle(_result);
            GC.KeepAlive(value);
            Interop.CheckError(errorHandle);
            return _resultWrapper;
        }
        public static unsafe CoreElement FromUtilityTraceResultType(CoreUtilityTraceResultType value)
        {
            nint errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Element_fromUtilityTraceResultType), default);
            nint _result = CoreRT_Element_fromUtilityTraceResultType(value, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, _result, errorHandle);
            CoreElement _resultWrapper = PrivateCreateFromHandle(_result);
            Interop.CheckError(errorHandle);
            return _resultWrapper;
        }
        public static unsafe CoreElement FromVector(CoreVector value)
        {
            nint errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Element_fromVector), default);
            nint _result = CoreRT_Element_fromVector((nint)value, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, _result, errorHandle);
            CoreElement _resultWrapper = PrivateCreateFromHandle(_result);
            GC.KeepAlive(value);
            Interop.CheckError(errorHandle);
            return _resultWrapper;
        }
        public static unsafe CoreElement FromVectorMarkerSymbolElement(CoreVectorMarkerSymbolElement value)
        {
            nint errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Element_fromVectorMarkerSymbolElement), default);
            nint _result = CoreRT_Element_fromVectorMarkerSymbolElement((nint)value, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, _result, errorHandle);
            CoreElement _resultWrapper = PrivateCreateFromHandle(_result);
            GC.KeepAlive(value);
            Interop.CheckError(errorHandle);
            return _resultWrapper;
        }
        public static unsafe CoreElement FromVectorTileCache(CoreVectorTileCache value)
        {
            nint errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Element_fromVectorTileCache), default);
            nint _result = CoreRT_Element_fromVectorTileCache((nint)value, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, _result, errorHandle);
            CoreElement _resultWrapper = PrivateCreateFromHandle(_result);
            GC.KeepAlive(value);
            Interop.CheckError(errorHandle);
            return _resultWrapper;
        }
        public static unsafe CoreElement FromVirtualLighting(CoreVirtualLighting value)
        {
            nint errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Element_fromVirtualLighting), default);
            nint _result = CoreRT_Element_fromVirtualLighting((nint)value, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, _result, errorHandle);
            CoreElement _resultWrapper = PrivateCreateFromHandle(_result);
            GC.KeepAlive(value);
            Interop.CheckError(errorHandle);
            return _resultWrapper;
        }
        public static unsafe CoreElement FromWFSFeatureTable(CoreWFSFeatureTable value)
        {
            nint errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Element_fromWFSFeatureTable), default);
            nint _result = CoreRT_Element_fromWFSFeatureTable((nint)value, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, _result, errorHandle);
            CoreElement _resultWrapper = PrivateCreateFromHandle(_result);
            GC.KeepAlive(value);
            Interop.CheckError(errorHandle);
            return _resultWrapper;
        }
        public static unsafe CoreElement FromWFSLayerInfo(CoreWFSLayerInfo value)
        {
            nint errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Element_fromWFSLayerInfo), default);
            nint _result = CoreRT_Element_fromWFSLayerInfo((nint)value, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, _result, errorHandle);
            CoreElement _resultWrapper = PrivateCreateFromHandle(_result);
            GC.KeepAlive(value);
            Interop.CheckError(errorHandle);
            return _resultWrapper;
        }
        public static unsafe CoreElement FromWMSFeature(CoreWMSFeature value)
        {
            nint errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Element_fromWMSFeature), default);
            nint _result = CoreRT_Element_fromWMSFeature((nint)value, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, _result, errorHandle);
            CoreElement _resultWrapper = PrivateCreateFromHandle(_result);
            GC.KeepAlive(value);
            Interop.CheckError(errorHandle);
            return _resultWrapper;
        }
        public static unsafe CoreElement FromWMSLayerInfo(CoreWMSLayerInfo value)
        {
            nint errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Element_fromWMSLayerInfo), default);
            nint _result = CoreRT_Element_fromWMSLayerInfo((nint)value, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, _result, errorHandle);
            CoreElement _resultWrapper = PrivateCreateFromHandle(_result);
            GC.KeepAlive(value);
            Interop.CheckError(errorHandle);
            return _resultWrapper;
        }
        public static unsafe CoreElement FromWMSSublayer(CoreWMSSublayer value)
        {
            nint errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Element_fromWMSSublayer), default);
            nint _result = CoreRT_Element_fromWMSSublayer((nint)value, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, _result, errorHandle);
            CoreElement _resultWrapper = PrivateCreateFromHandle(_result);
            GC.KeepAlive(value);
            Interop.CheckError(errorHandle);
            return _resultWrapper;
        }
        public static unsafe CoreElement FromWMTSLayerInfo(CoreWMTSLayerInfo value)
        {
            nint errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Element_fromWMTSLayerInfo), default);
            nint _result = CoreRT_Element_fromWMTSLayerInfo((nint)value, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, _result, errorHandle);
            CoreElement _resultWrapper = PrivateCreateFromHandle(_result);
            GC.KeepAlive(value);
            Interop.CheckError(errorHandle);
            return _resultWrapper;
        }
        public static unsafe CoreElement FromWMTSTileMatrix(CoreWMTSTileMatrix value)
        {
            nint errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Element_fromWMTSTileMatrix), default);
            nint _result = CoreRT_Element_fromWMTSTileMatrix((nint)value, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, _result, errorHandle);
            CoreElement _resultWrapper = PrivateCreateFromHandle(_result);
            GC.KeepAlive(value);
            Interop.CheckError(errorHandle);
            return _resultWrapper;
        }
        public static unsafe CoreElement FromWMTSTileMatrixSet(CoreWMTSTileMatrixSet value)
        {
            nint errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Element_fromWMTSTileMatrixSet), default);
            nint _result = CoreRT_Element_fromWMTSTileMatrixSet((nint)value, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, _result, errorHandle);
            CoreElement _resultWrapper = PrivateCreateFromHandle(_result);
            GC.KeepAlive(value);
            Interop.CheckError(errorHandle);
            return _resultWrapper;
        }
        public static unsafe CoreElement FromWifiReading(CoreWifiReading value)
        {
            nint errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Element_fromWifiReading), default);
            nint _result = CoreRT_Element_fromWifiReading((nint)value, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, _result, errorHandle);
            CoreElement _resultWrapper = PrivateCreateFromHandle(_result);
            GC.KeepAlive(value);
            Interop.CheckError(errorHandle);
            return _resultWrapper;
        }
        public static unsafe CoreElement FromWorldview(CoreWorldview value)
        {
            nint errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Element_fromWorldview), default);
            nint _result = CoreRT_Element_fromWorldview((nint)value, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, _result, errorHandle);
            CoreElement _resultWrapper = PrivateCreateFromHandle(_result);
            GC.KeepAlive(value);
            Interop.CheckError(errorHandle);
            return _resultWrapper;
        }
        public unsafe CoreAggregateField GetValueAsAggregateField()
        {
            nint errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Element_getValueAsAggregateField), Handle);
            nint _result = CoreRT_Element_getValueAsAggregateField((nint)this, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, _result, errorHandle);
            CoreAggregateField _resultWrapper = CoreAggregateField.PrivateCreateFromHandle(_result);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
            return _resultWrapper;
        }
        public unsafe CoreAggregateGeoElement GetValueAsAggregateGeoElement()
        {
            nint errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Element_getValueAsAggregateGeoElement), Handle);
            nint _result = CoreRT_Element_getValueAsAggregateGeoElement((nint)this, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, _result, errorHandle);
            CoreAggregateGeoElement _resultWrapper = CoreAggregateGeoElement.PrivateCreateFromHandle(_result);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
            return _resultWrapper;
        }
        public unsafe CoreAggregationFeatureReduction GetValueAsAggregationFeatureReduction()
        {
            nint errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Element_getValueAsAggregationFeatureReduction), Handle);
            nint _result = CoreRT_Element_getValueAsAggregationFeatureReduction((nint)this, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, _result, errorHandle);
            CoreAggregationFeatureReduction _resultWrapper = CoreAggregationFeatureReduction.PrivateCreateFromHandle(_result);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
            return _resultWrapper;
        }
    }
    #endregion
    #endregion
}
