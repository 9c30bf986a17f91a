/*
 * Assigns geodatabase server messages consecutive integer codes from 102000 through 102027; the
 * first four are general error, warning, info and debug codes, and the rest name specific events
 * such as schema locking, schema caching, dataset copying and read-only connection changes.
 */
namespace ESRI.ArcGIS.Geodatabase
{

	using System;
	using System.Runtime.InteropServices;


	[Guid("e53a2aae-484b-4fc6-8159-0109d4377d6c")]
	public enum esriGeoDatabaseServerMessageCode
	{
		esriGeoDatabaseServerMessageCode_ErrorMessage = 102000,
		esriGeoDatabaseServerMessageCode_WarningMessage = 102001,
		esriGeoDatabaseServerMessageCode_InfoMessage = 102002,
		esriGeoDatabaseServerMessageCode_DebugMessage = 102003,
		/// <summary>
		/// Acquiring a schema lock, freeing it and failing to acquire it take 102004 to 102006.
		/// </summary>
		esriGeoDatabaseServerMessageCode_AcquiringSchemaLock = 102004,
		esriGeoDatabaseServerMessageCode_FreeingSchemaLock = 102005,
		esriGeoDatabaseServerMessageCode_ErrorInAcquiringSchemaLock = 102006,
		esriGeoDatabaseServerMessageCode_ProfilingSchemaCacheActivation = 102007,
		esriGeoDatabaseServerMessageCode_ActivatedSchemaCache = 102008,
		esriGeoDatabaseServerMessageCode_DeactivatedSchemaCache = 102009,
		esriGeoDatabaseServerMessageCode_CreatedDataset = 102010,
		esriGeoDatabaseServerMessageCode_DatasetLoaded = 102011,
		esriGeoDatabaseServerMessageCode_WriteRowFailed = 102012,
		esriGeoDatabaseServerMessageCode_FieldNotFoundInDataset = 102013,
		/// <summary>
		/// Codes 102014 through 102019 cover a failed dataset copy and the retry under a new
		/// suggested name, ending in success or failure.
		/// </summary>
		esriGeoDatabaseServerMessageCode_CopyDatasetFailed = 102014,
		esriGeoDatabaseServerMessageCode_ResolveConflictIsFalseBailingOut = 102015,
		esriGeoDatabaseServerMessageCode_FailureNotDueToNameConflictBailingOut = 102016,
		esriGeoDatabaseServerMessageCode_AttemptingCopyWithNewSuggestedName = 102017,
		esriGeoDatabaseServerMessageCode_CopySucceededAfterRenaming = 102018,
		esriGeoDatabaseServerMessageCode_AttemptWithNewSuggestedNameFailed = 102019,
		esriGeoDatabaseServerMessageCode_CopyIndexesFailed = 102020,
		esriGeoDatabaseServerMessageCode_CopyDomainFailed = 102021,
		esriGeoDatabaseServerMessageCode_DuplicateDomain = 102022,
		esriGeoDatabaseServerMessageCode_CursorInfo = 102023,
		esriGeoDatabaseServerMessageCode_ReconcileInfo = 102024,
		/// <summary>
		/// Setting and clearing a read-only connection take the adjacent codes 102025 and 102026.
		/// </summary>
		esriGeoDatabaseServerMessageCode_SetConnectionReadOnly = 102025,
		esriGeoDatabaseServerMessageCode_UnsetConnectionReadOnly = 102026,
		esriGeoDatabaseServerMessageCode_LeakFastForwardCursor = 102027,
	}
}
