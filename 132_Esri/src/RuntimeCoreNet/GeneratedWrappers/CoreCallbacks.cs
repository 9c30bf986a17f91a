/*
 * Declares the callback contracts of this wrapper layer. Every interface here holds exactly one
 * void method, so a class subscribes to one notification by implementing the matching interface
 * and can implement many of them side by side. No method returns a value: data reaches the
 * implementer only as arguments. In the few methods that take a CoreElementReference, that
 * argument is the only channel in the signature for handing something back. Methods with no
 * parameters deliver no new value, so the implementer has to read the current state some other
 * way.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// Unlike the added, removed and updated callbacks below, this one takes no credential or URL,
    /// so the call carries no detail about which entries were affected.
    /// </summary>
    internal interface ICoreCallback_ArcGISCredentialStore_AllCredentialsRemoved
    {
        void AllCredentialsRemoved();
    }

    /// <summary>
    /// Shares its (CoreArcGISCredential, string url) parameter list with the removed and updated
    /// callbacks, so the three can route into one common handler that takes the same two values.
    /// </summary>
    internal interface ICoreCallback_ArcGISCredentialStore_CredentialAdded
    {
        void CredentialAdded(CoreArcGISCredential arcGisCredential, string url);
    }

    internal interface ICoreCallback_ArcGISCredentialStore_CredentialRemoved
    {
        void CredentialRemoved(CoreArcGISCredential arcGisCredential, string url);
    }

    internal interface ICoreCallback_ArcGISCredentialStore_CredentialUpdated
    {
        void CredentialUpdated(CoreArcGISCredential arcGisCredential, string url);
    }

    /// <summary>
    /// ElementAdded(long, CoreElement) has the same signature as in
    /// ICoreCallback_Vector_ElementAdded. A class implementing both satisfies them with one public
    /// method unless it uses explicit interface implementation to tell the sources apart.
    /// </summary>
    internal interface ICoreCallback_ArrayObservable_ElementAdded
    {
        /// <summary>
        /// position is a long, so turning it into an int index for a .NET list needs a range check;
        /// in an unchecked context a plain cast silently wraps values above int.MaxValue.
        /// </summary>
        void ElementAdded(long position, CoreElement element);
    }

    internal interface ICoreCallback_ArrayObservable_ElementRemoved
    {
        void ElementRemoved(long position, CoreElement element);
    }

    /// <summary>
    /// Same IsEditableChanged(bool) signature as ICoreCallback_FieldFormElement_IsEditableChanged,
    /// so one implicit method answers both; use explicit implementation if the element kind
    /// matters.
    /// </summary>
    internal interface ICoreCallback_AttachmentsFormElement_IsEditableChanged
    {
        void IsEditableChanged(bool isEditable);
    }

    /// <summary>
    /// Delivers the challenge object itself, and the method returns void, so any answer to the
    /// challenge cannot come back through this method's result.
    /// </summary>
    internal interface ICoreCallback_AuthenticationManager_IssuedChallenge
    {
        void IssuedChallenge(CoreArcGISAuthenticationChallenge authenticationChallenge);
    }

    internal interface ICoreCallback_AuthenticationManager_OAuthUserLogin
    {
        void OAuthUserLogin(CoreOAuthUserLoginPrompt oAuthUserLoginPrompt);
    }

    internal interface ICoreCallback_AuthenticationManager_OAuthUserLogout
    {
        void OAuthUserLogout(CoreOAuthUserLogoutPrompt oAuthUserLogoutPrompt);
    }

    internal interface ICoreCallback_BingMapsLayer_PortalCreated
    {
        void PortalCreated(CorePortal portal);
    }

    /// <summary>
    /// DistanceChanged, HeadingChanged and PitchChanged take no arguments, so the implementer
    /// learns only that something changed and must read the controller's current values elsewhere.
    /// </summary>
    internal interface ICoreCallback_CameraController_DistanceChanged
    {
        void DistanceChanged();
    }

    internal interface ICoreCallback_CameraController_HeadingChanged
    {
        /// <summary>
        /// This HeadingChanged has no parameters, while
        /// ICoreCallback_LocationDataSource_HeadingChanged passes a double, so a class implementing
        /// both needs two overloads.
        /// </summary>
        void HeadingChanged();
    }

    internal interface ICoreCallback_CameraController_PitchChanged
    {
        void PitchChanged();
    }

    internal interface ICoreCallback_DynamicEntityDataSource_ConnectionRequested
    {
        void ConnectionRequested();
    }

    /// <summary>
    /// Passes the new status value, whereas ConnectionRequested above and DisconnectionRequested
    /// below carry nothing.
    /// </summary>
    internal interface ICoreCallback_DynamicEntityDataSource_ConnectionStatusChanged
    {
        void ConnectionStatusChanged(CoreConnectionStatus connectionStatus);
    }

    internal interface ICoreCallback_DynamicEntityDataSource_DisconnectionRequested
    {
        void DisconnectionRequested();
    }

    /// <summary>
    /// The observation callbacks pass CoreDynamicEntityObservationInfo and the entity callbacks
    /// further down pass CoreDynamicEntityInfo, so the two pairs are not interchangeable despite
    /// the similar names.
    /// </summary>
    internal interface ICoreCallback_DynamicEntityDataSource_DynamicEntityObservationPurged
    {
        void DynamicEntityObservationPurged(CoreDynamicEntityObservationInfo dynamicEntityObservationInfo);
    }

    internal interface ICoreCallback_DynamicEntityDataSource_DynamicEntityObservationReceived
    {
        void DynamicEntityObservationReceived(CoreDynamicEntityObservationInfo dynamicEntityObservationInfo);
    }

    internal interface ICoreCallback_DynamicEntityDataSource_DynamicEntityPurged
    {
        void DynamicEntityPurged(CoreDynamicEntityInfo dynamicEntityInfo);
    }

    internal interface ICoreCallback_DynamicEntityDataSource_DynamicEntityReceived
    {
        void DynamicEntityReceived(CoreDynamicEntityInfo dynamicEntityInfo);
    }

    internal interface ICoreCallback_DynamicEntityDataSource_LoadRequested
    {
        void LoadRequested();
    }

    internal interface ICoreCallback_DynamicEntity_DynamicEntityChanged
    {
        void DynamicEntityChanged(CoreDynamicEntityChangedInfo dynamicEntityChangedInfo);
    }

    /// <summary>
    /// Same method name and empty signature as
    /// ICoreCallback_ExportVectorTilesTask_EnsurePortalItemHasRequestHandler, so one public method
    /// on a class implementing both answers the job and the task alike.
    /// </summary>
    internal interface ICoreCallback_ExportVectorTilesJob_EnsurePortalItemHasRequestHandler
    {
        void EnsurePortalItemHasRequestHandler();
    }

    internal interface ICoreCallback_ExportVectorTilesTask_EnsurePortalItemHasRequestHandler
    {
        void EnsurePortalItemHasRequestHandler();
    }

    internal interface ICoreCallback_FeatureForm_TitleChanged
    {
        void TitleChanged(string title);
    }

    internal interface ICoreCallback_FeatureForm_ValidationErrorsChanged
    {
        void ValidationErrorsChanged(CoreDictionary errors);
    }

    internal interface ICoreCallback_Feature_Changed
    {
        void Changed(CoreFeatureChangeType changeType);
    }

    internal interface ICoreCallback_FieldFormElement_IsEditableChanged
    {
        void IsEditableChanged(bool isEditable);
    }

    internal interface ICoreCallback_FieldFormElement_IsRequiredChanged
    {
        void IsRequiredChanged(bool isRequired);
    }

    /// <summary>
    /// Takes a CoreArray, while ICoreCallback_FeatureForm_ValidationErrorsChanged takes a
    /// CoreDictionary, so a class implementing both ends up with two overloads of the same name.
    /// </summary>
    internal interface ICoreCallback_FieldFormElement_ValidationErrorsChanged
    {
        void ValidationErrorsChanged(CoreArray errors);
    }

    internal interface ICoreCallback_FieldFormElement_ValueChanged
    {
        void ValueChanged(CoreElement value);
    }

    internal interface ICoreCallback_FileRequest_IsPausedChanged
    {
        void IsPausedChanged();
    }

    internal interface ICoreCallback_FormElement_IsVisibleChanged
    {
        void IsVisibleChanged(bool isVisible);
    }

    /// <summary>
    /// Only one basemap is passed, and its parameter is named oldBasemap; there is no second
    /// argument for the basemap now in place.
    /// </summary>
    internal interface ICoreCallback_GeoModel_BasemapChanged
    {
        void BasemapChanged(CoreBasemap oldBasemap);
    }

    internal interface ICoreCallback_GeoView_AttributionChanged
    {
        void AttributionChanged();
    }

    internal interface ICoreCallback_GeoView_DrawRequested
    {
        void DrawRequested();
    }

    internal interface ICoreCallback_GeoView_DrawStatusChanged
    {
        void DrawStatusChanged(CoreDrawStatus status);
    }

    /// <summary>
    /// The two arguments come in a fixed order: the layer first, then its view state.
    /// </summary>
    internal interface ICoreCallback_GeoView_LayerViewStateChanged
    {
        void LayerViewStateChanged(CoreLayer layer, CoreLayerViewState layerViewState);
    }

    internal interface ICoreCallback_GeoView_NavigationChanged
    {
        void NavigationChanged(bool isNavigating);
    }

    internal interface ICoreCallback_GeoView_SpatialReferenceChanged
    {
        void SpatialReferenceChanged();
    }

    internal interface ICoreCallback_GeoView_TimeExtentChanged
    {
        void TimeExtentChanged();
    }

    internal interface ICoreCallback_GeoView_ViewpointChanged
    {
        void ViewpointChanged();
    }

    internal interface ICoreCallback_Geodatabase_TransactionStatusChanged
    {
        void TransactionStatusChanged(bool inTransaction);
    }

    /// <summary>
    /// CanRedoChanged and CanUndoChanged each carry the new flag, so the implementer can cache it
    /// without querying back.
    /// </summary>
    internal interface ICoreCallback_GeometryEditor_CanRedoChanged
    {
        void CanRedoChanged(bool canRedo);
    }

    internal interface ICoreCallback_GeometryEditor_CanUndoChanged
    {
        void CanUndoChanged(bool canUndo);
    }

    /// <summary>
    /// GeometryChanged passes a CoreGeometry and HoveredElementChanged a CoreElement, while the
    /// picked-up and selected callbacks pass CoreGeometryEditorElement, so handlers for these
    /// cannot share one parameter type.
    /// </summary>
    internal interface ICoreCallback_GeometryEditor_GeometryChanged
    {
        void GeometryChanged(CoreGeometry geometry);
    }

    internal interface ICoreCallback_GeometryEditor_HoveredElementChanged
    {
        void HoveredElementChanged(CoreElement hoveredElement);
    }

    internal interface ICoreCallback_GeometryEditor_IsStartedChanged
    {
        void IsStartedChanged(bool isStarted);
    }

    internal interface ICoreCallback_GeometryEditor_PickedUpElementChanged
    {
        void PickedUpElementChanged(CoreGeometryEditorElement pickedUpElement);
    }

    internal interface ICoreCallback_GeometryEditor_SelectedElementChanged
    {
        void SelectedElementChanged(CoreGeometryEditorElement geometryEditorElement);
    }

    internal interface ICoreCallback_GeotriggerMonitor_Notification
    {
        void Notification(CoreGeotriggerNotificationInfo geotriggerNotificationInfo);
    }

    /// <summary>
    /// StatusChanged is declared in several interfaces with different parameter types:
    /// CoreGeotriggerMonitorStatus, CoreJobStatus, CoreLocationDataSourceStatus and bool. Within
    /// one class these become overloads, chosen by argument type.
    /// </summary>
    internal interface ICoreCallback_GeotriggerMonitor_StatusChanged
    {
        void StatusChanged(CoreGeotriggerMonitorStatus status);
    }

    /// <summary>
    /// Same WarningChanged(CoreError) signature as
    /// ICoreCallback_IndoorsLocationDataSource_WarningChanged, so one implicit method would serve
    /// both sources without telling them apart.
    /// </summary>
    internal interface ICoreCallback_GeotriggerMonitor_WarningChanged
    {
        void WarningChanged(CoreError warning);
    }

    /// <summary>
    /// DisableSensorRequest and EnableSensorRequest name the sensor through CoreSensorType and
    /// return void, so these calls report nothing back about whether the sensor changed state.
    /// </summary>
    internal interface ICoreCallback_IndoorsLocationDataSource_DisableSensorRequest
    {
        void DisableSensorRequest(CoreSensorType sensorType);
    }

    internal interface ICoreCallback_IndoorsLocationDataSource_EnableSensorRequest
    {
        void EnableSensorRequest(CoreSensorType sensorType);
    }

    internal interface ICoreCallback_IndoorsLocationDataSource_MessageReceived
    {
        void MessageReceived(CoreIPSInfoMessage infoMessage);
    }

    /// <summary>
    /// A CoreError is the only argument, so everything this call says about the start arrives in
    /// that object.
    /// </summary>
    internal interface ICoreCallback_IndoorsLocationDataSource_StartFinished
    {
        void StartFinished(CoreError error);
    }

    internal interface ICoreCallback_IndoorsLocationDataSource_WarningChanged
    {
        void WarningChanged(CoreError warning);
    }

    /// <summary>
    /// JobDone and ProgressChanged take no arguments, whereas StatusChanged and MessageAdded pass
    /// the status or message itself.
    /// </summary>
    internal interface ICoreCallback_Job_JobDone
    {
        void JobDone();
    }

    internal interface ICoreCallback_Job_MessageAdded
    {
        void MessageAdded(CoreJobMessage message);
    }

    internal interface ICoreCallback_Job_ProgressChanged
    {
        void ProgressChanged();
    }

    internal interface ICoreCallback_Job_StatusChanged
    {
        void StatusChanged(CoreJobStatus status);
    }

    /// <summary>
    /// None of the five KMLAudioPlayer callbacks carries a value, unlike the KMLTourController
    /// position and duration callbacks, which each pass a double.
    /// </summary>
    internal interface ICoreCallback_KMLAudioPlayer_CurrentPositionCallback
    {
        void CurrentPositionCallback();
    }

    internal interface ICoreCallback_KMLAudioPlayer_DestroyCallback
    {
        void DestroyCallback();
    }

    internal interface ICoreCallback_KMLAudioPlayer_PauseCallback
    {
        void PauseCallback();
    }

    internal interface ICoreCallback_KMLAudioPlayer_PlayCallback
    {
        void PlayCallback();
    }

    internal interface ICoreCallback_KMLAudioPlayer_TotalDurationCallback
    {
        void TotalDurationCallback();
    }

    internal interface ICoreCallback_KMLDataset_OnKMLNetworkLinkMessageReceived
    {
        void OnKMLNetworkLinkMessageReceived(CoreKMLNetworkLink networkLink, string message);
    }

    /// <summary>
    /// The target node comes first and the visibility flag second.
    /// </summary>
    internal interface ICoreCallback_KMLDataset_OnKMLNodeBalloonVisibilityChanged
    {
        void OnKMLNodeBalloonVisibilityChanged(CoreKMLNode eventTarget, bool balloonVisibility);
    }

    /// <summary>
    /// Passes both the node and its refresh status, while
    /// ICoreCallback_KMLNode_RefreshStatusChangedCallback passes neither.
    /// </summary>
    internal interface ICoreCallback_KMLDataset_OnKMLNodeRefreshStatusChanged
    {
        void OnKMLNodeRefreshStatusChanged(CoreKMLNode kmlNode, CoreKMLRefreshStatus refreshStatus);
    }

    internal interface ICoreCallback_KMLNode_IconUpdatedCallback
    {
        void IconUpdatedCallback();
    }

    internal interface ICoreCallback_KMLNode_RefreshStatusChangedCallback
    {
        void RefreshStatusChangedCallback();
    }

    /// <summary>
    /// Only a URL string goes in and the method returns void, so this signature offers no way to
    /// hand a created player back.
    /// </summary>
    internal interface ICoreCallback_KMLTourController_CreateAudioPlayerCallback
    {
        void CreateAudioPlayerCallback(string url);
    }

    internal interface ICoreCallback_KMLTourController_CurrentPositionChangedCallback
    {
        void CurrentPositionChangedCallback(double currentPosition);
    }

    internal interface ICoreCallback_KMLTourController_TotalDurationChangedCallback
    {
        void TotalDurationChangedCallback(double totalDuration);
    }

    internal interface ICoreCallback_KMLTour_TourStatusChangedCallback
    {
        void TourStatusChangedCallback(CoreKMLTourStatus tourStatus);
    }

    internal interface ICoreCallback_LayerContent_SubLayerContentChanged
    {
        void SubLayerContentChanged();
    }

    internal interface ICoreCallback_Layer_Tile
    {
        void Tile(CoreTileKey tileKey);
    }

    internal interface ICoreCallback_Layer_VisibilityChanged
    {
        void VisibilityChanged(bool layerVisibility);
    }

    internal interface ICoreCallback_LineOfSight_TargetVisibilityChanged
    {
        void TargetVisibilityChanged(CoreLineOfSightTargetVisibility targetVisibility);
    }

    /// <summary>
    /// DoneLoading passes a CoreError, while LoadStatusChanged carries just the CoreLoadStatus
    /// value, so error detail for a load comes only through this callback.
    /// </summary>
    internal interface ICoreCallback_Loadable_DoneLoading
    {
        void DoneLoading(CoreError loadError);
    }

    internal interface ICoreCallback_Loadable_LoadStatusChanged
    {
        void LoadStatusChanged(CoreLoadStatus loadStatus);
    }

    /// <summary>
    /// The elevation source comes first and its view state second, matching the layer-then-state
    /// order of ICoreCallback_GeoView_LayerViewStateChanged.
    /// </summary>
    internal interface ICoreCallback_LocalSceneView_ElevationSourceViewStateChanged
    {
        void ElevationSourceViewStateChanged(CoreElevationSource elevationSource, CoreElevationSourceViewState elevationSourceViewState);
    }

    internal interface ICoreCallback_LocalSceneView_RenderStatusChanged
    {
        void RenderStatusChanged(CoreRenderStatus status);
    }

    internal interface ICoreCallback_LocalSceneView_StateChanged
    {
        void StateChanged(CoreGeoViewViewState viewState);
    }

    internal interface ICoreCallback_LocationDataSource_ErrorChanged
    {
        void ErrorChanged(CoreError error);
    }

    internal interface ICoreCallback_LocationDataSource_HeadingChanged
    {
        void HeadingChanged(double heading);
    }

    /// <summary>
    /// Same LocationChanged(CoreLocation) signature as
    /// ICoreCallback_LocationDisplay_LocationChanged, so one implicit method would answer both.
    /// </summary>
    internal interface ICoreCallback_LocationDataSource_LocationChanged
    {
        void LocationChanged(CoreLocation location);
    }

    /// <summary>
    /// StartCallback and StopCallback take no arguments, unlike
    /// ICoreCallback_IndoorsLocationDataSource_StartFinished, which passes a CoreError.
    /// </summary>
    internal interface ICoreCallback_LocationDataSource_StartCallback
    {
        void StartCallback();
    }

    internal interface ICoreCallback_LocationDataSource_StatusChanged
    {
        void StatusChanged(CoreLocationDataSourceStatus status);
    }

    internal interface ICoreCallback_LocationDataSource_StopCallback
    {
        void StopCallback();
    }

    internal interface ICoreCallback_LocationDisplay_AutoPanModeChanged
    {
        void AutoPanModeChanged(CoreLocationDisplayAutoPanMode panMode);
    }

    internal interface ICoreCallback_LocationDisplay_LocationChanged
    {
        void LocationChanged(CoreLocation location);
    }

    /// <summary>
    /// This StatusChanged passes a bool rather than a status enum, so it is a separate overload
    /// from the other StatusChanged callbacks.
    /// </summary>
    internal interface ICoreCallback_LocationDisplay_StatusChanged
    {
        void StatusChanged(bool status);
    }

    /// <summary>
    /// All three arguments are CoreDistance, so swapping direct, horizontal and vertical still
    /// compiles; keep this order in both implementations and calls.
    /// </summary>
    internal interface ICoreCallback_LocationDistanceMeasurement_MeasurementChanged
    {
        void MeasurementChanged(CoreDistance directDistance, CoreDistance horizontalDistance, CoreDistance verticalDistance);
    }

    internal interface ICoreCallback_MapView_RotationChanged
    {
        void RotationChanged();
    }

    internal interface ICoreCallback_MapView_ScaleChanged
    {
        void ScaleChanged();
    }

    internal interface ICoreCallback_NMEALocationDataSource_SatellitesChanged
    {
        void SatellitesChanged(CoreArray satellites);
    }

    internal interface ICoreCallback_OfflineMapTask_EnsureOnlineMapHasRequestHandler
    {
        void EnsureOnlineMapHasRequestHandler();
    }

    /// <summary>
    /// The method is void with a single CoreElementReference parameter, so that reference is the
    /// only channel for handing back a locale.
    /// </summary>
    internal interface ICoreCallback_PlatformHelpersProvider_ApplicationLocale
    {
        void ApplicationLocale(CoreElementReference applicationLocale);
    }

    internal interface ICoreCallback_PlatformHelpersProvider_ConvertDateTime
    {
        /// <summary>
        /// The method returns void, so any converted output can only travel back through result.
        /// </summary>
        void ConvertDateTime(CoreDateTime dateTime, CoreDateTimeFormat format, CoreElementReference result);
    }

    internal interface ICoreCallback_PlatformHelpersProvider_ConvertNumber
    {
        /// <summary>
        /// precision, usedAsDecimalPlaces and useThousandsSeparator arrive before result in that
        /// order. The two bools are adjacent, so swapping them still compiles.
        /// </summary>
        void ConvertNumber(double number, int precision, bool usedAsDecimalPlaces, bool useThousandsSeparator, CoreElementReference result);
    }

    internal interface ICoreCallback_Portal_Info
    {
        void Info();
    }

    internal interface ICoreCallback_Request_CancelRequest
    {
        void CancelRequest();
    }

    internal interface ICoreCallback_ResourceProvider_GetResourceString
    {
        /// <summary>
        /// The arguments are the language id, the compound id, the parameter array, and then the
        /// CoreElementReference that is the only channel for the resource.
        /// </summary>
        void GetResourceString(string languageId, string compoundId, CoreArray parameters, CoreElementReference resource);
    }

    internal interface ICoreCallback_RouteTracker_NewVoiceGuidance
    {
        void NewVoiceGuidance(CoreVoiceGuidance voiceGuidance);
    }

    internal interface ICoreCallback_RouteTracker_RerouteCompleted
    {
        /// <summary>
        /// Passes both a tracking status and a CoreError, so a handler gets the outcome and the
        /// error together in one call.
        /// </summary>
        void RerouteCompleted(CoreTrackingStatus trackingStatus, CoreError error);
    }

    internal interface ICoreCallback_RouteTracker_RerouteStarted
    {
        void RerouteStarted();
    }

    internal interface ICoreCallback_RouteTracker_SpeechEngineReady
    {
        /// <summary>
        /// readyStatus is a CoreElementReference rather than a bool, so the status has to be read
        /// from or written into that reference.
        /// </summary>
        void SpeechEngineReady(CoreElementReference readyStatus);
    }

    internal interface ICoreCallback_RouteTracker_TrackingStatusChanged
    {
        void TrackingStatusChanged(CoreTrackingStatus trackingStatus);
    }

    /// <summary>
    /// TotalMemoryRequestCallback and UsedMemoryRequestCallback take nothing and return void, so
    /// any memory figure must be reported through some other member.
    /// </summary>
    internal interface ICoreCallback_SceneView_TotalMemoryRequestCallback
    {
        void TotalMemoryRequestCallback();
    }

    internal interface ICoreCallback_SceneView_UsedMemoryRequestCallback
    {
        void UsedMemoryRequestCallback();
    }

    internal interface ICoreCallback_Task_Completed
    {
        void Completed();
    }

    internal interface ICoreCallback_TimeAware_FullTimeExtentChanged
    {
        void FullTimeExtentChanged();
    }

    internal interface ICoreCallback_TransformationMatrixCameraController_OriginCameraChanged
    {
        void OriginCameraChanged();
    }

    internal interface ICoreCallback_TransformationMatrixCameraController_TranslationFactorChanged
    {
        void TranslationFactorChanged();
    }

    /// <summary>
    /// Same signatures as the ArrayObservable ElementAdded and ElementRemoved callbacks, so the
    /// note there on sharing one implicit method applies here too.
    /// </summary>
    internal interface ICoreCallback_Vector_ElementAdded
    {
        void ElementAdded(long position, CoreElement element);
    }

    internal interface ICoreCallback_Vector_ElementRemoved
    {
        void ElementRemoved(long position, CoreElement element);
    }

    /// <summary>
    /// Cancel and Disconnect both take no arguments. Their names differ, so a class implementing
    /// both interfaces needs both methods.
    /// </summary>
    internal interface ICoreCallback_WebSocketConnection_Cancel
    {
        void Cancel();
    }

    internal interface ICoreCallback_WebSocketConnection_Disconnect
    {
        void Disconnect();
    }
}
