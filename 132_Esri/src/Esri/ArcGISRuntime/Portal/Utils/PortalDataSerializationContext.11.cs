/*
 * Declares a System.Text.Json source-generation context whose attributes tell the compiler-side
 * generator to emit serialization metadata for the listed portal types, so they can be read and
 * written without runtime reflection. The missing-XML-comment warning is suppressed for the whole
 * file and restored at its end.
 */
#pragma warning disable 1591

namespace Esri.ArcGISRuntime.Portal.Utils {
  using System.Text.Json.Serialization;

  // Each closed generic form is a separate entry, so a new SearchResultInfo pairing needs its own
  // attribute. The class must stay partial because the generator supplies the rest, and camel case
  // maps a property such as Title to "title".
  [JsonSerializable(typeof(DataContracts.ItemComments))]
  [JsonSerializable(typeof(PortalItem))]
  [JsonSerializable(typeof(DataContracts.UserItem))]
  [JsonSerializable(typeof(PortalItemGroups))]
  [JsonSerializable(typeof(PortalItemComment))]
  [JsonSerializable(typeof(PortalGroup))]
  [JsonSerializable(typeof(DataContracts.EnumOfGroups))]
  [JsonSerializable(typeof(DataContracts.SearchResultInfo<PortalGroup, PortalGroup>))]
  [JsonSerializable(typeof(DataContracts.SearchResultInfo<PortalUser, PortalUser>))]
  [JsonSerializable(typeof(DataContracts.SearchResultInfo<PortalItem, DataContracts.PortalItemModel>))]
  [JsonSerializable(typeof(DataContracts.FolderInfo))]
  [JsonSerializable(typeof(PortalGroupUsers))]
  [JsonSerializable(typeof(DataContracts.FolderOperationResult))]
  [JsonSerializable(typeof(PortalUserContent))]
  [JsonSerializable(typeof(DataContracts.PortalSharingInfo))]
  [JsonSerializable(typeof(DataContracts.ShareItemResult))]
  [JsonSerializable(typeof(DataContracts.UnshareItemResult))]
  [JsonSerializable(typeof(DataContracts.RelatedItemsResult))]
  [JsonSerializable(typeof(DataContracts.OperationResult))]
  [JsonSerializable(typeof(DataContracts.CommentOperationResult))]
  [JsonSerializable(typeof(DataContracts.EnumOfItems))]
  [JsonSerializable(typeof(DataContracts.ItemOperationResult))]
  [JsonSerializable(typeof(DataContracts.MoveItemsOperationResult))]
  [JsonSerializable(typeof(DataContracts.PortalItemModel))]
  [JsonSourceGenerationOptions(PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase)]
  internal partial class PortalDataSerializationContext : JsonSerializerContext { }
}
#pragma warning restore 1591
