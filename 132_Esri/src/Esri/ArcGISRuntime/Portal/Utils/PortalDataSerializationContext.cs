using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

using Esri.ArcGISRuntime.Portal.DataContracts;

namespace Esri.ArcGISRuntime.Portal.Utils;

[JsonSourceGenerationOptions(PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase)]
[JsonSerializable(typeof(ItemComments))]
[JsonSerializable(typeof(PortalItem))]
[JsonSerializable(typeof(UserItem))]
[JsonSerializable(typeof(PortalItemGroups))]
[JsonSerializable(typeof(PortalItemComment))]
[JsonSerializable(typeof(PortalGroup))]
[JsonSerializable(typeof(EnumOfGroups))]
[JsonSerializable(typeof(SearchResultInfo<PortalGroup, PortalGroup>))]
[JsonSerializable(typeof(SearchResultInfo<PortalUser, PortalUser>))]
[JsonSerializable(typeof(SearchResultInfo<PortalItem, PortalItemModel>))]
[JsonSerializable(typeof(FolderInfo))]
[JsonSerializable(typeof(PortalGroupUsers))]
[JsonSerializable(typeof(FolderOperationResult))]
[JsonSerializable(typeof(PortalUserContent))]
[JsonSerializable(typeof(PortalSharingInfo))]
[JsonSerializable(typeof(ShareItemResult))]
[JsonSerializable(typeof(UnshareItemResult))]
[JsonSerializable(typeof(RelatedItemsResult))]
[JsonSerializable(typeof(OperationResult))]
[JsonSerializable(typeof(CommentOperationResult))]
[JsonSerializable(typeof(EnumOfItems))]
[JsonSerializable(typeof(ItemOperationResult))]
[JsonSerializable(typeof(MoveItemsOperationResult))]
[JsonSerializable(typeof(PortalItemModel))]
[JsonSerializable(typeof(PortalInfo))]
internal partial class PortalDataSerializationContext : JsonSerializerContext;
