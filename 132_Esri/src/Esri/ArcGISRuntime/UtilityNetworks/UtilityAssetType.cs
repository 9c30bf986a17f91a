using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.UtilityNetworks
{
	/// <summary>
	/// A type of feature in a <see cref="UtilityNetworkDefinition"/>.
	/// </summary>
	public sealed class UtilityAssetType : ICoreInstanceOwner
	{
		/// <summary>
		/// Guards the lazy caches behind Categories and TerminalConfiguration.
		/// </summary>
		private readonly object _thisLock = new object();

		/// <summary>
		/// The association deletion semantics for this type.
		/// </summary>
		public UtilityAssociationDeletionSemantics AssociationDeletionSemantics => (UtilityAssociationDeletionSemantics)CoreUtilityAssetType.AssociationDeletionSemantics;

		/// <summary>
		/// The related association role for this type.
		/// </summary>
		public UtilityAssociationRole AssociationRole => (UtilityAssociationRole)CoreUtilityAssetType.AssociationRole;

		/// <summary>
		/// All <see cref="UtilityCategory"/>s for this type.
		/// </summary>
		public IReadOnlyList<UtilityCategory> Categories => RuntimeLazy.GetNonNull(ref _lazyCategories, _thisLock, CoreUtilityAssetType, c => c.Categories.AsReadOnlyCategories());
		/// <summary>
		/// Backing cache for Categories, filled on first read while holding _thisLock.
		/// </summary>
		private IReadOnlyList<UtilityCategory>? _lazyCategories;

		internal CoreUtilityAssetType CoreUtilityAssetType { get; }

		private UtilityAssetType(CoreUtilityAssetType coreReference)
		{
			CoreUtilityAssetType = coreReference;
			// Records this wrapper as the core object's instance owner. CreateFromCore goes
			// through CreateInstanceOwner with this constructor as the factory.
			CoreUtilityAssetType.SetInstanceOwner(this);
		}

		[return: NotNullIfNotNull("type")]
		internal static UtilityAssetType? CreateFromCore(CoreUtilityAssetType? type)
		{
			// Null in, null out.
			return type?.CreateInstanceOwner(c => new UtilityAssetType(c));
		}

		/// <summary>
		/// Gets the type code.
		/// </summary>
		public int Code => CoreUtilityAssetType.Code;

		/// <summary>
		/// Gets the container view scale.
		/// </summary>
		public double ContainerViewScale => CoreUtilityAssetType.ContainerViewScale;

		/// <summary>
		/// Gets the asset type name.
		/// </summary>
		public string Name => CoreUtilityAssetType.Name;

		/// <summary>
		/// Gets the <see cref="UtilityTerminalConfiguration"/> for the <see cref="UtilityAssetType"/>.
		/// </summary>
		/// <remarks>
		/// If <see cref="UtilityTerminalConfiguration"/> is available, a corresponding asset can have multiple terminals
		/// (connection points for the network flow) to which a user can connect.
		/// </remarks>
		public UtilityTerminalConfiguration? TerminalConfiguration => RuntimeLazy.Get(ref _lazyTerminalConfiguration, ref _lazyTerminalConfigurationInitialized, _thisLock, CoreUtilityAssetType, c => UtilityTerminalConfiguration.CreateFromCore(c.TerminalConfiguration));
		private UtilityTerminalConfiguration? _lazyTerminalConfiguration;
		/// <summary>
		/// A terminal configuration can be null, so this flag records that the lookup has already
		/// run. A null cache on its own could not tell "not read yet" apart from "no
		/// configuration".
		/// </summary>
		private bool _lazyTerminalConfigurationInitialized;

		/// <summary>
		/// The split policy identifies whether the asset split is allowed or prohibited and defines the behavior
		/// for attribute transfers.
		/// </summary>
		public UtilityContainerSplitPolicy ContainerSplitPolicy => (UtilityContainerSplitPolicy)CoreUtilityAssetType.ContainerSplitPolicy;

		/// <summary>
		/// The junction-edge connectivity policy for this asset type.
		/// </summary>
		public UtilityConnectivityPolicy LinearConnectivityPolicy => (UtilityConnectivityPolicy)CoreUtilityAssetType.LinearConnectivityPolicy;
	}
}
