using Esri.ArcGISRuntime.Portal.DataContracts;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Esri.ArcGISRuntime.Portal.Utils
{
    // Serialization hints. See https://learn.microsoft.com/en-us/dotnet/standard/serialization/system-text-json/source-generation
    // The List<>, IReadOnlyList<>, and so on are derived from the types the serializer encounters.

    [JsonSourceGenerationOptions(PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase)]
    // DataContracts/
    [JsonSerializable(typeof(FolderInfo))]
    [JsonSerializable(typeof(FolderOperationResult))]
    [JsonSerializable(typeof(ItemComments))]
    [JsonSerializable(typeof(PortalItemComment))]
    [JsonSerializable(typeof(PortalItemModel))]
    [JsonSerializable(typeof(PortalSharingInfo))]
    [JsonSerializable(typeof(RelatedItemsResult))]
    [JsonSerializable(typeof(ShareItemResult))]
    [JsonSerializable(typeof(UnshareItemResult))]
    [JsonSerializable(typeof(SearchResultInfo<PortalGroup, PortalGroup>))]
    [JsonSerializable(typeof(SearchResultInfo<PortalItem, PortalItemModel>))]
    [JsonSerializable(typeof(SearchResultInfo<PortalUser, PortalUser>))]
    [JsonSerializable(typeof(CommentOperationResult))]
    [JsonSerializable(typeof(ItemOperationResult))]
    [JsonSerializable(typeof(MoveItemsOperationResult))]
    [JsonSerializable(typeof(OperationResult))]
    [JsonSerializable(typeof(EnumOfGroups))]
    [JsonSerializable(typeof(EnumOfItems))]
    [JsonSerializable(typeof(UserItem))]
    [JsonSerializable(typeof(PortalGroup))]
    [JsonSerializable(typeof(PortalGroupUsers))]
    [JsonSerializable(typeof(PortalItem))]
    [JsonSerializable(typeof(PortalItemGroups))]
    [JsonSerializable(typeof(PortalUserContent))]
    internal partial class PortalDataSerializationContext : JsonSerializerContext
    {
    }
}
