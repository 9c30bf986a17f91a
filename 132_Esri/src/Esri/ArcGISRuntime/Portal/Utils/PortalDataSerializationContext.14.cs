/*
 * Part of a source-generated-style System.Text.Json context for portal data contracts, configured
 * to camel-case property names. This part builds the property metadata table for PortalInfo by
 * hand: each entry pairs a CLR property with a typed getter, an optional setter, an ignore rule
 * and an optional explicit JSON name, then turns it into a JsonPropertyInfo bound to the supplied
 * options. Wire fields are mostly bound to plain string, double or nested contract properties,
 * while richer typed counterparts such as enums, Uris, images, envelopes and dates are registered
 * but always ignored. The array index of each entry fixes its position, so its order is the order
 * properties are written.
 */
#nullable disable

using Esri.ArcGISRuntime.Portal.DataContracts;
using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace Esri.ArcGISRuntime.Portal.Utils
{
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
    [JsonSourceGenerationOptions(PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase)]
    internal partial class PortalDataSerializationContext : JsonSerializerContext
    {
        /// <summary>
        /// Returns the 63 property descriptors for PortalInfo, created against the given options,
        /// so each descriptor resolves its converter and naming from that options instance. Every
        /// getter and setter casts the untyped object back to PortalInfo, so the serializer must
        /// only hand these accessors PortalInfo instances; anything else throws
        /// InvalidCastException at the cast.
        /// </summary>
        private static JsonPropertyInfo[] PortalInfoPropInit(JsonSerializerOptions options)
        {
            // The array length must equal the number of entries filled below, indices 0 through
            // 62. Adding an entry without raising the length throws IndexOutOfRangeException on
            // the new index, and raising it without filling the slot leaves a null element in the
            // returned table.
            JsonPropertyInfo[] properties = new JsonPropertyInfo[63];
            // Portal has a getter but no setter and no ignore rule, so it is written out under the
            // camel-cased name "portal" when a PortalInfo is serialized, while a "portal" value in
            // incoming JSON has nowhere to be stored and is skipped. It is the only bound entry in
            // this table without a setter.
            var info0 = new JsonPropertyInfoValues<ArcGISPortal>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(PortalInfo),
                Converter = null,
                Getter = static obj => ((PortalInfo)obj).Portal,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Portal",
                JsonPropertyName = null,
            };

            // The generic argument must match the values type above; CreatePropertyInfo resolves
            // the JSON name here, applying the context's camel-case policy to PropertyName
            // whenever JsonPropertyName is null.
            properties[0] = JsonMetadataServices.CreatePropertyInfo<ArcGISPortal>(options, info0);
            // User is bound both ways and marked as opted in with JsonInclude; with no explicit
            // name, the camel-case policy maps it to "user". The nested PortalUser object is read
            // and written with PortalUser's own metadata from the same options.
            var info1 = new JsonPropertyInfoValues<PortalUser>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(PortalInfo),
                Converter = null,
                Getter = static obj => ((PortalInfo)obj).User,
                Setter = static (obj, value) => ((PortalInfo)obj).User = value,
                IgnoreCondition = null,
                HasJsonInclude = true,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "User",
                JsonPropertyName = null,
            };

            properties[1] = JsonMetadataServices.CreatePropertyInfo<PortalUser>(options, info1);
            // No explicit name, so the policy turns "PortalName" into "portalName"; a JSON null or
            // a missing field leaves or sets the string to null.
            var info2 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(PortalInfo),
                Converter = null,
                Getter = static obj => ((PortalInfo)obj).PortalName,
                Setter = static (obj, value) => ((PortalInfo)obj).PortalName = value,
                IgnoreCondition = null,
                HasJsonInclude = true,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "PortalName",
                JsonPropertyName = null,
            };

            properties[2] = JsonMetadataServices.CreatePropertyInfo<string>(options, info2);
            // The explicit name "portalMode" overrides the naming policy. Because the target is a
            // string, any text the server sends is accepted as is, with no enum parsing at this
            // stage.
            var info3 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(PortalInfo),
                Converter = null,
                Getter = static obj => ((PortalInfo)obj).PortalModeInternal,
                Setter = static (obj, value) => ((PortalInfo)obj).PortalModeInternal = value,
                IgnoreCondition = null,
                HasJsonInclude = true,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "PortalModeInternal",
                JsonPropertyName = "portalMode",
            };

            properties[3] = JsonMetadataServices.CreatePropertyInfo<string>(options, info3);
            // The typed PortalMode is always ignored, which is why its getter and setter can stay
            // null: the serializer never invokes them. Its camel-cased name would also be
            // "portalMode", but only the string entry above ever reads or writes that field.
            var info4 = new JsonPropertyInfoValues<PortalMode>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(PortalInfo),
                Converter = null,
                Getter = null,
                Setter = null,
                IgnoreCondition = JsonIgnoreCondition.Always,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "PortalMode",
                JsonPropertyName = null,
            };

            properties[4] = JsonMetadataServices.CreatePropertyInfo<PortalMode>(options, info4);
            // JSON "access" lands in the string AccessInternal, so unknown or new access values
            // survive deserialization as plain text rather than failing an enum conversion.
            var info5 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(PortalInfo),
                Converter = null,
                Getter = static obj => ((PortalInfo)obj).AccessInternal,
                Setter = static (obj, value) => ((PortalInfo)obj).AccessInternal = value,
                IgnoreCondition = null,
                HasJsonInclude = true,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "AccessInternal",
                JsonPropertyName = "access",
            };

            properties[5] = JsonMetadataServices.CreatePropertyInfo<string>(options, info5);
            // Always ignored; the typed Access shares the camel-cased name "access" with the
            // string entry above, and only that string entry takes part in reading or writing.
            var info6 = new JsonPropertyInfoValues<PortalAccess>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(PortalInfo),
                Converter = null,
                Getter = null,
                Setter = null,
                IgnoreCondition = JsonIgnoreCondition.Always,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Access",
                JsonPropertyName = null,
            };

            properties[6] = JsonMetadataServices.CreatePropertyInfo<PortalAccess>(options, info6);
            // The JSON field "thumbnail" is bound to the string ThumbnailPath, not to the
            // RuntimeImage property named Thumbnail at index 9, so the wire value is stored as a
            // path string.
            var info7 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(PortalInfo),
                Converter = null,
                Getter = static obj => ((PortalInfo)obj).ThumbnailPath,
                Setter = static (obj, value) => ((PortalInfo)obj).ThumbnailPath = value,
                IgnoreCondition = null,
                HasJsonInclude = true,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ThumbnailPath",
                JsonPropertyName = "thumbnail",
            };

            properties[7] = JsonMetadataServices.CreatePropertyInfo<string>(options, info7);
            // ThumbnailUri is always ignored: it is neither written nor filled from JSON, and its
            // null accessors are never called.
            var info8 = new JsonPropertyInfoValues<Uri>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(PortalInfo),
                Converter = null,
                Getter = null,
                Setter = null,
                IgnoreCondition = JsonIgnoreCondition.Always,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ThumbnailUri",
                JsonPropertyName = null,
            };

            properties[8] = JsonMetadataServices.CreatePropertyInfo<Uri>(options, info8);
            // The RuntimeImage Thumbnail would camel-case to "thumbnail", the same name as index
            // 7, but it is always ignored, so only ThumbnailPath carries that field.
            var info9 = new JsonPropertyInfoValues<ArcGISRuntime.UI.RuntimeImage>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(PortalInfo),
                Converter = null,
                Getter = null,
                Setter = null,
                IgnoreCondition = JsonIgnoreCondition.Always,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Thumbnail",
                JsonPropertyName = null,
            };

            properties[9] = JsonMetadataServices.CreatePropertyInfo<ArcGISRuntime.UI.RuntimeImage>(options, info9);
            // OrganizationId reads and writes the short JSON name "id"; the policy would otherwise
            // have produced "organizationId".
            var info10 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(PortalInfo),
                Converter = null,
                Getter = static obj => ((PortalInfo)obj).OrganizationId,
                Setter = static (obj, value) => ((PortalInfo)obj).OrganizationId = value,
                IgnoreCondition = null,
                HasJsonInclude = true,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "OrganizationId",
                JsonPropertyName = "id",
            };

            properties[10] = JsonMetadataServices.CreatePropertyInfo<string>(options, info10);
            // OrganizationName is exchanged as "name", not "organizationName", because the
            // explicit name wins over the naming policy.
            var info11 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(PortalInfo),
                Converter = null,
                Getter = static obj => ((PortalInfo)obj).OrganizationName,
                Setter = static (obj, value) => ((PortalInfo)obj).OrganizationName = value,
                IgnoreCondition = null,
                HasJsonInclude = true,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "OrganizationName",
                JsonPropertyName = "name",
            };

            properties[11] = JsonMetadataServices.CreatePropertyInfo<string>(options, info11);
            // OrganizationDescription maps to the JSON field "description".
            var info12 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(PortalInfo),
                Converter = null,
                Getter = static obj => ((PortalInfo)obj).OrganizationDescription,
                Setter = static (obj, value) => ((PortalInfo)obj).OrganizationDescription = value,
                IgnoreCondition = null,
                HasJsonInclude = true,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "OrganizationDescription",
                JsonPropertyName = "description",
            };

            properties[12] = JsonMetadataServices.CreatePropertyInfo<string>(options, info12);
            // OrganizationBannerUri is always ignored, with no accessors, so it never appears in
            // output and is never set from input.
            var info13 = new JsonPropertyInfoValues<Uri>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(PortalInfo),
                Converter = null,
                Getter = null,
                Setter = null,
                IgnoreCondition = JsonIgnoreCondition.Always,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "OrganizationBannerUri",
                JsonPropertyName = null,
            };

            properties[13] = JsonMetadataServices.CreatePropertyInfo<Uri>(options, info13);
            // OrganizationBanner, a RuntimeImage, is always ignored like the other image entries
            // in this table.
            var info14 = new JsonPropertyInfoValues<ArcGISRuntime.UI.RuntimeImage>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(PortalInfo),
                Converter = null,
                Getter = null,
                Setter = null,
                IgnoreCondition = JsonIgnoreCondition.Always,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "OrganizationBanner",
                JsonPropertyName = null,
            };

            properties[14] = JsonMetadataServices.CreatePropertyInfo<ArcGISRuntime.UI.RuntimeImage>(options, info14);
            // CustomBaseDomain is bound to the JSON field "customBaseUrl"; the CLR and JSON names
            // differ, so searching for one will not find the other.
            var info15 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(PortalInfo),
                Converter = null,
                Getter = static obj => ((PortalInfo)obj).CustomBaseDomain,
                Setter = static (obj, value) => ((PortalInfo)obj).CustomBaseDomain = value,
                IgnoreCondition = null,
                HasJsonInclude = true,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "CustomBaseDomain",
                JsonPropertyName = "customBaseUrl",
            };

            properties[15] = JsonMetadataServices.CreatePropertyInfo<string>(options, info15);
            // OrganizationSubdomain is exchanged under "urlKey".
            var info16 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(PortalInfo),
                Converter = null,
                Getter = static obj => ((PortalInfo)obj).OrganizationSubdomain,
                Setter = static (obj, value) => ((PortalInfo)obj).OrganizationSubdomain = value,
                IgnoreCondition = null,
                HasJsonInclude = true,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "OrganizationSubdomain",
                JsonPropertyName = "urlKey",
            };

            properties[16] = JsonMetadataServices.CreatePropertyInfo<string>(options, info16);
            // IsCommentsEnabled maps to "commentsEnabled". As a non-nullable bool, a missing field
            // leaves false, while an explicit JSON null throws JsonException during
            // deserialization.
            var info17 = new JsonPropertyInfoValues<bool>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(PortalInfo),
                Converter = null,
                Getter = static obj => ((PortalInfo)obj).IsCommentsEnabled,
                Setter = static (obj, value) => ((PortalInfo)obj).IsCommentsEnabled = value,
                IgnoreCondition = null,
                HasJsonInclude = true,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "IsCommentsEnabled",
                JsonPropertyName = "commentsEnabled",
            };

            properties[17] = JsonMetadataServices.CreatePropertyInfo<bool>(options, info17);
            // ExtentInfo is bound to "defaultExtent" and is read as a nested object using
            // ExtentInfo's own metadata from the same options.
            var info18 = new JsonPropertyInfoValues<ExtentInfo>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(PortalInfo),
                Converter = null,
                Getter = static obj => ((PortalInfo)obj).ExtentInfo,
                Setter = static (obj, value) => ((PortalInfo)obj).ExtentInfo = value,
                IgnoreCondition = null,
                HasJsonInclude = true,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ExtentInfo",
                JsonPropertyName = "defaultExtent",
            };

            properties[18] = JsonMetadataServices.CreatePropertyInfo<ExtentInfo>(options, info18);
            // The Envelope DefaultExtent would camel-case to "defaultExtent", the explicit name of
            // index 18, but it is always ignored, so the field always lands in ExtentInfo.
            var info19 = new JsonPropertyInfoValues<Geometry.Envelope>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(PortalInfo),
                Converter = null,
                Getter = null,
                Setter = null,
                IgnoreCondition = JsonIgnoreCondition.Always,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "DefaultExtent",
                JsonPropertyName = null,
            };

            properties[19] = JsonMetadataServices.CreatePropertyInfo<Geometry.Envelope>(options, info19);
            // DefaultBasemap is always ignored; the serializer never builds or writes a Basemap
            // object for it.
            var info20 = new JsonPropertyInfoValues<Mapping.Basemap>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(PortalInfo),
                Converter = null,
                Getter = null,
                Setter = null,
                IgnoreCondition = JsonIgnoreCondition.Always,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "DefaultBasemap",
                JsonPropertyName = null,
            };

            properties[20] = JsonMetadataServices.CreatePropertyInfo<Mapping.Basemap>(options, info20);
            // DefaultVectorBasemap is always ignored in the same way as index 20.
            var info21 = new JsonPropertyInfoValues<Mapping.Basemap>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(PortalInfo),
                Converter = null,
                Getter = null,
                Setter = null,
                IgnoreCondition = JsonIgnoreCondition.Always,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "DefaultVectorBasemap",
                JsonPropertyName = null,
            };

            properties[21] = JsonMetadataServices.CreatePropertyInfo<Mapping.Basemap>(options, info21);
            // CanSharePublic has no explicit name, so it maps to "canSharePublic". It is a
            // non-nullable bool, so a JSON null throws.
            var info22 = new JsonPropertyInfoValues<bool>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(PortalInfo),
                Converter = null,
                Getter = static obj => ((PortalInfo)obj).CanSharePublic,
                Setter = static (obj, value) => ((PortalInfo)obj).CanSharePublic = value,
                IgnoreCondition = null,
                HasJsonInclude = true,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "CanSharePublic",
                JsonPropertyName = null,
            };

            properties[22] = JsonMetadataServices.CreatePropertyInfo<bool>(options, info22);
            // CanShareBingPublic is a bool?, so unlike its neighbours it accepts a JSON null and
            // keeps three states: true, false or unknown. Its name is "canShareBingPublic".
            var info23 = new JsonPropertyInfoValues<bool?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(PortalInfo),
                Converter = null,
                Getter = static obj => ((PortalInfo)obj).CanShareBingPublic,
                Setter = static (obj, value) => ((PortalInfo)obj).CanShareBingPublic = value,
                IgnoreCondition = null,
                HasJsonInclude = true,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "CanShareBingPublic",
                JsonPropertyName = null,
            };

            properties[23] = JsonMetadataServices.CreatePropertyInfo<bool?>(options, info23);
            // CanSearchPublic maps to "canSearchPublic" and follows the same null rule as the
            // other plain bools.
            var info24 = new JsonPropertyInfoValues<bool>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(PortalInfo),
                Converter = null,
                Getter = static obj => ((PortalInfo)obj).CanSearchPublic,
                Setter = static (obj, value) => ((PortalInfo)obj).CanSearchPublic = value,
                IgnoreCondition = null,
                HasJsonInclude = true,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "CanSearchPublic",
                JsonPropertyName = null,
            };

            properties[24] = JsonMetadataServices.CreatePropertyInfo<bool>(options, info24);
            // FeaturedItemsGroupQuery is stored as raw query text under "featuredItemsGroupQuery".
            var info25 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(PortalInfo),
                Converter = null,
                Getter = static obj => ((PortalInfo)obj).FeaturedItemsGroupQuery,
                Setter = static (obj, value) => ((PortalInfo)obj).FeaturedItemsGroupQuery = value,
                IgnoreCondition = null,
                HasJsonInclude = true,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "FeaturedItemsGroupQuery",
                JsonPropertyName = null,
            };

            properties[25] = JsonMetadataServices.CreatePropertyInfo<string>(options, info25);
            // BasemapGalleryGroupQuery is exchanged as "basemapGalleryGroupQuery" through the
            // naming policy.
            var info26 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(PortalInfo),
                Converter = null,
                Getter = static obj => ((PortalInfo)obj).BasemapGalleryGroupQuery,
                Setter = static (obj, value) => ((PortalInfo)obj).BasemapGalleryGroupQuery = value,
                IgnoreCondition = null,
                HasJsonInclude = true,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "BasemapGalleryGroupQuery",
                JsonPropertyName = null,
            };

            properties[26] = JsonMetadataServices.CreatePropertyInfo<string>(options, info26);
            // The explicit "devBasemapGalleryGroupQuery" replaces the policy result
            // "developerBasemapGalleryGroupQuery", so the JSON key is shorter than the property
            // name.
            var info27 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(PortalInfo),
                Converter = null,
                Getter = static obj => ((PortalInfo)obj).DeveloperBasemapGalleryGroupQuery,
                Setter = static (obj, value) => ((PortalInfo)obj).DeveloperBasemapGalleryGroupQuery = value,
                IgnoreCondition = null,
                HasJsonInclude = true,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "DeveloperBasemapGalleryGroupQuery",
                JsonPropertyName = "devBasemapGalleryGroupQuery",
            };

            properties[27] = JsonMetadataServices.CreatePropertyInfo<string>(options, info27);
            // The explicit name starts with a digit, "3DBasemapGalleryGroupQuery", and is used
            // verbatim; the policy alone would have produced "basemap3DGalleryGroupQuery", which
            // would not match that JSON field.
            var info28 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(PortalInfo),
                Converter = null,
                Getter = static obj => ((PortalInfo)obj).Basemap3DGalleryGroupQuery,
                Setter = static (obj, value) => ((PortalInfo)obj).Basemap3DGalleryGroupQuery = value,
                IgnoreCondition = null,
                HasJsonInclude = true,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Basemap3DGalleryGroupQuery",
                JsonPropertyName = "3DBasemapGalleryGroupQuery",
            };

            properties[28] = JsonMetadataServices.CreatePropertyInfo<string>(options, info28);
            // The explicit "default3DBasemapQuery" is exactly what the camel-case policy would
            // give for "Default3DBasemapQuery", because only the leading D is lowered; pinning it
            // keeps the key fixed even if the naming policy changes.
            var info29 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(PortalInfo),
                Converter = null,
                Getter = static obj => ((PortalInfo)obj).Default3DBasemapQuery,
                Setter = static (obj, value) => ((PortalInfo)obj).Default3DBasemapQuery = value,
                IgnoreCondition = null,
                HasJsonInclude = true,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Default3DBasemapQuery",
                JsonPropertyName = "default3DBasemapQuery",
            };

            properties[29] = JsonMetadataServices.CreatePropertyInfo<string>(options, info29);
            // The explicit "use3dBasemaps" has a lowercase d, while the policy would give
            // "use3DBasemaps"; property matching is case-sensitive unless the options enable
            // case-insensitive names, so this spelling matters.
            var info30 = new JsonPropertyInfoValues<bool>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(PortalInfo),
                Converter = null,
                Getter = static obj => ((PortalInfo)obj).Use3DBasemaps,
                Setter = static (obj, value) => ((PortalInfo)obj).Use3DBasemaps = value,
                IgnoreCondition = null,
                HasJsonInclude = true,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Use3DBasemaps",
                JsonPropertyName = "use3dBasemaps",
            };

            properties[30] = JsonMetadataServices.CreatePropertyInfo<bool>(options, info30);
            // Same lowercase d as index 30: JSON "useDefault3dBasemap" feeds UseDefault3DBasemap,
            // and the name written back out uses the same spelling.
            var info31 = new JsonPropertyInfoValues<bool>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(PortalInfo),
                Converter = null,
                Getter = static obj => ((PortalInfo)obj).UseDefault3DBasemap,
                Setter = static (obj, value) => ((PortalInfo)obj).UseDefault3DBasemap = value,
                IgnoreCondition = null,
                HasJsonInclude = true,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "UseDefault3DBasemap",
                JsonPropertyName = "useDefault3dBasemap",
            };

            properties[31] = JsonMetadataServices.CreatePropertyInfo<bool>(options, info31);
            // VectorBasemapGalleryGroupQuery maps to "vectorBasemapGalleryGroupQuery" through the
            // policy.
            var info32 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(PortalInfo),
                Converter = null,
                Getter = static obj => ((PortalInfo)obj).VectorBasemapGalleryGroupQuery,
                Setter = static (obj, value) => ((PortalInfo)obj).VectorBasemapGalleryGroupQuery = value,
                IgnoreCondition = null,
                HasJsonInclude = true,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "VectorBasemapGalleryGroupQuery",
                JsonPropertyName = null,
            };

            properties[32] = JsonMetadataServices.CreatePropertyInfo<string>(options, info32);
            // UseVectorBasemaps maps to "useVectorBasemaps"; a JSON null here throws because the
            // target is a plain bool.
            var info33 = new JsonPropertyInfoValues<bool>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(PortalInfo),
                Converter = null,
                Getter = static obj => ((PortalInfo)obj).UseVectorBasemaps,
                Setter = static (obj, value) => ((PortalInfo)obj).UseVectorBasemaps = value,
                IgnoreCondition = null,
                HasJsonInclude = true,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "UseVectorBasemaps",
                JsonPropertyName = null,
            };

            properties[33] = JsonMetadataServices.CreatePropertyInfo<bool>(options, info33);
            // The JSON field "homePageFeaturedContent" is stored in
            // HomePageFeaturedContentGroupQuery; the wire name omits the "GroupQuery" suffix.
            var info34 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(PortalInfo),
                Converter = null,
                Getter = static obj => ((PortalInfo)obj).HomePageFeaturedContentGroupQuery,
                Setter = static (obj, value) => ((PortalInfo)obj).HomePageFeaturedContentGroupQuery = value,
                IgnoreCondition = null,
                HasJsonInclude = true,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "HomePageFeaturedContentGroupQuery",
                JsonPropertyName = "homePageFeaturedContent",
            };

            properties[34] = JsonMetadataServices.CreatePropertyInfo<string>(options, info34);
            // "featuredGroups" is read into a GroupInfo array: a JSON array yields a new array of
            // its elements, an empty array yields a zero-length array, and JSON null yields null.
            var info35 = new JsonPropertyInfoValues<GroupInfo[]>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(PortalInfo),
                Converter = null,
                Getter = static obj => ((PortalInfo)obj).FeaturedGroupsInternal,
                Setter = static (obj, value) => ((PortalInfo)obj).FeaturedGroupsInternal = value,
                IgnoreCondition = null,
                HasJsonInclude = true,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "FeaturedGroupsInternal",
                JsonPropertyName = "featuredGroups",
            };

            properties[35] = JsonMetadataServices.CreatePropertyInfo<GroupInfo[]>(options, info35);
            // FeaturedGroupsQueries is always ignored, so the only featured-group data taken from
            // JSON is the GroupInfo array at index 35.
            var info36 = new JsonPropertyInfoValues<IEnumerable<string>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(PortalInfo),
                Converter = null,
                Getter = null,
                Setter = null,
                IgnoreCondition = JsonIgnoreCondition.Always,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "FeaturedGroupsQueries",
                JsonPropertyName = null,
            };

            properties[36] = JsonMetadataServices.CreatePropertyInfo<IEnumerable<string>>(options, info36);
            // LivingAtlasGroupQuery maps to "livingAtlasGroupQuery" and holds query text as
            // received.
            var info37 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(PortalInfo),
                Converter = null,
                Getter = static obj => ((PortalInfo)obj).LivingAtlasGroupQuery,
                Setter = static (obj, value) => ((PortalInfo)obj).LivingAtlasGroupQuery = value,
                IgnoreCondition = null,
                HasJsonInclude = true,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "LivingAtlasGroupQuery",
                JsonPropertyName = null,
            };

            properties[37] = JsonMetadataServices.CreatePropertyInfo<string>(options, info37);
            // SubscriptionInfo is a nested object under "subscriptionInfo", handled by its own
            // contract metadata.
            var info38 = new JsonPropertyInfoValues<SubscriptionInfo>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(PortalInfo),
                Converter = null,
                Getter = static obj => ((PortalInfo)obj).SubscriptionInfo,
                Setter = static (obj, value) => ((PortalInfo)obj).SubscriptionInfo = value,
                IgnoreCondition = null,
                HasJsonInclude = true,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "SubscriptionInfo",
                JsonPropertyName = null,
            };

            properties[38] = JsonMetadataServices.CreatePropertyInfo<SubscriptionInfo>(options, info38);
            // SupportsOAuth camel-cases to "supportsOAuth", since only the leading S is lowered
            // before a lowercase letter follows.
            var info39 = new JsonPropertyInfoValues<bool>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(PortalInfo),
                Converter = null,
                Getter = static obj => ((PortalInfo)obj).SupportsOAuth,
                Setter = static (obj, value) => ((PortalInfo)obj).SupportsOAuth = value,
                IgnoreCondition = null,
                HasJsonInclude = true,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "SupportsOAuth",
                JsonPropertyName = null,
            };

            properties[39] = JsonMetadataServices.CreatePropertyInfo<bool>(options, info39);
            // BingKey is an ordinary bound string under "bingKey" and is written out whenever a
            // PortalInfo is serialized with this context.
            var info40 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(PortalInfo),
                Converter = null,
                Getter = static obj => ((PortalInfo)obj).BingKey,
                Setter = static (obj, value) => ((PortalInfo)obj).BingKey = value,
                IgnoreCondition = null,
                HasJsonInclude = true,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "BingKey",
                JsonPropertyName = null,
            };

            properties[40] = JsonMetadataServices.CreatePropertyInfo<string>(options, info40);
            // HelperServices is a nested object exchanged under "helperServices".
            var info41 = new JsonPropertyInfoValues<HelperServices>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(PortalInfo),
                Converter = null,
                Getter = static obj => ((PortalInfo)obj).HelperServices,
                Setter = static (obj, value) => ((PortalInfo)obj).HelperServices = value,
                IgnoreCondition = null,
                HasJsonInclude = true,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "HelperServices",
                JsonPropertyName = null,
            };

            properties[41] = JsonMetadataServices.CreatePropertyInfo<HelperServices>(options, info41);
            // IsReadOnly keeps its "is" prefix on the wire as "isReadOnly", unlike IsAllSSL and
            // IsCommentsEnabled, which have explicit names without it.
            var info42 = new JsonPropertyInfoValues<bool>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(PortalInfo),
                Converter = null,
                Getter = static obj => ((PortalInfo)obj).IsReadOnly,
                Setter = static (obj, value) => ((PortalInfo)obj).IsReadOnly = value,
                IgnoreCondition = null,
                HasJsonInclude = true,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "IsReadOnly",
                JsonPropertyName = null,
            };

            properties[42] = JsonMetadataServices.CreatePropertyInfo<bool>(options, info42);
            // The explicit "allSSL" drops the "is" prefix; the policy alone would have given
            // "isAllSSL".
            var info43 = new JsonPropertyInfoValues<bool>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(PortalInfo),
                Converter = null,
                Getter = static obj => ((PortalInfo)obj).IsAllSSL,
                Setter = static (obj, value) => ((PortalInfo)obj).IsAllSSL = value,
                IgnoreCondition = null,
                HasJsonInclude = true,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "IsAllSSL",
                JsonPropertyName = "allSSL",
            };

            properties[43] = JsonMetadataServices.CreatePropertyInfo<bool>(options, info43);
            // AuthorizedCrossOriginDomains is read from a JSON array of strings; JSON null leaves
            // the array null rather than empty.
            var info44 = new JsonPropertyInfoValues<string[]>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(PortalInfo),
                Converter = null,
                Getter = static obj => ((PortalInfo)obj).AuthorizedCrossOriginDomains,
                Setter = static (obj, value) => ((PortalInfo)obj).AuthorizedCrossOriginDomains = value,
                IgnoreCondition = null,
                HasJsonInclude = true,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "AuthorizedCrossOriginDomains",
                JsonPropertyName = null,
            };

            properties[44] = JsonMetadataServices.CreatePropertyInfo<string[]>(options, info44);
            // "created" is bound to a double. NumberHandling is null, so the options-level setting
            // applies; under the default, a quoted number such as "1500000000000" is rejected and
            // only a bare JSON number is read.
            var info45 = new JsonPropertyInfoValues<double>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(PortalInfo),
                Converter = null,
                Getter = static obj => ((PortalInfo)obj).CreatedInternal,
                Setter = static (obj, value) => ((PortalInfo)obj).CreatedInternal = value,
                IgnoreCondition = null,
                HasJsonInclude = true,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "CreatedInternal",
                JsonPropertyName = "created",
            };

            properties[45] = JsonMetadataServices.CreatePropertyInfo<double>(options, info45);
            // The DateTimeOffset Created is always ignored; the timestamp from JSON exists only as
            // the raw double at index 45, and the two share the name "created".
            var info46 = new JsonPropertyInfoValues<DateTimeOffset>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(PortalInfo),
                Converter = null,
                Getter = null,
                Setter = null,
                IgnoreCondition = JsonIgnoreCondition.Always,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Created",
                JsonPropertyName = null,
            };

            properties[46] = JsonMetadataServices.CreatePropertyInfo<DateTimeOffset>(options, info46);
            // Despite its name, CultureInfo is a string bound to "culture", so the culture code is
            // kept as text and never parsed into a culture object here.
            var info47 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(PortalInfo),
                Converter = null,
                Getter = static obj => ((PortalInfo)obj).CultureInfo,
                Setter = static (obj, value) => ((PortalInfo)obj).CultureInfo = value,
                IgnoreCondition = null,
                HasJsonInclude = true,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "CultureInfo",
                JsonPropertyName = "culture",
            };

            properties[47] = JsonMetadataServices.CreatePropertyInfo<string>(options, info47);
            // HomePageFeaturedContentCount is an int: a fractional value such as 12.5 or a number
            // beyond the int range such as 3000000000 throws JsonException.
            var info48 = new JsonPropertyInfoValues<int>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(PortalInfo),
                Converter = null,
                Getter = static obj => ((PortalInfo)obj).HomePageFeaturedContentCount,
                Setter = static (obj, value) => ((PortalInfo)obj).HomePageFeaturedContentCount = value,
                IgnoreCondition = null,
                HasJsonInclude = true,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "HomePageFeaturedContentCount",
                JsonPropertyName = null,
            };

            properties[48] = JsonMetadataServices.CreatePropertyInfo<int>(options, info48);
            // IPCountryCode is exchanged under the abbreviated key "ipCntryCode".
            var info49 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(PortalInfo),
                Converter = null,
                Getter = static obj => ((PortalInfo)obj).IPCountryCode,
                Setter = static (obj, value) => ((PortalInfo)obj).IPCountryCode = value,
                IgnoreCondition = null,
                HasJsonInclude = true,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "IPCountryCode",
                JsonPropertyName = "ipCntryCode",
            };

            properties[49] = JsonMetadataServices.CreatePropertyInfo<string>(options, info49);
            // IsPortal maps to "isPortal" with the plain bool null rule.
            var info50 = new JsonPropertyInfoValues<bool>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(PortalInfo),
                Converter = null,
                Getter = static obj => ((PortalInfo)obj).IsPortal,
                Setter = static (obj, value) => ((PortalInfo)obj).IsPortal = value,
                IgnoreCondition = null,
                HasJsonInclude = true,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "IsPortal",
                JsonPropertyName = null,
            };

            properties[50] = JsonMetadataServices.CreatePropertyInfo<bool>(options, info50);
            // "modified" is read as a double with the same number rules as "created" at index 45.
            var info51 = new JsonPropertyInfoValues<double>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(PortalInfo),
                Converter = null,
                Getter = static obj => ((PortalInfo)obj).ModifiedInternal,
                Setter = static (obj, value) => ((PortalInfo)obj).ModifiedInternal = value,
                IgnoreCondition = null,
                HasJsonInclude = true,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ModifiedInternal",
                JsonPropertyName = "modified",
            };

            properties[51] = JsonMetadataServices.CreatePropertyInfo<double>(options, info51);
            // The DateTimeOffset Modified is always ignored and shares the name "modified" with
            // index 51, which alone carries the value.
            var info52 = new JsonPropertyInfoValues<DateTimeOffset>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(PortalInfo),
                Converter = null,
                Getter = null,
                Setter = null,
                IgnoreCondition = JsonIgnoreCondition.Always,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Modified",
                JsonPropertyName = null,
            };

            properties[52] = JsonMetadataServices.CreatePropertyInfo<DateTimeOffset>(options, info52);
            // PortalThumbnailPath maps to "portalThumbnail", following the same path-string
            // pattern as ThumbnailPath at index 7.
            var info53 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(PortalInfo),
                Converter = null,
                Getter = static obj => ((PortalInfo)obj).PortalThumbnailPath,
                Setter = static (obj, value) => ((PortalInfo)obj).PortalThumbnailPath = value,
                IgnoreCondition = null,
                HasJsonInclude = true,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "PortalThumbnailPath",
                JsonPropertyName = "portalThumbnail",
            };

            properties[53] = JsonMetadataServices.CreatePropertyInfo<string>(options, info53);
            // PortalThumbnailUri is always ignored, like ThumbnailUri at index 8.
            var info54 = new JsonPropertyInfoValues<Uri>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(PortalInfo),
                Converter = null,
                Getter = null,
                Setter = null,
                IgnoreCondition = JsonIgnoreCondition.Always,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "PortalThumbnailUri",
                JsonPropertyName = null,
            };

            properties[54] = JsonMetadataServices.CreatePropertyInfo<Uri>(options, info54);
            // ReadOnlyMessage maps to "readOnlyMessage" and is a free-text string.
            var info55 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(PortalInfo),
                Converter = null,
                Getter = static obj => ((PortalInfo)obj).ReadOnlyMessage,
                Setter = static (obj, value) => ((PortalInfo)obj).ReadOnlyMessage = value,
                IgnoreCondition = null,
                HasJsonInclude = true,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ReadOnlyMessage",
                JsonPropertyName = null,
            };

            properties[55] = JsonMetadataServices.CreatePropertyInfo<string>(options, info55);
            // ShowHomePageDescription maps to "showHomePageDescription".
            var info56 = new JsonPropertyInfoValues<bool>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(PortalInfo),
                Converter = null,
                Getter = static obj => ((PortalInfo)obj).ShowHomePageDescription,
                Setter = static (obj, value) => ((PortalInfo)obj).ShowHomePageDescription = value,
                IgnoreCondition = null,
                HasJsonInclude = true,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ShowHomePageDescription",
                JsonPropertyName = null,
            };

            properties[56] = JsonMetadataServices.CreatePropertyInfo<bool>(options, info56);
            // HostName is bound to "portalHostname"; the JSON key carries a lowercase n in
            // "hostname", so it must be spelled exactly that way when matching is case-sensitive.
            var info57 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(PortalInfo),
                Converter = null,
                Getter = static obj => ((PortalInfo)obj).HostName,
                Setter = static (obj, value) => ((PortalInfo)obj).HostName = value,
                IgnoreCondition = null,
                HasJsonInclude = true,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "HostName",
                JsonPropertyName = "portalHostname",
            };

            properties[57] = JsonMetadataServices.CreatePropertyInfo<string>(options, info57);
            // EueiEnabled maps to "eueiEnabled" through the policy and follows the plain bool
            // rules.
            var info58 = new JsonPropertyInfoValues<bool>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(PortalInfo),
                Converter = null,
                Getter = static obj => ((PortalInfo)obj).EueiEnabled,
                Setter = static (obj, value) => ((PortalInfo)obj).EueiEnabled = value,
                IgnoreCondition = null,
                HasJsonInclude = true,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "EueiEnabled",
                JsonPropertyName = null,
            };

            properties[58] = JsonMetadataServices.CreatePropertyInfo<bool>(options, info58);
            // AppInfo is a nested PortalAppInfo object exchanged under "appInfo".
            var info59 = new JsonPropertyInfoValues<PortalAppInfo>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(PortalInfo),
                Converter = null,
                Getter = static obj => ((PortalInfo)obj).AppInfo,
                Setter = static (obj, value) => ((PortalInfo)obj).AppInfo = value,
                IgnoreCondition = null,
                HasJsonInclude = true,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "AppInfo",
                JsonPropertyName = null,
            };

            properties[59] = JsonMetadataServices.CreatePropertyInfo<PortalAppInfo>(options, info59);
            // StylesGroupQuery maps to "stylesGroupQuery".
            var info60 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(PortalInfo),
                Converter = null,
                Getter = static obj => ((PortalInfo)obj).StylesGroupQuery,
                Setter = static (obj, value) => ((PortalInfo)obj).StylesGroupQuery = value,
                IgnoreCondition = null,
                HasJsonInclude = true,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "StylesGroupQuery",
                JsonPropertyName = null,
            };

            properties[60] = JsonMetadataServices.CreatePropertyInfo<string>(options, info60);
            // SymbolSetsGroupQuery maps to "symbolSetsGroupQuery".
            var info61 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(PortalInfo),
                Converter = null,
                Getter = static obj => ((PortalInfo)obj).SymbolSetsGroupQuery,
                Setter = static (obj, value) => ((PortalInfo)obj).SymbolSetsGroupQuery = value,
                IgnoreCondition = null,
                HasJsonInclude = true,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "SymbolSetsGroupQuery",
                JsonPropertyName = null,
            };

            properties[61] = JsonMetadataServices.CreatePropertyInfo<string>(options, info61);
            // CurrentVersion is kept as a string under "currentVersion", so a version value is
            // stored as sent and never compared numerically here.
            var info62 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(PortalInfo),
                Converter = null,
                Getter = static obj => ((PortalInfo)obj).CurrentVersion,
                Setter = static (obj, value) => ((PortalInfo)obj).CurrentVersion = value,
                IgnoreCondition = null,
                HasJsonInclude = true,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "CurrentVersion",
                JsonPropertyName = null,
            };

            properties[62] = JsonMetadataServices.CreatePropertyInfo<string>(options, info62);
            // The returned table lists bound and always-ignored entries alike: 13 are always
            // ignored and the remaining 50 take part in serialization, 49 of them in both
            // directions.
            return properties;
        }
    }
}
