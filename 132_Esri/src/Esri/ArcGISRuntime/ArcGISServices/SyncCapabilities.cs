using RuntimeCoreNet.GeneratedWrappers;
using Esri.ArcGISRuntime.Internal;
using System.Diagnostics.CodeAnalysis;

namespace Esri.ArcGISRuntime.ArcGISServices;

/// <summary>
/// Defines the service's editing and data extraction/replication capabilities.
/// </summary>
public sealed class SyncCapabilities
{
	/// <summary>
	/// Every flag is read live from this reference on each access; nothing is cached here.
	/// </summary>
	private readonly CoreSyncCapabilities _coreReference;
	internal CoreSyncCapabilities CoreSyncCapabilities
	{
		get
		{
			return _coreReference;
		}
	}

	/// <summary>
	/// Internal, so wrappers are only built around capabilities the core side already holds.
	/// </summary>
	internal SyncCapabilities(CoreSyncCapabilities capabilities)
	{
		_coreReference = capabilities;
	}
	/// <summary>
	/// Null input gives null; any other input always gives a new wrapper, so two calls do not
	/// return the same instance.
	/// </summary>
	[return: NotNullIfNotNull("capabilities")]
	internal static SyncCapabilities? CreateFromCore(CoreSyncCapabilities? capabilities)
	{
		if (capabilities == null)
		{
			return default;
		}
		return new SyncCapabilities(capabilities);
	}
	
	
	/// <summary>
	/// Specifies whether the client can use GenerateGeodatabase asynchronously.
	/// </summary>
	public bool SupportsAsync
	{
		get => _coreReference.SupportsAsync;
	}
	/// <summary>
	/// Specifies whether the client can use <c>SyncModel.Geodatabase</c> synchronization.
	/// </summary>
	public bool SupportsSyncModelGeodatabase
	{
		get => _coreReference.SupportsSyncModelGeodatabase;
	}
	/// <summary>
	/// Specifies whether the client can use <c>SyncModel.FeatureLayer</c> synchronization.
	/// </summary>
	public bool SupportsSyncModelLayer
	{
		get => _coreReference.SupportsSyncModelLayer;
	}
	/// <summary>
	/// Specifies whether the client can register an existing geodatabase with the server during the synchronization process.
	/// </summary>
	public bool SupportsRegisteringExistingData
	{
		get => _coreReference.SupportsRegisteringExistingData;
	}
	/// <summary>
	/// Specifies whether the client can use synchronization rollback behavior when a failure is reported.
	/// </summary>
	public bool SupportsRollbackOnFailure
	{
		get => _coreReference.SupportsRollbackOnFailure;
	}
	/// <summary>
	/// Specifies whether the client can specify the direction of the synchronization process.
	/// </summary>
	public bool SupportsSyncDirectionControl
	{
		get => _coreReference.SupportsSyncDirectionControl;
	}
	/// <summary>
	/// Specifies whether the client can use SyncModel.None synchronization.
	/// </summary>
	public bool SupportsSyncModelNone
	{
		get => _coreReference.SupportsSyncModelNone;
	}
	/// <summary>
	/// Specifies whether the client can control the synchronization direction of attachments.
	/// </summary>
	public bool SupportsAttachmentsSyncDirection
	{
		get => _coreReference.SupportsAttachmentsSyncDirection;
	}
	/// <summary>
	/// Specifies whether the datasets support including Utility Network systems.
	/// </summary>
	public bool SupportsUtilityNetworkSystem
	{
		// Reads through the internal property, which returns the same reference as the other
		// getters.
		get => CoreSyncCapabilities.SupportsUtilityNetworkSystem;
	}
	/// <summary>
	/// Specifies whether the datasets support synchronizing Utility Network topology.
	/// </summary>
	public bool SupportsUtilityNetworkTopology
	{
		get => CoreSyncCapabilities.SupportsUtilityNetworkTopology;
	}
	/// <summary>
	/// Specifies whether the synchronization session supports synchronization of network topology.
	/// </summary>
	public bool SupportsUtilityNetworkTopologySync
	{
		get => CoreSyncCapabilities.SupportsUtilityNetworkTopologySync;
	}
	/// <summary>
	/// Specifies whether the synchronization session supports synchronization of network topology in the download direction only.
	/// </summary>
	public bool SupportsUtilityNetworkTopologySyncDownloadOnly
	{
		get => CoreSyncCapabilities.SupportsUtilityNetworkTopologySyncDownloadOnly;
	}
	/// <summary>
	/// Specifies whether the datasets support synchronizing contingent values.
	/// </summary>
	public bool SupportsContingentValues
	{
		get => CoreSyncCapabilities.SupportsContingentValues;
	}
	/// <summary>
	/// Specifies whether the datasets support synchronizing Annotations.
	/// </summary>
	public bool SupportsAnnotations
	{
		get => _coreReference.SupportsAnnotations;
	}
	/// <summary>
	/// Specifies whether the datasets support synchronizing Dimensions.
	/// </summary>
	public bool SupportsDimensions
	{
		get => _coreReference.SupportsDimensions;
	}
	/// <summary>
	/// Specifies whether the dataset supports synchronizing when the geodatabase is branch versioned.
	/// </summary>
	public bool SupportsBranchVersionReconcile
	{
		get => _coreReference.SupportsBranchVersionReconcile;
	}
	/// <summary>
	/// Specifies whether the dataset supports including attribute rules associated with the geodatabase.
	/// </summary>
	public bool SupportsAttributeRules
	{
		get => _coreReference.SupportsAttributeRules;
	}
	#region Extra User Code
	#endregion
}
