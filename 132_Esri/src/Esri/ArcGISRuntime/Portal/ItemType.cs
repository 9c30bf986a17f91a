/*
 * Lists portal item types for data contract serialization, where each member travels as its
 * EnumMember text, such as "Web Map", instead of its identifier or number. The numbers are
 * explicit and run from 1 to 58 without gaps, with Other at 0, so stored integers keep their
 * meaning only while these numbers stay put.
 */
using System.Runtime.Serialization;

namespace Esri.ArcGISRuntime.Portal
{
    /// <summary>
    /// With DataContract on an enum, the data contract serializer handles only members marked
    /// EnumMember, and it writes and reads their Value strings.
    /// </summary>
    [DataContract]
    public enum ItemType
    {
        /// <summary>
        /// The Value text can differ from the identifier by spaces: MapDocument is written as "Map
        /// Document", and reading expects that spaced form.
        /// </summary>
        [EnumMember(Value = "Map Document")]
        MapDocument = 1,

        [EnumMember(Value = "Explorer Map")]
        ExplorerMap = 2,

        [EnumMember(Value = "Globe Document")]
        GlobeDocument = 3,

        [EnumMember(Value = "Scene Document")]
        SceneDocument = 4,

        [EnumMember(Value = "Published Map")]
        PublishedMap = 5,

        [EnumMember(Value = "Map Package")]
        MapPackage = 6,

        [EnumMember(Value = "Geoprocessing Package")]
        GeoprocessingPackage = 7,

        [EnumMember(Value = "Locator Package")]
        LocatorPackage = 8,

        [EnumMember(Value = "Tile Package")]
        TilePackage = 9,

        [EnumMember(Value = "Windows Mobile Package")]
        WindowsMobilePackage = 10,

        [EnumMember(Value = "Desktop Application Template")]
        DesktopApplicationTemplate = 11,

        [EnumMember(Value = "Map Template")]
        MapTemplate = 12,

        [EnumMember(Value = "Code Sample")]
        CodeSample = 13,

        [EnumMember(Value = "Geoprocessing Sample")]
        GeoprocessingSample = 14,

        [EnumMember(Value = "Service Definition")]
        ServiceDefinition = 15,

        /// <summary>
        /// Here the Value matches the identifier exactly, as it also does for KML, WMS, WMTS, CSV,
        /// PDF, Image, Shapefile and Other.
        /// </summary>
        [EnumMember(Value = "Layer")]
        Layer = 16,

        [EnumMember(Value = "Layer Package")]
        LayerPackage = 17,

        [EnumMember(Value = "Explorer Layer")]
        ExplorerLayer = 18,

        /// <summary>
        /// Add In members are written as separate words, as in "Desktop Add In", although the
        /// identifier joins them.
        /// </summary>
        [EnumMember(Value = "Desktop Add In")]
        DesktopAddIn = 19,

        [EnumMember(Value = "Explorer Add In")]
        ExplorerAddIn = 20,

        [EnumMember(Value = "Map Service")]
        MapService = 21,

        [EnumMember(Value = "Geocoding Service")]
        GeocodingService = 22,

        [EnumMember(Value = "Network Analysis Service")]
        NetworkAnalysisService = 23,

        [EnumMember(Value = "Globe Service")]
        GlobeService = 24,

        [EnumMember(Value = "Geoprocessing Service")]
        GeoprocessingService = 25,

        [EnumMember(Value = "Geodata Service")]
        GeodataService = 26,

        [EnumMember(Value = "Image Service")]
        ImageService = 27,

        [EnumMember(Value = "Geometry Service")]
        GeometryService = 28,

        [EnumMember(Value = "Feature Service")]
        FeatureService = 29,

        [EnumMember(Value = "KML")]
        KML = 30,

        [EnumMember(Value = "WMS")]
        WMS = 31,

        [EnumMember(Value = "WMTS")]
        WMTS = 32,

        [EnumMember(Value = "Web Map")]
        WebMap = 33,

        [EnumMember(Value = "Web Mapping Application")]
        WebMappingApplication = 34,

        [EnumMember(Value = "Mobile Application")]
        MobileApplication = 35,

        [EnumMember(Value = "Code Attachment")]
        CodeAttachment = 36,

        [EnumMember(Value = "Featured Items")]
        FeaturedItems = 37,

        [EnumMember(Value = "Feature Collection")]
        FeatureCollection = 38,

        [EnumMember(Value = "Feature Collection Template")]
        FeatureCollectionTemplate = 39,

        [EnumMember(Value = "Symbol Set")]
        SymbolSet = 40,

        [EnumMember(Value = "Color Set")]
        ColorSet = 41,

        [EnumMember(Value = "Collection Definition")]
        CollectionDefinition = 42,

        [EnumMember(Value = "CSV")]
        CSV = 43,

        [EnumMember(Value = "Shapefile")]
        Shapefile = 44,

        [EnumMember(Value = "Operation View")]
        OperationView = 45,

        [EnumMember(Value = "Operations Dashboard Add In")]
        OperationsDashboardAddIn = 46,

        [EnumMember(Value = "CityEngine Web Scene")]
        CityEngineWebScene = 47,

        [EnumMember(Value = "Workflow Manager Package")]
        WorkflowManagerPackage = 48,

        [EnumMember(Value = "ArcPad Package")]
        ArcPadPackage = 49,

        [EnumMember(Value = "Microsoft Word")]
        MicrosoftWord = 50,

        [EnumMember(Value = "Microsoft PowerPoint")]
        MicrosoftPowerPoint = 51,

        [EnumMember(Value = "Microsoft Excel")]
        MicrosoftExcel = 52,

        [EnumMember(Value = "PDF")]
        PDF = 53,

        [EnumMember(Value = "Image")]
        Image = 54,

        [EnumMember(Value = "Visio Document")]
        VisioDocument = 55,

        [EnumMember(Value = "Document Link")]
        DocumentLink = 56,

        [EnumMember(Value = "Rule Package")]
        RulePackage = 57,

        /// <summary>
        /// This is the highest number in use; a new member needs an unused number, such as 59, and
        /// its own EnumMember text.
        /// </summary>
        [EnumMember(Value = "Scene Service")]
        SceneService = 58,
        
        /// <summary>
        /// Other is declared last but has the value zero, so default(ItemType) and any unset
        /// ItemType field are Other, which travels as "Other".
        /// </summary>
        [EnumMember(Value = "Other")]
        Other = 0,
    }
}
