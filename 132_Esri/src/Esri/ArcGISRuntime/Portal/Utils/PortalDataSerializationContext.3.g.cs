namespace Esri.ArcGISRuntime.Portal.Utils
{
    internal partial class PortalDataSerializationContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        private void PortalInfoSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Esri.ArcGISRuntime.Portal.Utils.PortalInfo value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            ((global::System.Text.Json.Serialization.IJsonOnSerializing)value).OnSerializing();
            writer.WriteStartObject();

            writer.WritePropertyName(PropName_portal);
            ArcGISPortalSerializeHandler(writer, value.Portal);

            writer.WritePropertyName(PropName_user);
            PortalUserSerializeHandler(writer, value.User);

            writer.WriteString(PropName_portalName, value.PortalName);
            writer.WriteString(PropName_portalMode, value.PortalModeInternal);
            writer.WriteString(PropName_access, value.AccessInternal);
            writer.WriteString(PropName_thumbnail, value.ThumbnailPath);
            writer.WriteString(PropName_id, value.OrganizationId);
            writer.WriteString(PropName_name, value.OrganizationName);
            writer.WriteString(PropName_description, value.OrganizationDescription);
            writer.WriteString(PropName_customBaseUrl, value.CustomBaseDomain);
            writer.WriteString(PropName_urlKey, value.OrganizationSubdomain);
            writer.WriteBoolean(PropName_commentsEnabled, value.IsCommentsEnabled);
            writer.WritePropertyName(PropName_defaultExtent);
            ExtentInfoSerializeHandler(writer, value.ExtentInfo);
            writer.WriteBoolean(PropName_canSharePublic, value.CanSharePublic);
            writer.WritePropertyName(PropName_canShareBingPublic);
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.CanShareBingPublic, NullableBoolean);
            writer.WriteBoolean(PropName_canSearchPublic, value.CanSearchPublic);
            writer.WriteString(PropName_featuredItemsGroupQuery, value.FeaturedItemsGroupQuery);
            writer.WriteString(PropName_basemapGalleryGroupQuery, value.BasemapGalleryGroupQuery);
            writer.WriteString(PropName_devBasemapGalleryGroupQuery, value.DeveloperBasemapGalleryGroupQuery);
            writer.WriteString(EncodedPropName_3344426173656D617047616C6C65727947726F75705175657279, value.Basemap3DGalleryGroupQuery);
            writer.WriteString(PropName_default3DBasemapQuery, value.Default3DBasemapQuery);
            writer.WriteBoolean(PropName_use3dBasemaps, value.Use3DBasemaps);
            writer.WriteBoolean(PropName_useDefault3dBasemap, value.UseDefault3DBasemap);
            writer.WriteString(PropName_vectorBasemapGalleryGroupQuery, value.VectorBasemapGalleryGroupQuery);
            writer.WriteBoolean(PropName_useVectorBasemaps, value.UseVectorBasemaps);
            writer.WriteString(PropName_homePageFeaturedContent, value.HomePageFeaturedContentGroupQuery);
            writer.WritePropertyName(PropName_featuredGroups);
            GroupInfoArraySerializeHandler(writer, value.FeaturedGroupsInternal);
            writer.WriteString(PropName_livingAtlasGroupQuery, value.LivingAtlasGroupQuery);
            writer.WritePropertyName(PropName_subscriptionInfo);
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.SubscriptionInfo, SubscriptionInfo);
            writer.WriteBoolean(PropName_supportsOAuth, value.SupportsOAuth);
            writer.WriteString(PropName_bingKey, value.BingKey);
            writer.WritePropertyName(PropName_helperServices);
            HelperServicesSerializeHandler(writer, value.HelperServices);
            writer.WriteBoolean(PropName_isReadOnly, value.IsReadOnly);
            writer.WriteBoolean(PropName_allSSL, value.IsAllSSL);
            writer.WritePropertyName(PropName_authorizedCrossOriginDomains);
            StringArraySerializeHandler(writer, value.AuthorizedCrossOriginDomains);
            writer.WriteNumber(PropName_created, value.CreatedInternal);
            writer.WriteString(PropName_culture, value.CultureInfo);
            writer.WriteNumber(PropName_homePageFeaturedContentCount, value.HomePageFeaturedContentCount);
            writer.WriteString(PropName_ipCntryCode, value.IPCountryCode);
            writer.WriteBoolean(PropName_isPortal, value.IsPortal);
            writer.WriteNumber(PropName_modified, value.ModifiedInternal);
            writer.WriteString(PropName_portalThumbnail, value.PortalThumbnailPath);
            writer.WriteString(PropName_readOnlyMessage, value.ReadOnlyMessage);
            writer.WriteBoolean(PropName_showHomePageDescription, value.ShowHomePageDescription);
            writer.WriteString(PropName_portalHostname, value.HostName);
            writer.WriteBoolean(PropName_eueiEnabled, value.EueiEnabled);
            writer.WritePropertyName(PropName_appInfo);
            PortalAppInfoSerializeHandler(writer, value.AppInfo);
            writer.WriteString(PropName_stylesGroupQuery, value.StylesGroupQuery);
            writer.WriteString(PropName_symbolSetsGroupQuery, value.SymbolSetsGroupQuery);
            writer.WriteString(PropName_currentVersion, value.CurrentVersion);

            writer.WriteEndObject();
        }

        /// <summary>
        /// The JsonTypeInfo for global::Esri.ArcGISRuntime.Portal.Utils.PortalItem.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Esri.ArcGISRuntime.Portal.Utils.PortalItem> PortalItem
        {
            get => _PortalItem ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Esri.ArcGISRuntime.Portal.Utils.PortalItem>)Options.GetTypeInfo(typeof(global::Esri.ArcGISRuntime.Portal.Utils.PortalItem));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Esri.ArcGISRuntime.Portal.Utils.PortalItem> Create_PortalItem(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Esri.ArcGISRuntime.Portal.Utils.PortalItem>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Esri.ArcGISRuntime.Portal.Utils.PortalItem> jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Esri.ArcGISRuntime.Portal.Utils.PortalItem>
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => PortalItemPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    SerializeHandler = PortalItemSerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Esri.ArcGISRuntime.Portal.Utils.PortalItem>(options, objectInfo);
                jsonTypeInfo.NumberHandling = default;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
