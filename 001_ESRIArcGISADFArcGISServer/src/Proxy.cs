namespace ESRI.ArcGIS.ADF.ArcGISServer {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.esri.com/schemas/ArcGIS/10.0")]
    [System.SerializableAttribute()]
    public enum esri3DFaceCulling {
        
        esriFaceCullingNone,
        
        esriFaceCullingFront,
        
        esriFaceCullingBack,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.esri.com/schemas/ArcGIS/10.0")]
    [System.SerializableAttribute()]
    public enum elteLixVersion {
        
        elteLixVersion83,
        
        elteLixVersion90,
        
        elteLixVersion92,
        
        elteLixVersion93,
        
        elteLixVersion10,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.esri.com/schemas/ArcGIS/10.0")]
    [System.SerializableAttribute()]
    public enum esriAreaUnits {
        
        esriUnknownAreaUnits,
        
        esriSquareInches,
        
        esriSquareFeet,
        
        esriSquareYards,
        
        esriAcres,
        
        esriSquareMiles,
        
        esriSquareMillimeters,
        
        esriSquareCentimeters,
        
        esriSquareDecimeters,
        
        esriSquareMeters,
        
        esriAres,
        
        esriHectares,
        
        esriSquareKilometers,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.esri.com/schemas/ArcGIS/10.0")]
    [System.SerializableAttribute()]
    public enum esriCachedMapServiceType {
        
        esriSingleFusedMapCache,
        
        esriIndividualLayerCaches,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.esri.com/schemas/ArcGIS/10.0")]
    [System.SerializableAttribute()]
    public enum esriDEExpandType {
        
        esriDEExpandNone,
        
        esriDEExpandChildren,
        
        esriDEExpandDescendants,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.esri.com/schemas/ArcGIS/10.0")]
    [System.SerializableAttribute()]
    public enum esriDatasetType {
        
        esriDTAny,
        
        esriDTContainer,
        
        esriDTGeo,
        
        esriDTFeatureDataset,
        
        esriDTFeatureClass,
        
        esriDTPlanarGraph,
        
        esriDTGeometricNetwork,
        
        esriDTText,
        
        esriDTTable,
        
        esriDTRelationshipClass,
        
        esriDTRasterDataset,
        
        esriDTRasterBand,
        
        esriDTTin,
        
        esriDTCadDrawing,
        
        esriDTRasterCatalog,
        
        esriDTTopology,
        
        esriDTToolbox,
        
        esriDTTool,
        
        esriDTNetworkDataset,
        
        esriDTTerrain,
        
        esriDTRepresentationClass,
        
        esriDTCadastralFabric,
        
        esriDTSchematicDataset,
        
        esriDTLocator,
        
        esriDTMap,
        
        esriDTLayer,
        
        esriDTStyle,
        
        esriDTMosaicDataset,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.esri.com/schemas/ArcGIS/10.0")]
    [System.SerializableAttribute()]
    public enum esriDirectionsOutputType {
        
        esriDOTStandard,
        
        esriDOTComplete,
        
        esriDOTCompleteNoEvents,
        
        esriDOTInstructionsOnly,
        
        esriDOTSummaryOnly,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.esri.com/schemas/ArcGIS/10.0")]
    [System.SerializableAttribute()]
    public enum esriDirectionsStringType {
        
        esriDSTGeneral,
        
        esriDSTDepart,
        
        esriDSTArrive,
        
        esriDSTLength,
        
        esriDSTTime,
        
        esriDSTSummary,
        
        esriDSTTimeWindow,
        
        esriDSTViolationTime,
        
        esriDSTWaitTime,
        
        esriDSTServiceTime,
        
        esriDSTEstimatedArrivalTime,
        
        esriDSTCumulativeLength,
        
        esriDSTStreetName,
        
        esriDSTAltName,
        
        esriDSTBranch,
        
        esriDSTToward,
        
        esriDSTCrossStreet,
        
        esriDSTExit,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.esri.com/schemas/ArcGIS/10.0")]
    [System.SerializableAttribute()]
    public enum esriExecutionType {
        
        esriExecutionTypeAsynchronous,
        
        esriExecutionTypeSynchronous,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.esri.com/schemas/ArcGIS/10.0")]
    [System.SerializableAttribute()]
    public enum esriExportGenerationsOption {
        
        esriExportGenerationsUnAcknowledged,
        
        esriExportGenerationsNew,
        
        esriExportGenerationsAll,
        
        esriExportGenerationsNone,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.esri.com/schemas/ArcGIS/10.0")]
    [System.SerializableAttribute()]
    public enum esriExtrusionType {
        
        esriExtrusionNone,
        
        esriExtrusionMinZ,
        
        esriExtrusionMaxZ,
        
        esriExtrusionBase,
        
        esriExtrusionAbsolute,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.esri.com/schemas/ArcGIS/10.0")]
    [System.SerializableAttribute()]
    public enum esriFeatureEditTool {
        
        esriFeatureEditToolNone,
        
        esriFeatureEditToolPoint,
        
        esriFeatureEditToolLine,
        
        esriFeatureEditToolPolygon,
        
        esriFeatureEditToolAutoCompletePolygon,
        
        esriFeatureEditToolCircle,
        
        esriFeatureEditToolEllipse,
        
        esriFeatureEditToolRectangle,
        
        esriFeatureEditToolFreehand,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.esri.com/schemas/ArcGIS/10.0")]
    [System.SerializableAttribute()]
    public enum esriFeatureType {
        
        esriFTSimple,
        
        esriFTSimpleJunction,
        
        esriFTSimpleEdge,
        
        esriFTComplexJunction,
        
        esriFTComplexEdge,
        
        esriFTAnnotation,
        
        esriFTCoverageAnnotation,
        
        esriFTDimension,
        
        esriFTRasterCatalogItem,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.esri.com/schemas/ArcGIS/10.0")]
    [System.SerializableAttribute()]
    public enum esriFieldType {
        
        esriFieldTypeInteger,
        
        esriFieldTypeSmallInteger,
        
        esriFieldTypeDouble,
        
        esriFieldTypeSingle,
        
        esriFieldTypeString,
        
        esriFieldTypeDate,
        
        esriFieldTypeGeometry,
        
        esriFieldTypeOID,
        
        esriFieldTypeBlob,
        
        esriFieldTypeGlobalID,
        
        esriFieldTypeRaster,
        
        esriFieldTypeGUID,
        
        esriFieldTypeXML,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.esri.com/schemas/ArcGIS/10.0")]
    [System.SerializableAttribute()]
    public enum esriFindOption {
        
        esriFindVisibleLayers,
        
        esriFindAllLayers,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.esri.com/schemas/ArcGIS/10.0")]
    [System.SerializableAttribute()]
    public enum esriFontDecoration {
        
        none,
        
        underline,
        
        [System.Xml.Serialization.XmlEnumAttribute("line-through")]
        linethrough,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.esri.com/schemas/ArcGIS/10.0")]
    [System.SerializableAttribute()]
    public enum esriFontStyle {
        
        normal,
        
        italic,
        
        oblique,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.esri.com/schemas/ArcGIS/10.0")]
    [System.SerializableAttribute()]
    public enum esriFontWeight {
        
        normal,
        
        bold,
        
        bolder,
        
        lighter,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.esri.com/schemas/ArcGIS/10.0")]
    [System.SerializableAttribute()]
    public enum esriGDSExportFormat {
        
        esriGDSExportFormatPersonalGdb,
        
        esriGDSExportFormatXml,
        
        esriGDSExportFormatFileGDB,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.esri.com/schemas/ArcGIS/10.0")]
    [System.SerializableAttribute()]
    public enum esriGDSImportFormat {
        
        esriGDSImportFormatXmlWorkspace,
        
        esriGDSImportFormatFileGDB,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.esri.com/schemas/ArcGIS/10.0")]
    [System.SerializableAttribute()]
    public enum esriGDSReplicaImportSource {
        
        esriGDSReplicaImportSourceDeltaXmlFile,
        
        esriGDSReplicaImportSourceDeltaPersonalGDB,
        
        esriGDSReplicaImportSourceDeltaFileGDB,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.esri.com/schemas/ArcGIS/10.0")]
    [System.SerializableAttribute()]
    public enum esriGDSTransportType {
        
        esriGDSTransportTypeEmbedded,
        
        esriGDSTransportTypeUrl,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.esri.com/schemas/ArcGIS/10.0")]
    [System.SerializableAttribute()]
    public enum esriGPParameterDirection {
        
        esriGPParameterDirectionInput,
        
        esriGPParameterDirectionOutput,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.esri.com/schemas/ArcGIS/10.0")]
    [System.SerializableAttribute()]
    public enum esriGPParameterType {
        
        esriGPParameterTypeRequired,
        
        esriGPParameterTypeOptional,
        
        esriGPParameterTypeDerived,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.esri.com/schemas/ArcGIS/10.0")]
    [System.SerializableAttribute()]
    public enum esriGeometryOffsetEnum {
        
        esriGeometryOffsetMitered,
        
        esriGeometryOffsetBevelled,
        
        esriGeometryOffsetRounded,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.esri.com/schemas/ArcGIS/10.0")]
    [System.SerializableAttribute()]
    public enum esriGeometryRelationEnum {
        
        esriGeometryRelationDisjoint,
        
        esriGeometryRelationIntersection,
        
        esriGeometryRelationInteriorIntersection,
        
        esriGeometryRelationIn,
        
        esriGeometryRelationWithin,
        
        esriGeometryRelationPointTouch,
        
        esriGeometryRelationLineTouch,
        
        esriGeometryRelationTouch,
        
        esriGeometryRelationLineCoincidence,
        
        esriGeometryRelationCross,
        
        esriGeometryRelationOverlap,
        
        esriGeometryRelationRelation,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.esri.com/schemas/ArcGIS/10.0")]
    [System.SerializableAttribute()]
    public enum esriGeometryType {
        
        esriGeometryPoint,
        
        esriGeometryMultipoint,
        
        esriGeometryPolyline,
        
        esriGeometryPolygon,
        
        esriGeometryMultiPatch,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.esri.com/schemas/ArcGIS/10.0")]
    [System.SerializableAttribute()]
    public enum esriGlobeDataType {
        
        esriGlobeDataInvalid,
        
        esriGlobeDataTexture,
        
        esriGlobeDataElevation,
        
        esriGlobeDataVector,
        
        esriGlobeDataText,
        
        esriGlobeDataObject,
        
        esriGlobeDataPoint,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.esri.com/schemas/ArcGIS/10.0")]
    [System.SerializableAttribute()]
    public enum esriGlobeGraphicsOrientation {
        
        esriGlobeGraphicsOrientationDefault,
        
        esriGlobeGraphicsOrientationBillboard,
        
        esriGlobeGraphicsOrientationLocal,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.esri.com/schemas/ArcGIS/10.0")]
    [System.SerializableAttribute()]
    public enum esriGlobeImageSamplingMode {
        
        esriGlobeImageSamplingNearest,
        
        esriGlobeImageSamplingSmooth,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.esri.com/schemas/ArcGIS/10.0")]
    [System.SerializableAttribute()]
    public enum esriGlobeLayerBaseOption {
        
        esriGlobeLayerBaseGlobe,
        
        esriGlobeLayerBaseExpression,
        
        esriGlobeLayerBaseLayer,
        
        esriGlobeLayerBaseSelf,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.esri.com/schemas/ArcGIS/10.0")]
    [System.SerializableAttribute()]
    public enum esriIdentifyOption {
        
        esriIdentifyTopmost,
        
        esriIdentifyAllLayers,
        
        esriIdentifyVisibleLayers,
        
        esriIdentifyTopOneWithHTMLPopup,
        
        esriIdentifyVisibleWithHTMLPopup,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.esri.com/schemas/ArcGIS/10.0")]
    [System.SerializableAttribute()]
    public enum esriImageReturnType {
        
        esriImageReturnURL,
        
        esriImageReturnMimeData,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.esri.com/schemas/ArcGIS/10.0")]
    [System.SerializableAttribute()]
    public enum esriImageServiceDataType {
        
        esriImageServiceDataTypeGeneric,
        
        esriImageServiceDataTypeRGB,
        
        esriImageServiceDataTypeElevation,
        
        esriImageServiceDataTypeThematic,
        
        esriImageServiceDataTypeProcessed,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.esri.com/schemas/ArcGIS/10.0")]
    [System.SerializableAttribute()]
    public enum esriImageServiceSourceType {
        
        esriImageServiceSourceTypeDataset,
        
        esriImageServiceSourceTypeLayer,
        
        esriImageServiceSourceTypeCatalog,
        
        esriImageServiceSourceTypeMosaicDataset,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.esri.com/schemas/ArcGIS/10.0")]
    [System.SerializableAttribute()]
    public enum esriJobMessageType {
        
        esriJobMessageTypeInformative,
        
        esriJobMessageTypeWarning,
        
        esriJobMessageTypeError,
        
        esriJobMessageTypeEmpty,
        
        esriJobMessageTypeAbort,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.esri.com/schemas/ArcGIS/10.0")]
    [System.SerializableAttribute()]
    public enum esriJobStatus {
        
        esriJobNew,
        
        esriJobSubmitted,
        
        esriJobWaiting,
        
        esriJobExecuting,
        
        esriJobSucceeded,
        
        esriJobFailed,
        
        esriJobTimedOut,
        
        esriJobCancelling,
        
        esriJobCancelled,
        
        esriJobDeleting,
        
        esriJobDeleted,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.esri.com/schemas/ArcGIS/10.0")]
    [System.SerializableAttribute()]
    public enum esriMapCacheStorageFormat {
        
        esriMapCacheStorageModeCompact,
        
        esriMapCacheStorageModeExploded,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.esri.com/schemas/ArcGIS/10.0")]
    [System.SerializableAttribute()]
    public enum esriMaskStyle {
        
        esriMSNone,
        
        esriMSHalo,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.esri.com/schemas/ArcGIS/10.0")]
    [System.SerializableAttribute()]
    public enum esriMergePolicyType {
        
        esriMPTSumValues,
        
        esriMPTAreaWeighted,
        
        esriMPTDefaultValue,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.esri.com/schemas/ArcGIS/10.0")]
    [System.SerializableAttribute()]
    public enum esriMosaicMethod {
        
        esriMosaicNone,
        
        esriMosaicCenter,
        
        esriMosaicNadir,
        
        esriMosaicViewpoint,
        
        esriMosaicAttribute,
        
        esriMosaicLockRaster,
        
        esriMosaicNorthwest,
        
        esriMosaicSeamline,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.esri.com/schemas/ArcGIS/10.0")]
    [System.SerializableAttribute()]
    public enum esriNAImpedanceTransformationType {
        
        esriNAITTLinear,
        
        esriNAITTPower,
        
        esriNAITTExponential,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.esri.com/schemas/ArcGIS/10.0")]
    [System.SerializableAttribute()]
    public enum esriNALocationAllocationProblemType {
        
        esriNALAPTMinimizeWeightedImpedance,
        
        esriNALAPTMaximizeCoverage,
        
        esriNALAPTMaximizeCoverageMinimizeFacilities,
        
        esriNALAPTMaximizeAttendance,
        
        esriNALAPTMaximizeMarketShare,
        
        esriNALAPTTargetMarketShare,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.esri.com/schemas/ArcGIS/10.0")]
    [System.SerializableAttribute()]
    public enum esriNAODCostMatrixType {
        
        esriNAODCostMatrixNone,
        
        esriNAODCostMatrixFull,
        
        esriNAODCostMatrixUpdate,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.esri.com/schemas/ArcGIS/10.0")]
    [System.SerializableAttribute()]
    public enum esriNAOutputLineType {
        
        esriNAOutputLineNone,
        
        esriNAOutputLineStraight,
        
        esriNAOutputLineTrueShape,
        
        esriNAOutputLineTrueShapeWithMeasure,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.esri.com/schemas/ArcGIS/10.0")]
    [System.SerializableAttribute()]
    public enum esriNAOutputPolygonType {
        
        esriNAOutputPolygonNone,
        
        esriNAOutputPolygonSimplified,
        
        esriNAOutputPolygonDetailed,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.esri.com/schemas/ArcGIS/10.0")]
    [System.SerializableAttribute()]
    public enum esriNAServerLayerType {
        
        esriNAServerRouteLayer,
        
        esriNAServerClosestFacilityLayer,
        
        esriNAServerServiceAreaLayer,
        
        esriNAServerODCostMatrixLayer,
        
        esriNAServerVRPLayer,
        
        esriNAServerLocationAllocationLayer,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.esri.com/schemas/ArcGIS/10.0")]
    [System.SerializableAttribute()]
    public enum esriNATravelDirection {
        
        esriNATravelDirectionFromFacility,
        
        esriNATravelDirectionToFacility,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.esri.com/schemas/ArcGIS/10.0")]
    [System.SerializableAttribute()]
    public enum esriNetworkAttributeDataType {
        
        esriNADTInteger,
        
        esriNADTFloat,
        
        esriNADTDouble,
        
        esriNADTBoolean,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.esri.com/schemas/ArcGIS/10.0")]
    [System.SerializableAttribute()]
    public enum esriNetworkAttributeUnits {
        
        esriNAUUnknown,
        
        esriNAUInches,
        
        esriNAUPoints,
        
        esriNAUFeet,
        
        esriNAUYards,
        
        esriNAUMiles,
        
        esriNAUNauticalMiles,
        
        esriNAUMillimeters,
        
        esriNAUCentimeters,
        
        esriNAUMeters,
        
        esriNAUKilometers,
        
        esriNAUDecimalDegrees,
        
        esriNAUDecimeters,
        
        esriNAUSeconds,
        
        esriNAUMinutes,
        
        esriNAUHours,
        
        esriNAUDays,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.esri.com/schemas/ArcGIS/10.0")]
    [System.SerializableAttribute()]
    public enum esriNetworkAttributeUnits2 {
        
        Unknown,
        
        Inches,
        
        Feet,
        
        Yards,
        
        Miles,
        
        NauticalMiles,
        
        Millimeters,
        
        Centimeters,
        
        Meters,
        
        Kilometers,
        
        DecimalDegrees,
        
        Decimeters,
        
        Seconds,
        
        Minutes,
        
        Hours,
        
        Days,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.esri.com/schemas/ArcGIS/10.0")]
    [System.SerializableAttribute()]
    public enum esriNetworkAttributeUsageType {
        
        esriNAUTCost,
        
        esriNAUTDescriptor,
        
        esriNAUTRestriction,
        
        esriNAUTHierarchy,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    public delegate void UpdateCompletedEventHandler(object sender, UpdateCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    public delegate void UpdateAttachmentsCompletedEventHandler(object sender, UpdateAttachmentsCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    public delegate void TableSearchCompletedEventHandler(object sender, TableSearchCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    public delegate void SubmitJobCompletedEventHandler(object sender, SubmitJobCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    public delegate void StandardizeAddressCompletedEventHandler(object sender, StandardizeAddressCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    public delegate void SolveCompletedEventHandler(object sender, SolveCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    public delegate void ToMapPointsCompletedEventHandler(object sender, ToMapPointsCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    public delegate void SimplifyCompletedEventHandler(object sender, SimplifyCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    public delegate void UnionCompletedEventHandler(object sender, UnionCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    public delegate void TrimExtendCompletedEventHandler(object sender, TrimExtendCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    public delegate void UnregisterReplicaCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    internal delegate object dComObjectToValueObject(object com, object serverContext, System.Type proxyType);

    internal delegate object dValueObjectToComObject(object proxy, object serverContext);

    internal delegate object dDeserializeComObject(string serialized, object serverContext);
}
