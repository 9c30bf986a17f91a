namespace RuntimeCoreNet.GeneratedWrappers
{
	using System;
	using System.Runtime.InteropServices;

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
	internal delegate void PrivateCoreArcGISCredentialStore_AllCredentialsRemoved(IntPtr targetHandle);
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
	internal delegate void PrivateCoreArcGISCredentialStore_CredentialAdded(IntPtr targetHandle, IntPtr arcGisCredential, CoreInteropString url);
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
	internal delegate void PrivateCoreArcGISCredentialStore_CredentialRemoved(IntPtr targetHandle, IntPtr arcGisCredential, CoreInteropString url);
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
	internal delegate void PrivateCoreArcGISCredentialStore_CredentialUpdated(IntPtr targetHandle, IntPtr arcGisCredential, CoreInteropString url);
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
	internal delegate void PrivateCoreArcadeConsole_MessageReceived(IntPtr targetHandle, IntPtr context, CoreInteropString message);
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
	internal delegate void PrivateCoreArrayObservable_ElementAdded(IntPtr targetHandle, Int64 position, IntPtr element);
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
	internal delegate void PrivateCoreArrayObservable_ElementRemoved(IntPtr targetHandle, Int64 position, IntPtr element);
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
	internal delegate void PrivateCoreAttachmentsFormElement_IsEditableChanged(IntPtr targetHandle, sbyte isEditable);
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
	internal delegate void PrivateCoreAuthenticationManager_IssuedChallenge(IntPtr targetHandle, IntPtr authenticationChallenge);
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
	internal delegate void PrivateCoreAuthenticationManager_OAuthUserLogin(IntPtr targetHandle, IntPtr oAuthUserLoginPrompt);
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
	internal delegate void PrivateCoreAuthenticationManager_OAuthUserLogout(IntPtr targetHandle, IntPtr oAuthUserLogoutPrompt);
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
	internal delegate void PrivateCoreBeaconScanner_BeaconsDiscovered(IntPtr targetHandle, IntPtr iBeaconInfos);
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
	internal delegate void PrivateCoreBeaconScanner_DisableBluetoothRequest(IntPtr targetHandle);
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
	internal delegate void PrivateCoreBeaconScanner_EnableBluetoothRequest(IntPtr targetHandle);
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
	internal delegate void PrivateCoreBeaconScanner_StatusChanged(IntPtr targetHandle, CoreBeaconScannerStatus status);
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
	internal delegate void PrivateCoreBingMapsLayer_PortalCreated(IntPtr targetHandle, IntPtr portal);
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
	internal delegate void PrivateCoreCameraController_DistanceChanged(IntPtr targetHandle);
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
	internal delegate void PrivateCoreCameraController_HeadingChanged(IntPtr targetHandle);
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
	internal delegate void PrivateCoreCameraController_PitchChanged(IntPtr targetHandle);
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
	internal delegate void PrivateCoreDynamicEntityDataSource_ConnectionRequested(IntPtr targetHandle);
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
	internal delegate void PrivateCoreDynamicEntityDataSource_ConnectionStatusChanged(IntPtr targetHandle, CoreConnectionStatus connectionStatus);
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
	internal delegate void PrivateCoreDynamicEntityDataSource_DisconnectionRequested(IntPtr targetHandle);
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
	internal delegate void PrivateCoreDynamicEntityDataSource_DynamicEntityObservationPurged(IntPtr targetHandle, IntPtr dynamicEntityObservationInfo);
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
	internal delegate void PrivateCoreDynamicEntityDataSource_DynamicEntityObservationReceived(IntPtr targetHandle, IntPtr dynamicEntityObservationInfo);
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
	internal delegate void PrivateCoreDynamicEntityDataSource_DynamicEntityPurged(IntPtr targetHandle, IntPtr dynamicEntityInfo);
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
	internal delegate void PrivateCoreDynamicEntityDataSource_DynamicEntityReceived(IntPtr targetHandle, IntPtr dynamicEntityInfo);
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
	internal delegate void PrivateCoreDynamicEntityDataSource_LoadRequested(IntPtr targetHandle);
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
	internal delegate void PrivateCoreDynamicEntity_DynamicEntityChanged(IntPtr targetHandle, IntPtr dynamicEntityChangedInfo);
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
	internal delegate void PrivateCoreExportVectorTilesJob_EnsurePortalItemHasRequestHandler(IntPtr targetHandle);
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
	internal delegate void PrivateCoreExportVectorTilesTask_EnsurePortalItemHasRequestHandler(IntPtr targetHandle);
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
	internal delegate void PrivateCoreFeatureForm_HasEditsChanged(IntPtr targetHandle, sbyte hasEdits);
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
	internal delegate void PrivateCoreFeatureForm_TitleChanged(IntPtr targetHandle, CoreInteropString title);
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
	internal delegate void PrivateCoreFeatureForm_ValidationErrorsChanged(IntPtr targetHandle, IntPtr errors);
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
	internal delegate void PrivateCoreFeature_Changed(IntPtr targetHandle, CoreFeatureChangeType changeType);
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
	internal delegate void PrivateCoreFieldFormElement_IsEditableChanged(IntPtr targetHandle, sbyte isEditable);
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
	internal delegate void PrivateCoreFieldFormElement_IsRequiredChanged(IntPtr targetHandle, sbyte isRequired);
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
	internal delegate void PrivateCoreFieldFormElement_ValidationErrorsChanged(IntPtr targetHandle, IntPtr errors);
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
	internal delegate void PrivateCoreFieldFormElement_ValueChanged(IntPtr targetHandle, IntPtr value);
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
	internal delegate void PrivateCoreFileRequest_IsPausedChanged(IntPtr targetHandle);
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
	internal delegate void PrivateCoreFormElement_IsVisibleChanged(IntPtr targetHandle, sbyte isVisible);
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
	internal delegate void PrivateCoreGeoModel_BasemapChanged(IntPtr targetHandle, IntPtr oldBasemap);
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
	internal delegate void PrivateCoreGeoView_AttributionChanged(IntPtr targetHandle);
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
	internal delegate void PrivateCoreGeoView_DrawRequested(IntPtr targetHandle);
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
	internal delegate void PrivateCoreGeoView_DrawStatusChanged(IntPtr targetHandle, CoreDrawStatus status);
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
	internal delegate void PrivateCoreGeoView_LayerViewStateChanged(IntPtr targetHandle, IntPtr layer, IntPtr layerViewState);
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
	internal delegate void PrivateCoreGeoView_NavigationChanged(IntPtr targetHandle, sbyte isNavigating);
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
	internal delegate void PrivateCoreGeoView_SpatialReferenceChanged(IntPtr targetHandle);
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
	internal delegate void PrivateCoreGeoView_TimeExtentChanged(IntPtr targetHandle);
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
	internal delegate void PrivateCoreGeoView_ViewpointChanged(IntPtr targetHandle);
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
	internal delegate void PrivateCoreGeodatabase_TransactionStatusChanged(IntPtr targetHandle, sbyte inTransaction);
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
	internal delegate void PrivateCoreGeometryEditor_CanRedoChanged(IntPtr targetHandle, sbyte canRedo);
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
	internal delegate void PrivateCoreGeometryEditor_CanUndoChanged(IntPtr targetHandle, sbyte canUndo);
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
	internal delegate void PrivateCoreGeometryEditor_GeometryChanged(IntPtr targetHandle, IntPtr geometry);
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
	internal delegate void PrivateCoreGeometryEditor_HoveredElementChanged(IntPtr targetHandle, IntPtr hoveredElement);
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
	internal delegate void PrivateCoreGeometryEditor_IsStartedChanged(IntPtr targetHandle, sbyte isStarted);
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
	internal delegate void PrivateCoreGeometryEditor_PickedUpElementChanged(IntPtr targetHandle, IntPtr pickedUpElement);
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
	internal delegate void PrivateCoreGeometryEditor_SelectedElementChanged(IntPtr targetHandle, IntPtr geometryEditorElement);
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
	internal delegate void PrivateCoreGeometryEditor_SnapChanged(IntPtr targetHandle, IntPtr snapChangedInfo);
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
	internal delegate void PrivateCoreGeotriggerMonitor_Notification(IntPtr targetHandle, IntPtr geotriggerNotificationInfo);
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
	internal delegate void PrivateCoreGeotriggerMonitor_StatusChanged(IntPtr targetHandle, CoreGeotriggerMonitorStatus status);
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
	internal delegate void PrivateCoreGeotriggerMonitor_WarningChanged(IntPtr targetHandle, IntPtr warning);
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
	internal delegate void PrivateCoreIndoorsLocationDataSource_DisableSensorRequest(IntPtr targetHandle, CoreSensorType sensorType);
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
	internal delegate void PrivateCoreIndoorsLocationDataSource_EnableSensorRequest(IntPtr targetHandle, CoreSensorType sensorType);
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
	internal delegate void PrivateCoreIndoorsLocationDataSource_MessageReceived(IntPtr targetHandle, IntPtr infoMessage);
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
	internal delegate void PrivateCoreIndoorsLocationDataSource_StartFinished(IntPtr targetHandle, IntPtr error);
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
	internal delegate void PrivateCoreIndoorsLocationDataSource_WarningChanged(IntPtr targetHandle, IntPtr warning);
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
	internal delegate void PrivateCoreJob_JobDone(IntPtr targetHandle);
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
	internal delegate void PrivateCoreJob_MessageAdded(IntPtr targetHandle, IntPtr message);
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
	internal delegate void PrivateCoreJob_ProgressChanged(IntPtr targetHandle);
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
	internal delegate void PrivateCoreJob_StatusChanged(IntPtr targetHandle, CoreJobStatus status);
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
	internal delegate void PrivateCoreKMLAudioPlayer_CurrentPositionCallback(IntPtr targetHandle);
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
	internal delegate void PrivateCoreKMLAudioPlayer_DestroyCallback(IntPtr targetHandle);
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
	internal delegate void PrivateCoreKMLAudioPlayer_PauseCallback(IntPtr targetHandle);
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
	internal delegate void PrivateCoreKMLAudioPlayer_PlayCallback(IntPtr targetHandle);
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
	internal delegate void PrivateCoreKMLAudioPlayer_TotalDurationCallback(IntPtr targetHandle);
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
	internal delegate void PrivateCoreKMLDataset_OnKMLNetworkLinkMessageReceived(IntPtr targetHandle, IntPtr networkLink, CoreInteropString message);
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
	internal delegate void PrivateCoreKMLDataset_OnKMLNodeBalloonVisibilityChanged(IntPtr targetHandle, IntPtr eventTarget, sbyte balloonVisibility);
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
	internal delegate void PrivateCoreKMLDataset_OnKMLNodeRefreshStatusChanged(IntPtr targetHandle, IntPtr kmlNode, CoreKMLRefreshStatus refreshStatus);
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
	internal delegate void PrivateCoreKMLNode_IconUpdatedCallback(IntPtr targetHandle);
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
	internal delegate void PrivateCoreKMLNode_RefreshStatusChangedCallback(IntPtr targetHandle);
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
	internal delegate void PrivateCoreKMLTourController_CreateAudioPlayerCallback(IntPtr targetHandle, CoreInteropString url);
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
	internal delegate void PrivateCoreKMLTourController_CurrentPositionChangedCallback(IntPtr targetHandle, double currentPosition);
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
	internal delegate void PrivateCoreKMLTourController_TotalDurationChangedCallback(IntPtr targetHandle, double totalDuration);
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
	internal delegate void PrivateCoreKMLTour_TourStatusChangedCallback(IntPtr targetHandle, CoreKMLTourStatus tourStatus);
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
	internal delegate void PrivateCoreLayerContent_SubLayerContentChanged(IntPtr targetHandle);
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
	internal delegate void PrivateCoreLayer_Tile(IntPtr targetHandle, IntPtr tileKey);
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
	internal delegate void PrivateCoreLayer_VisibilityChanged(IntPtr targetHandle, sbyte layerVisibility);
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
	internal delegate void PrivateCoreLineOfSight_TargetVisibilityChanged(IntPtr targetHandle, CoreLineOfSightTargetVisibility targetVisibility);
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
	internal delegate void PrivateCoreLoadable_DoneLoading(IntPtr targetHandle, IntPtr loadError);
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
	internal delegate void PrivateCoreLoadable_LoadStatusChanged(IntPtr targetHandle, CoreLoadStatus loadStatus);
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
	internal delegate void PrivateCoreLocalSceneView_ElevationSourceViewStateChanged(IntPtr targetHandle, IntPtr elevationSource, IntPtr elevationSourceViewState);
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
	internal delegate void PrivateCoreLocalSceneView_RenderStatusChanged(IntPtr targetHandle, CoreRenderStatus status);
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
	internal delegate void PrivateCoreLocalSceneView_StateChanged(IntPtr targetHandle, IntPtr viewState);
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
	internal delegate void PrivateCoreLocationDataSource_ErrorChanged(IntPtr targetHandle, IntPtr error);
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
	internal delegate void PrivateCoreLocationDataSource_HeadingChanged(IntPtr targetHandle, double heading);
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
	internal delegate void PrivateCoreLocationDataSource_LocationChanged(IntPtr targetHandle, IntPtr location);
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
	internal delegate void PrivateCoreLocationDataSource_StartCallback(IntPtr targetHandle);
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
	internal delegate void PrivateCoreLocationDataSource_StatusChanged(IntPtr targetHandle, CoreLocationDataSourceStatus status);
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
	internal delegate void PrivateCoreLocationDataSource_StopCallback(IntPtr targetHandle);
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
	internal delegate void PrivateCoreLocationDisplay_AutoPanModeChanged(IntPtr targetHandle, CoreLocationDisplayAutoPanMode panMode);
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
	internal delegate void PrivateCoreLocationDisplay_LocationChanged(IntPtr targetHandle, IntPtr location);
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
	internal delegate void PrivateCoreLocationDisplay_StatusChanged(IntPtr targetHandle, sbyte status);
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
	internal delegate void PrivateCoreLocationDistanceMeasurement_MeasurementChanged(IntPtr targetHandle, IntPtr directDistance, IntPtr horizontalDistance, IntPtr verticalDistance);
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
	internal delegate void PrivateCoreMapView_GeometryEditorChanged(IntPtr targetHandle);
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
	internal delegate void PrivateCoreMapView_GeometryEditorPerformSnapHaptic(IntPtr targetHandle, CoreSnapState snapState);
}
