using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.UtilityNetworks
{
	/// <summary>
	/// An asset group of a <see cref="UtilityNetworkDefinition"/>.
	/// </summary>
	public sealed class UtilityAssetGroup : ICoreInstanceOwner
	{
		private readonly object _thisLock = new object();

		/// <summary>
		/// Related <see cref="UtilityAssetType"/> for this group.
		/// </summary>
		public IReadOnlyList<UtilityAssetType> AssetTypes => RuntimeLazy.GetNonNull(ref _lazyAssetTypes, _thisLock, CoreUtilityAssetGroup, c => c.AssetTypes.AsReadOnlyAssetTypes());
		/// <summary>
		/// Backing cache for AssetTypes, filled on first read while holding _thisLock.
		/// </summary>
		private IReadOnlyList<UtilityAssetType>? _lazyAssetTypes;

		internal CoreUtilityAssetGroup CoreUtilityAssetGroup { get; }

		private UtilityAssetGroup(CoreUtilityAssetGroup coreReference)
		{
			CoreUtilityAssetGroup = coreReference;
			// Records this wrapper as the core object's instance owner. CreateFromCore goes
			// through CreateInstanceOwner with this constructor as the factory.
			CoreUtilityAssetGroup.SetInstanceOwner(this);
		}

		[return: NotNullIfNotNull("assetGroup")]
		internal static UtilityAssetGroup? CreateFromCore(CoreUtilityAssetGroup? assetGroup)
		{
			// Null in, null out.
			return assetGroup?.CreateInstanceOwner(c => new UtilityAssetGroup(c));
		}

		/// <summary>
		/// Gets the code of this <see cref="UtilityAssetGroup"/>.
		/// </summary>
		public int Code => CoreUtilityAssetGroup.Code;

		/// <summary>
		/// Gets the name of the asset group.
		/// </summary>
		public string Name => CoreUtilityAssetGroup.Name;

		/// <summary>
		/// Gets the <see cref="UtilityAssetType"/> with the specified name from the list of asset types.
		/// </summary>
		/// <param name="assetTypeName">The asset type name.</param>
		/// <returns>The <see cref="UtilityAssetType"/>.</returns>
		public UtilityAssetType? GetAssetType(string assetTypeName)
		{
			// A null core result comes back as null, because CreateFromCore maps null to null.
			return UtilityAssetType.CreateFromCore(CoreUtilityAssetGroup.GetAssetType(assetTypeName));
		}
	}
}
