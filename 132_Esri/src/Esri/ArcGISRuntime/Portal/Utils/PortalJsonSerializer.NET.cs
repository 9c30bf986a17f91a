using Esri.ArcGISRuntime.Portal.DataContracts;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Esri.ArcGISRuntime.Portal.Utils;

[JsonSourceGenerationOptions(PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase)]
[JsonSerializable(typeof(PortalUserContent))]
[JsonSerializable(typeof(PortalGroupUsers))]
[JsonSerializable(typeof(PortalItemGroups))]
[JsonSerializable(typeof(PortalItemComment))]
[JsonSerializable(typeof(ItemComments))]
[JsonSerializable(typeof(PortalGroup))]
[JsonSerializable(typeof(SearchResultInfo<PortalGroup, PortalGroup>))]
[JsonSerializable(typeof(PortalUser))]
[JsonSerializable(typeof(UserItem))]
[JsonSerializable(typeof(SearchResultInfo<PortalUser, PortalUser>))]
[JsonSerializable(typeof(PortalItem))]
[JsonSerializable(typeof(PortalSharingInfo))]
[JsonSerializable(typeof(ShareItemResult))]
[JsonSerializable(typeof(UnshareItemResult))]
[JsonSerializable(typeof(RelatedItemsResult))]
[JsonSerializable(typeof(OperationResult))]
[JsonSerializable(typeof(CommentOperationResult))]
[JsonSerializable(typeof(EnumOfGroups))]
[JsonSerializable(typeof(EnumOfItems))]
[JsonSerializable(typeof(ItemOperationResult))]
[JsonSerializable(typeof(MoveItemsOperationResult))]
[JsonSerializable(typeof(PortalItemModel))]
[JsonSerializable(typeof(SearchResultInfo<PortalItem, PortalItemModel>))]
[JsonSerializable(typeof(FolderInfo))]
[JsonSerializable(typeof(FolderOperationResult))]
partial class PortalDataSerializationContext : JsonSerializerContext
{
}
