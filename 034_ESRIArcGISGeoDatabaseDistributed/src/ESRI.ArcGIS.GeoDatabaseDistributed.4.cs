/*
 * Defines ten enumerations and no behaviour: every member has an explicit integer value, and each
 * type carries a fixed GUID through System.Runtime.InteropServices.GuidAttribute, which gives the
 * type a stable identity when exposed to COM. The values take three shapes: two blocks of
 * consecutive message codes in disjoint ranges, two sets whose members are distinct powers of two,
 * and small sequential option lists. Because the numbers are written out, reordering members
 * changes nothing at run time. Renumbering a member changes which name any stored or marshalled
 * integer maps to.
 */
namespace ESRI.ArcGIS.GeoDatabaseDistributed
{


#region enums

	/// <summary>
	/// Codes run consecutively from 90000 to 90138, one per member, with no gaps or repeats. A new
	/// code would take 90139 to keep the block contiguous. Reusing a number would make two names
	/// share one value, and converting that value back to a name could not tell them apart. No
	/// member is 0, so default(esriGeoDataServerMessageCodeEnum) matches no name.
	/// </summary>
	[System.Runtime.InteropServices.Guid("C2020484-3487-45E6-AC98-E8F64D71FD51")]
	public enum esriGeoDataServerMessageCodeEnum
	{
		/// <summary>
		/// Lowest code in the block. Subtracting 90000 from any member gives its zero-based
		/// position, so 90012 is the thirteenth member.
		/// </summary>
		esriGeoDataServerMessageCode_NotLicensed = 90000,
		esriGeoDataServerMessageCode_ConstructStart = 90001,
		esriGeoDataServerMessageCode_ConstructFinish = 90002,
		esriGeoDataServerMessageCode_ErrorInvalidConfiguration = 90003,
		esriGeoDataServerMessageCode_ErrorUnableToInitFromGdb = 90004,
		esriGeoDataServerMessageCode_ConnectedToWS = 90005,
		esriGeoDataServerMessageCode_RequestNotSupported = 90006,
		esriGeoDataServerMessageCode_CapabilityNotSupported = 90007,
		esriGeoDataServerMessageCode_InitFromMapStarts = 90008,
		esriGeoDataServerMessageCode_InitFromMapEnded = 90009,
		esriGeoDataServerMessageCode_ErrorInvalidOutputDir = 90010,
		esriGeoDataServerMessageCode_ErrorInvalidVirtualDir = 90011,
		esriGeoDataServerMessageCode_ErrorMessage = 90012,
		esriGeoDataServerMessageCode_WarningMessage = 90013,
		esriGeoDataServerMessageCode_InfoMessage = 90014,
		esriGeoDataServerMessageCode_DebugMessage = 90015,
		/// <summary>
		/// Members prefixed Arrival_ and Processed_ sit on adjacent codes, such as 90016 and 90017,
		/// so each pair differs by exactly one.
		/// </summary>
		esriGeoDataServerMessageCode_Arrival_SynchronizeReplica = 90016,
		esriGeoDataServerMessageCode_Processed_SynchronizeReplica = 90017,
		esriGeoDataServerMessageCode_Arrival_ImportReplicaDataChanges = 90018,
		esriGeoDataServerMessageCode_Processed_ImportReplicaDataChanges = 90019,
		esriGeoDataServerMessageCode_Arrival_ExportReplicaDataChanges = 90020,
		esriGeoDataServerMessageCode_Processed_ExportReplicaDataChanges = 90021,
		esriGeoDataServerMessageCode_Acquiring_ArchiveDifferenceCursor = 90022,
		esriGeoDataServerMessageCode_Acquired_ArchiveDifferenceCursor = 90023,
		esriGeoDataServerMessageCode_FailedInAcquiring_ArchiveDifferenceCursor = 90024,
		esriGeoDataServerMessageCode_TransferringChanges = 90025,
		esriGeoDataServerMessageCode_FailedGettingModifiedClasses_Delta = 90026,
		esriGeoDataServerMessageCode_FailedToOpenModifiedClasses_Replica = 90027,
		esriGeoDataServerMessageCode_VersionedDataNotSupportedWithtThisReplica = 90028,
		esriGeoDataServerMessageCode_FailedTransferOfChanges = 90029,
		esriGeoDataServerMessageCode_FinishedTransferOfChanges = 90030,
		esriGeoDataServerMessageCode_StartingTableInserts = 90031,
		esriGeoDataServerMessageCode_FinishedInsertingProfile = 90032,
		esriGeoDataServerMessageCode_FinishedTransferringInsertsProfile = 90033,
		esriGeoDataServerMessageCode_StartingTableUpdate = 90034,
		esriGeoDataServerMessageCode_FinishedUpdating = 90035,
		esriGeoDataServerMessageCode_FinishedUpdatingProfile = 90036,
		esriGeoDataServerMessageCode_StarteddDatasetChangeTransfer = 90037,
		esriGeoDataServerMessageCode_CompletedDatasetChangeTransferProfile = 90038,
		esriGeoDataServerMessageCode_ErrorWhileExtractingDataInTarget = 90039,
		esriGeoDataServerMessageCode_ExtracttedDataInTarget = 90040,
		esriGeoDataServerMessageCode_ErrorWhileGeneratingReplicaInParent = 90041,
		esriGeoDataServerMessageCode_GeneratedReplicaInParent = 90042,
		esriGeoDataServerMessageCode_ErrorWhileRegisteringReplicaInParent = 90043,
		esriGeoDataServerMessageCode_RegisteredReplicaInParent = 90044,
		esriGeoDataServerMessageCode_ErrorWhileGeneratingReplicaInTarget = 90045,
		esriGeoDataServerMessageCode_GeneratedReplicaInTarget = 90046,
		esriGeoDataServerMessageCode_ErrorWhileRegisteringReplicaInTarget = 90047,
		esriGeoDataServerMessageCode_RegisteredReplicaInTarget = 90048,
		esriGeoDataServerMessageCode_ErrorWhileEnablingChangeTrackingInTarget = 90049,
		esriGeoDataServerMessageCode_EnabledChangeTrackingInTarget = 90050,
		esriGeoDataServerMessageCode_ResetSyncAndJornalModeInSqlite = 90051,
		esriGeoDataServerMessageCode_Arrival_FilterSyncOutput = 90052,
		esriGeoDataServerMessageCode_Processed_FilterSyncOutput = 90053,
		esriGeoDataServerMessageCode_FinishedTransferringUpdatesProfile = 90054,
		esriGeoDataServerMessageCode_FinishedTransferringDeletesProfile = 90055,
		esriGeoDataServerMessageCode_ArchiveDifferenceCursorWithNoRows = 90056,
		esriGeoDataServerMessageCode_TableChangeStatisticsForFilteringSyncResult = 90057,
		esriGeoDataServerMessageCode_FinishedDeletingProfile = 90058,
		esriGeoDataServerMessageCode_Arrival_CreateReplica = 90059,
		esriGeoDataServerMessageCode_Processed_CreateReplica = 90060,
		esriGeoDataServerMessageCode_ErrorWhileGeneratingUniqueReplicaName = 90061,
		esriGeoDataServerMessageCode_UpdatedReplicaInfo = 90062,
		esriGeoDataServerMessageCode_ErrorUpdatingReplicaInfo = 90063,
		esriGeoDataServerMessageCode_ErrorTransferringChanges = 90064,
		esriGeoDataServerMessageCode_ErrorWhileUpdatingReplicaNameInReplicaObject = 90065,
		esriGeoDataServerMessageCode_ErrorWhileUnregisteringReplica = 90066,
		esriGeoDataServerMessageCode_ErrorReplicaNotFound = 90067,
		esriGeoDataServerMessageCode_UnregisteringReplicaSucceeded = 90068,
		esriGeoDataServerMessageCode_CannotAccessReplica = 90069,
		esriGeoDataServerMessageCode_CompletedPreSynchronization = 90070,
		esriGeoDataServerMessageCode_CompletedDataExport = 90071,
		esriGeoDataServerMessageCode_CompletedPostSynchronization = 90072,
		esriGeoDataServerMessageCode_CreatingDeltaDatabase = 90073,
		esriGeoDataServerMessageCode_CreatingSystemTablesInDeltaDatabase = 90074,
		esriGeoDataServerMessageCode_WritingReplicaMetadata = 90075,
		esriGeoDataServerMessageCode_FiringEventsBeforeExport = 90076,
		esriGeoDataServerMessageCode_WritingDataChangesMetadata = 90077,
		esriGeoDataServerMessageCode_ExportingChangesOfATypeForDataset = 90078,
		esriGeoDataServerMessageCode_ExportingToplogicalChanges = 90079,
		esriGeoDataServerMessageCode_ExportingRelatedDatasets = 90080,
		esriGeoDataServerMessageCode_FiringEventsAfterExport = 90081,
		esriGeoDataServerMessageCode_ExtractingSchemaData = 90082,
		esriGeoDataServerMessageCode_ExtractingSchema = 90083,
		esriGeoDataServerMessageCode_ExtractingData = 90084,
		esriGeoDataServerMessageCode_ExtractingRelatedObjects = 90085,
		esriGeoDataServerMessageCode_ExtractingGeometricNetworks = 90086,
		esriGeoDataServerMessageCode_ExtractingGeometricNetworkData = 90087,
		esriGeoDataServerMessageCode_ExtractingTopology = 90088,
		esriGeoDataServerMessageCode_ExtractingTopologyData = 90089,
		esriGeoDataServerMessageCode_ExtractingNetworkDatasets = 90090,
		esriGeoDataServerMessageCode_ExtractingDataFromSourceToTarget = 90091,
		esriGeoDataServerMessageCode_ExtractingRelatedDataForDestinationTable = 90092,
		esriGeoDataServerMessageCode_CopyingRowsForDataset = 90093,
		esriGeoDataServerMessageCode_FoundReplicaInTheWorkspace = 90094,
		esriGeoDataServerMessageCode_CreatedDataChangesToProcessExports = 90095,
		esriGeoDataServerMessageCode_FailureInProcessingExports = 90096,
		esriGeoDataServerMessageCode_SucceededInProcessingExports = 90097,
		esriGeoDataServerMessageCode_FailureInSetupResultGDSData = 90098,
		esriGeoDataServerMessageCode_SuccededInSetupResultGDSData = 90099,
		esriGeoDataServerMessageCode_ErrorWhileCreatingUniqueNameWithPrefix = 90100,
		esriGeoDataServerMessageCode_TurnedOffSyncAndJournalMode = 90101,
		esriGeoDataServerMessageCode_UnregisteringReplicaOnParent = 90102,
		esriGeoDataServerMessageCode_UnregisteringReplicaOnChild = 90103,
		esriGeoDataServerMessageCode_DeletingNameMappingOnChild = 90104,
		esriGeoDataServerMessageCode_FinishedVaccuuming = 90105,
		esriGeoDataServerMessageCode_InsertRowFailed = 90106,
		esriGeoDataServerMessageCode_CopyRowFailed = 90107,
		esriGeoDataServerMessageCode_UpdateRowFailed = 90108,
		esriGeoDataServerMessageCode_WritingOfUpdateSetFailed = 90109,
		esriGeoDataServerMessageCode_InsertWithOIDFailed = 90110,
		esriGeoDataServerMessageCode_DeleteRowFailed = 90111,
		esriGeoDataServerMessageCode_DeleteSetFailed = 90112,
		esriGeoDataServerMessageCode_FailedToCreateChildVersion = 90113,
		esriGeoDataServerMessageCode_ReCreatedRecieveRecVersion = 90114,
		esriGeoDataServerMessageCode_CouldNotReCreateRecieveRecVersion = 90115,
		esriGeoDataServerMessageCode_FailedToImportDelta = 90116,
		esriGeoDataServerMessageCode_FailedToExportDelta = 90117,
		esriGeoDataServerMessageCode_FailedToSetReplicaState = 90118,
		esriGeoDataServerMessageCode_FailedToFilterSyncResponse = 90119,
		esriGeoDataServerMessageCode_FailedToRebuildConnectivity = 90120,
		esriGeoDataServerMessageCode_FailedToRebuildConnectivityUsingEnvelope = 90121,
		esriGeoDataServerMessageCode_TrasnferredChangesRebuildConnectivityFailed = 90122,
		esriGeoDataServerMessageCode_ForcingSyncRebuildGNErrorPolicy = 90123,
		esriGeoDataServerMessageCode_ErrorWhileGettingDanglingRelsForFKey = 90124,
		esriGeoDataServerMessageCode_ErrorWhileNullifyingKkeys = 90125,
		esriGeoDataServerMessageCode_ErrorWhileFilteringDanglingRelationsUsingOriginDestination = 90126,
		esriGeoDataServerMessageCode_ErrorWhileFilteringDanglingRelationsUsingOrigin = 90127,
		esriGeoDataServerMessageCode_ErrorWhileFilteringDanglingRelationsUsingDestination = 90128,
		esriGeoDataServerMessageCode_ErrorWhileDeletingFilteredRelations = 90129,
		esriGeoDataServerMessageCode_ErrorWhileFilteringDanglingRelationshipsMC = 90130,
		esriGeoDataServerMessageCode_ErrorDataExportForReplicaFailed = 90131,
		esriGeoDataServerMessageCode_ErrorWhileDeletingRelationshipsForCompositeSimpleRelationshipClass = 90132,
		esriGeoDataServerMessageCode_FailedDuringSyncRelatedDeletedObjects = 90133,
		esriGeoDataServerMessageCode_ErrorInParsingField = 90134,
		esriGeoDataServerMessageCode_ErrorInParsingFieldWithFallback = 90135,
		esriGeoDataServerMessageCode_ErrorInPresynchronization = 90136,
		esriGeoDataServerMessageCode_OptimizeSqlite = 90137,
		/// <summary>
		/// Highest code in this block. The gap up to 92000, where esriWFSServerMessageCodeEnum
		/// starts, means an integer from 90000 to 90138 can belong only to this enum.
		/// </summary>
		esriGeoDataServerMessageCode_WebhookMessage = 90138,
	}

	/// <summary>
	/// Each member is a distinct power of two from 1 (2^0) to 2048 (2^11), so the twelve members
	/// use the low twelve bits and any bitwise-OR combination splits back apart uniquely. The type
	/// has no FlagsAttribute, so ToString on a combined value such as 4 | 8 = 12 prints the number
	/// 12 rather than member names.
	/// </summary>
	[System.Runtime.InteropServices.Guid("3F73727D-F80C-47C9-AC5A-F9EB0B39FA76")]
	public enum esriOperationProgress
	{
		/// <summary>
		/// No member is 0, so a field of this type left at its default has no name. Testing for no
		/// bits set means comparing with 0 cast to the enum.
		/// </summary>
		esriImportXMLWorkspace = 1,
		esriImportXMLWorkspaceSchema = 2,
		esriExtractSchema = 4,
		esriExtractData = 8,
		esriBuildGeometricNetworks = 16,
		esriBuildTopologies = 32,
		esriExportXMLWorkspace = 64,
		esriExportXMLWorkspaceSchema = 128,
		esriExportXMLWorkspaceDefinition = 256,
		esriExportXMLWorkspaceData = 512,
		esriImportXMLWorkspaceData = 1024,
		/// <summary>
		/// Largest value, 2048. The next free bit for an added member is 4096.
		/// </summary>
		esriXMLRegisterReplica = 2048,
	}

	/// <summary>
	/// Two options numbered 1 and 2, with no zero member. default(esriReExportGenerationsOption) is
	/// 0 and matches neither, so a caller that leaves it unset passes a value the enum does not
	/// define.
	/// </summary>
	[System.Runtime.InteropServices.Guid("3124AF69-F861-4D9B-B4EF-EA4CD1EBD96B")]
	public enum esriReExportGenerationsOption
	{
		esriReExportGenerationsAllUnAcknowledged = 1,
		esriReExportGenerationsLastUnAcknowledged = 2,
	}

	/// <summary>
	/// Values 1 to 3 with no zero member. Unlike the progress enums these are not powers of two: 3
	/// equals 1 | 2, so ORing the first two members would be indistinguishable from the third.
	/// </summary>
	[System.Runtime.InteropServices.Guid("137689E3-0102-4EB0-BD67-464E4082D0DF")]
	public enum esriReplicaMessageType
	{
		esriReplicaMessageTypeDC = 1,
		esriReplicaMessageTypeAck = 2,
		esriReplicaMessageTypeDCWFD = 3,
	}

	/// <summary>
	/// Twenty-three members, each a distinct power of two from 1 (2^0) to 4194304 (2^22), so any
	/// OR-combination decomposes uniquely. For example, 2 | 8 = 10 can only be esriRPExtractData
	/// with esriRPFetchRelatedObjects. Enum.IsDefined returns false for 10, and without
	/// FlagsAttribute ToString prints the number.
	/// </summary>
	[System.Runtime.InteropServices.Guid("A0F34B0F-A2FA-410B-A1E5-4CA8F9289086")]
	public enum esriReplicaProgress
	{
		/// <summary>
		/// esriExtractSchema is 4 in esriOperationProgress, while esriRPExtractSchema is 1 here.
		/// Casting an integer between the two types therefore lands on a different member.
		/// </summary>
		esriRPExtractSchema = 1,
		esriRPExtractData = 2,
		esriRPExtractSchemaAndData = 4,
		esriRPFetchRelatedObjects = 8,
		esriRPFetchRelatedNObjects = 16,
		esriRPBuildGeometricNetworks = 32,
		esriRPFetchTopologyObjects = 64,
		esriRPRegisteringCheckOut = 128,
		esriRPCreateCOVersions = 256,
		esriRPTransferChanges = 512,
		esriRPUpdateRelatedObjects = 1024,
		esriRPRebuildCIConnectivity = 2048,
		esriRPReconcileWithParent = 4096,
		esriRPUnregisteringCheckOut = 8192,
		esriRPCreatingCheckOut = 16384,
		esriRPSynchronizingCheckOut = 32768,
		esriRPSynchronizingReplica = 65536,
		esriRPCreatingReplica = 131072,
		esriRPRegisteringReplica = 262144,
		esriRPCreatingSchemaCheckOut = 524288,
		esriRPExportingToXML = 1048576,
		esriRPSavingToXMLFile = 2097152,
		/// <summary>
		/// Highest bit used is 2^22. The default int underlying type can hold single bits up to
		/// 2^30, which leaves eight more bits (2^23 to 2^30) for new members.
		/// </summary>
		esriRPImportingDataChanges = 4194304,
	}

	/// <summary>
	/// esriReplicaSynchronizeBoth = 3 equals the other two members combined, 1 | 2. A bitwise test
	/// such as (value &amp; 1) != 0 is true for both the first member and Both, whereas an equality
	/// test separates them.
	/// </summary>
	[System.Runtime.InteropServices.Guid("91A05D7A-0696-47D6-B421-2359DAA3C4B5")]
	public enum esriReplicaSynchronizeDirection
	{
		esriReplicaSynchronizeFromReplica1ToReplica2 = 1,
		esriReplicaSynchronizeFromReplica2ToReplica1 = 2,
		esriReplicaSynchronizeBoth = 3,
	}

	/// <summary>
	/// Numbered 0 to 3. esriRADetectConflicts is 0, so it is the value any uninitialised field or
	/// default of this type holds.
	/// </summary>
	[System.Runtime.InteropServices.Guid("7E526E13-3CEF-4752-9924-47739236656D")]
	public enum esriReplicationAgentReconcilePolicy
	{
		esriRADetectConflicts = 0,
		esriRAResolveConflictsInFavorOfReplica1 = 1,
		esriRAResolveConflictsInFavorOfReplica2 = 2,
		esriRAResolveConflictsNone = 3,
	}

	/// <summary>
	/// Values run 0 to 24 in steps of one and are not bit flags. For example, 2 | 5 = 7, which is
	/// esriSchemaChangeTypeUpdateTable, so combining members yields another member and only
	/// equality tests identify a value.
	/// </summary>
	[System.Runtime.InteropServices.Guid("0B30AFE3-171E-4DFF-B7F5-1A88CB377611")]
	public enum esriSchemaChangeType
	{
		/// <summary>
		/// Zero is the default value of the type, so an unset field reads as
		/// esriSchemaChangeTypeNoChange.
		/// </summary>
		esriSchemaChangeTypeNoChange = 0,
		esriSchemaChangeTypeAny = 1,
		esriSchemaChangeTypeNewFeatureDataset = 2,
		esriSchemaChangeTypeUpdateFeatureDataset = 3,
		esriSchemaChangeTypeDeleteFeatureDataset = 4,
		esriSchemaChangeTypeNewTable = 5,
		esriSchemaChangeTypeDeleteTable = 6,
		esriSchemaChangeTypeUpdateTable = 7,
		esriSchemaChangeTypeNewRelationshipClass = 8,
		esriSchemaChangeTypeDeleteRelationshipClass = 9,
		esriSchemaChangeTypeUpdateRelationshipClass = 10,
		esriSchemaChangeTypeNewField = 11,
		esriSchemaChangeTypeUpdateField = 12,
		esriSchemaChangeTypeDeleteField = 13,
		esriSchemaChangeTypeNewDomain = 14,
		esriSchemaChangeTypeUpdateDomain = 15,
		esriSchemaChangeTypeDeleteDomain = 16,
		esriSchemaChangeTypeUpdateFields = 17,
		esriSchemaChangeTypeUpdateDomains = 18,
		esriSchemaChangeTypeNewGeometricNetwork = 19,
		esriSchemaChangeTypeUpdateGeometricNetwork = 20,
		esriSchemaChangeTypeDeleteGeometricNetwork = 21,
		esriSchemaChangeTypeNewTopology = 22,
		esriSchemaChangeTypeUpdateTopology = 23,
		/// <summary>
		/// Highest value, 24. A new member added as 25 leaves every existing number unchanged,
		/// while inserting one in the middle and renumbering would shift what stored integers mean.
		/// </summary>
		esriSchemaChangeTypeDeleteTopology = 24,
	}

	/// <summary>
	/// Two members, 0 and 1. esriWFSGet is 0 and therefore the default for an unset field of this
	/// type.
	/// </summary>
	[System.Runtime.InteropServices.Guid("983BA0CE-E3C1-4840-B6DA-AEB8B74123F4")]
	public enum esriWFSHttpVerb
	{
		esriWFSGet = 0,
		esriWFSPost = 1,
	}

	/// <summary>
	/// Codes run consecutively from 92000 to 92026, twenty-seven members, in a range disjoint from
	/// the 90000-based codes above, so an integer code can be assigned to one enum by range alone.
	/// For example, 92005 - 92000 = 5 gives the sixth member. No member is 0, so the default value
	/// has no name.
	/// </summary>
	[System.Runtime.InteropServices.Guid("F131682A-913D-4A2E-8B31-F0E026A2A677")]
	public enum esriWFSServerMessageCodeEnum
	{
		esriWFSServerMessageCode_SkippedDataset = 92000,
		esriWFSServerMessageCode_FailedToGenerateTransactionResponse = 92001,
		esriWFSServerMessageCode_FailedToDeleteLock = 92002,
		esriWFSServerMessageCode_FailedToDeleteOutstandingTransactionVersions = 92003,
		esriWFSServerMessageCode_NotLicensed = 92004,
		esriWFSServerMessageCode_GetRequest = 92005,
		esriWFSServerMessageCode_PostRequest = 92006,
		esriWFSServerMessageCode_WFSExceptionReport = 92007,
		esriWFSServerMessageCode_Debug = 92008,
		esriWFSServerMessageCode_FailedToReleaseLocks = 92009,
		esriWFSServerMessageCode_ConstructStart = 92010,
		esriWFSServerMessageCode_ErrorInvalidAppSchemaNamespace = 92011,
		esriWFSServerMessageCode_ErrorInvalidAppSchemaPrefix = 92012,
		esriWFSServerMessageCode_ErrorInvalidDefaultLockExpiration = 92013,
		esriWFSServerMessageCode_ErrorPublishedWorkspaceIsntVersioned = 92014,
		esriWFSServerMessageCode_ConstructEnded = 92015,
		esriWFSServerMessageCode_ErrorInvalid10AxisOrder = 92016,
		esriWFSServerMessageCode_ErrorInvalid11AxisOrder = 92017,
		esriWFSServerMessageCode_ErrorInvalidUseSRSNameFormat = 92018,
		esriWFSServerMessageCode_FailedToReconcileAgainstSelf = 92019,
		esriWFSServerMessageCode_FailedToStopEditing = 92020,
		esriWFSServerMessageCode_ServerTooBusyToProcessTransaction = 92021,
		esriWFSServerMessageCode_FailedToImportTransactionChanges = 92022,
		esriWFSServerMessageCode_FailedCreatingTransactionResponse = 92023,
		esriWFSServerMessageCode_TransactionFailedStoppingEditOperation = 92024,
		esriWFSServerMessageCode_FailedToStartEditing = 92025,
		/// <summary>
		/// Highest WFS code. The next free number is 92027.
		/// </summary>
		esriWFSServerMessageCode_ConflictDetected = 92026,
	}

#endregion

}
