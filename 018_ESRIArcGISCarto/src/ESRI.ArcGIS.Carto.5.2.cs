namespace ESRI.ArcGIS.Carto {
    /// <summary>
    /// Specifies the Globe document type that is either .gmx or .pmf. AGX documents now support streaming Globe documents (.lyr), these documents are treated as a .gmx type.
    /// </summary>
    [System.Runtime.InteropServices.Guid("C248F24D-37B3-47B0-BE77-2AB51879E4E3")]
    public enum esriGlobeDocumentType
    {
        /// <summary>
        /// The globe document type is a .gmx globe document that is in the form of an XML document that can contain preference settings, custom surface layers, overlay layers, surface controller info, and camera settings.
        /// </summary>
        esriGlobeDocumentTypeGmx = 0, 
        /// <summary>
        /// The globe document type is a .pmf that is a compressed binary document that can contain preference settings, custom surface layers, overlay layers, surface controller info, and camera settings.  The file is compressed. 	
        /// </summary>
        esriGlobeDocumentTypePmf = 1, 
        /// <summary>
        /// The globe document type is a .lyr globe document that is an ordered collection of layer definitions applied to a globe view.
        /// </summary>
        esriGlobeDocumentTypeLyr = 2, 
        /// <summary>
        /// The globe document type is an unknown.
        /// </summary>
        esriGlobeDocumentTypeUnknown = 3, 
    }
    
    /// <summary>
    /// Specifies the information Globe document version.
    /// </summary>
    [System.Runtime.InteropServices.Guid("8C99F26E-56AC-4A25-9C3B-270025E75688")]
    public enum esriGlobeDocumentVersionInfo
    {
        /// <summary>
        /// The Globe document's version is recognized and compatible with the system.
        /// </summary>
        esriGlobeDocumentVersionInfoSuccess = 0, 
        /// <summary>
        /// The Globe document's version is recognized but isn't compatible with the system.
        /// </summary>
        esriGlobeDocumentVersionInfoFail = 1, 
        /// <summary>
        /// The Globe document is from an unknown version or the document isn't valid.
        /// </summary>
        esriGlobeDocumentVersionInfoUnknown = 2, 
    }
    
    /// <summary>
    /// Specifies horizontal positions, with respect to the overall width of a surrounding object.
    /// </summary>
    [System.Runtime.InteropServices.Guid("C1668ED4-3E86-11D1-86DC-0000F8751720")]
    public enum esriHorzPosEnum
    {
        /// <summary>
        /// The actual position is determined by the object placing this one, and the value of Horz property.
        /// </summary>
        esriBefore = 0, 
        /// <summary>
        /// Surrounding object's left edge plus ClipMargin.Left -- it will not position itself to allow room for the drop shadow if you have one.
        /// </summary>
        esriLeft = 1, 
        /// <summary>
        /// Centered between Surrounding object's left edge plus ClipMargin.Left and right edge plus ClipMargin.Right. This additional distance (ClipMargin.Right -- ClipMargin.Left) is set aside to allow room for the object drop shadow.
        /// </summary>
        esriCenter = 2, 
        /// <summary>
        /// Surrounding object's right edge plus ClipMargin.Right -- It will not position itself to allow room for the drop shadow if you have one.
        /// </summary>
        esriRight = 3, 
        /// <summary>
        /// The actual position is determined by the object placing this one, and the value of Horz property.
        /// </summary>
        esriAfter = 4, 
    }
    
    /// <summary>
    /// Specifies the message codes fired by map server. These messages can be hooked using IServerEvents related interfaces, like IServerEvents, IMapServerEvents, etc.
    /// </summary>
    [System.Runtime.InteropServices.Guid("7C5D6E78-49FD-4F40-892F-8DBD2D4BB44F")]
    public enum esriMapServerMsgCodeEnum
    {
        /// <summary>
        /// A message code indicating the arrival of GetDocumentInfo in map server method call.
        /// </summary>
        esriMapServerMsgCode_MessageArrival_GetDocumentInfo = 10000, 
        /// <summary>
        /// A message code indicating the processing of GetDocumentInfo in map server method call.
        /// </summary>
        esriMapServerMsgCode_MessageProcessed_GetDocumentInfo = 10001, 
        /// <summary>
        /// A message code indicating the arrival of GetMapCount method call  in map server method call.
        /// </summary>
        esriMapServerMsgCode_MessageArrival_GetMapCount = 10002, 
        /// <summary>
        /// A message code indicating the processing of GetMapCount method call  in map server method call.
        /// </summary>
        esriMapServerMsgCode_MessageProcessed_GetMapCount = 10003, 
        /// <summary>
        /// A message code indicating the arrival of GetMapName method call  in map server method call.
        /// </summary>
        esriMapServerMsgCode_MessageArrival_GetMapName = 10004, 
        /// <summary>
        /// A message code indicating the processing of GetMapName method call  in map server method call.
        /// </summary>
        esriMapServerMsgCode_MessageProcessed_GetMapName = 10005, 
        /// <summary>
        /// A message code indicating the arrival of GetDefaultMapName method call  in map server method call.
        /// </summary>
        esriMapServerMsgCode_MessageArrival_GetDefaultMapName = 10006, 
        /// <summary>
        /// A message code indicating the processing of GetDefaultMapName method call  in map server method call.
        /// </summary>
        esriMapServerMsgCode_MessageProcessed_GetDefaultMapName = 10007, 
        /// <summary>
        /// A message code indicating the arrival of GetServerInfo method call  in map server method call.
        /// </summary>
        esriMapServerMsgCode_MessageArrival_GetServerInfo = 10008, 
        /// <summary>
        /// A message code indicating the processing of GetServerInfo method call  in map server method call.
        /// </summary>
        esriMapServerMsgCode_MessageProcessed_GetServerInfo = 10009, 
        /// <summary>
        /// A message code indicating the arrival of ExportMapImage method call  in map server method call.
        /// </summary>
        esriMapServerMsgCode_MessageArrival_ExportMapImage = 10010, 
        /// <summary>
        /// A message code indicating the processing of ExportMapImage method call  in map server method call.
        /// </summary>
        esriMapServerMsgCode_MessageProcessed_ExportMapImage = 10011, 
        /// <summary>
        /// A message code indicating the arrival of ExportScalebar method call  in map server method call.
        /// </summary>
        esriMapServerMsgCode_MessageArrival_ExportScaleBar = 10012, 
        /// <summary>
        /// A message code indicating the processing of ExportScalebar method call  in map server method call.
        /// </summary>
        esriMapServerMsgCode_MessageProcessed_ExportScaleBar = 10013, 
        /// <summary>
        /// A message code indicating the arrival of Find method call  in map server method call.
        /// </summary>
        esriMapServerMsgCode_MessageArrival_Find = 10014, 
        /// <summary>
        /// A message code indicating the processing of Find method call  in map server method call.
        /// </summary>
        esriMapServerMsgCode_MessageProcessed_Find = 10015, 
        /// <summary>
        /// A message code indicating the arrival of Identify method call  in map server method call.
        /// </summary>
        esriMapServerMsgCode_MessageArrival_Identify = 10016, 
        /// <summary>
        /// A message code indicating the processing of Identify method call  in map server method call.
        /// </summary>
        esriMapServerMsgCode_MessageProcessed_Identify = 10017, 
        /// <summary>
        /// A message code indicating the arrival of QueryFeatureCount method call  in map server method call.
        /// </summary>
        esriMapServerMsgCode_MessageArrival_QueryFeatureCount = 10018, 
        /// <summary>
        /// A message code indicating the processing of QueryFeatureCount method call  in map server method call.
        /// </summary>
        esriMapServerMsgCode_MessageProcessed_QueryFatureCount = 10019, 
        /// <summary>
        /// A message code indicating the arrival of QueryFeatureIDs method call  in map server method call.
        /// </summary>
        esriMapServerMsgCode_MessageArrival_QueryFeatureIDs = 10020, 
        /// <summary>
        /// A message code indicating the processing of QueryFeatureIDs method call  in map server method call.
        /// </summary>
        esriMapServerMsgCode_MessageProcessed_QueryFeatureIDs = 10021, 
        /// <summary>
        /// A message code indicating the arrival of QueryFeatureData method call  in map server method call.
        /// </summary>
        esriMapServerMsgCode_MessageArrival_QueryFeatureData = 10022, 
        /// <summary>
        /// A message code indicating the processing of QueryFeatureData method call  in map server method call.
        /// </summary>
        esriMapServerMsgCode_MessageProcessed_QueryFeatureData = 10023, 
        /// <summary>
        /// A message code indicating the arrival of QueryFeatureCount2 method call  in map server method call.
        /// </summary>
        esriMapServerMsgCode_MessageArrival_QueryFeatureCount2 = 10024, 
        /// <summary>
        /// A message code indicating the processing of QueryFeatureCount2 method call  in map server method call.
        /// </summary>
        esriMapServerMsgCode_MessageProcessed_QueryFeatureCount2 = 10025, 
        /// <summary>
        /// A message code indicating the arrival of QueryFeatureIDs2 method call  in map server method call.
        /// </summary>
        esriMapServerMsgCode_MessageArrival_QueryFeatureIDs2 = 10026, 
        /// <summary>
        /// A message code indicating the processing of QueryFeatureIDs2 method call  in map server method call.
        /// </summary>
        esriMapServerMsgCode_MessageProcessed_QueryFeatureIDs2 = 10027, 
        /// <summary>
        /// A message code indicating the arrival of QueryFeatureData2 method call  in map server method call.
        /// </summary>
        esriMapServerMsgCode_MessageArrival_QueryFeatureData2 = 10028, 
        /// <summary>
        /// A message code indicating the processing of QueryFeatureData2 method call  in map server method call.
        /// </summary>
        esriMapServerMsgCode_MessageProcessed_QueryFeatureData2 = 10029, 
        /// <summary>
        /// A message code indicating the arrival of QueryHyperlinks method call  in map server method call.
        /// </summary>
        esriMapServerMsgCode_MessageArrival_QueryHyperlinks = 10030, 
        /// <summary>
        /// A message code indicating the processing of QueryHyperlinks method call  in map server method call.
        /// </summary>
        esriMapServerMsgCode_MessageProcessed_QueryHyperlinks = 10031, 
        /// <summary>
        /// A message code indicating the arrival of ComputeScale method call  in map server method call.
        /// </summary>
        esriMapServerMsgCode_MessageArrival_ComputeScale = 10032, 
        /// <summary>
        /// A message code indicating the processing of ComputeScale method call  in map server method call.
        /// </summary>
        esriMapServerMsgCode_MessageProcessed_ComputeScale = 10033, 
        /// <summary>
        /// A message code indicating the arrival of ComputeDistance method call  in map server method call.
        /// </summary>
        esriMapServerMsgCode_MessageArrival_ComputeDistance = 10034, 
        /// <summary>
        /// A message code indicating the processing of ComputeDistance method call  in map server method call.
        /// </summary>
        esriMapServerMsgCode_MessageProcessed_ComputeDistance = 10035, 
        /// <summary>
        /// A message code indicating the arrival of ToMapPoints method call  in map server method call.
        /// </summary>
        esriMapServerMsgCode_MessageArrival_ToMapPoints = 10036, 
        /// <summary>
        /// A message code indicating the processing of ToMapPoints method call  in map server method call.
        /// </summary>
        esriMapServerMsgCode_MessageProcessed_ToMapPoints = 10037, 
        /// <summary>
        /// A message code indicating the arrival of FromMapPoints method call  in map server method call.
        /// </summary>
        esriMapServerMsgCode_MessageArrival_FromMapPoints = 10038, 
        /// <summary>
        /// A message code indicating the processing of FromMapPoints method call  in map server method call.
        /// </summary>
        esriMapServerMsgCode_MessageProcessed_FromMapPoints = 10039, 
        /// <summary>
        /// A message code indicating the arrival of GetLegendInfo method call  in map server method call.
        /// </summary>
        esriMapServerMsgCode_MessageArrival_GetLegendInfo = 10040, 
        /// <summary>
        /// A message code indicating the processing of GetLegendInfo method call  in map server method call.
        /// </summary>
        esriMapServerMsgCode_MessageProcessed_GetLegendInfo = 10041, 
        /// <summary>
        /// A message code indicating the arrival of GetSQLSyntaxInfo method call  in map server method call.
        /// </summary>
        esriMapServerMsgCode_MessageArrival_GetSQLSyntaxInfo = 10042, 
        /// <summary>
        /// A message code indicating the processing of GetSQLSyntaxInfo method call  in map server method call.
        /// </summary>
        esriMapServerMsgCode_MessageProcessed_GetSQLSyntaxInfo = 10043, 
        /// <summary>
        /// A message code indicating the arrival of GetSupportedImageReturnTypes method call  in map server method call.
        /// </summary>
        esriMapServerMsgCode_MessageArrival_GetSupportedImageReturnTypes = 10044, 
        /// <summary>
        /// A message code indicating the processing of GetSupportedImageReturnTypes method call  in map server method call.
        /// </summary>
        esriMapServerMsgCode_MessageProcessed_GetSupportedImageReturnTypes = 10045, 
        /// <summary>
        /// A message code indicating the arrival of IsFixedScaleMap method call  in map server method call.
        /// </summary>
        esriMapServerMsgCode_MessageArrival_IsFixedScaleMap = 10046, 
        /// <summary>
        /// A message code indicating the processing of IsFixedScaleMap method call  in map server method call.
        /// </summary>
        esriMapServerMsgCode_MessageProcessed_IsFixedScaleMap = 10047, 
        /// <summary>
        /// A message code indicating the arrival of HasSingleFusedMapCache method call  in map server method call.
        /// </summary>
        esriMapServerMsgCode_MessageArrival_HasSingleFusedMapCache = 10048, 
        /// <summary>
        /// A message code indicating the processing of HasSingleFusedMapCache method call  in map server method call.
        /// </summary>
        esriMapServerMsgCode_MessageProcessed_HasSingleFusedMapCache = 10049, 
        /// <summary>
        /// A message code indicating the arrival of GetTileCacheInfo method call  in map server method call.
        /// </summary>
        esriMapServerMsgCode_MessageArrival_GetTileCacheInfo = 10050, 
        /// <summary>
        /// A message code indicating the processing of GetTileCacheInfo method call  in map server method call.
        /// </summary>
        esriMapServerMsgCode_MessageProcessed_GetTileCacheInfo = 10051, 
        /// <summary>
        /// A message code indicating the arrival of GetTileImageInfo method call  in map server method call.
        /// </summary>
        esriMapServerMsgCode_MessageArrival_GetTileImageInfo = 10052, 
        /// <summary>
        /// A message code indicating the processing of GetTileImageInfo method call  in map server method call.
        /// </summary>
        esriMapServerMsgCode_MessageProcessed_GetTileImageInfo = 10053, 
        /// <summary>
        /// A message code indicating the arrival of GetMapTile method call  in map server method call.
        /// </summary>
        esriMapServerMsgCode_MessageArrival_GetMapTile = 10054, 
        /// <summary>
        /// A message code indicating the processing of GetMapTile method call  in map server method call.
        /// </summary>
        esriMapServerMsgCode_MessageProcessed_GetMapTile = 10055, 
        /// <summary>
        /// A message code indicating the arrival of HasLayerCache method call  in map server method call.
        /// </summary>
        esriMapServerMsgCode_MessageArrival_HasLayerCache = 10056, 
        /// <summary>
        /// A message code indicating the processing of HasLayerCache method call  in map server method call.
        /// </summary>
        esriMapServerMsgCode_MessageProcessed_HasLayerCache = 10057, 
        /// <summary>
        /// A message code indicating the arrival of GetLayerTile method call  in map server method call.
        /// </summary>
        esriMapServerMsgCode_MessageArrival_getLayerTile = 10058, 
        /// <summary>
        /// A message code indicating the processing of GetLayerTile method call  in map server method call.
        /// </summary>
        esriMapServerMsgCode_MessageProcessed_GetLayerTile = 10059, 
        /// <summary>
        /// A message code indicating the arrival of GetVirtualCacheDirectory method call  in map server method call.
        /// </summary>
        esriMapServerMsgCode_MessageArrival_GetVirtualCacheDirectory = 10060, 
        /// <summary>
        /// A message code indicating the processing of GetVirtualCacheDirectory method call  in map server method call.
        /// </summary>
        esriMapServerMsgCode_MessageProcessed_GetVirtualCacheDirectory = 10061, 
        /// <summary>
        /// A message code indicating the arrival of GetCacheName method call  in map server method call.
        /// </summary>
        esriMapServerMsgCode_MessageArrival_GetCacheName = 10062, 
        /// <summary>
        /// A message code indicating the processing of GetCacheName method call  in map server method call.
        /// </summary>
        esriMapServerMsgCode_MessageProcessed_GetCacheName = 10063, 
        /// <summary>
        /// A message code indicating the arrival of GetCacheDescriptionInfo method call  in map server method call.
        /// </summary>
        esriMapServerMsgCode_MessageArrival_GetCacheDescriptionInfo = 10064, 
        /// <summary>
        /// A message code indicating the processing of GetCacheDescriptionInfo method call  in map server method call.
        /// </summary>
        esriMapServerMsgCode_MessageProcessed_GetCacheDescriptionInfo = 10065, 
        /// <summary>
        /// A message code indicating the arrival of GetCacheControlInfo method call  in map server method call.
        /// </summary>
        esriMapServerMsgCode_MessageArrival_GetCacheControlInfo = 10066, 
        /// <summary>
        /// A message code indicating the processing of GetCacheControlInfo method call  in map server method call.
        /// </summary>
        esriMapServerMsgCode_MessageProcessed_GetCacheControlInfo = 10067, 
        /// <summary>
        /// A message code indicating the arrival of GetServiceConfigurationInfo method call  in map server method call.
        /// </summary>
        esriMapServerMsgCode_MessageArrival_GetServiceConfigurationInfo = 10068, 
        /// <summary>
        /// A message code indicating the processing of GetServiceConfigurationInfo method call  in map server method call.
        /// </summary>
        esriMapServerMsgCode_MessageProcessed_GetServiceConfigurationInfo = 10069, 
        /// <summary>
        /// A message code indicating the arrival of ExportLayout method call  in map server method call.
        /// </summary>
        esriMapServerMsgCode_MessageArrival_ExportLayout = 10070, 
        /// <summary>
        /// A message code indicating the processing of ExportLayout method call  in map server method call.
        /// </summary>
        esriMapServerMsgCode_MessageProcessed_ExportLayout = 10071, 
        /// <summary>
        /// A message code indicating the arrival of ExportLegend method call  in map server method call.
        /// </summary>
        esriMapServerMsgCode_MessageArrival_ExportLegend = 10072, 
        /// <summary>
        /// A message code indicating the processing of ExportLegend method call  in map server method call.
        /// </summary>
        esriMapServerMsgCode_MessageProcessed_ExportLegend = 10073, 
        /// <summary>
        /// A message code indicating the arrival of ExportNorthArrow method call  in map server method call.
        /// </summary>
        esriMapServerMsgCode_MessageArrival_ExportNorthArrow = 10074, 
        /// <summary>
        /// A message code indicating the processing of ExportNorthArrow method call  in map server method call.
        /// </summary>
        esriMapServerMsgCode_MessageProcessed_ExportNorthArrow = 10075, 
        /// <summary>
        /// A message code indicating the arrival of FromPagePoints method call  in map server method call.
        /// </summary>
        esriMapServerMsgCode_MessageArrival_FromPagePoints = 10076, 
        /// <summary>
        /// A message code indicating the processing of FromPagePoints method call  in map server method call.
        /// </summary>
        esriMapServerMsgCode_MessageProcessed_FromPagePoints = 10077, 
        /// <summary>
        /// A message code indicating the arrival of ToPagePoints method call  in map server method call.
        /// </summary>
        esriMapServerMsgCode_MessageArrival_ToPagePoints = 10078, 
        /// <summary>
        /// A message code indicating the processing of ToPagePoints method call  in map server method call.
        /// </summary>
        esriMapServerMsgCode_MessageProcessed_ToPagePoints = 10079, 
        /// <summary>
        /// A message code indicating the arrival of ApplyMapDescription method call  in map server method call.
        /// </summary>
        esriMapServerMsgCode_MessageArrival_ApplyMapDescription = 10080, 
        /// <summary>
        /// A message code indicating the processing of ApplyMapDescription method call  in map server method call.
        /// </summary>
        esriMapServerMsgCode_MessageProcessed_ApplyMapDescription = 10081, 
        /// <summary>
        /// A message code indicating the arrival of RefreshServerObjecs method call  in map server method call.
        /// </summary>
        esriMapServerMsgCode_MessageArrival_RefreshServerObjecs = 10082, 
        /// <summary>
        /// A message code indicating the processing of RefreshServerObjecs method call  in map server method call.
        /// </summary>
        esriMapServerMsgCode_MessageProcessed_RefreshServerObjecs = 10083, 
        /// <summary>
        /// A message code indicating start of Find layer method call.
        /// </summary>
        esriMapServerMsgCode_Layer_Find_Start = 10084, 
        /// <summary>
        /// A message code indicating end of Find layer method call.
        /// </summary>
        esriMapServerMsgCode_Layer_Find_End = 10085, 
        /// <summary>
        /// A message code indicating start of Identify layer method call.
        /// </summary>
        esriMapServerMsgCode_Layer_Identify_Start = 10086, 
        /// <summary>
        /// A message code indicating end of Identify layer method call.
        /// </summary>
        esriMapServerMsgCode_Layer_Identify_End = 10087, 
        /// <summary>
        /// A message code indicating start of QueryHyperlinks layer method call.
        /// </summary>
        esriMapServerMsgCode_Layer_QueryHyperlinks_Start = 10088, 
        /// <summary>
        /// A message code indicating end of QueryHyperlinks layer method call.
        /// </summary>
        esriMapServerMsgCode_Layer_QueryHyperlinks_End = 10089, 
        /// <summary>
        /// A message code indicating start of GetLegendInfo layer method call.
        /// </summary>
        esriMapServerMsgCode_Layer_GetLegendInfo_Start = 10090, 
        /// <summary>
        /// A message code indicating end of GetLegendInfo layer method call.
        /// </summary>
        esriMapServerMsgCode_Layer_GetLegendInfo_End = 10091, 
        /// <summary>
        /// A message code indicating start of opening a cached map.
        /// </summary>
        esriMapServerMsgCode_MapReaderOpen_Start = 10092, 
        /// <summary>
        /// A message code indicating end of opening a cached map.
        /// </summary>
        esriMapServerMsgCode_MapReaderOpen_End = 10093, 
        /// <summary>
        /// A message code indicating preparation of stats logging.
        /// </summary>
        esriMapServerMsgCode_Preparation_Start = 10094, 
        /// <summary>
        /// A message code indicating logging of statistics once a request has been completed.
        /// </summary>
        esriMapServerMsgCode_Preparation_End = 10095, 
        /// <summary>
        /// A message code indicating query operation start.
        /// </summary>
        esriMapServerMsgCode_QueryOperation_Start = 10096, 
        /// <summary>
        /// A message code indicating query operation end.
        /// </summary>
        esriMapServerMsgCode_QueryOperation_End = 10097, 
        /// <summary>
        /// A message code indicating image generation start.
        /// </summary>
        esriMapServerMsgCode_ImageGeneration_Started = 10098, 
        /// <summary>
        /// A message code indicating image generation end.
        /// </summary>
        esriMapServerMsgCode_ImageGeneration_End = 10099, 
        /// <summary>
        /// A message code indicating arrival of QueryRelatedRecords method call.
        /// </summary>
        esriMapServerMsgCode_MessageArrival_QueryRelatedRecords = 10100, 
        /// <summary>
        /// A message code indicating processing of QueryRelatedRecords method call.
        /// </summary>
        esriMapServerMsgCode_MessageProcessed_QueryRelatedRecords = 10101, 
        /// <summary>
        /// A message code indicating arrival of QueryRowCount method call.
        /// </summary>
        esriMapServerMsgCode_MessageArrival_QueryRowCount = 10102, 
        /// <summary>
        /// A message code indicating processing of QueryRowCount method call.
        /// </summary>
        esriMapServerMsgCode_MessageProcessed_QueryRowCount = 10103, 
        /// <summary>
        /// A message code indicating arrival of QueryRowIDs method call.
        /// </summary>
        esriMapServerMsgCode_MessageArrival_QueryRowIDs = 10104, 
        /// <summary>
        /// A message code indicating processing of QueryRowIDs method call.
        /// </summary>
        esriMapServerMsgCode_MessageProcessed_QueryRowIDs = 10105, 
        /// <summary>
        /// A message code indicating arrival of QueryData method call.
        /// </summary>
        esriMapServerMsgCode_MessageArrival_QueryData = 10106, 
        /// <summary>
        /// A message code indicating processing of QueryData method call.
        /// </summary>
        esriMapServerMsgCode_MessageProcessed_QueryData = 10107, 
        /// <summary>
        /// A message code indicating arrival of GetCacheStorgeInfo method call.
        /// </summary>
        esriMapServerMsgCode_MessageArrival_GetCacheStorageInfo = 10108, 
        /// <summary>
        /// A message code indicating processing of GetCacheStorgeInfo method call.
        /// </summary>
        esriMapServerMsgCode_MessageProcessed_GetCacheStorageInfo = 10109, 
        /// <summary>
        /// A message code indicating arrival of QueryRasterValue method call.
        /// </summary>
        esriMapServerMsgCode_MessageArrival_QueryRasterValue = 10110, 
        /// <summary>
        /// A message code indicating processing of QueryRasterValue method call.
        /// </summary>
        esriMapServerMsgCode_MessageProcessed_QueryRasterValue = 10111, 
        /// <summary>
        /// A message code indicating processing of QueryAttachmentInfos method call.
        /// </summary>
        esriMapServerMsgCode_MessageProcessed_QueryAttachmentInfos = 10112, 
        /// <summary>
        /// A message code indicating processing of QueryAttachmentData method call.
        /// </summary>
        esriMapServerMsgCode_MessageProcessed_QueryAttachmentData = 10113, 
        /// <summary>
        /// A message code indicating start of QueryAttachmentInfos method call.
        /// </summary>
        esriMapServerMsgCode_MessageArrival_QueryAttachmentInfos = 10114, 
        /// <summary>
        /// A message code indicating start of QueryAttachmentData method call.
        /// </summary>
        esriMapServerMsgCode_MessageArrival_QueryAttachmentData = 10115, 
        /// <summary>
        /// A message code indicating start of QueryHTMLPopups method call.
        /// </summary>
        esriMapServerMsgCode_MessageArrival_QueryHTMLPopups = 10116, 
        /// <summary>
        /// A message code indicating completion of QueryHTMLPopups method call.
        /// </summary>
        esriMapServerMsgCode_MessageProcessed_QueryHTMLPopups = 10117, 
        /// <summary>
        /// A message code indicating start of method call to get default drawingdescriptions.
        /// </summary>
        esriMapServerMsgCode_MessageArrival_GetDefaultLayerDrawingDescriptions = 10118, 
        /// <summary>
        /// A message code indicating completion to get default drawing descriptions.
        /// </summary>
        esriMapServerMsgCode_MessageProcessed_GetDefaultLayerDrawingDescriptions = 10119, 
        /// <summary>
        /// A message code indicating start of map table sub type infos method call.
        /// </summary>
        esriMapServerMsgCode_MessageArrival_GetMapTableSubtypeInfos = 10120, 
        /// <summary>
        /// A message code indicating completion of map table sub type infos method call.
        /// </summary>
        esriMapServerMsgCode_MessageProcessed_GetMapTableSubtypeInfos = 10121, 
        /// <summary>
        /// A message code indicating start of QueryRelatedRecords2 method call.
        /// </summary>
        esriMapServerMsgCode_MessageArrival_QueryRelatedRecords2 = 10122, 
        /// <summary>
        /// A message code indicating completion of QueryRelatedRecords2 method call.
        /// </summary>
        esriMapServerMsgCode_MessageProcessed_QueryRelatedRecords2 = 10123, 
        /// <summary>
        /// A message code indicating start of QueryRasterValue2 method call.
        /// </summary>
        esriMapServerMsgCode_MessageArrival_QueryRasterValue2 = 10124, 
        /// <summary>
        /// A message code indicating completion of QueryRasterValue2 method call.
        /// </summary>
        esriMapServerMsgCode_MessageProcessed_QueryRasterValue2 = 10125, 
        /// <summary>
        /// A message code indicating arrival of QueryAttachementInfos2 method call.
        /// </summary>
        esriMapServerMsgCode_MessageArrival_QueryAttachmentInfos2 = 10126, 
        /// <summary>
        /// A message code indicating processing of QueryAttachementInfos2 method call.
        /// </summary>
        esriMapServerMsgCode_MessageProcessed_QueryAttachmentInfos2 = 10127, 
        /// <summary>
        /// A message code indicating start of QueryAttacmentData2 method call.
        /// </summary>
        esriMapServerMsgCode_MessageArrival_QueryAttachmentData2 = 10128, 
        /// <summary>
        /// A message code indicating end of QueryAttachmentData2 method call.
        /// </summary>
        esriMapServerMsgCode_MessageProcessed_QueryAttachmentData2 = 10129, 
        /// <summary>
        /// A message code indicating start of QueryHTMLPopups2 method call.
        /// </summary>
        esriMapServerMsgCode_MessageArrival_QueryHTMLPopups2 = 10130, 
        /// <summary>
        /// A message code indicating end of QueryHTMLPopups2 method call.
        /// </summary>
        esriMapServerMsgCode_MessageProcessed_QueryHTMLPopups2 = 10131, 
        /// <summary>
        /// A message code indicating start of GetMapTableSubtypeInfos2 method call.
        /// </summary>
        esriMapServerMsgCode_MessageArrival_GetMapTableSubtypeInfos2 = 10132, 
        /// <summary>
        /// A message code indicating end of GetMapTableSubtypeInfos2 method call.
        /// </summary>
        esriMapServerMsgCode_MessageProcessed_GetMapTableSubtypeInfos2 = 10133, 
        /// <summary>
        /// A message code indicating start of QueryDataStatistics method call.
        /// </summary>
        esriMapServerMsgCode_MessageArrival_QueryDataStatistics = 10134, 
        /// <summary>
        /// A message code indicating end of QueryDataStatistics method call.
        /// </summary>
        esriMapServerMsgCode_MessageProcessed_QueryDataStatistics = 10135, 
        /// <summary>
        /// A message code indicating start of GenerateDataClasses method call.
        /// </summary>
        esriMapServerMsgCode_MessageArrival_GenerateDataClasses = 10136, 
        /// <summary>
        /// A message code indicating end of GenerateDataClasses method call.
        /// </summary>
        esriMapServerMsgCode_MessageProcessed_GenerateDataClasses = 10137, 
        /// <summary>
        /// A message code indicating exportation of map images from a mapservice.
        /// </summary>
        esriMapServerMsgCode_MessageInput_ExportMapImage = 10138, 
        /// <summary>
        /// A message code indicating map server has failed to start.
        /// </summary>
        esriMapServerMsgCode_MapServerFailed = 10800, 
        /// <summary>
        /// A message code indicating map server has started with invalid layers.
        /// </summary>
        esriMapServerMsgCode_MapServerStartedWithInvalidLayers = 10801, 
        /// <summary>
        /// A message code indicating that the product license is invalid.
        /// </summary>
        esriMapServerMsgCode_InvalidLicense = 10802, 
        /// <summary>
        /// A message code indicating an unsupported map server environment property.
        /// </summary>
        esriMapServerMsgCode_UnsupportedRequest = 10803, 
        /// <summary>
        /// A message code indicating an unsupported map server environment property.
        /// </summary>
        esriMapServerMsgCode_CapabilityUnsupported = 10804, 
        /// <summary>
        /// A message code indicating a layer whose calcuated subfield refers to an invisble field.
        /// </summary>
        esriMapServerMsgCode_InvisibleOrInvalidFieldInSubField = 10805, 
        /// <summary>
        /// A message code indicating a map whose data is disconneted from the original data source.
        /// </summary>
        esriMapServerMsgCode_DisconnectedFromData = 10806, 
        /// <summary>
        /// A message code indicating that private data was provided in a PMF.
        /// </summary>
        esriMapServerMsgCode_SecureLayersEmbedded = 10807, 
        /// <summary>
        /// A message code indicating that the service is unable to open the designated file.
        /// </summary>
        esriMapServerMsgCode_FileInvalid = 10808, 
        /// <summary>
        /// A message code indicating that the service can only understand PMF files that were built with full version of ArcMap.
        /// </summary>
        esriMapServerMsgCode_FileReadableByArcReaderOnly = 10809, 
        /// <summary>
        /// A message code indicating that the PMF's read state is unServable.
        /// </summary>
        esriMapServerMsgCode_PMFUnservableReason = 10810, 
        /// <summary>
        /// A message code indicating that the PMF is password protected.
        /// </summary>
        esriMapServerMsgCode_PMFFilePasswordProtexted = 10811, 
        /// <summary>
        /// A message code indicating that PMF is protected from timeout.
        /// </summary>
        esriMapServerMsgCode_PMFFileHasTimeOut = 10812, 
        /// <summary>
        /// A message code indicating that the PMF's read state is unknown.
        /// </summary>
        esriMapServerMsgCode_PMFReadMapError = 10813, 
        /// <summary>
        /// A message code indicating that the PMF could not be opened.
        /// </summary>
        esriMapServerMsgCode_PMFFileCanNotBeOpened = 10814, 
        /// <summary>
        /// A message code indicating that 3D data was embedded in PMF.
        /// </summary>
        esriMapServerMsgCode_PMFGlobeEmbedded = 10815, 
        /// <summary>
        /// A message code indicating that the invalid file could not be opened.
        /// </summary>
        esriMapServerMsgCode_FileOpenFailed = 10816, 
        /// <summary>
        /// A message code indicating that the PMF file type is invalid.
        /// </summary>
        esriMapServerMsgCode_PMFInvalidFileType = 10817, 
        /// <summary>
        /// A message code indicating that the PMF's read state is unknown.
        /// </summary>
        esriMapServerMsgCode_PMFUnknownError = 10818, 
        /// <summary>
        /// A message code indicating a missing parameter.
        /// </summary>
        esriMapServerMsgCode_MissingParameter = 10819, 
        /// <summary>
        /// A message code indicating an output directory in the service was not found.
        /// </summary>
        esriMapServerMsgCode_OutputDirectoryNotFound = 10820, 
        /// <summary>
        /// A message code indicating an output directory in a map service has access denied to it.
        /// </summary>
        esriMapServerMsgCode_OutputDirectoryAccessDenied = 10821, 
        /// <summary>
        /// A message code indicating that the path of the property file was not provided.
        /// </summary>
        esriMapServerMsgCode_PropertyFilePathUndefined = 10822, 
        /// <summary>
        /// A message code indicating the source of tiles in map cache has been lost.
        /// </summary>
        esriMapServerMsgCode_IsCacheMissing = 10823, 
        /// <summary>
        /// A message code indicating that on demand tile requests are unservable in the current environment.
        /// </summary>
        esriMapServerMsgCode_CacheOnDemandMissing = 10824, 
        /// <summary>
        /// A message code indicating that tile cache was disabled in the current environment.
        /// </summary>
        esriMapServerMsgCode_IgnoreCacheMissing = 10825, 
        /// <summary>
        /// A message code indicating that the client caching is not supported.
        /// </summary>
        esriMapServerMsgCode_ClientCachingAllowedMissing = 10826, 
        /// <summary>
        /// A message code indicating the map service has failed to initialize properly.
        /// </summary>
        esriMapServerMsgCode_OnStartFailed = 10827, 
        /// <summary>
        /// A message code indicating that the map server failed to free up its resources.
        /// </summary>
        esriMapServerMsgCode_OnStopFailed = 10828, 
        /// <summary>
        /// A message code indicating that service cannot ignore cache and run in a disconnected environment.
        /// </summary>
        esriMapServerMsgCode_CanNotIgnorecacheIfDisconnected = 10829, 
        /// <summary>
        /// A message code indicating that service cannot run tile cache in on demand mode a disconnected environment.
        /// </summary>
        esriMapServerMsgCode_CanNotCacheOnDemandIfDisconnected = 10830, 
        /// <summary>
        /// A message code indicating that service cannot run tile cache in on demand mode and ignore the cache as well.
        /// </summary>
        esriMapServerMsgCode_CanNotCacheOnDemandAndIgnoreCache = 10831, 
        /// <summary>
        /// A message code indicating that the service requires a server object environment.
        /// </summary>
        esriMapServerMsgCode_MissingServerEnvironment = 10832, 
        /// <summary>
        /// A message code indicating insufficient user rights for an admin operation.
        /// </summary>
        esriMapServerMsgCode_LackingServerAdminPrevileges = 10833, 
        /// <summary>
        /// A message code indicating failier of connecting to the REST tiles cache.
        /// </summary>
        esriMapServerMsgCode_CanNotConnectToCache = 10834, 
        /// <summary>
        /// A message code indicating a need of output directory in WMS mode.
        /// </summary>
        esriMapServerMsgCode_WMSNeedsOutputDirectory = 10835, 
        /// <summary>
        /// A message code indicating that the requested map was not found on this service.
        /// </summary>
        esriMapServerMsgCode_MapNotFound = 10836, 
        /// <summary>
        /// A message code indicating that Map Service was unable to retrieve a requested object from the geodatabase.
        /// </summary>
        esriMapServerMsgCode_GeneralGeoDatabaseError = 10837, 
        /// <summary>
        /// A message code indicating that the requested layerID is not valid or is not visible or does not exit in this Service.
        /// </summary>
        esriMapServerMsgCode_LayerIDNotFound = 10838, 
        /// <summary>
        /// A message code indicating that the requested field was not found in the layer or table.
        /// </summary>
        esriMapServerMsgCode_FieldNotFound = 10839, 
        /// <summary>
        /// A message code indicating that the specified output format is either unknown and/or not supported.
        /// </summary>
        esriMapServerMsgCode_FormatNotSupported = 10840, 
        /// <summary>
        /// A message code indicating that a Map Service was unable to properly generate a map image.
        /// </summary>
        esriMapServerMsgCode_ImageGenerationFailed = 10841, 
        /// <summary>
        /// A message code indicating that table has no object id column hence query failed.
        /// </summary>
        esriMapServerMsgCode_TableHasNoOIDHenceQueryFailed = 10842, 
        /// <summary>
        /// A message code indicating that one or more layers failed to draw and default symbols were drawn instead.
        /// </summary>
        esriMapServerMsgCode_DefaultSymbolGenerated = 10843, 
        /// <summary>
        /// A message code indicating that the number of attribute domain values exceeds the threshold.
        /// </summary>
        esriMapServerMsgCode_TooManyDomains = 10844, 
        /// <summary>
        /// A message code indicating that symbology was not converted.
        /// </summary>
        esriMapServerMsgCode_SymbologyNotConverted = 10845, 
        /// <summary>
        /// A message code indicating that ISymbolTranslator failed to converte layer drawing description to suitable drawing description.
        /// </summary>
        esriMapServerMsgCode_LayerDrawingDescriptionNotValid = 10846, 
        /// <summary>
        /// A message code indicating that the embedded font in the service.xml is not valid.
        /// </summary>
        esriMapServerMsgCode_InvalidEmbeddedFont = 10847, 
        /// <summary>
        /// A message code indicating that a MapService failed due DynamicDataSource problems.
        /// </summary>
        esriMapServerMsgCode_DynamicDataSourceError = 10848, 
        /// <summary>
        /// A message code indicating that the identable is not visible on the service due to an invalid where clause or definition expression.
        /// </summary>
        esriMapServerMsgCode_InvalidWhereClauseOrDefinitionExpression = 10849, 
    }
    
    /// <summary>
    /// Specifies the message codes fired by map rendering engine.
    /// </summary>
    [System.Runtime.InteropServices.Guid("8351332C-C3C1-4EBD-BDCA-94E83EC5FFB3")]
    public enum esriMappingMsgCodeEnum
    {
        /// <summary>
        /// A message code indicating the beginning of layer drawing.
        /// </summary>
        esriMappingMsgCode_LayerDrawBegin = 103000, 
        /// <summary>
        /// A message code indicating the end of layer drawing.
        /// </summary>
        esriMappingMsgCode_LayerDrawEnd = 103001, 
        /// <summary>
        /// A message code indicating the beginning of group layer drawing.
        /// </summary>
        esriMappingMsgCode_GroupLayerDrawBegin = 103002, 
        /// <summary>
        /// A message code indicating the end of group layer drawing.
        /// </summary>
        esriMappingMsgCode_GroupLayerDrawEnd = 103003, 
        /// <summary>
        /// A message code indicating the beginning of geography drawing.
        /// </summary>
        esriMappingMsgCode_GeographyDrawBegin = 103004, 
        /// <summary>
        /// A message code indicating the end of geography drawing.
        /// </summary>
        esriMappingMsgCode_GeographyDrawEnd = 103005, 
        /// <summary>
        /// A message code indicating the beginning of anootation drawing.
        /// </summary>
        esriMappingMsgCode_AnnotationDrawBegin = 103006, 
        /// <summary>
        /// A message code indicating the end of annotation drawing.
        /// </summary>
        esriMappingMsgCode_AnnotationDrawEnd = 103007, 
        /// <summary>
        /// A message code indicating the beginning of selection drawing.
        /// </summary>
        esriMappingMsgCode_SelectionDrawBegin = 103008, 
        /// <summary>
        /// A message code indicating the end of selection drawing.
        /// </summary>
        esriMappingMsgCode_SelectionDrawEnd = 103009, 
        /// <summary>
        /// A message code indicating the beginning of graphic selection drawing.
        /// </summary>
        esriMappingMsgCode_GraphicSelectionDrawBegin = 103010, 
        /// <summary>
        /// A message code indicating the end of graphic selection drawing.
        /// </summary>
        esriMappingMsgCode_GraphicSelectionDrawEnd = 103011, 
        /// <summary>
        /// A message code indicating the beginning of custom drawing.
        /// </summary>
        esriMappingMsgCode_CustomDrawBegin = 103012, 
        /// <summary>
        /// A message code indicating the end of custom drawing.
        /// </summary>
        esriMappingMsgCode_CustomDrawEnd = 103013, 
        /// <summary>
        /// A message code indicating the beginning of graphic drawing.
        /// </summary>
        esriMappingMsgCode_GraphicDrawBegin = 103014, 
        /// <summary>
        /// A message code indicating the end of graphic drawing.
        /// </summary>
        esriMappingMsgCode_GraphicDrawEnd = 103015, 
        /// <summary>
        /// A message code indicating the beginning of the labeling process.
        /// </summary>
        esriMappingMsgCode_LabelingBegin = 103016, 
        /// <summary>
        /// A message code indicating the completion of the labeling process.
        /// </summary>
        esriMappingMsgCode_LabelingEnd = 103017, 
        /// <summary>
        /// A message code indicating the layers involved in the labeling process.
        /// </summary>
        esriMappingMsgCode_LabelingLayers = 103018, 
        /// <summary>
        /// A message code indicating the number of features in a layer.
        /// </summary>
        esriMappingMsgCode_FeatureCount = 103019, 
        /// <summary>
        /// A message code indicating the number of graphics that are being handled.
        /// </summary>
        esriMappingMsgCode_GraphicCount = 103020, 
        /// <summary>
        /// A message code indicating that the filter processor has created a query for a given layer.
        /// </summary>
        esriMappingMsgCode_ExecutingQuery = 103021, 
        /// <summary>
        /// A message code indicating that a layer is part of a masking unit.
        /// </summary>
        esriMappingMsgCode_DrawingAsMaskingLayer = 103022, 
        /// <summary>
        /// A message code indicating execution time of symbols.
        /// </summary>
        esriMappingMsgCode_SymbolDrawTime = 103023, 
        /// <summary>
        /// A message code indicating rendering message.
        /// </summary>
        esriMappingMsgCode_Rendering = 103024, 
        /// <summary>
        /// A message code indicating layer drawing error.
        /// </summary>
        esriMappingMsgCode_LayerDrawingError = 103800, 
    }
    
    /// <summary>
    /// Specifies the error codes sent by RasterLayer components.
    /// </summary>
    [System.Runtime.InteropServices.Guid("6B026E3D-7525-11D3-B99A-00C04FA30154")]
    public enum esriRasterLayerError
    {
        /// <summary>
        /// Unknown RasterLayer error.
        /// </summary>
        E_RASTERLAYER_UNKNOWN_ERROR = -2147217152,
    }
    
    /// <summary>
    /// Specifies whether a raster layer has transparency.
    /// </summary>
    [System.Runtime.InteropServices.Guid("E3F8E776-1D2C-11D4-81BB-00C04F686232")]
    public enum esriRasterTransparencyStateEnum
    {
        /// <summary>
        /// The raster layer is opaque.
        /// </summary>
        esriRasterTransparencyStateOpaque = 0, 
        /// <summary>
        /// The raster layer is an ARGB image.
        /// </summary>
        esriRasterTransparencyStateAlpha = 1, 
        /// <summary>
        /// The raster layer has a transparency mask for rendering with transparent values.
        /// </summary>
        esriRasterTransparencyStateMask = 2, 
    }
    
    /// <summary>
    /// Specifies the key types for a RasterUniqueColorRenderer.
    /// </summary>
    [System.Runtime.InteropServices.Guid("800B4BF4-75A9-11D2-AACB-00C04FA33416")]
    public enum esriRasterUniqueRendererKeyTypesEnum
    {
        /// <summary>
        /// Error key.
        /// </summary>
        esriRasterUniqueRendererKeyError = 0, 
        /// <summary>
        /// Unique value represents a raster data.
        /// </summary>
        esriRasterUniqueRendererKeyDouble = 1, 
        /// <summary>
        /// Unique value represents a string.
        /// </summary>
        esriRasterUniqueRendererKeyString = 2, 
    }
    
    /// <summary>
    /// Specifies positions within the parent frame.
    /// </summary>
    [System.Runtime.InteropServices.Guid("38F643F4-1163-4B74-B82B-2135657F69CC")]
    public enum esriScreenPosition
    {
        /// <summary>
        /// Cartographic object has not been assigned a position.
        /// </summary>
        esriScreenPositionNone = 0, 
        /// <summary>
        /// Cartographic object has been assigned top left position.
        /// </summary>
        esriScreenPositionTopLeft = 1, 
        /// <summary>
        /// Cartographic object has been assigned top center position.
        /// </summary>
        esriScreenPositionTopCenter = 2, 
        /// <summary>
        /// Cartographic object has been assigned top right position.
        /// </summary>
        esriScreenPositionTopRight = 3, 
        /// <summary>
        /// Cartographic object has been assigned middle left position.
        /// </summary>
        esriScreenPositionMiddleLeft = 4, 
        /// <summary>
        /// Cartographic object has been assigned middle center position.
        /// </summary>
        esriScreenPositionMiddleCenter = 5, 
        /// <summary>
        /// Cartographic object has been assigned middle right position.
        /// </summary>
        esriScreenPositionMiddleRight = 6, 
        /// <summary>
        /// Cartographic object has been assigned bottom left position.
        /// </summary>
        esriScreenPositionBottomLeft = 7, 
        /// <summary>
        /// Cartographic object has been assigned bottom center position.
        /// </summary>
        esriScreenPositionBottomCenter = 8, 
        /// <summary>
        /// Cartographic object has been assigned bottom right position.
        /// </summary>
        esriScreenPositionBottomRight = 9, 
    }
    
    /// <summary>
    /// Specifies how symbol sizes are computed. This is often used as a bitflag.
    /// </summary>
    [System.Runtime.InteropServices.Guid("4054C6BC-9B79-4227-8B01-3DC9E2510792")]
    public enum esriSizeRendererFlags
    {
        /// <summary>
        /// Size renderer has no flags set.
        /// </summary>
        esriSizeRendererNone = 0, 
        /// <summary>
        /// Size renderer has FormulaString property set.
        /// </summary>
        esriSizeRendererUseExpression = 1, 
        /// <summary>
        /// Size renderer has Random property set.
        /// </summary>
        esriSizeRendererRandom = 2, 
    }
    
    /// <summary>
    /// Specifies the type of symbol property to override.
    /// </summary>
    [System.Runtime.InteropServices.Guid("B1A15A39-F7CF-4CC5-8887-15CC85B18C85")]
    public enum esriSymbolOverrideEnum
    {
        /// <summary>
        /// Overrides the x-offset.
        /// </summary>
        esriSymbolOverrideXOffset = 1, 
        /// <summary>
        /// Overrides the y-offset.
        /// </summary>
        esriSymbolOverrideYOffset = 2, 
        /// <summary>
        /// Overrides the horizontal alignment/justification.
        /// </summary>
        esriSymbolOverrideHorzAlignment = 4, 
        /// <summary>
        /// Overrides the vertical alignment/justification.
        /// </summary>
        esriSymbolOverrideVertAlignment = 8, 
        /// <summary>
        /// Overrides the angle.
        /// </summary>
        esriSymbolOverrideFlipAngle = 16, 
        /// <summary>
        /// Overrides the symbol font size.
        /// </summary>
        esriSymbolOverrideSize = 64, 
        /// <summary>
        /// Overrides the symbol color.
        /// </summary>
        esriSymbolOverrideColor = 128, 
        /// <summary>
        /// Overrides the symbol character spacing.
        /// </summary>
        esriSymbolOverrideCharSpacing = 512, 
        /// <summary>
        /// Overrides the symbol character width.
        /// </summary>
        esriSymbolOverrideCharWidth = 1024, 
        /// <summary>
        /// Overrides the symbol word spacing.
        /// </summary>
        esriSymbolOverrideWordSpacing = 2048, 
        /// <summary>
        /// Overrides the symbol leading.
        /// </summary>
        esriSymbolOverrideLeading = 4096, 
        /// <summary>
        /// Overrides the symbol bold.
        /// </summary>
        esriSymbolOverrideBold = 8192, 
        /// <summary>
        /// Overrides the symbol italic.
        /// </summary>
        esriSymbolOverrideItalic = 16384, 
        /// <summary>
        /// Overrides the symbol underline.
        /// </summary>
        esriSymbolOverrideUnderline = 32768, 
        /// <summary>
        /// Overrides the symbol background.
        /// </summary>
        esriSymbolOverrideBackground = 65536, 
        /// <summary>
        /// Overrides the symbol font.
        /// </summary>
        esriSymbolOverrideFontName = 131072, 
    }
    
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed partial class IActiveViewEvents_SinkHelper : IActiveViewEvents
    {
        public void ContentsChanged()
        {
            // If m_ContentsChangedDelegate contains subscribers, then call the delegate method here.
            if (m_ContentsChangedDelegate != null) {
                // The null check matters because invoking a null delegate throws
                // NullReferenceException. Without it, a ContentsChanged raised before anyone
                // subscribes would fail back into the view that raised it. With no subscribers,
                // the event is dropped without any effect.
                m_ContentsChangedDelegate();
            }
        }
        
        public void ContentsCleared()
        {
            // If m_ContentsClearedDelegate contains subscribers, then call the delegate method here.
            if (m_ContentsClearedDelegate != null) {
                // ContentsCleared carries no arguments, so subscribers learn only that the clear
                // happened, not what was removed. When nothing is subscribed, the call returns
                // without doing anything.
                m_ContentsClearedDelegate();
            }
        }
        
        public void ItemAdded(object A_1)
        {
            // If m_ItemAddedDelegate contains subscribers, then call the delegate method here.
            if (m_ItemAddedDelegate != null) {
                // The item is passed on as the same object reference the view supplied, typed only
                // as object. Subscribers have to cast it themselves, and the cast fails if the
                // item is not the type they expect.
                m_ItemAddedDelegate(A_1);
            }
        }
        
        public void ItemDeleted(object A_1)
        {
            // If m_ItemDeletedDelegate contains subscribers, then call the delegate method here.
            if (m_ItemDeletedDelegate != null) {
                // As with ItemAdded, the removed item is forwarded as received, as an untyped
                // object. Subscribers should not assume the item is still usable, since the event
                // reports its deletion.
                m_ItemDeletedDelegate(A_1);
            }
        }
        
        public void ItemReordered(object A_1, int A_2)
        {
            // If m_ItemReorderedDelegate contains subscribers, then call the delegate method here.
            if (m_ItemReorderedDelegate != null) {
                // A_1 and A_2 are passed in the same order they arrived: the item first, then the
                // int. Swapping them in the delegate signature would break every subscriber that
                // relies on this order.
                m_ItemReorderedDelegate(A_1, A_2);
            }
        }
        
        public void SelectionChanged()
        {
            // If m_SelectionChangedDelegate contains subscribers, then call the delegate method here.
            if (m_SelectionChangedDelegate != null) {
                // SelectionChanged carries no arguments. Subscribers that need the new selection
                // must query it themselves after being notified.
                m_SelectionChangedDelegate();
            }
        }
        
        public void ViewRefreshed(IActiveView A_1, esriViewDrawPhase A_2, object A_3, ESRI.ArcGIS.Geometry.IEnvelope A_4)
        {
            // If m_ViewRefreshedDelegate contains subscribers, then call the delegate method here.
            if (m_ViewRefreshedDelegate != null) {
                // All four arguments are forwarded exactly as given, including a null A_3 or A_4.
                // The draw phase A_2 lets subscribers react only to the phases they care about.
                m_ViewRefreshedDelegate(A_1, A_2, A_3, A_4);
            }
        }
        
        public void AfterDraw(ESRI.ArcGIS.Display.IDisplay A_1, esriViewDrawPhase A_2)
        {
            // If m_AfterDrawDelegate contains subscribers, then call the delegate method here.
            if (m_AfterDrawDelegate != null) {
                // The display and draw phase are passed straight through. A subscriber draws onto
                // the same display the view is using, so what it draws depends on which phase it
                // acts in.
                m_AfterDrawDelegate(A_1, A_2);
            }
        }
        
        public void AfterItemDraw(short A_1, ESRI.ArcGIS.Display.IDisplay A_2, ESRI.ArcGIS.esriSystem.esriDrawPhase A_3)
        {
            // If m_AfterItemDrawDelegate contains subscribers, then call the delegate method here.
            if (m_AfterItemDrawDelegate != null) {
                // A_1 is a short, a narrower type than the int used in ItemReordered. The delegate
                // signature must keep it a short so the forwarded value matches the event
                // interface.
                m_AfterItemDrawDelegate(A_1, A_2, A_3);
            }
        }
        
        public void FocusMapChanged()
        {
            // If m_FocusMapChangedDelegate contains subscribers, then call the delegate method here.
            if (m_FocusMapChangedDelegate != null) {
                // No arguments are passed. Subscribers must read the current focus map themselves
                // after this notification.
                m_FocusMapChangedDelegate();
            }
        }
        
        public void SpatialReferenceChanged()
        {
            // If m_SpatialReferenceChangedDelegate contains subscribers, then call the delegate method here.
            if (m_SpatialReferenceChangedDelegate != null) {
                // Like the other argument-free events, this only signals that the change happened.
                // A missing subscriber list makes the call do nothing.
                m_SpatialReferenceChangedDelegate();
            }
        }
        
        // This is a hidden interface that is created/destroyed within
        // the sink host. Therefore, it does not have a ComRegisterFunction attribute or
        // a ComUnregisterFunction attribute.
        internal IActiveViewEvents_SinkHelper() {
            // The cookie starts at zero until a connection to the event source assigns one. Zero
            // therefore stands for a helper that is not yet connected.
            m_dwCookie = 0;
            // Each delegate starts as null, so every event method does nothing until a subscriber
            // is attached. This is why each event method checks for null before invoking.
            m_ContentsChangedDelegate = null;
            m_ContentsClearedDelegate = null;
            m_ItemAddedDelegate = null;
            m_ItemDeletedDelegate = null;
            m_ItemReorderedDelegate = null;
            m_SelectionChangedDelegate = null;
            m_ViewRefreshedDelegate = null;
            m_AfterDrawDelegate = null;
            m_AfterItemDrawDelegate = null;
            m_FocusMapChangedDelegate = null;
            // The delegate fields would already be null by default in C#. Setting them here states
            // the starting condition explicitly: a new helper forwards nothing until subscribers
            // are added.
            m_SpatialReferenceChangedDelegate = null;
        }
    }
}
