using System.Runtime.Serialization;


namespace ESRI.ArcGIS.Client.Portal
{
    /// <summary>
    /// Account access for a Portal item.
    /// </summary>
    [DataContract]
    public enum PortalAccess
    {
        /// <summary>
        /// Private access -- item is shown only to its owner.
        /// </summary>
        [EnumMember(Value = "private")]
        Private,

        /// <summary>
        /// Shared -- item is shared with one or more specific groups.
        /// </summary>
        [EnumMember(Value = "shared")]
        Shared,

        /// <summary>
        /// Organization -- item is public within its organization.
        /// </summary>
        [EnumMember(Value = "org")]
        Organization,

        /// <summary>
        /// Public -- item is public across ArcGIS Online.
        /// </summary>
        [EnumMember(Value = "public")]
        Public,
    }

    /// <summary>
    /// Type of a Portal item.
    /// </summary>
    [DataContract]
    public enum ItemType
    {
        /// <summary>
        /// Map Document item type. 
        /// </summary>
        [EnumMember(Value = "Map Document")]
        MapDocument = 1,

        /// <summary>
        /// Explorer Map item type.
        /// </summary>
        [EnumMember(Value = "Explorer Map")]
        ExplorerMap,

        /// <summary>
        /// Globe Document item type. 
        /// </summary>
        [EnumMember(Value = "Globe Document")]
        GlobeDocument,

        /// <summary>
        /// Scene Document item type. 
        /// </summary>
        [EnumMember(Value = "Scene Document")]
        SceneDocument,

        /// <summary>
        /// Published Map item type. 
        /// </summary>
        [EnumMember(Value = "Published Map")]
        PublishedMap,

        /// <summary>
        /// Map Package item type. 
        /// </summary>
        [EnumMember(Value = "Map Package")]
        MapPackage,

        /// <summary>
        /// Geoprocessing Package item type. 
        /// </summary>
        [EnumMember(Value = "Geoprocessing Package")]
        GeoprocessingPackage,

        /// <summary>
        /// Locator Package item type. 
        /// </summary>
        [EnumMember(Value = "Locator Package")]
        LocatorPackage,

        /// <summary>
        /// Tile Package item type. 
        /// </summary>
        [EnumMember(Value = "Tile Package")]
        TilePackage,

        /// <summary>
        /// Windows Mobile Package item type. 
        /// </summary>
        [EnumMember(Value = "Windows Mobile Package")]
        WindowsMobilePackage,

        /// <summary>
        /// Desktop Application Template item type. 
        /// </summary>
        [EnumMember(Value = "Desktop Application Template")]
        DesktopApplicationTemplate,

        /// <summary>
        /// Map Template item type. 
        /// </summary>
        [EnumMember(Value = "Map Template")]
        MapTemplate,

        /// <summary>
        /// Code Sample item type. 
        /// </summary>
        [EnumMember(Value = "Code Sample")]
        CodeSample,

        /// <summary>
        /// Geoprocessing Sample item type. 
        /// </summary>
        [EnumMember(Value = "Geoprocessing Sample")]
        GeoprocessingSample,

        /// <summary>
        /// Service Definition item type. 
        /// </summary>
        [EnumMember(Value = "Service Definition")]
        ServiceDefinition,

        /// <summary>
        /// Layer item type. 
        /// </summary>
        [EnumMember(Value = "Layer")]
        Layer,

        /// <summary>
        /// LayerPackage item type. 
        /// </summary>
        [EnumMember(Value = "Layer Package")]
        LayerPackage,

        /// <summary>
        /// ExplorerLayer item type. 
        /// </summary>
        [EnumMember(Value = "Explorer Layer")]
        ExplorerLayer,

        /// <summary>
        /// Desktop Add-In item type. 
        /// </summary>
        [EnumMember(Value = "Desktop Add In")]
        DesktopAddIn,

        /// <summary>
        /// Explorer Add-In item type. 
        /// </summary>
        [EnumMember(Value = "Explorer Add In")]
        ExplorerAddIn,

        /// <summary>
        /// Map Service item type. 
        /// </summary>
        [EnumMember(Value = "Map Service")]
        MapService,

        /// <summary>
        /// Geocoding Service item type. 
        /// </summary>
        [EnumMember(Value = "Geocoding Service")]
        GeocodingService,

        /// <summary>
        /// Network Analysis Service item type. 
        /// </summary>
        [EnumMember(Value = "Network Analysis Service")]
        NetworkAnalysisService,

        /// <summary>
        /// Globe Service item type. 
        /// </summary>
        [EnumMember(Value = "Globe Service")]
        GlobeService,

        /// <summary>
        /// Geoprocessing Service item type. 
        /// </summary>
        [EnumMember(Value = "Geoprocessing Service")]
        GeoprocessingService,

        /// <summary>
        /// Geodata Service item type. 
        /// </summary>
        [EnumMember(Value = "Geodata Service")]
        GeodataService,

        /// <summary>
        /// Image Service item type. 
        /// </summary>
        [EnumMember(Value = "Image Service")]
        ImageService,

        /// <summary>
        /// Geometry Service item type. 
        /// </summary>
        [EnumMember(Value = "Geometry Service")]
        GeometryService,

        /// <summary>
        /// Feature Service item type. 
        /// </summary>
        [EnumMember(Value = "Feature Service")]
        FeatureService,

        /// <summary>
        /// KML item type. 
        /// </summary>
        [EnumMember(Value = "KML")]
        KML,

        /// <summary>
        /// WMS item type. 
        /// </summary>
        [EnumMember(Value = "WMS")]
        WMS,

        /// <summary>
        /// WMTS item type. 
        /// </summary>
        [EnumMember(Value = "WMTS")]
        WMTS,

        /// <summary>
        /// Web Map item type. 
        /// </summary>
        [EnumMember(Value = "Web Map")]
        WebMap,

        /// <summary>
        /// Web Mapping Application item type. 
        /// </summary>
        [EnumMember(Value = "Web Mapping Application")]
        WebMappingApplication,

        /// <summary>
        /// Mobile Application item type. 
        /// </summary>
        [EnumMember(Value = "Mobile Application")]
        MobileApplication,

        /// <summary>
        /// Code Attachment item type. 
        /// </summary>
        [EnumMember(Value = "Code Attachment")]
        CodeAttachment,

        /// <summary>
        /// Featured Items item type. 
        /// </summary>
        [EnumMember(Value = "Featured Items")]
        FeaturedItems,

        /// <summary>
        /// Feature Collection item type.
        /// </summary>
        [EnumMember(Value = "Feature Collection")]
        FeatureCollection,

        /// <summary>
        /// Feature Collection Template item type.
        /// </summary>
        [EnumMember(Value = "Feature Collection Template")]
        FeatureCollectionTemplate,

        /// <summary>
        /// Symbol Set item type.
        /// </summary>
        [EnumMember(Value = "Symbol Set")]
        SymbolSet,

        /// <summary>
        /// Color Set item type.
        /// </summary>
        [EnumMember(Value = "Color Set")]
        ColorSet,

        /// <summary>
        /// Collection Definition item type.
        /// </summary>
        [EnumMember(Value = "Collection Definition")]
        CollectionDefinition,

        /// <summary>
        /// CSV
        /// </summary>
        [EnumMember(Value = "CSV")]
        CSV,

        /// <summary>
        /// Shapefile
        /// </summary>
        [EnumMember(Value = "Shapefile")]
        Shapefile,

        /// <summary>
        /// Operation View
        /// </summary>
        [EnumMember(Value = "Operation View")]
        OperationView,

        /// <summary>
        /// Operations Dashboard Add-In
        /// </summary>
        [EnumMember(Value = "Operations Dashboard Add In")]
        OperationsDashboardAddIn,

        /// <summary>
        /// CityEngine Web Scene
        /// </summary>
        [EnumMember(Value = "CityEngine Web Scene")]
        CityEngineWebScene,

        /// <summary>
        /// Workflow Manager Package
        /// </summary>
        [EnumMember(Value = "Workflow Manager Package")]
        WorkflowManagerPackage,

        /// <summary>
        /// ArcPad Package
        /// </summary>
        [EnumMember(Value = "ArcPad Package")]
        ArcPadPackage,

        /// <summary>
        /// Microsoft Word
        /// </summary>
        [EnumMember(Value = "Microsoft Word")]
        MicrosoftWord,

        /// <summary>
        /// Microsoft PowerPoint
        /// </summary>
        [EnumMember(Value = "Microsoft PowerPoint")]
        MicrosoftPowerPoint,

        /// <summary>
        /// Microsoft Excel
        /// </summary>
        [EnumMember(Value = "Microsoft Excel")]
        MicrosoftExcel,

        /// <summary>
        /// PDF
        /// </summary>
        [EnumMember(Value = "PDF")]
        PDF,

        /// <summary>
        /// Image
        /// </summary>
        [EnumMember(Value = "Image")]
        Image,

        /// <summary>
        /// Visio Document
        /// </summary>
        [EnumMember(Value = "Visio Document")]
        VisioDocument,

        /// <summary>
        /// Document Link
        /// </summary>
        [EnumMember(Value = "Document Link")]
        DocumentLink,

        /// <summary>
        /// Rule Package
        /// </summary>
        [EnumMember(Value = "Rule Package")]
        RulePackage,

        /// <summary>
        /// Other, unrecognized item type.
        /// </summary>
        [EnumMember(Value = "Other")]
        Other = 0,
    }

    /// <summary>
    /// Portal Mode
    /// </summary>
    [DataContract]
    public enum PortalMode
    {
        /// <summary>
        /// Multi Tenant mode
        /// </summary>
        [EnumMember(Value="multitenant")]
        MultiTenant,
        /// <summary>
        /// Single Tenant mode
        /// </summary>
        [EnumMember(Value="singletenant")]
        SingleTenant
    }

    /// <summary>
    /// The sort order for a Query.
    /// </summary>
    [DataContract]
    public enum QuerySortOrder
    {
        /// <summary>
        /// Ascending order.
        /// </summary>
        [EnumMember(Value="asc")]
        Ascending,

        /// <summary>
        /// Descending order.
        /// </summary>
        [EnumMember(Value="desc")]
        Descending,
    }

    /// <summary>
    /// An enumeration of direction of relationship among items.
    /// </summary>
    public enum RelationshipDirection
    {
        /// <summary>
        /// Forward relationship, where a query is executed to get children items of a source item.
        /// </summary>
        [EnumMember(Value="forward")]
        Forward,

        /// <summary>
        /// Reverse relationship, where a query is executed to get parent items of a target item.
        /// </summary>
        [EnumMember(Value="reverse")]
        Reverse,
    }

    /// <summary>
    /// Type of relationship between Portal items.
    /// </summary>
    [DataContract]
    public enum RelationshipType
    {
        /// <summary>
        /// Map to Service Relationship type
        /// </summary>
        [EnumMember(Value="Map2Service")]
        Map2Service,

        /// <summary>
        /// Web Mapping Application to Codeattachment Service Relationship type
        /// </summary>
        [EnumMember(Value="WMA2Code")]
        WebMappingApplication2Code,

        /// <summary>
        /// Map to MapArea Relationship type
        /// </summary>
        [EnumMember(Value="Map2FeatureCollection")]
        Map2FeatureCollection,

        /// <summary>
        /// FeaturedItems to Item Service Relationship type
        /// </summary>
        [EnumMember(Value="FeaturedItems2Item")]
        FeaturedItems2Item,

        /// <summary>
        /// Mobile Application to Code Attachment Relationship type
        /// </summary>
        [EnumMember(Value="MobileApp2Code")]
        MobileApp2Code,

        /// <summary>
        /// Service to Data Relationship type
        /// </summary>
        [EnumMember(Value = "Service2Data")]
        Service2Data,

        /// <summary>
        /// Service to Service Relationship type
        /// </summary>
        [EnumMember(Value = "Service2Service")]
        Service2Service,

    }

    /// <summary>
    /// Community member type.
    /// </summary>
    [DataContract]
    public enum MemberType
    {
        /// <summary>
        /// The owner.
        /// </summary>
        [EnumMember(Value="owner")]
        Owner,

        /// <summary>
        /// A Portal administrator
        /// </summary>
        [EnumMember(Value="admin")]
        Admin,

        /// <summary>
        /// A community member; e.g. not the owner or an administrator.
        /// </summary>
        [EnumMember(Value="member")]
        Member,

        /// <summary>
        /// No known membership; active member type is unknown.
        /// </summary>
        [EnumMember(Value="none")]
        None,
    }

    /// <summary>
    /// Role of a Portal User
    /// </summary>
    [DataContract]
    public enum UserRole
    {
        /// <summary>
        /// Normal user permission
        /// </summary>
        [EnumMember(Value="org_user")]
        User,
        /// <summary>
        /// Admin permission
        /// </summary>
        [EnumMember(Value="org_admin")]
        Admin,
        /// <summary>
        /// Publisher permission
        /// </summary>
        [EnumMember(Value="org_publisher")]
        Publisher,
    }

    /// <summary>
    /// Units.
    /// </summary>
    [DataContract]
    public enum PortalUnits
    {
        /// <summary>
        /// English units.
        /// </summary>
        [EnumMember(Value="english")]
        English = 1,

        /// <summary>
        /// MetricUnits.
        /// </summary>
        [EnumMember(Value="metric")]
        Metric = 2,

        /// <summary>
        /// Units is unknown.
        /// </summary>
        Unknown = 0,
    }
}
