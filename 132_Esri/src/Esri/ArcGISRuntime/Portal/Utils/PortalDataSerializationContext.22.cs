#pragma warning disable CS0162
#pragma warning disable CS0219
#pragma warning disable CS0618
#pragma warning disable IDE1006
#pragma warning disable SYSLIB1220
#nullable enable annotations

#nullable disable annotations // Source files do not yet contain annotations.

namespace Esri.ArcGISRuntime.Portal.Utils
{
    using Esri.ArcGISRuntime.Geometry;
    using System;
    using System.Buffers;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Runtime.CompilerServices;
    using System.Text.Json;
    using System.Text.Json.Serialization;
    using System.Text.Json.Serialization.Metadata;

    [System.Text.Json.Serialization.JsonSerializable(typeof(global::Esri.ArcGISRuntime.Portal.DataContracts.ItemComments))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(PortalItem))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(global::Esri.ArcGISRuntime.Portal.DataContracts.UserItem))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(PortalItemGroups))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(PortalItemComment))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(PortalGroup))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(global::Esri.ArcGISRuntime.Portal.DataContracts.EnumOfGroups))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(global::Esri.ArcGISRuntime.Portal.DataContracts.SearchResultInfo<PortalGroup, PortalGroup>))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(global::Esri.ArcGISRuntime.Portal.DataContracts.SearchResultInfo<PortalUser, PortalUser>))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(global::Esri.ArcGISRuntime.Portal.DataContracts.SearchResultInfo<PortalItem, global::Esri.ArcGISRuntime.Portal.DataContracts.PortalItemModel>))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(global::Esri.ArcGISRuntime.Portal.DataContracts.FolderInfo))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(PortalGroupUsers))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(global::Esri.ArcGISRuntime.Portal.DataContracts.FolderOperationResult))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(PortalUserContent))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(global::Esri.ArcGISRuntime.Portal.DataContracts.PortalSharingInfo))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(global::Esri.ArcGISRuntime.Portal.DataContracts.ShareItemResult))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(global::Esri.ArcGISRuntime.Portal.DataContracts.UnshareItemResult))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(global::Esri.ArcGISRuntime.Portal.DataContracts.RelatedItemsResult))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(global::Esri.ArcGISRuntime.Portal.DataContracts.OperationResult))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(global::Esri.ArcGISRuntime.Portal.DataContracts.CommentOperationResult))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(global::Esri.ArcGISRuntime.Portal.DataContracts.EnumOfItems))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(global::Esri.ArcGISRuntime.Portal.DataContracts.ItemOperationResult))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(global::Esri.ArcGISRuntime.Portal.DataContracts.MoveItemsOperationResult))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(global::Esri.ArcGISRuntime.Portal.DataContracts.PortalItemModel))]
    [System.Text.Json.Serialization.JsonSourceGenerationOptions(PropertyNamingPolicy = System.Text.Json.Serialization.JsonKnownNamingPolicy.CamelCase)]
    [System.CodeDom.Compiler.GeneratedCode("System.Text.Json.SourceGeneration", "8.0.12.41914")]
    internal partial class PortalDataSerializationContext : System.Text.Json.Serialization.JsonSerializerContext, System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        private JsonTypeInfo<string> _String;
        private JsonTypeInfo<string[]> _StringArray;
        private static readonly System.Text.Json.JsonSerializerOptions s_defaultOptions = new()
        {
            PropertyNamingPolicy = System.Text.Json.JsonNamingPolicy.CamelCase,
        };

        /// <summary>
        /// The default <see cref="System.Text.Json.JsonSerializerOptions"/> and rules that were used to generate this context.
        /// </summary>
        protected override System.Text.Json.JsonSerializerOptions GeneratedSerializerOptions { get; } = s_defaultOptions;

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
#nullable disable annotations // Marking the property type as nullable-oblivious.
        public System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Esri.ArcGISRuntime.Geometry.Envelope> Envelope
            => (System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Esri.ArcGISRuntime.Geometry.Envelope>)Options.GetTypeInfo(typeof(global::Esri.ArcGISRuntime.Geometry.Envelope));

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
#nullable disable annotations // Marking the property type as nullable-oblivious.
        public System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Esri.ArcGISRuntime.Geometry.GeometryDimension> GeometryDimension
            => (System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Esri.ArcGISRuntime.Geometry.GeometryDimension>)Options.GetTypeInfo(typeof(global::Esri.ArcGISRuntime.Geometry.GeometryDimension));

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
#nullable disable annotations // Marking the property type as nullable-oblivious.
        public System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Esri.ArcGISRuntime.Geometry.GeometryType> GeometryType
            => (System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Esri.ArcGISRuntime.Geometry.GeometryType>)Options.GetTypeInfo(typeof(global::Esri.ArcGISRuntime.Geometry.GeometryType));

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
#nullable disable annotations // Marking the property type as nullable-oblivious.
        public System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Esri.ArcGISRuntime.Geometry.LinearUnit> LinearUnit
            => (System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Esri.ArcGISRuntime.Geometry.LinearUnit>)Options.GetTypeInfo(typeof(global::Esri.ArcGISRuntime.Geometry.LinearUnit));

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
#nullable disable annotations // Marking the property type as nullable-oblivious.
        public System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Esri.ArcGISRuntime.Geometry.SpatialReference> SpatialReference
            => (System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Esri.ArcGISRuntime.Geometry.SpatialReference>)Options.GetTypeInfo(typeof(global::Esri.ArcGISRuntime.Geometry.SpatialReference));

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
#nullable disable annotations // Marking the property type as nullable-oblivious.
        public System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Esri.ArcGISRuntime.Geometry.Unit> Unit
            => (System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Esri.ArcGISRuntime.Geometry.Unit>)Options.GetTypeInfo(typeof(global::Esri.ArcGISRuntime.Geometry.Unit));

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
#nullable disable annotations // Marking the property type as nullable-oblivious.
        public System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Esri.ArcGISRuntime.Geometry.UnitType> UnitType
            => (System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Esri.ArcGISRuntime.Geometry.UnitType>)Options.GetTypeInfo(typeof(global::Esri.ArcGISRuntime.Geometry.UnitType));

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
#nullable disable annotations // Marking the property type as nullable-oblivious.
        public System.Text.Json.Serialization.Metadata.JsonTypeInfo<LoadStatus> LoadStatus
            => (System.Text.Json.Serialization.Metadata.JsonTypeInfo<LoadStatus>)Options.GetTypeInfo(typeof(LoadStatus));

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
#nullable disable annotations // Marking the property type as nullable-oblivious.
        public System.Text.Json.Serialization.Metadata.JsonTypeInfo<ArcGISPortal> ArcGISPortal
            => (System.Text.Json.Serialization.Metadata.JsonTypeInfo<ArcGISPortal>)Options.GetTypeInfo(typeof(ArcGISPortal));

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
#nullable disable annotations // Marking the property type as nullable-oblivious.
        public System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Esri.ArcGISRuntime.Portal.DataContracts.CommentOperationResult> CommentOperationResult
            => (System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Esri.ArcGISRuntime.Portal.DataContracts.CommentOperationResult>)Options.GetTypeInfo(typeof(global::Esri.ArcGISRuntime.Portal.DataContracts.CommentOperationResult));

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
#nullable disable annotations // Marking the property type as nullable-oblivious.
        public System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Esri.ArcGISRuntime.Portal.DataContracts.EnumOfGroups> EnumOfGroups
            => (System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Esri.ArcGISRuntime.Portal.DataContracts.EnumOfGroups>)Options.GetTypeInfo(typeof(global::Esri.ArcGISRuntime.Portal.DataContracts.EnumOfGroups));

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
#nullable disable annotations // Marking the property type as nullable-oblivious.
        public System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Esri.ArcGISRuntime.Portal.DataContracts.EnumOfItems> EnumOfItems
            => (System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Esri.ArcGISRuntime.Portal.DataContracts.EnumOfItems>)Options.GetTypeInfo(typeof(global::Esri.ArcGISRuntime.Portal.DataContracts.EnumOfItems));

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
#nullable disable annotations // Marking the property type as nullable-oblivious.
        public System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Esri.ArcGISRuntime.Portal.DataContracts.ExtentInfo> ExtentInfo
            => (System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Esri.ArcGISRuntime.Portal.DataContracts.ExtentInfo>)Options.GetTypeInfo(typeof(global::Esri.ArcGISRuntime.Portal.DataContracts.ExtentInfo));

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
#nullable disable annotations // Marking the property type as nullable-oblivious.
        public System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Esri.ArcGISRuntime.Portal.DataContracts.FolderInfo> FolderInfo
            => (System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Esri.ArcGISRuntime.Portal.DataContracts.FolderInfo>)Options.GetTypeInfo(typeof(global::Esri.ArcGISRuntime.Portal.DataContracts.FolderInfo));

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
#nullable disable annotations // Marking the property type as nullable-oblivious.
        public System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Esri.ArcGISRuntime.Portal.DataContracts.FolderOperationResult> FolderOperationResult
            => (System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Esri.ArcGISRuntime.Portal.DataContracts.FolderOperationResult>)Options.GetTypeInfo(typeof(global::Esri.ArcGISRuntime.Portal.DataContracts.FolderOperationResult));

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
#nullable disable annotations // Marking the property type as nullable-oblivious.
        public System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Esri.ArcGISRuntime.Portal.DataContracts.GroupInfo> GroupInfo
            => (System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Esri.ArcGISRuntime.Portal.DataContracts.GroupInfo>)Options.GetTypeInfo(typeof(global::Esri.ArcGISRuntime.Portal.DataContracts.GroupInfo));

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
#nullable disable annotations // Marking the property type as nullable-oblivious.
        public System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Esri.ArcGISRuntime.Portal.DataContracts.ItemComments> ItemComments
            => (System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Esri.ArcGISRuntime.Portal.DataContracts.ItemComments>)Options.GetTypeInfo(typeof(global::Esri.ArcGISRuntime.Portal.DataContracts.ItemComments));

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
#nullable disable annotations // Marking the property type as nullable-oblivious.
        public System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Esri.ArcGISRuntime.Portal.DataContracts.ItemOperationError> ItemOperationError
            => (System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Esri.ArcGISRuntime.Portal.DataContracts.ItemOperationError>)Options.GetTypeInfo(typeof(global::Esri.ArcGISRuntime.Portal.DataContracts.ItemOperationError));

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
#nullable disable annotations // Marking the property type as nullable-oblivious.
        public System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Esri.ArcGISRuntime.Portal.DataContracts.ItemOperationResult> ItemOperationResult
            => (System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Esri.ArcGISRuntime.Portal.DataContracts.ItemOperationResult>)Options.GetTypeInfo(typeof(global::Esri.ArcGISRuntime.Portal.DataContracts.ItemOperationResult));

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
#nullable disable annotations // Marking the property type as nullable-oblivious.
        public System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Esri.ArcGISRuntime.Portal.DataContracts.MoveItemsOperationResult> MoveItemsOperationResult
            => (System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Esri.ArcGISRuntime.Portal.DataContracts.MoveItemsOperationResult>)Options.GetTypeInfo(typeof(global::Esri.ArcGISRuntime.Portal.DataContracts.MoveItemsOperationResult));

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
#nullable disable annotations // Marking the property type as nullable-oblivious.
        public System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Esri.ArcGISRuntime.Portal.DataContracts.OperationResult> OperationResult
            => (System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Esri.ArcGISRuntime.Portal.DataContracts.OperationResult>)Options.GetTypeInfo(typeof(global::Esri.ArcGISRuntime.Portal.DataContracts.OperationResult));

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
#nullable disable annotations // Marking the property type as nullable-oblivious.
        public System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Esri.ArcGISRuntime.Portal.DataContracts.PortalItemModel> PortalItemModel
            => (System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Esri.ArcGISRuntime.Portal.DataContracts.PortalItemModel>)Options.GetTypeInfo(typeof(global::Esri.ArcGISRuntime.Portal.DataContracts.PortalItemModel));

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
#nullable disable annotations // Marking the property type as nullable-oblivious.
        public System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Esri.ArcGISRuntime.Portal.DataContracts.PortalSharingInfo> PortalSharingInfo
            => (System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Esri.ArcGISRuntime.Portal.DataContracts.PortalSharingInfo>)Options.GetTypeInfo(typeof(global::Esri.ArcGISRuntime.Portal.DataContracts.PortalSharingInfo));

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
#nullable disable annotations // Marking the property type as nullable-oblivious.
        public System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Esri.ArcGISRuntime.Portal.DataContracts.RelatedItemsResult> RelatedItemsResult
            => (System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Esri.ArcGISRuntime.Portal.DataContracts.RelatedItemsResult>)Options.GetTypeInfo(typeof(global::Esri.ArcGISRuntime.Portal.DataContracts.RelatedItemsResult));

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
#nullable disable annotations // Marking the property type as nullable-oblivious.
        public System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Esri.ArcGISRuntime.Portal.DataContracts.ShareItemResult> ShareItemResult
            => (System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Esri.ArcGISRuntime.Portal.DataContracts.ShareItemResult>)Options.GetTypeInfo(typeof(global::Esri.ArcGISRuntime.Portal.DataContracts.ShareItemResult));

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
#nullable disable annotations // Marking the property type as nullable-oblivious.
        public System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Esri.ArcGISRuntime.Portal.DataContracts.SpatialReferenceInfo> SpatialReferenceInfo
            => (System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Esri.ArcGISRuntime.Portal.DataContracts.SpatialReferenceInfo>)Options.GetTypeInfo(typeof(global::Esri.ArcGISRuntime.Portal.DataContracts.SpatialReferenceInfo));

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
#nullable disable annotations // Marking the property type as nullable-oblivious.
        public System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Esri.ArcGISRuntime.Portal.DataContracts.UnshareItemResult> UnshareItemResult
            => (System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Esri.ArcGISRuntime.Portal.DataContracts.UnshareItemResult>)Options.GetTypeInfo(typeof(global::Esri.ArcGISRuntime.Portal.DataContracts.UnshareItemResult));

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
#nullable disable annotations // Marking the property type as nullable-oblivious.
        public System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Esri.ArcGISRuntime.Portal.DataContracts.UserItem> UserItem
            => (System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Esri.ArcGISRuntime.Portal.DataContracts.UserItem>)Options.GetTypeInfo(typeof(global::Esri.ArcGISRuntime.Portal.DataContracts.UserItem));

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
#nullable disable annotations // Marking the property type as nullable-oblivious.
        public System.Text.Json.Serialization.Metadata.JsonTypeInfo<ElevationServiceInfo> ElevationServiceInfo
            => (System.Text.Json.Serialization.Metadata.JsonTypeInfo<ElevationServiceInfo>)Options.GetTypeInfo(typeof(ElevationServiceInfo));

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
#nullable disable annotations // Marking the property type as nullable-oblivious.
        public System.Text.Json.Serialization.Metadata.JsonTypeInfo<GeocodeService> GeocodeService
            => (System.Text.Json.Serialization.Metadata.JsonTypeInfo<GeocodeService>)Options.GetTypeInfo(typeof(GeocodeService));

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
#nullable disable annotations // Marking the property type as nullable-oblivious.
        public System.Text.Json.Serialization.Metadata.JsonTypeInfo<HelperService> HelperService
            => (System.Text.Json.Serialization.Metadata.JsonTypeInfo<HelperService>)Options.GetTypeInfo(typeof(HelperService));

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
#nullable disable annotations // Marking the property type as nullable-oblivious.
        public System.Text.Json.Serialization.Metadata.JsonTypeInfo<HelperServices> HelperServices
            => (System.Text.Json.Serialization.Metadata.JsonTypeInfo<HelperServices>)Options.GetTypeInfo(typeof(HelperServices));

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
#nullable disable annotations // Marking the property type as nullable-oblivious.
        public System.Text.Json.Serialization.Metadata.JsonTypeInfo<PortalAccess> PortalAccess
            => (System.Text.Json.Serialization.Metadata.JsonTypeInfo<PortalAccess>)Options.GetTypeInfo(typeof(PortalAccess));

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
#nullable disable annotations // Marking the property type as nullable-oblivious.
        public System.Text.Json.Serialization.Metadata.JsonTypeInfo<PortalAppInfo> PortalAppInfo
            => (System.Text.Json.Serialization.Metadata.JsonTypeInfo<PortalAppInfo>)Options.GetTypeInfo(typeof(PortalAppInfo));

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
#nullable disable annotations // Marking the property type as nullable-oblivious.
        public System.Text.Json.Serialization.Metadata.JsonTypeInfo<PortalFolder> PortalFolder
            => (System.Text.Json.Serialization.Metadata.JsonTypeInfo<PortalFolder>)Options.GetTypeInfo(typeof(PortalFolder));

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
#nullable disable annotations // Marking the property type as nullable-oblivious.
        public System.Text.Json.Serialization.Metadata.JsonTypeInfo<PortalGroup> PortalGroup
            => (System.Text.Json.Serialization.Metadata.JsonTypeInfo<PortalGroup>)Options.GetTypeInfo(typeof(PortalGroup));

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
#nullable disable annotations // Marking the property type as nullable-oblivious.
        public System.Text.Json.Serialization.Metadata.JsonTypeInfo<PortalGroupUsers> PortalGroupUsers
            => (System.Text.Json.Serialization.Metadata.JsonTypeInfo<PortalGroupUsers>)Options.GetTypeInfo(typeof(PortalGroupUsers));

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
#nullable disable annotations // Marking the property type as nullable-oblivious.
        public System.Text.Json.Serialization.Metadata.JsonTypeInfo<PortalInfo> PortalInfo
            => (System.Text.Json.Serialization.Metadata.JsonTypeInfo<PortalInfo>)Options.GetTypeInfo(typeof(PortalInfo));

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
#nullable disable annotations // Marking the property type as nullable-oblivious.
        public System.Text.Json.Serialization.Metadata.JsonTypeInfo<PortalItem> PortalItem
            => (System.Text.Json.Serialization.Metadata.JsonTypeInfo<PortalItem>)Options.GetTypeInfo(typeof(PortalItem));

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
#nullable disable annotations // Marking the property type as nullable-oblivious.
        public System.Text.Json.Serialization.Metadata.JsonTypeInfo<PortalItemComment> PortalItemComment
            => (System.Text.Json.Serialization.Metadata.JsonTypeInfo<PortalItemComment>)Options.GetTypeInfo(typeof(PortalItemComment));

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
#nullable disable annotations // Marking the property type as nullable-oblivious.
        public System.Text.Json.Serialization.Metadata.JsonTypeInfo<PortalItemGroups> PortalItemGroups
            => (System.Text.Json.Serialization.Metadata.JsonTypeInfo<PortalItemGroups>)Options.GetTypeInfo(typeof(PortalItemGroups));

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
#nullable disable annotations // Marking the property type as nullable-oblivious.
        public System.Text.Json.Serialization.Metadata.JsonTypeInfo<PortalItemType> PortalItemType
            => (System.Text.Json.Serialization.Metadata.JsonTypeInfo<PortalItemType>)Options.GetTypeInfo(typeof(PortalItemType));

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
#nullable disable annotations // Marking the property type as nullable-oblivious.
        public System.Text.Json.Serialization.Metadata.JsonTypeInfo<PortalUser> PortalUser
            => (System.Text.Json.Serialization.Metadata.JsonTypeInfo<PortalUser>)Options.GetTypeInfo(typeof(PortalUser));

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
#nullable disable annotations // Marking the property type as nullable-oblivious.
        public System.Text.Json.Serialization.Metadata.JsonTypeInfo<PortalUserContent> PortalUserContent
            => (System.Text.Json.Serialization.Metadata.JsonTypeInfo<PortalUserContent>)Options.GetTypeInfo(typeof(PortalUserContent));

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
#nullable disable annotations // Marking the property type as nullable-oblivious.
        public System.Text.Json.Serialization.Metadata.JsonTypeInfo<SubscriptionInfo> SubscriptionInfo
            => (System.Text.Json.Serialization.Metadata.JsonTypeInfo<SubscriptionInfo>)Options.GetTypeInfo(typeof(SubscriptionInfo));

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
#nullable disable annotations // Marking the property type as nullable-oblivious.
        public System.Text.Json.Serialization.Metadata.JsonTypeInfo<SubscriptionState> SubscriptionState
            => (System.Text.Json.Serialization.Metadata.JsonTypeInfo<SubscriptionState>)Options.GetTypeInfo(typeof(SubscriptionState));

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
#nullable disable annotations // Marking the property type as nullable-oblivious.
        public System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.DateTime> DateTime
            => (System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.DateTime>)Options.GetTypeInfo(typeof(global::System.DateTime));

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
#nullable disable annotations // Marking the property type as nullable-oblivious.
        public System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.DateTimeOffset> DateTimeOffset
            => (System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.DateTimeOffset>)Options.GetTypeInfo(typeof(global::System.DateTimeOffset));

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
#nullable disable annotations // Marking the property type as nullable-oblivious.
        public System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.DayOfWeek> DayOfWeek
            => (System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.DayOfWeek>)Options.GetTypeInfo(typeof(global::System.DayOfWeek));

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
#nullable disable annotations // Marking the property type as nullable-oblivious.
        public System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Globalization.Calendar> Calendar
            => (System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Globalization.Calendar>)Options.GetTypeInfo(typeof(global::System.Globalization.Calendar));

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
#nullable disable annotations // Marking the property type as nullable-oblivious.
        public System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Globalization.CalendarAlgorithmType> CalendarAlgorithmType
            => (System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Globalization.CalendarAlgorithmType>)Options.GetTypeInfo(typeof(global::System.Globalization.CalendarAlgorithmType));

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
#nullable disable annotations // Marking the property type as nullable-oblivious.
        public System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Globalization.CalendarWeekRule> CalendarWeekRule
            => (System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Globalization.CalendarWeekRule>)Options.GetTypeInfo(typeof(global::System.Globalization.CalendarWeekRule));

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
#nullable disable annotations // Marking the property type as nullable-oblivious.
        public System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Globalization.CompareInfo> CompareInfo
            => (System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Globalization.CompareInfo>)Options.GetTypeInfo(typeof(global::System.Globalization.CompareInfo));

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
#nullable disable annotations // Marking the property type as nullable-oblivious.
        public System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Globalization.CultureInfo> CultureInfo
            => (System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Globalization.CultureInfo>)Options.GetTypeInfo(typeof(global::System.Globalization.CultureInfo));

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
#nullable disable annotations // Marking the property type as nullable-oblivious.
        public System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Globalization.CultureTypes> CultureTypes
            => (System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Globalization.CultureTypes>)Options.GetTypeInfo(typeof(global::System.Globalization.CultureTypes));

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
#nullable disable annotations // Marking the property type as nullable-oblivious.
        public System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Globalization.DateTimeFormatInfo> DateTimeFormatInfo
            => (System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Globalization.DateTimeFormatInfo>)Options.GetTypeInfo(typeof(global::System.Globalization.DateTimeFormatInfo));

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
#nullable disable annotations // Marking the property type as nullable-oblivious.
        public System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Globalization.DigitShapes> DigitShapes
            => (System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Globalization.DigitShapes>)Options.GetTypeInfo(typeof(global::System.Globalization.DigitShapes));

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
#nullable disable annotations // Marking the property type as nullable-oblivious.
        public System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Globalization.NumberFormatInfo> NumberFormatInfo
            => (System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Globalization.NumberFormatInfo>)Options.GetTypeInfo(typeof(global::System.Globalization.NumberFormatInfo));

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
#nullable disable annotations // Marking the property type as nullable-oblivious.
        public System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Globalization.SortVersion> SortVersion
            => (System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Globalization.SortVersion>)Options.GetTypeInfo(typeof(global::System.Globalization.SortVersion));

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
#nullable disable annotations // Marking the property type as nullable-oblivious.
        public System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Globalization.TextInfo> TextInfo
            => (System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Globalization.TextInfo>)Options.GetTypeInfo(typeof(global::System.Globalization.TextInfo));

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
#nullable disable annotations // Marking the property type as nullable-oblivious.
        public System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Guid> Guid
            => (System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Guid>)Options.GetTypeInfo(typeof(global::System.Guid));

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
#nullable disable annotations // Marking the property type as nullable-oblivious.
        public System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Uri> Uri
            => (System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Uri>)Options.GetTypeInfo(typeof(global::System.Uri));

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
#nullable disable annotations // Marking the property type as nullable-oblivious.
        public System.Text.Json.Serialization.Metadata.JsonTypeInfo<string> String => _String ??= (JsonTypeInfo<string>)Options.GetTypeInfo(typeof(string));

        private JsonTypeInfo<string> Create_String(System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter(options, out JsonTypeInfo<string> jsonTypeInfo))
            {
                jsonTypeInfo = JsonMetadataServices.CreateValueInfo<string>(options, JsonMetadataServices.StringConverter);
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
#nullable disable annotations // Marking the property type as nullable-oblivious.
        public System.Text.Json.Serialization.Metadata.JsonTypeInfo<string[]> StringArray => _StringArray ??= (JsonTypeInfo<string[]>)Options.GetTypeInfo(typeof(string[]));

        private JsonTypeInfo<string[]> Create_StringArray(System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter(options, out JsonTypeInfo<string[]>? jsonTypeInfo))
            {
                JsonCollectionInfoValues<string[]> collectionInfo = new()
                {
                    ObjectCreator = null,
                    SerializeHandler = StringArraySerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateArrayInfo<string>(options, collectionInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private void StringArraySerializeHandler(System.Text.Json.Utf8JsonWriter writer, global::System.String[] value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartArray();

            for (int i = 0; i < value.Length; i++)
            {
                writer.WriteStringValue(value[i]);
            }

            writer.WriteEndArray();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PortalDataSerializationContext"/> class.
        /// </summary>
        public PortalDataSerializationContext() : base(null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PortalDataSerializationContext"/> class
        /// with a specified <see cref="System.Text.Json.JsonSerializerOptions"/>.
        /// </summary>
        public PortalDataSerializationContext(System.Text.Json.JsonSerializerOptions options) : base(options)
        {
        }

        private static bool TryGetTypeInfoForRuntimeCustomConverter<TJsonMetadataType>(System.Text.Json.JsonSerializerOptions options, out JsonTypeInfo<TJsonMetadataType> jsonTypeInfo)
        {
            JsonConverter converter = GetRuntimeConverterForType(typeof(TJsonMetadataType), options);
            if (converter != null)
            {
                jsonTypeInfo = JsonMetadataServices.CreateValueInfo<TJsonMetadataType>(options, converter);
                return true;
            }

            jsonTypeInfo = null;
            return false;
        }

        private static JsonConverter GetRuntimeConverterForType(Type type, JsonSerializerOptions options)
        {
            for (int i = 0; i < options.Converters.Count; i++)
            {
                JsonConverter? converter = options.Converters[i];
                if (converter != null && converter.CanConvert(type))
                {
                    return ExpandConverter(type, converter, options, validateCanConvert: false);
                }
            }

            return null;
        }

        private static JsonConverter ExpandConverter(Type type, JsonConverter converter, JsonSerializerOptions options, bool validateCanConvert = true)
        {
            if (validateCanConvert && !converter.CanConvert(type))
            {
                throw new InvalidOperationException(string.Format("The converter '{0}' is not compatible with the type '{1}'.", converter.GetType(), type));
            }

            if (converter is JsonConverterFactory factory)
            {
                converter = factory.CreateConverter(type, options);

                if (converter == null || converter is JsonConverterFactory)
                {
                    throw new InvalidOperationException(string.Format("The converter '{0}' cannot return null or a JsonConverterFactory instance.", factory.GetType()));
                }
            }

            return converter;
        }

        /// <summary>
        /// Gets the JSON serialization contract for a given type.
        /// </summary>
        /// <param name="type">The type to map to contract metadata.</param>
        /// <returns>The contract metadata for <paramref name="type"/>, or <see langword="null"/> if <paramref name="type"/> is not supported in the current context.</returns>
        public override JsonTypeInfo GetTypeInfo(Type type)
        {
            Options.TryGetTypeInfo(type, out JsonTypeInfo? typeInfo);
            return typeInfo!;
        }
        JsonTypeInfo? IJsonTypeInfoResolver.GetTypeInfo(Type type, JsonSerializerOptions options)
        {
            if (type == typeof(global::System.Boolean))
            {
                return Create_Boolean(options);
            }

            if (type == typeof(global::System.Boolean?))
            {
                return Create_NullableBoolean(options);
            }

            if (type == typeof(global::System.Double))
            {
                return Create_Double(options);
            }

            if (type == typeof(global::System.Double?))
            {
                return Create_NullableDouble(options);
            }

            if (type == typeof(global::System.Double[]))
            {
                return Create_DoubleArray(options);
            }

            if (type == typeof(global::System.Double[][]))
            {
                return Create_DoubleArrayArray(options);
            }

            if (type == typeof(global::Esri.ArcGISRuntime.Geometry.Envelope))
            {
                return Create_Envelope(options);
            }

            if (type == typeof(global::Esri.ArcGISRuntime.Geometry.GeometryDimension))
            {
                return Create_GeometryDimension(options);
            }

            if (type == typeof(global::Esri.ArcGISRuntime.Geometry.GeometryType))
            {
                return Create_GeometryType(options);
            }

            if (type == typeof(global::Esri.ArcGISRuntime.Geometry.LinearUnit))
            {
                return Create_LinearUnit(options);
            }

            if (type == typeof(global::Esri.ArcGISRuntime.Geometry.SpatialReference))
            {
                return Create_SpatialReference(options);
            }

            if (type == typeof(global::Esri.ArcGISRuntime.Geometry.Unit))
            {
                return Create_Unit(options);
            }

            if (type == typeof(global::Esri.ArcGISRuntime.Geometry.UnitType))
            {
                return Create_UnitType(options);
            }

            if (type == typeof(LoadStatus))
            {
                return Create_LoadStatus(options);
            }

            if (type == typeof(ArcGISPortal))
            {
                return Create_ArcGISPortal(options);
            }

            if (type == typeof(global::Esri.ArcGISRuntime.Portal.DataContracts.CommentOperationResult))
            {
                return Create_CommentOperationResult(options);
            }

            if (type == typeof(global::Esri.ArcGISRuntime.Portal.DataContracts.EnumOfGroups))
            {
                return Create_EnumOfGroups(options);
            }

            if (type == typeof(global::Esri.ArcGISRuntime.Portal.DataContracts.EnumOfItems))
            {
                return Create_EnumOfItems(options);
            }

            if (type == typeof(global::Esri.ArcGISRuntime.Portal.DataContracts.ExtentInfo))
            {
                return Create_ExtentInfo(options);
            }

            if (type == typeof(global::Esri.ArcGISRuntime.Portal.DataContracts.FolderInfo))
            {
                return Create_FolderInfo(options);
            }

            if (type == typeof(global::Esri.ArcGISRuntime.Portal.DataContracts.FolderOperationResult))
            {
                return Create_FolderOperationResult(options);
            }

            if (type == typeof(global::Esri.ArcGISRuntime.Portal.DataContracts.GroupInfo))
            {
                return Create_GroupInfo(options);
            }

            if (type == typeof(global::Esri.ArcGISRuntime.Portal.DataContracts.GroupInfo[]))
            {
                return Create_GroupInfoArray(options);
            }

            if (type == typeof(global::Esri.ArcGISRuntime.Portal.DataContracts.ItemComments))
            {
                return Create_ItemComments(options);
            }

            if (type == typeof(global::Esri.ArcGISRuntime.Portal.DataContracts.ItemOperationError))
            {
                return Create_ItemOperationError(options);
            }

            if (type == typeof(global::Esri.ArcGISRuntime.Portal.DataContracts.ItemOperationResult))
            {
                return Create_ItemOperationResult(options);
            }

            if (type == typeof(global::Esri.ArcGISRuntime.Portal.DataContracts.ItemOperationResult[]))
            {
                return Create_ItemOperationResultArray(options);
            }

            if (type == typeof(global::Esri.ArcGISRuntime.Portal.DataContracts.MoveItemsOperationResult))
            {
                return Create_MoveItemsOperationResult(options);
            }

            if (type == typeof(global::Esri.ArcGISRuntime.Portal.DataContracts.OperationResult))
            {
                return Create_OperationResult(options);
            }

            if (type == typeof(global::Esri.ArcGISRuntime.Portal.DataContracts.PortalItemModel))
            {
                return Create_PortalItemModel(options);
            }

            if (type == typeof(global::Esri.ArcGISRuntime.Portal.DataContracts.PortalItemModel[]))
            {
                return Create_PortalItemModelArray(options);
            }

            if (type == typeof(global::Esri.ArcGISRuntime.Portal.DataContracts.PortalSharingInfo))
            {
                return Create_PortalSharingInfo(options);
            }

            if (type == typeof(global::Esri.ArcGISRuntime.Portal.DataContracts.RelatedItemsResult))
            {
                return Create_RelatedItemsResult(options);
            }

            if (type == typeof(global::Esri.ArcGISRuntime.Portal.DataContracts.SearchResultInfo<PortalGroup, PortalGroup>))
            {
                return Create_SearchResultInfoPortalGroupPortalGroup(options);
            }

            if (type == typeof(global::Esri.ArcGISRuntime.Portal.DataContracts.SearchResultInfo<PortalItem, global::Esri.ArcGISRuntime.Portal.DataContracts.PortalItemModel>))
            {
                return Create_SearchResultInfoPortalItemPortalItemModel(options);
            }

            if (type == typeof(global::Esri.ArcGISRuntime.Portal.DataContracts.SearchResultInfo<PortalUser, PortalUser>))
            {
                return Create_SearchResultInfoPortalUserPortalUser(options);
            }

            if (type == typeof(global::Esri.ArcGISRuntime.Portal.DataContracts.ShareItemResult))
            {
                return Create_ShareItemResult(options);
            }

            if (type == typeof(global::Esri.ArcGISRuntime.Portal.DataContracts.SpatialReferenceInfo))
            {
                return Create_SpatialReferenceInfo(options);
            }

            if (type == typeof(global::Esri.ArcGISRuntime.Portal.DataContracts.UnshareItemResult))
            {
                return Create_UnshareItemResult(options);
            }

            if (type == typeof(global::Esri.ArcGISRuntime.Portal.DataContracts.UserItem))
            {
                return Create_UserItem(options);
            }

            if (type == typeof(ElevationServiceInfo))
            {
                return Create_ElevationServiceInfo(options);
            }

            if (type == typeof(ElevationServiceInfo[]))
            {
                return Create_ElevationServiceInfoArray(options);
            }

            if (type == typeof(GeocodeService))
            {
                return Create_GeocodeService(options);
            }

            if (type == typeof(GeocodeService[]))
            {
                return Create_GeocodeServiceArray(options);
            }

            if (type == typeof(HelperService))
            {
                return Create_HelperService(options);
            }

            if (type == typeof(HelperServices))
            {
                return Create_HelperServices(options);
            }

            if (type == typeof(PortalAccess))
            {
                return Create_PortalAccess(options);
            }

            if (type == typeof(PortalAppInfo))
            {
                return Create_PortalAppInfo(options);
            }

            if (type == typeof(PortalFolder))
            {
                return Create_PortalFolder(options);
            }

            if (type == typeof(PortalFolder[]))
            {
                return Create_PortalFolderArray(options);
            }

            if (type == typeof(PortalGroup))
            {
                return Create_PortalGroup(options);
            }

            if (type == typeof(PortalGroup[]))
            {
                return Create_PortalGroupArray(options);
            }

            if (type == typeof(PortalGroupUsers))
            {
                return Create_PortalGroupUsers(options);
            }

            if (type == typeof(PortalInfo))
            {
                return Create_PortalInfo(options);
            }

            if (type == typeof(PortalItem))
            {
                return Create_PortalItem(options);
            }

            if (type == typeof(PortalItemComment))
            {
                return Create_PortalItemComment(options);
            }

            if (type == typeof(PortalItemComment[]))
            {
                return Create_PortalItemCommentArray(options);
            }

            if (type == typeof(PortalItemGroups))
            {
                return Create_PortalItemGroups(options);
            }

            if (type == typeof(PortalItemType))
            {
                return Create_PortalItemType(options);
            }

            if (type == typeof(PortalUser))
            {
                return Create_PortalUser(options);
            }

            if (type == typeof(PortalUser[]))
            {
                return Create_PortalUserArray(options);
            }

            if (type == typeof(PortalUserContent))
            {
                return Create_PortalUserContent(options);
            }

            if (type == typeof(SubscriptionInfo))
            {
                return Create_SubscriptionInfo(options);
            }

            if (type == typeof(SubscriptionState))
            {
                return Create_SubscriptionState(options);
            }

            if (type == typeof(global::System.Collections.Generic.IEnumerable<ElevationServiceInfo>))
            {
                return Create_IEnumerableElevationServiceInfo(options);
            }

            if (type == typeof(global::System.Collections.Generic.IEnumerable<global::System.String>))
            {
                return Create_IEnumerableString(options);
            }

            if (type == typeof(global::System.Collections.Generic.IList<global::System.String>))
            {
                return Create_IListString(options);
            }

            if (type == typeof(global::System.Collections.Generic.IReadOnlyDictionary<global::System.String, global::System.Object>))
            {
                return Create_IReadOnlyDictionaryStringObject(options);
            }

            if (type == typeof(global::System.DateTime))
            {
                return Create_DateTime(options);
            }

            if (type == typeof(global::System.DateTimeOffset))
            {
                return Create_DateTimeOffset(options);
            }

            if (type == typeof(global::System.DayOfWeek))
            {
                return Create_DayOfWeek(options);
            }

            if (type == typeof(global::System.Globalization.Calendar))
            {
                return Create_Calendar(options);
            }

            if (type == typeof(global::System.Globalization.Calendar[]))
            {
                return Create_CalendarArray(options);
            }

            if (type == typeof(global::System.Globalization.CalendarAlgorithmType))
            {
                return Create_CalendarAlgorithmType(options);
            }

            if (type == typeof(global::System.Globalization.CalendarWeekRule))
            {
                return Create_CalendarWeekRule(options);
            }

            if (type == typeof(global::System.Globalization.CompareInfo))
            {
                return Create_CompareInfo(options);
            }

            if (type == typeof(global::System.Globalization.CultureInfo))
            {
                return Create_CultureInfo(options);
            }

            if (type == typeof(global::System.Globalization.CultureTypes))
            {
                return Create_CultureTypes(options);
            }

            if (type == typeof(global::System.Globalization.DateTimeFormatInfo))
            {
                return Create_DateTimeFormatInfo(options);
            }

            if (type == typeof(global::System.Globalization.DigitShapes))
            {
                return Create_DigitShapes(options);
            }

            if (type == typeof(global::System.Globalization.NumberFormatInfo))
            {
                return Create_NumberFormatInfo(options);
            }

            if (type == typeof(global::System.Globalization.SortVersion))
            {
                return Create_SortVersion(options);
            }

            if (type == typeof(global::System.Globalization.TextInfo))
            {
                return Create_TextInfo(options);
            }

            if (type == typeof(global::System.Guid))
            {
                return Create_Guid(options);
            }

            if (type == typeof(global::System.Uri))
            {
                return Create_Uri(options);
            }

            if (type == typeof(global::System.Int32))
            {
                return Create_Int32(options);
            }

            if (type == typeof(global::System.Int32[]))
            {
                return Create_Int32Array(options);
            }

            if (type == typeof(global::System.Int64))
            {
                return Create_Int64(options);
            }

            if (type == typeof(global::System.Object))
            {
                return Create_Object(options);
            }

            if (type == typeof(global::System.String))
            {
                return Create_String(options);
            }

            if (type == typeof(global::System.String[]))
            {
                return Create_StringArray(options);
            }

            return null;
        }
    }
}
