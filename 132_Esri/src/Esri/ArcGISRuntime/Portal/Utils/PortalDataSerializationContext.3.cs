/*
 * Registers portal data contract types with the System.Text.Json source generator, which fills
 * this partial class with serialization metadata for each listed type at compile time. Code that
 * reads or writes these portal payloads can pass the context, or its generated type info, to
 * JsonSerializer instead of relying on runtime reflection. The camel case policy maps property
 * names, so a property named NumItems reads and writes the JSON key numItems.
 */
using System.Text.Json.Serialization;
namespace Esri.ArcGISRuntime.Portal.Utils
{
    // Each closed generic type, such as SearchResultInfo with its two type arguments, must be
    // listed on its own. The generator also covers types reached through the properties of listed
    // types. A root type missing from this list has no generated metadata, so serializing it
    // through this context fails at run time.
    [JsonSerializable(typeof(global::Esri.ArcGISRuntime.Portal.DataContracts.ItemComments))]
    [JsonSerializable(typeof(PortalItem))]
    [JsonSerializable(typeof(global::Esri.ArcGISRuntime.Portal.DataContracts.UserItem))]
    [JsonSerializable(typeof(PortalItemGroups))]
    [JsonSerializable(typeof(PortalItemComment))]
    [JsonSerializable(typeof(PortalGroup))]
    [JsonSerializable(typeof(global::Esri.ArcGISRuntime.Portal.DataContracts.EnumOfGroups))]
    [JsonSerializable(typeof(global::Esri.ArcGISRuntime.Portal.DataContracts.SearchResultInfo<PortalGroup,PortalGroup>))]
    [JsonSerializable(typeof(global::Esri.ArcGISRuntime.Portal.DataContracts.SearchResultInfo<PortalUser,PortalUser>))]
    [JsonSerializable(typeof(global::Esri.ArcGISRuntime.Portal.DataContracts.SearchResultInfo<PortalItem,global::Esri.ArcGISRuntime.Portal.DataContracts.PortalItemModel>))]
    [JsonSerializable(typeof(global::Esri.ArcGISRuntime.Portal.DataContracts.FolderInfo))]
    [JsonSerializable(typeof(PortalGroupUsers))]
    [JsonSerializable(typeof(global::Esri.ArcGISRuntime.Portal.DataContracts.FolderOperationResult))]
    [JsonSerializable(typeof(PortalUserContent))]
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
