/*
 * Declares a System.Text.Json source-generation context that gives the serializer compile-time
 * metadata for the portal data contracts and portal types listed on the class. With it, those
 * types can be read and written without reflection-based discovery. The class body is empty and
 * partial because the source generator supplies its members. Being internal, it can be used only
 * inside this assembly.
 */
using Esri.ArcGISRuntime.Portal.DataContracts;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Esri.ArcGISRuntime.Portal.Utils
{
    // Each JsonSerializable attribute adds one type to the generated metadata, and a type left off
    // this list has no entry in the context. The JsonSourceGenerationOptions attribute applies to
    // the whole context wherever it sits in the list, so the listed types' properties map to
    // camelCase JSON names by default. For SearchResultInfo, only the three closed forms named
    // below are generated, and any other pairing of type arguments would need its own attribute.
    [System.Text.Json.Serialization.JsonSerializable(typeof(Esri.ArcGISRuntime.Portal.DataContracts.ItemComments))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(Esri.ArcGISRuntime.Portal.DataContracts.UserItem))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(Esri.ArcGISRuntime.Portal.DataContracts.EnumOfGroups))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(Esri.ArcGISRuntime.Portal.DataContracts.FolderInfo))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(Esri.ArcGISRuntime.Portal.DataContracts.FolderOperationResult))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(Esri.ArcGISRuntime.Portal.DataContracts.PortalSharingInfo))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(Esri.ArcGISRuntime.Portal.DataContracts.ShareItemResult))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(Esri.ArcGISRuntime.Portal.DataContracts.UnshareItemResult))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(Esri.ArcGISRuntime.Portal.DataContracts.OperationResult))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(Esri.ArcGISRuntime.Portal.DataContracts.CommentOperationResult))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(Esri.ArcGISRuntime.Portal.DataContracts.EnumOfItems))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(Esri.ArcGISRuntime.Portal.DataContracts.ItemOperationResult))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(Esri.ArcGISRuntime.Portal.DataContracts.MoveItemsOperationResult))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(Esri.ArcGISRuntime.Portal.DataContracts.PortalItemModel))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(Esri.ArcGISRuntime.Portal.DataContracts.RelatedItemsResult))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(PortalGroup))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(PortalGroupUsers))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(PortalItem))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(PortalItemComment))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(PortalItemGroups))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(PortalUserContent))]
    [JsonSourceGenerationOptions(PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase)]
    [System.Text.Json.Serialization.JsonSerializable(typeof(SearchResultInfo<PortalItem, PortalItemModel>))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(SearchResultInfo<PortalGroup, PortalGroup>))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(SearchResultInfo<PortalUser, PortalUser>))]
    internal partial class PortalDataSerializationContext : JsonSerializerContext { }
}
