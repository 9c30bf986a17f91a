/*
 * Declares a System.Text.Json source-generation context for portal data. The attributes name the
 * root types whose serialization metadata the generator emits at compile time. The options
 * attribute makes those contracts map C# property names to camelCase JSON names. The class body is
 * empty because the generator writes the other partial half, which exposes typed metadata that can
 * be passed to JsonSerializer in place of reflection-based lookup.
 */
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Esri.ArcGISRuntime.Portal.Utils
{
    // Each attribute registers one root type. A generic such as SearchResultInfo needs a separate
    // entry for every closed combination of type arguments, so a new combination must be added
    // here before it can be serialized through this context. Types reached only through properties
    // of listed types are picked up by the generator.
    [JsonSerializable(typeof(global::Esri.ArcGISRuntime.Portal.DataContracts.ItemComments))]
    [JsonSerializable(typeof(global::Esri.ArcGISRuntime.Portal.PortalItem))]
    [JsonSerializable(typeof(global::Esri.ArcGISRuntime.Portal.DataContracts.UserItem))]
    [JsonSerializable(typeof(global::Esri.ArcGISRuntime.Portal.PortalItemGroups))]
    [JsonSerializable(typeof(global::Esri.ArcGISRuntime.Portal.PortalItemComment))]
    [JsonSerializable(typeof(global::Esri.ArcGISRuntime.Portal.PortalGroup))]
    [JsonSerializable(typeof(global::Esri.ArcGISRuntime.Portal.DataContracts.EnumOfGroups))]
    [JsonSerializable(typeof(global::Esri.ArcGISRuntime.Portal.DataContracts.SearchResultInfo<global::Esri.ArcGISRuntime.Portal.PortalGroup, global::Esri.ArcGISRuntime.Portal.PortalGroup>))]
    [JsonSerializable(typeof(global::Esri.ArcGISRuntime.Portal.DataContracts.SearchResultInfo<global::Esri.ArcGISRuntime.Portal.PortalUser, global::Esri.ArcGISRuntime.Portal.PortalUser>))]
    [JsonSerializable(typeof(global::Esri.ArcGISRuntime.Portal.DataContracts.SearchResultInfo<global::Esri.ArcGISRuntime.Portal.PortalItem, global::Esri.ArcGISRuntime.Portal.DataContracts.PortalItemModel>))]
    [JsonSerializable(typeof(global::Esri.ArcGISRuntime.Portal.DataContracts.FolderInfo))]
    [JsonSerializable(typeof(global::Esri.ArcGISRuntime.Portal.PortalGroupUsers))]
    [JsonSerializable(typeof(global::Esri.ArcGISRuntime.Portal.DataContracts.FolderOperationResult))]
    [JsonSerializable(typeof(global::Esri.ArcGISRuntime.Portal.PortalUserContent))]
    [JsonSerializable(typeof(global::Esri.ArcGISRuntime.Portal.DataContracts.PortalSharingInfo))]
    [JsonSerializable(typeof(global::Esri.ArcGISRuntime.Portal.DataContracts.ShareItemResult))]
    [JsonSerializable(typeof(global::Esri.ArcGISRuntime.Portal.DataContracts.UnshareItemResult))]
    [JsonSerializable(typeof(global::Esri.ArcGISRuntime.Portal.DataContracts.RelatedItemsResult))]
    [JsonSerializable(typeof(global::Esri.ArcGISRuntime.Portal.DataContracts.OperationResult))]
    [JsonSerializable(typeof(global::Esri.ArcGISRuntime.Portal.DataContracts.CommentOperationResult))]
    [JsonSerializable(typeof(global::Esri.ArcGISRuntime.Portal.DataContracts.EnumOfItems))]
    [JsonSerializable(typeof(global::Esri.ArcGISRuntime.Portal.DataContracts.ItemOperationResult))]
    [JsonSerializable(typeof(global::Esri.ArcGISRuntime.Portal.DataContracts.MoveItemsOperationResult))]
    [JsonSerializable(typeof(global::Esri.ArcGISRuntime.Portal.DataContracts.PortalItemModel))]
    [JsonSourceGenerationOptions(PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase)]
    internal partial class PortalDataSerializationContext : JsonSerializerContext
    {
    }
}
