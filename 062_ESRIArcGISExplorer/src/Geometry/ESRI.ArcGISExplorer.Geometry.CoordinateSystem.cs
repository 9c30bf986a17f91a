/*
 * Exposes a fixed set of national and local grid coordinate systems as static read-only
 * properties, each built by passing one hard-coded integer to
 * CoordinateSystem.CreateLightWeightInstance. The properties keep no backing field or cache, so
 * every read calls the factory again with the same integer, and callers get whatever that call
 * returns. Every property here carries two attributes: EditorBrowsableState.Never hides it from
 * IntelliSense in referencing projects, and ObsoleteAttribute with only a message makes any use a
 * compiler warning rather than an error. Most messages name a regional class such as Africa or
 * Europe, and a few state that the system is no longer valid. The nested classes are declared
 * partial, so more members of NationalGrids and ProjectedCoordinateSystems can come from other
 * declarations.
 */
namespace ESRI.ArcGISExplorer.Geometry {
  public sealed partial class CoordinateSystem : ESRI.ArcGISExplorer.Internal.IDisposableWrapper, System.Xml.Serialization.IXmlSerializable {
    public static partial class ProjectedCoordinateSystems {
      // A class with one more more properties that represent national and local coordinate systems.
      public static partial class NationalGrids {
        /// <summary>
        /// Reading this property calls CreateLightWeightInstance(2083) each time. Its warning text
        /// directs callers to the Argentina class under NationalGrids. Because the Obsolete
        /// attribute has no error flag, existing code that uses the property still compiles, with a
        /// warning.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ObsoleteAttribute("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Argentina.")]
        public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem HitoXVIII1963Argentina2 { get { return CoordinateSystem.CreateLightWeightInstance(2083); } }
        
        /// <summary>
        /// Each read passes 3407 to the factory. Code that compiles against this property gets a
        /// warning pointing at the Asia class, alongside HongKong1980Grid below, which uses a
        /// different code.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ObsoleteAttribute("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Asia.")]
        public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem HongKong1963GridSystem { get { return CoordinateSystem.CreateLightWeightInstance(3407); } }
        
        /// <summary>
        /// Each read passes 2326, which differs from the 3407 used by HongKong1963GridSystem, so
        /// the two Hong Kong properties are not interchangeable.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ObsoleteAttribute("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Asia.")]
        public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem HongKong1980Grid { get { return CoordinateSystem.CreateLightWeightInstance(2326); } }
        
        /// <summary>
        /// Starts a run of IGC1962 Congo zones whose codes rise by one as the zone in the name
        /// rises by two: Zone12 passes 3318, Zone14 3319, and so on up to Zone30 with 3327.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ObsoleteAttribute("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Africa.")]
        public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem IGC1962CongoTMZone12 { get { return CoordinateSystem.CreateLightWeightInstance(3318); } }
        
        /// <summary>
        /// Zone14 passes 3319, one above Zone12. The warning text directs callers to the Africa
        /// class.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ObsoleteAttribute("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Africa.")]
        public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem IGC1962CongoTMZone14 { get { return CoordinateSystem.CreateLightWeightInstance(3319); } }
        
        /// <summary>
        /// Zone16 passes 3320 in the same sequence: 3318 + (16 − 12) / 2 = 3320.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ObsoleteAttribute("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Africa.")]
        public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem IGC1962CongoTMZone16 { get { return CoordinateSystem.CreateLightWeightInstance(3320); } }
        
        /// <summary>
        /// Zone18 passes 3321: 3318 + (18 − 12) / 2.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ObsoleteAttribute("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Africa.")]
        public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem IGC1962CongoTMZone18 { get { return CoordinateSystem.CreateLightWeightInstance(3321); } }
        
        /// <summary>
        /// Zone20 passes 3322 in the same progression.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ObsoleteAttribute("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Africa.")]
        public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem IGC1962CongoTMZone20 { get { return CoordinateSystem.CreateLightWeightInstance(3322); } }
        
        /// <summary>
        /// Zone22 passes 3323. Kasai1953CongoTMZone22 below shares the zone number in its name but
        /// passes 3316, so the datum prefix selects the code, not the zone alone.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ObsoleteAttribute("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Africa.")]
        public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem IGC1962CongoTMZone22 { get { return CoordinateSystem.CreateLightWeightInstance(3323); } }
        
        /// <summary>
        /// Zone24 passes 3324, which also differs from Kasai1953CongoTMZone24's 3317.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ObsoleteAttribute("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Africa.")]
        public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem IGC1962CongoTMZone24 { get { return CoordinateSystem.CreateLightWeightInstance(3324); } }
        
        /// <summary>
        /// Zone26 passes 3325 in the IGC1962 sequence.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ObsoleteAttribute("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Africa.")]
        public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem IGC1962CongoTMZone26 { get { return CoordinateSystem.CreateLightWeightInstance(3325); } }
        
        /// <summary>
        /// Zone28 passes 3326 in the IGC1962 sequence.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ObsoleteAttribute("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Africa.")]
        public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem IGC1962CongoTMZone28 { get { return CoordinateSystem.CreateLightWeightInstance(3326); } }
        
        /// <summary>
        /// Zone30 ends the IGC1962 run with 3327: 3318 + (30 − 12) / 2 = 3327.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ObsoleteAttribute("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Africa.")]
        public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem IGC1962CongoTMZone30 { get { return CoordinateSystem.CreateLightWeightInstance(3327); } }
        
        /// <summary>
        /// Starts the IGCB1955 Congo zones, a separate run from IGC1962: Zone12 passes 3339, and
        /// the next two zones step by one.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ObsoleteAttribute("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Africa.")]
        public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem IGCB1955CongoTMZone12 { get { return CoordinateSystem.CreateLightWeightInstance(3339); } }
        
        /// <summary>
        /// Zone14 passes 3340, one above IGCB1955 Zone12.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ObsoleteAttribute("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Africa.")]
        public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem IGCB1955CongoTMZone14 { get { return CoordinateSystem.CreateLightWeightInstance(3340); } }
        
        /// <summary>
        /// Zone16 passes 3341 and ends the IGCB1955 run. Like the others, its warning points to the
        /// Africa class.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ObsoleteAttribute("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Africa.")]
        public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem IGCB1955CongoTMZone16 { get { return CoordinateSystem.CreateLightWeightInstance(3341); } }
        
        /// <summary>
        /// Each read passes 3176. The Obsolete warning directs callers to the Asia class.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ObsoleteAttribute("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Asia.")]
        public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem Indian1960TM106NE { get { return CoordinateSystem.CreateLightWeightInstance(3176); } }
        
        /// <summary>
        /// Each read passes 2157. The warning text points to the Europe class. The property name is
        /// used as it stands, since renaming a public member would break callers that compile
        /// against it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ObsoleteAttribute("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Europe.")]
        public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem IRENET95IrishTranverseMercator { get { return CoordinateSystem.CreateLightWeightInstance(2157); } }
        
        /// <summary>
        /// Each read passes 29902, a larger value than most neighbours, so codes here are not
        /// confined to one numeric range.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ObsoleteAttribute("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Europe.")]
        public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem IrishNationalGrid { get { return CoordinateSystem.CreateLightWeightInstance(29902); } }
        
        /// <summary>
        /// Each read passes 3057, with a warning pointing to the Europe class.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ObsoleteAttribute("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Europe.")]
        public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem ISN1993Lambert1993 { get { return CoordinateSystem.CreateLightWeightInstance(3057); } }
        
        /// <summary>
        /// Each read passes 2039, with a warning pointing to the Asia class.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ObsoleteAttribute("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Asia.")]
        public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem IsraelTMGrid { get { return CoordinateSystem.CreateLightWeightInstance(2039); } }
        
        /// <summary>
        /// Each read passes 3448. The warning text names the Oceans class, as JamaicaGrid below
        /// does.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ObsoleteAttribute("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Oceans.")]
        public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem JAD2001JamaicaGrid { get { return CoordinateSystem.CreateLightWeightInstance(3448); } }
        
        /// <summary>
        /// Each read passes 24200, not the 3448 of JAD2001JamaicaGrid, so the two Jamaica
        /// properties return systems built from different codes.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ObsoleteAttribute("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Oceans.")]
        public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem JamaicaGrid { get { return CoordinateSystem.CreateLightWeightInstance(24200); } }
        
        /// <summary>
        /// Each read passes 102158, one of several six-digit codes in this class. The factory
        /// receives them the same way as the four- and five-digit ones.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ObsoleteAttribute("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Asia.")]
        public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem JordanJTM { get { return CoordinateSystem.CreateLightWeightInstance(102158); } }
        
        /// <summary>
        /// The Indian-yards variant passes 102064, one above the 102063 used by
        /// KandawalaCeylonBeltMeters below, so the unit in the name changes the code.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ObsoleteAttribute("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Asia.")]
        public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem KandawalaCeylonBeltIndianYards1937 { get { return CoordinateSystem.CreateLightWeightInstance(102064); } }
        
        /// <summary>
        /// The metres variant passes 102063. Its warning, like the yards variant's, points to the
        /// Asia class.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ObsoleteAttribute("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Asia.")]
        public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem KandawalaCeylonBeltMeters { get { return CoordinateSystem.CreateLightWeightInstance(102063); } }
        
        /// <summary>
        /// Kasai1953 Zone22 passes 3316, and Zone24 below passes 3317. These are distinct from the
        /// IGC1962 codes for the same zone numbers.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ObsoleteAttribute("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Africa.")]
        public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem Kasai1953CongoTMZone22 { get { return CoordinateSystem.CreateLightWeightInstance(3316); } }
        
        /// <summary>
        /// Zone24 passes 3317, one above Kasai1953 Zone22.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ObsoleteAttribute("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Africa.")]
        public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem Kasai1953CongoTMZone24 { get { return CoordinateSystem.CreateLightWeightInstance(3317); } }
        
        /// <summary>
        /// Each read still passes 3314. Unlike most members, its Obsolete message names no new
        /// location and only states that the system is no longer valid, so callers get a warning
        /// with no replacement named.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ObsoleteAttribute("No longer a valid CoordinateSystem.")]
        public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem Katanga1955KatangaLambert { get { return CoordinateSystem.CreateLightWeightInstance(3314); } }
        
        /// <summary>
        /// Each read passes 3315, one above Katanga1955KatangaLambert, with a warning pointing to
        /// the Africa class.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ObsoleteAttribute("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Africa.")]
        public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem Katanga1955KatangaTM { get { return CoordinateSystem.CreateLightWeightInstance(3315); } }
        
        /// <summary>
        /// KKJ zones are not numbered in step with their codes: Zone0 passes 3386 and Zone5 passes
        /// 3387.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ObsoleteAttribute("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Europe.")]
        public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem KKJFinlandZone0 { get { return CoordinateSystem.CreateLightWeightInstance(3386); } }
        
        /// <summary>
        /// Zone5 passes 3387, the next code after Zone0's 3386.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ObsoleteAttribute("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Europe.")]
        public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem KKJFinlandZone5 { get { return CoordinateSystem.CreateLightWeightInstance(3387); } }
        
        /// <summary>
        /// Each read passes 24600, the same integer as KuwaitOilCoLambert below, so both properties
        /// request the same system. This is the only message here that names a specific replacement
        /// property rather than a class.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ObsoleteAttribute("Use CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Asia.KuwaitOilCoLambert instead.")]
        public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem KOCLambert { get { return CoordinateSystem.CreateLightWeightInstance(24600); } }
        
        /// <summary>
        /// The Korean 1985 belts do not follow name order: East passes 2096, Central 2097 and West
        /// 2098.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ObsoleteAttribute("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Asia.")]
        public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem Korean1985KoreaCentralBelt { get { return CoordinateSystem.CreateLightWeightInstance(2097); } }
        
        /// <summary>
        /// East belt passes 2096, the lowest of the three Korean codes.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ObsoleteAttribute("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Asia.")]
        public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem Korean1985KoreaEastBelt { get { return CoordinateSystem.CreateLightWeightInstance(2096); } }
        
        /// <summary>
        /// West belt passes 2098, the highest of the three Korean codes.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ObsoleteAttribute("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Asia.")]
        public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem Korean1985KoreaWestBelt { get { return CoordinateSystem.CreateLightWeightInstance(2098); } }
        
        /// <summary>
        /// Each read passes 31901, with a warning pointing to the Asia class.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ObsoleteAttribute("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Asia.")]
        public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem KUDAMSKTM { get { return CoordinateSystem.CreateLightWeightInstance(31901); } }
        
        /// <summary>
        /// Passes 24600, the same as KOCLambert above. Its own Obsolete message still directs
        /// callers to the Asia class, so both aliases warn on use.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ObsoleteAttribute("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Asia.")]
        public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem KuwaitOilCoLambert { get { return CoordinateSystem.CreateLightWeightInstance(24600); } }
        
        /// <summary>
        /// The Lake Maracaibo codes run M1 = 2101, Grid = 2102, M3 = 2103, LaRosaGrid = 2104. This
        /// one passes 2102.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ObsoleteAttribute("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.SouthAmerica.")]
        public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem LakeMaracaiboGrid { get { return CoordinateSystem.CreateLightWeightInstance(2102); } }
        
        /// <summary>
        /// M1 passes 2101, the lowest of the four Lake Maracaibo codes.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ObsoleteAttribute("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.SouthAmerica.")]
        public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem LakeMaracaiboGridM1 { get { return CoordinateSystem.CreateLightWeightInstance(2101); } }
        
        /// <summary>
        /// M3 passes 2103, one above LakeMaracaiboGrid.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ObsoleteAttribute("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.SouthAmerica.")]
        public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem LakeMaracaiboGridM3 { get { return CoordinateSystem.CreateLightWeightInstance(2103); } }
        
        /// <summary>
        /// LaRosaGrid passes 2104 and ends the Lake Maracaibo sequence. The warning points to the
        /// SouthAmerica class.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ObsoleteAttribute("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.SouthAmerica.")]
        public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem LakeMaracaiboLaRosaGrid { get { return CoordinateSystem.CreateLightWeightInstance(2104); } }
        
        /// <summary>
        /// Each read passes 3337. The warning text names the Oceans class.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ObsoleteAttribute("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Oceans.")]
        public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem LePouce1934MauritiusGrid { get { return CoordinateSystem.CreateLightWeightInstance(3337); } }
        
        /// <summary>
        /// Passes 2600. Like Katanga1955KatangaLambert, its message says only that the system is no
        /// longer valid, with no new location named.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ObsoleteAttribute("No longer a valid CoordinateSystem.")]
        public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem LietuvosKoordinaciuSistema { get { return CoordinateSystem.CreateLightWeightInstance(2600); } }
        
        /// <summary>
        /// The Lisboa properties pass consecutive codes: BesselBonne 102163, GaussIGeoE 102164 and
        /// GaussIPCC 102165.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ObsoleteAttribute("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Europe.")]
        public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem LisboaBesselBonne { get { return CoordinateSystem.CreateLightWeightInstance(102163); } }
        
        /// <summary>
        /// Passes 102164, the middle Lisboa code.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ObsoleteAttribute("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Europe.")]
        public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem LisboaHayfordGaussIGeoE { get { return CoordinateSystem.CreateLightWeightInstance(102164); } }
        
        /// <summary>
        /// Passes 102165, the last Lisboa code. The warning points to the Europe class.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ObsoleteAttribute("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Europe.")]
        public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem LisboaHayfordGaussIPCC { get { return CoordinateSystem.CreateLightWeightInstance(102165); } }
        
        /// <summary>
        /// Passes 3059. The FN0 variant below passes 102440, so the suffix selects an unrelated
        /// code rather than a neighbouring one.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ObsoleteAttribute("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Europe.")]
        public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem LKS1992LatviaTM { get { return CoordinateSystem.CreateLightWeightInstance(3059); } }
        
        /// <summary>
        /// Passes 102440, a six-digit code unlike the plain LKS1992LatviaTM.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ObsoleteAttribute("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Europe.")]
        public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem LKS1992LatviaTMFN0 { get { return CoordinateSystem.CreateLightWeightInstance(102440); } }
        
        /// <summary>
        /// Passes 3346, with a warning pointing to the Europe class.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ObsoleteAttribute("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Europe.")]
        public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem LKS1994LithuaniaTM { get { return CoordinateSystem.CreateLightWeightInstance(3346); } }
        
        /// <summary>
        /// Passes 2164. The warning text names the Africa class.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ObsoleteAttribute("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Africa.")]
        public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem Locodjo1965TM5NW { get { return CoordinateSystem.CreateLightWeightInstance(2164); } }
        
        /// <summary>
        /// Passes 2169, with a warning pointing to the Europe class.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ObsoleteAttribute("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Europe.")]
        public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem Luxembourg1930Gauss { get { return CoordinateSystem.CreateLightWeightInstance(2169); } }
        
        /// <summary>
        /// Passes 2062, with a warning pointing to the Europe class.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ObsoleteAttribute("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Europe.")]
        public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem Madrid1870MadridSpain { get { return CoordinateSystem.CreateLightWeightInstance(2062); } }
        
        /// <summary>
        /// Passes 102233. It is the only six-digit MAGNA code, while the other MAGNA properties
        /// pass codes from 3114 to 3118.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ObsoleteAttribute("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.SouthAmerica.")]
        public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem MAGNACiudadBogota { get { return CoordinateSystem.CreateLightWeightInstance(102233); } }
        
        /// <summary>
        /// The MAGNA Colombia zones run west to east with rising codes: OesteOeste 3114, Oeste
        /// 3115, Bogota 3116, Este 3117, EsteEste 3118.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ObsoleteAttribute("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.SouthAmerica.")]
        public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem MAGNAColombiaBogota { get { return CoordinateSystem.CreateLightWeightInstance(3116); } }
        
        /// <summary>
        /// Este passes 3117, one above MAGNAColombiaBogota.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ObsoleteAttribute("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.SouthAmerica.")]
        public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem MAGNAColombiaEste { get { return CoordinateSystem.CreateLightWeightInstance(3117); } }
        
        /// <summary>
        /// EsteEste passes 3118, the highest MAGNA Colombia code.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ObsoleteAttribute("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.SouthAmerica.")]
        public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem MAGNAColombiaEsteEste { get { return CoordinateSystem.CreateLightWeightInstance(3118); } }
        
        /// <summary>
        /// Oeste passes 3115, one below MAGNAColombiaBogota.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ObsoleteAttribute("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.SouthAmerica.")]
        public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem MAGNAColombiaOeste { get { return CoordinateSystem.CreateLightWeightInstance(3115); } }
        
        /// <summary>
        /// OesteOeste passes 3114, the lowest MAGNA Colombia code. The warning points to the
        /// SouthAmerica class.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ObsoleteAttribute("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.SouthAmerica.")]
        public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem MAGNAColombiaOesteOeste { get { return CoordinateSystem.CreateLightWeightInstance(3114); } }
        
        /// <summary>
        /// Nord passes 26194 and Sud below passes 26195.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ObsoleteAttribute("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Africa.")]
        public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem MerchichSaharaNord { get { return CoordinateSystem.CreateLightWeightInstance(26194); } }
        
        /// <summary>
        /// Sud passes 26195, one above MerchichSaharaNord, with a warning pointing to the Africa
        /// class.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ObsoleteAttribute("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Africa.")]
        public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem MerchichSaharaSud { get { return CoordinateSystem.CreateLightWeightInstance(26195); } }
        
        /// <summary>
        /// The MGI 3-degree Gauss zones take codes 31260 plus the zone number: Zone5 gives 31265,
        /// and Zone8 gives 31268.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ObsoleteAttribute("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Europe.")]
        public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem MGI3DegreeGaussZone5 { get { return CoordinateSystem.CreateLightWeightInstance(31265); } }
        
        /// <summary>
        /// Zone6 passes 31266: 31260 + 6.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ObsoleteAttribute("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Europe.")]
        public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem MGI3DegreeGaussZone6 { get { return CoordinateSystem.CreateLightWeightInstance(31266); } }
        
        /// <summary>
        /// Zone7 passes 31267: 31260 + 7.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ObsoleteAttribute("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Europe.")]
        public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem MGI3DegreeGaussZone7 { get { return CoordinateSystem.CreateLightWeightInstance(31267); } }
        
        /// <summary>
        /// Zone8 passes 31268: 31260 + 8.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ObsoleteAttribute("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Europe.")]
        public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem MGI3DegreeGaussZone8 { get { return CoordinateSystem.CreateLightWeightInstance(31268); } }
        
        /// <summary>
        /// MGIBalkans5 passes 31275, ten above MGI3DegreeGaussZone5's 31265.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ObsoleteAttribute("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Europe.")]
        public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem MGIBalkans5 { get { return CoordinateSystem.CreateLightWeightInstance(31275); } }
        
        /// <summary>
        /// MGIBalkans6 passes 31276.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ObsoleteAttribute("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Europe.")]
        public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem MGIBalkans6 { get { return CoordinateSystem.CreateLightWeightInstance(31276); } }
        
        /// <summary>
        /// MGIBalkans7 passes 31277.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ObsoleteAttribute("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Europe.")]
        public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem MGIBalkans7 { get { return CoordinateSystem.CreateLightWeightInstance(31277); } }
        
        /// <summary>
        /// MGIBalkans8 passes 31279 as written. Any change to this integer changes which system
        /// callers receive.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ObsoleteAttribute("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Europe.")]
        public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem MGIBalkans8 { get { return CoordinateSystem.CreateLightWeightInstance(31279); } }
        
        /// <summary>
        /// Passes 2170, with a warning pointing to the Europe class.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ObsoleteAttribute("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Europe.")]
        public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem MGISloveniaGrid { get { return CoordinateSystem.CreateLightWeightInstance(2170); } }
        
        /// <summary>
        /// MonteMarioItaly1 passes 3003 and MonteMarioItaly2 passes 3004. The Rome variants below
        /// use 26591 and 26592 instead.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ObsoleteAttribute("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Europe.")]
        public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem MonteMarioItaly1 { get { return CoordinateSystem.CreateLightWeightInstance(3003); } }
        
        /// <summary>
        /// Passes 3004, one above MonteMarioItaly1.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ObsoleteAttribute("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Europe.")]
        public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem MonteMarioItaly2 { get { return CoordinateSystem.CreateLightWeightInstance(3004); } }
        
        /// <summary>
        /// The Rome variants pass a separate pair of codes, 26591 for zone 1 and 26592 for zone 2,
        /// so they return different systems from the plain MonteMarioItaly properties.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ObsoleteAttribute("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Europe.")]
        public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem MonteMarioRomeItaly1 { get { return CoordinateSystem.CreateLightWeightInstance(26591); } }
        
        /// <summary>
        /// Passes 26592 and ends the class. Each member here follows the same pattern of two
        /// attributes and a one-line getter, so a new member needs only its own integer and
        /// Obsolete message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ObsoleteAttribute("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Europe.")]
        public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem MonteMarioRomeItaly2 { get { return CoordinateSystem.CreateLightWeightInstance(26592); } }
      }
    }
  }
}
