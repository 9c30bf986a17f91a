using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using Esri.ArcGISRuntime.Portal.DataContracts;

namespace Esri.ArcGISRuntime.Portal.Utils;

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
[System.CodeDom.Compiler.GeneratedCode("System.Text.Json.SourceGeneration", "8.0.12.41914")]
internal partial class PortalDataSerializationContext : JsonSerializerContext
{
    private static JsonPropertyInfo[] PortalUserPropInit(JsonSerializerOptions options)
    {
        JsonPropertyInfo[] properties = new JsonPropertyInfo[33];
        var info0 = new JsonPropertyInfoValues<ArcGISPortal>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(PortalUser),
            Converter = null,
            Getter = static obj => ((PortalUser)obj).Portal,
            Setter = null,
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Portal",
            JsonPropertyName = null
        };

        properties[0] = JsonMetadataServices.CreatePropertyInfo<ArcGISPortal>(options, info0);
        var info1 = new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(PortalUser),
            Converter = null,
            Getter = static obj => ((PortalUser)obj).UserName,
            Setter = static (obj, value) => ((PortalUser)obj).UserName = value!,
            IgnoreCondition = default,
            HasJsonInclude = true,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "UserName",
            JsonPropertyName = "username"
        };

        properties[1] = JsonMetadataServices.CreatePropertyInfo<string>(options, info1);
        var info2 = new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(PortalUser),
            Converter = null,
            Getter = static obj => ((PortalUser)obj).AccessInternal,
            Setter = static (obj, value) => ((PortalUser)obj).AccessInternal = value!,
            IgnoreCondition = default,
            HasJsonInclude = true,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "AccessInternal",
            JsonPropertyName = "access"
        };

        properties[2] = JsonMetadataServices.CreatePropertyInfo<string>(options, info2);
        var info3 = new JsonPropertyInfoValues<PortalAccess>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(PortalUser),
            Converter = null,
            Getter = null,
            Setter = null,
            IgnoreCondition = JsonIgnoreCondition.Always,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Access",
            JsonPropertyName = null
        };

        properties[3] = JsonMetadataServices.CreatePropertyInfo<PortalAccess>(options, info3);
        var info4 = new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(PortalUser),
            Converter = null,
            Getter = static obj => ((PortalUser)obj).RoleInternal,
            Setter = static (obj, value) => ((PortalUser)obj).RoleInternal = value!,
            IgnoreCondition = default,
            HasJsonInclude = true,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "RoleInternal",
            JsonPropertyName = "role"
        };

        properties[4] = JsonMetadataServices.CreatePropertyInfo<string>(options, info4);
        var info5 = new JsonPropertyInfoValues<PortalUserRole>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(PortalUser),
            Converter = null,
            Getter = null,
            Setter = null,
            IgnoreCondition = JsonIgnoreCondition.Always,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Role",
            JsonPropertyName = null
        };

        properties[5] = JsonMetadataServices.CreatePropertyInfo<PortalUserRole>(options, info5);
        var info6 = new JsonPropertyInfoValues<string[]>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(PortalUser),
            Converter = null,
            Getter = static obj => ((PortalUser)obj).PrivilegesInternal,
            Setter = static (obj, value) => ((PortalUser)obj).PrivilegesInternal = value!,
            IgnoreCondition = default,
            HasJsonInclude = true,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "PrivilegesInternal",
            JsonPropertyName = "privileges"
        };

        properties[6] = JsonMetadataServices.CreatePropertyInfo<string[]>(options, info6);
        var info7 = new JsonPropertyInfoValues<IEnumerable<PortalPrivilege>>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(PortalUser),
            Converter = null,
            Getter = null,
            Setter = null,
            IgnoreCondition = JsonIgnoreCondition.Always,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Privileges",
            JsonPropertyName = null
        };

        properties[7] = JsonMetadataServices.CreatePropertyInfo<IEnumerable<PortalPrivilege>>(options, info7);
        var info8 = new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(PortalUser),
            Converter = null,
            Getter = static obj => ((PortalUser)obj).FullName,
            Setter = static (obj, value) => ((PortalUser)obj).FullName = value!,
            IgnoreCondition = default,
            HasJsonInclude = true,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "FullName",
            JsonPropertyName = null
        };

        properties[8] = JsonMetadataServices.CreatePropertyInfo<string>(options, info8);
        var info9 = new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(PortalUser),
            Converter = null,
            Getter = static obj => ((PortalUser)obj).FirstName,
            Setter = static (obj, value) => ((PortalUser)obj).FirstName = value!,
            IgnoreCondition = default,
            HasJsonInclude = true,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "FirstName",
            JsonPropertyName = null
        };

        properties[9] = JsonMetadataServices.CreatePropertyInfo<string>(options, info9);
        var info10 = new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(PortalUser),
            Converter = null,
            Getter = static obj => ((PortalUser)obj).LastName,
            Setter = static (obj, value) => ((PortalUser)obj).LastName = value!,
            IgnoreCondition = default,
            HasJsonInclude = true,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "LastName",
            JsonPropertyName = null
        };

        properties[10] = JsonMetadataServices.CreatePropertyInfo<string>(options, info10);
        var info11 = new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(PortalUser),
            Converter = null,
            Getter = static obj => ((PortalUser)obj).UserDescription,
            Setter = static (obj, value) => ((PortalUser)obj).UserDescription = value!,
            IgnoreCondition = default,
            HasJsonInclude = true,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "UserDescription",
            JsonPropertyName = "description"
        };

        properties[11] = JsonMetadataServices.CreatePropertyInfo<string>(options, info11);
        var info12 = new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(PortalUser),
            Converter = null,
            Getter = static obj => ((PortalUser)obj).Email,
            Setter = static (obj, value) => ((PortalUser)obj).Email = value!,
            IgnoreCondition = default,
            HasJsonInclude = true,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Email",
            JsonPropertyName = null
        };

        properties[12] = JsonMetadataServices.CreatePropertyInfo<string>(options, info12);
        var info13 = new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(PortalUser),
            Converter = null,
            Getter = static obj => ((PortalUser)obj).OrganizationId,
            Setter = static (obj, value) => ((PortalUser)obj).OrganizationId = value!,
            IgnoreCondition = default,
            HasJsonInclude = true,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "OrganizationId",
            JsonPropertyName = "orgId"
        };

        properties[13] = JsonMetadataServices.CreatePropertyInfo<string>(options, info13);
        var info14 = new JsonPropertyInfoValues<string[]>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(PortalUser),
            Converter = null,
            Getter = static obj => ((PortalUser)obj).TagsInternal,
            Setter = static (obj, value) => ((PortalUser)obj).TagsInternal = value!,
            IgnoreCondition = default,
            HasJsonInclude = true,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "TagsInternal",
            JsonPropertyName = "tags"
        };

        properties[14] = JsonMetadataServices.CreatePropertyInfo<string[]>(options, info14);
        var info15 = new JsonPropertyInfoValues<IEnumerable<string>>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(PortalUser),
            Converter = null,
            Getter = null,
            Setter = null,
            IgnoreCondition = JsonIgnoreCondition.Always,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Tags",
            JsonPropertyName = null
        };

        properties[15] = JsonMetadataServices.CreatePropertyInfo<IEnumerable<string>>(options, info15);
        var info16 = new JsonPropertyInfoValues<PortalGroup[]>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(PortalUser),
            Converter = null,
            Getter = static obj => ((PortalUser)obj).GroupsInternal,
            Setter = static (obj, value) => ((PortalUser)obj).GroupsInternal = value!,
            IgnoreCondition = default,
            HasJsonInclude = true,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "GroupsInternal",
            JsonPropertyName = "groups"
        };

        properties[16] = JsonMetadataServices.CreatePropertyInfo<PortalGroup[]>(options, info16);
        var info17 = new JsonPropertyInfoValues<IEnumerable<PortalGroup>>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(PortalUser),
            Converter = null,
            Getter = null,
            Setter = null,
            IgnoreCondition = JsonIgnoreCondition.Always,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Groups",
            JsonPropertyName = null
        };

        properties[17] = JsonMetadataServices.CreatePropertyInfo<IEnumerable<PortalGroup>>(options, info17);
        var info18 = new JsonPropertyInfoValues<double>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(PortalUser),
            Converter = null,
            Getter = static obj => ((PortalUser)obj).CreatedInternal,
            Setter = static (obj, value) => ((PortalUser)obj).CreatedInternal = value,
            IgnoreCondition = default,
            HasJsonInclude = true,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "CreatedInternal",
            JsonPropertyName = "created"
        };

        properties[18] = JsonMetadataServices.CreatePropertyInfo<double>(options, info18);
        var info19 = new JsonPropertyInfoValues<DateTimeOffset>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(PortalUser),
            Converter = null,
            Getter = null,
            Setter = null,
            IgnoreCondition = JsonIgnoreCondition.Always,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Created",
            JsonPropertyName = null
        };

        properties[19] = JsonMetadataServices.CreatePropertyInfo<DateTimeOffset>(options, info19);
        var info20 = new JsonPropertyInfoValues<double>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(PortalUser),
            Converter = null,
            Getter = static obj => ((PortalUser)obj).ModifiedInternal,
            Setter = static (obj, value) => ((PortalUser)obj).ModifiedInternal = value,
            IgnoreCondition = default,
            HasJsonInclude = true,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "ModifiedInternal",
            JsonPropertyName = "modified"
        };

        properties[20] = JsonMetadataServices.CreatePropertyInfo<double>(options, info20);
        var info21 = new JsonPropertyInfoValues<DateTimeOffset>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(PortalUser),
            Converter = null,
            Getter = null,
            Setter = null,
            IgnoreCondition = JsonIgnoreCondition.Always,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Modified",
            JsonPropertyName = null
        };

        properties[21] = JsonMetadataServices.CreatePropertyInfo<DateTimeOffset>(options, info21);
        var info22 = new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(PortalUser),
            Converter = null,
            Getter = static obj => ((PortalUser)obj).FavoritesGroupId,
            Setter = static (obj, value) => ((PortalUser)obj).FavoritesGroupId = value!,
            IgnoreCondition = default,
            HasJsonInclude = true,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "FavoritesGroupId",
            JsonPropertyName = "favGroupId"
        };

        properties[22] = JsonMetadataServices.CreatePropertyInfo<string>(options, info22);
        var info23 = new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(PortalUser),
            Converter = null,
            Getter = static obj => ((PortalUser)obj).UnitsInternal,
            Setter = static (obj, value) => ((PortalUser)obj).UnitsInternal = value!,
            IgnoreCondition = default,
            HasJsonInclude = true,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "UnitsInternal",
            JsonPropertyName = "units"
        };

        properties[23] = JsonMetadataServices.CreatePropertyInfo<string>(options, info23);
        var info24 = new JsonPropertyInfoValues<UnitSystem>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(PortalUser),
            Converter = null,
            Getter = null,
            Setter = null,
            IgnoreCondition = JsonIgnoreCondition.Always,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "UnitSystem",
            JsonPropertyName = null
        };

        properties[24] = JsonMetadataServices.CreatePropertyInfo<UnitSystem>(options, info24);
        var info25 = new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(PortalUser),
            Converter = null,
            Getter = static obj => ((PortalUser)obj).ThumbnailPath,
            Setter = static (obj, value) => ((PortalUser)obj).ThumbnailPath = value!,
            IgnoreCondition = default,
            HasJsonInclude = true,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "ThumbnailPath",
            JsonPropertyName = "thumbnail"
        };

        properties[25] = JsonMetadataServices.CreatePropertyInfo<string>(options, info25);
        var info26 = new JsonPropertyInfoValues<Uri>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(PortalUser),
            Converter = null,
            Getter = static obj => ((PortalUser)obj).ThumbnailUri!,
            Setter = null,
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "ThumbnailUri",
            JsonPropertyName = null
        };

        properties[26] = JsonMetadataServices.CreatePropertyInfo<Uri>(options, info26);
        var info27 = new JsonPropertyInfoValues<ArcGISRuntime.UI.RuntimeImage>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(PortalUser),
            Converter = null,
            Getter = null,
            Setter = null,
            IgnoreCondition = JsonIgnoreCondition.Always,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Thumbnail",
            JsonPropertyName = null
        };

        properties[27] = JsonMetadataServices.CreatePropertyInfo<ArcGISRuntime.UI.RuntimeImage>(options, info27);
        var info28 = new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(PortalUser),
            Converter = null,
            Getter = static obj => ((PortalUser)obj).Culture,
            Setter = static (obj, value) => ((PortalUser)obj).Culture = value!,
            IgnoreCondition = default,
            HasJsonInclude = true,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Culture",
            JsonPropertyName = null
        };

        properties[28] = JsonMetadataServices.CreatePropertyInfo<string>(options, info28);
        var info29 = new JsonPropertyInfoValues<double?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(PortalUser),
            Converter = null,
            Getter = static obj => ((PortalUser)obj).AvailableCredits,
            Setter = static (obj, value) => ((PortalUser)obj).AvailableCredits = value,
            IgnoreCondition = default,
            HasJsonInclude = true,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "AvailableCredits",
            JsonPropertyName = "availableCredits"
        };

        properties[29] = JsonMetadataServices.CreatePropertyInfo<double?>(options, info29);
        var info30 = new JsonPropertyInfoValues<IEnumerable<string>>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(PortalUser),
            Converter = null,
            Getter = null,
            Setter = null,
            IgnoreCondition = JsonIgnoreCondition.Always,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Categories",
            JsonPropertyName = null
        };

        properties[30] = JsonMetadataServices.CreatePropertyInfo<IEnumerable<string>>(options, info30);
        var info31 = new JsonPropertyInfoValues<string[]>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(PortalUser),
            Converter = null,
            Getter = static obj => ((PortalUser)obj).CategoriesInternal,
            Setter = static (obj, value) => ((PortalUser)obj).CategoriesInternal = value!,
            IgnoreCondition = default,
            HasJsonInclude = true,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "CategoriesInternal",
            JsonPropertyName = "categories"
        };

        properties[31] = JsonMetadataServices.CreatePropertyInfo<string[]>(options, info31);
        var info32 = new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(PortalUser),
            Converter = null,
            Getter = static obj => ((PortalUser)obj).UserId,
            Setter = static (obj, value) => ((PortalUser)obj).UserId = value!,
            IgnoreCondition = default,
            HasJsonInclude = true,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "UserId",
            JsonPropertyName = "id"
        };

        properties[32] = JsonMetadataServices.CreatePropertyInfo<string>(options, info32);
        return properties;
    }
}
