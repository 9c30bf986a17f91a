/*
 * Exposes a catalogue of coordinate systems as read-only static properties, grouped by region
 * under the nested classes CoordinateSystem.ProjectedCoordinateSystems.NationalGrids, with Europe,
 * France, Germany and Indiansubcontinent declared here. Each getter in this file holds no state:
 * it passes one fixed integer literal to CoordinateSystem.CreateLightWeightInstance and returns
 * that call's result unchanged. Reading a property therefore calls the factory again on every
 * access. Nothing here caches, compares or checks the code, so what a caller receives, and whether
 * two reads give the same object, depends only on that factory. The classes are nested static
 * classes, so callers reach a member only through the full path, for example
 * CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Germany.GermanyZone3.
 */
namespace ESRI.ArcGISExplorer.Geometry
{
    public sealed partial class CoordinateSystem
    {
        public static partial class ProjectedCoordinateSystems
        {
            public static partial class NationalGrids
            {
                public static partial class Europe
                {
                    /// <summary>
                    /// Members of Europe are listed in name order, not code order, so the codes do
                    /// not ascend down the file. ED1950Turkey13, 14 and 15 return codes 2185, 2186
                    /// and 2187, while ED1950Turkey9, which sorts after them as text, returns 2181.
                    /// Do not work out a neighbour's code from its position or suffix; copy the
                    /// literal from the property itself.
                    /// </summary>
                    public static CoordinateSystem ED1950Turkey13
                    {
                        // The literal is the only input to the factory. Changing it changes what
                        // every caller of this property gets, and no code here checks that the
                        // value is accepted.
                        get { return CoordinateSystem.CreateLightWeightInstance(2185); }
                    }
                    public static CoordinateSystem ED1950Turkey14
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(2186); }
                    }
                    public static CoordinateSystem ED1950Turkey15
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(2187); }
                    }
                    /// <summary>
                    /// Sorts after Turkey15 because the names are compared as text ("9" comes after
                    /// "1"). Its code 2181 is four below Turkey13's 2185, so suffix and code do not
                    /// step together across this group.
                    /// </summary>
                    public static CoordinateSystem ED1950Turkey9
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(2181); }
                    }
                    /// <summary>
                    /// Name order puts this property, with code 3301, ahead of
                    /// EstonianCoordinateSystemof1992 with 3300, so the two codes appear here in
                    /// reverse.
                    /// </summary>
                    public static CoordinateSystem Estonia1997EstoniaNationalGrid
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(3301); }
                    }
                    public static CoordinateSystem EstonianCoordinateSystemof1992
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(3300); }
                    }
                    /// <summary>
                    /// DKTM1 to DKTM4 use the consecutive codes 103216 to 103219, so here code =
                    /// 103215 + zone suffix (DKTM3 gives 103218). Adding a zone means adding a new
                    /// property with its own literal, since nothing derives the code from the name.
                    /// </summary>
                    public static CoordinateSystem ETRS1989DKTM1
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(103216); }
                    }
                    public static CoordinateSystem ETRS1989DKTM2
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(103217); }
                    }
                    public static CoordinateSystem ETRS1989DKTM3
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(103218); }
                    }
                    public static CoordinateSystem ETRS1989DKTM4
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(103219); }
                    }
                    /// <summary>
                    /// Separate from GuernseyGrid further down, which passes 102070 instead of
                    /// 3108. The two names give two different codes, so they are not
                    /// interchangeable.
                    /// </summary>
                    public static CoordinateSystem ETRS1989GuernseyGrid
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(3108); }
                    }
                    public static CoordinateSystem ETRS1989JerseyTM
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(3109); }
                    }
                    public static CoordinateSystem ETRS1989KosovoGrid
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(102157); }
                    }
                    /// <summary>
                    /// Bornholm is listed first by name but has the highest code of the three
                    /// Kp2000 properties: 2198, against Jutland 2196 and Zealand 2197.
                    /// </summary>
                    public static CoordinateSystem ETRS1989Kp2000Bornholm
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(2198); }
                    }
                    public static CoordinateSystem ETRS1989Kp2000Jutland
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(2196); }
                    }
                    public static CoordinateSystem ETRS1989Kp2000Zealand
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(2197); }
                    }
                    /// <summary>
                    /// Poland CS2000 zones 5 to 8 use 2176 to 2179, so code = 2171 + zone (Zone7
                    /// gives 2178). ETRS1989PolandCS92, listed right after them, continues with
                    /// 2180.
                    /// </summary>
                    public static CoordinateSystem ETRS1989PolandCS2000Zone5
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(2176); }
                    }
                    public static CoordinateSystem ETRS1989PolandCS2000Zone6
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(2177); }
                    }
                    public static CoordinateSystem ETRS1989PolandCS2000Zone7
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(2178); }
                    }
                    public static CoordinateSystem ETRS1989PolandCS2000Zone8
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(2179); }
                    }
                    /// <summary>
                    /// Continues the run from the CS2000 zones above, but carries no zone number.
                    /// Its code is written out and does not come from any formula.
                    /// </summary>
                    public static CoordinateSystem ETRS1989PolandCS92
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(2180); }
                    }
                    public static CoordinateSystem ETRS1989PortugalTM06
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(3763); }
                    }
                    public static CoordinateSystem ETRS1989SloveniaTM
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(102109); }
                    }
                    /// <summary>
                    /// Passes 2213. It belongs to no numbered run in this class, so there is no
                    /// neighbour to check it against.
                    /// </summary>
                    public static CoordinateSystem ETRS1989TM30NE
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(2213); }
                    }
                    public static CoordinateSystem ETRS1989TMBaltic1993
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(25884); }
                    }
                    /// <summary>
                    /// ETRS1989UWPP1992 and the four ETRS1989UWPP2000PAS properties use 102173 to
                    /// 102177 in listed order. The similarly named UWPP1992 and UWPP2000pas
                    /// properties near the end of Europe use a different range, 102194 to 102198.
                    /// </summary>
                    public static CoordinateSystem ETRS1989UWPP1992
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(102173); }
                    }
                    public static CoordinateSystem ETRS1989UWPP2000PAS5
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(102174); }
                    }
                    public static CoordinateSystem ETRS1989UWPP2000PAS6
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(102175); }
                    }
                    public static CoordinateSystem ETRS1989UWPP2000PAS7
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(102176); }
                    }
                    public static CoordinateSystem ETRS1989UWPP2000PAS8
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(102177); }
                    }
                    /// <summary>
                    /// Passes 3067. This is separate from both the FinlandZone and the
                    /// KKJFinlandZone properties below.
                    /// </summary>
                    public static CoordinateSystem EUREFFINTM35FIN
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(3067); }
                    }
                    /// <summary>
                    /// FinlandZone1 to FinlandZone4 use 2391 to 2394, so code = 2390 + zone.
                    /// KKJFinlandZone0 and KKJFinlandZone5 further down use 3386 and 3387 instead,
                    /// so zones 0 and 5 do not extend this run.
                    /// </summary>
                    public static CoordinateSystem FinlandZone1
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(2391); }
                    }
                    public static CoordinateSystem FinlandZone2
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(2392); }
                    }
                    public static CoordinateSystem FinlandZone3
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(2393); }
                    }
                    public static CoordinateSystem FinlandZone4
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(2394); }
                    }
                    public static CoordinateSystem GreekGrid
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(2100); }
                    }
                    /// <summary>
                    /// Passes 102070, which differs from ETRS1989GuernseyGrid's 3108 above.
                    /// Changing one property does not affect the other.
                    /// </summary>
                    public static CoordinateSystem GuernseyGrid
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(102070); }
                    }
                    /// <summary>
                    /// Passes 23700. This is a single property with no numbered siblings.
                    /// </summary>
                    public static CoordinateSystem HD1972EgysegesOrszagosVetuleti
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(23700); }
                    }
                    public static CoordinateSystem Helle1954JanMayenGrid
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(3058); }
                    }
                    /// <summary>
                    /// The LCC variant comes first by name but has the higher code, 3766, while the
                    /// TM variant below has 3765.
                    /// </summary>
                    public static CoordinateSystem HTRS96CroatiaLCC
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(3766); }
                    }
                    public static CoordinateSystem HTRS96CroatiaTM
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(3765); }
                    }
                    public static CoordinateSystem IRENET95IrishTranverseMercator
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(2157); }
                    }
                    /// <summary>
                    /// The three Irish grids are spread through the class by name:
                    /// OSNI1952IrishNationalGrid passes 29901, this one passes 29902 and
                    /// TM75IrishGrid passes 29903.
                    /// </summary>
                    public static CoordinateSystem IrishNationalGrid
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(29902); }
                    }
                    /// <summary>
                    /// ISN1993Lambert1993 passes 3057, while ISN2004Lambert2004 below passes
                    /// 102420. The two ISN properties do not share a code range.
                    /// </summary>
                    public static CoordinateSystem ISN1993Lambert1993
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(3057); }
                    }
                    public static CoordinateSystem ISN2004Lambert2004
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(102420); }
                    }
                    /// <summary>
                    /// Passes 3386, and KKJFinlandZone5 below passes 3387. These two sit apart from
                    /// FinlandZone1 to FinlandZone4 (2391 to 2394), so the zone numbers 0 to 5 do
                    /// not map to one run of codes.
                    /// </summary>
                    public static CoordinateSystem KKJFinlandZone0
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(3386); }
                    }
                    public static CoordinateSystem KKJFinlandZone5
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(3387); }
                    }
                    /// <summary>
                    /// The three Lisboa properties use 102163, 102164 and 102165, in the same order
                    /// as their names.
                    /// </summary>
                    public static CoordinateSystem LisboaBesselBonne
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(102163); }
                    }
                    public static CoordinateSystem LisboaHayfordGaussIGeoE
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(102164); }
                    }
                    public static CoordinateSystem LisboaHayfordGaussIPCC
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(102165); }
                    }
                    /// <summary>
                    /// LKS1992LatviaTM passes 3059, while LKS1992LatviaTMFN0 passes 102440. The
                    /// names differ only by a suffix, but the codes are far apart.
                    /// </summary>
                    public static CoordinateSystem LKS1992LatviaTM
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(3059); }
                    }
                    public static CoordinateSystem LKS1992LatviaTMFN0
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(102440); }
                    }
                    public static CoordinateSystem LKS1994LithuaniaTM
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(3346); }
                    }
                    public static CoordinateSystem Luxembourg1930Gauss
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(2169); }
                    }
                    /// <summary>
                    /// Passes 2062. It has no grouped siblings in this class.
                    /// </summary>
                    public static CoordinateSystem Madrid1870MadridSpain
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(2062); }
                    }
                    /// <summary>
                    /// Passes 3912, which is separate from MGISloveniaGrid (2170) and
                    /// Slovenia1996SloveneNationalGrid (3794) elsewhere in this class.
                    /// </summary>
                    public static CoordinateSystem MGI1901SloveneNationalGrid
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(3912); }
                    }
                    /// <summary>
                    /// MGI3DegreeGaussZone5 to Zone8 use 31265 to 31268, so code = 31260 + zone
                    /// (Zone6 gives 31266).
                    /// </summary>
                    public static CoordinateSystem MGI3DegreeGaussZone5
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(31265); }
                    }
                    public static CoordinateSystem MGI3DegreeGaussZone6
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(31266); }
                    }
                    public static CoordinateSystem MGI3DegreeGaussZone7
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(31267); }
                    }
                    public static CoordinateSystem MGI3DegreeGaussZone8
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(31268); }
                    }
                    /// <summary>
                    /// MGIBalkans5, 6 and 7 use 31275, 31276 and 31277, but MGIBalkans8 uses 31279.
                    /// Continuing the pattern by adding the zone number to 31270 would give the
                    /// wrong literal for zone 8.
                    /// </summary>
                    public static CoordinateSystem MGIBalkans5
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(31275); }
                    }
                    public static CoordinateSystem MGIBalkans6
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(31276); }
                    }
                    public static CoordinateSystem MGIBalkans7
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(31277); }
                    }
                    /// <summary>
                    /// Passes 31279, not 31278. The step from MGIBalkans7 (31277) is two, unlike
                    /// the earlier steps of one.
                    /// </summary>
                    public static CoordinateSystem MGIBalkans8
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(31279); }
                    }
                    public static CoordinateSystem MGISloveniaGrid
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(2170); }
                    }
                    /// <summary>
                    /// MonteMarioItaly1 and 2 use 3003 and 3004. The MonteMarioRomeItaly pair below
                    /// uses 26591 and 26592, so the "Rome" properties are a separate range.
                    /// </summary>
                    public static CoordinateSystem MonteMarioItaly1
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(3003); }
                    }
                    public static CoordinateSystem MonteMarioItaly2
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(3004); }
                    }
                    public static CoordinateSystem MonteMarioRomeItaly1
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(26591); }
                    }
                    public static CoordinateSystem MonteMarioRomeItaly2
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(26592); }
                    }
                    /// <summary>
                    /// Passes 29901, the lowest of the three Irish grid codes, even though it
                    /// appears last of the three in name order.
                    /// </summary>
                    public static CoordinateSystem OSNI1952IrishNationalGrid
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(29901); }
                    }
                    public static CoordinateSystem PortugueseNationalGrid
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(20790); }
                    }
                    /// <summary>
                    /// Passes 3328. The Pulkovo1942Adj1958Poland zones that follow use other codes.
                    /// </summary>
                    public static CoordinateSystem Pulkovo194258GUGiK80
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(3328); }
                    }
                    /// <summary>
                    /// ZoneI passes 3120, while ZoneII to ZoneV use 2172 to 2175, so ZoneI does not
                    /// fit the run that its siblings follow.
                    /// </summary>
                    public static CoordinateSystem Pulkovo1942Adj1958PolandZoneI
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(3120); }
                    }
                    /// <summary>
                    /// Zones II to V follow code = 2170 + zone number (ZoneIV gives 2174). This
                    /// does not hold for ZoneI above.
                    /// </summary>
                    public static CoordinateSystem Pulkovo1942Adj1958PolandZoneII
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(2172); }
                    }
                    public static CoordinateSystem Pulkovo1942Adj1958PolandZoneIII
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(2173); }
                    }
                    public static CoordinateSystem Pulkovo1942Adj1958PolandZoneIV
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(2174); }
                    }
                    public static CoordinateSystem Pulkovo1942Adj1958PolandZoneV
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(2175); }
                    }
                    /// <summary>
                    /// RDNew passes 28992 and RDOld passes 28991. Name order ("New" before "Old")
                    /// reverses the codes.
                    /// </summary>
                    public static CoordinateSystem RDNew
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(28992); }
                    }
                    public static CoordinateSystem RDOld
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(28991); }
                    }
                    /// <summary>
                    /// The Est and Ovest variants use 102093 and 102094, in name order.
                    /// </summary>
                    public static CoordinateSystem Roma1940GaussBoagaEst
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(102093); }
                    }
                    public static CoordinateSystem Roma1940GaussBoagaOvest
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(102094); }
                    }
                    /// <summary>
                    /// Passes 2400. It is a single property with no numbered siblings here.
                    /// </summary>
                    public static CoordinateSystem RT9025gonWest
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(2400); }
                    }
                    /// <summary>
                    /// The four SJTSK properties pass 2065, 102066, 102065 and 102067.
                    /// SJTSKFerroKrovak (2065) and SJTSKKrovak (102065) differ in name and in code,
                    /// so be careful when copying either literal.
                    /// </summary>
                    public static CoordinateSystem SJTSKFerroKrovak
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(2065); }
                    }
                    public static CoordinateSystem SJTSKFerroKrovakEastNorth
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(102066); }
                    }
                    /// <summary>
                    /// Passes 102065, sitting between the FerroKrovakEastNorth code 102066 and the
                    /// KrovakEastNorth code 102067, even though it is listed after both Ferro
                    /// properties.
                    /// </summary>
                    public static CoordinateSystem SJTSKKrovak
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(102065); }
                    }
                    public static CoordinateSystem SJTSKKrovakEastNorth
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(102067); }
                    }
                    /// <summary>
                    /// Passes 3794. This differs from MGI1901SloveneNationalGrid's 3912, even
                    /// though the names both end in SloveneNationalGrid.
                    /// </summary>
                    public static CoordinateSystem Slovenia1996SloveneNationalGrid
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(3794); }
                    }
                    /// <summary>
                    /// Stereo1933 passes 31600 and Stereo1970 passes 31700.
                    /// </summary>
                    public static CoordinateSystem Stereo1933
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(31600); }
                    }
                    public static CoordinateSystem Stereo1970
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(31700); }
                    }
                    /// <summary>
                    /// Passes 30800. It has no numbered siblings in this class.
                    /// </summary>
                    public static CoordinateSystem SwedishNationalGrid
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(30800); }
                    }
                    /// <summary>
                    /// Passes 29903, the highest of the three Irish grid codes.
                    /// </summary>
                    public static CoordinateSystem TM75IrishGrid
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(29903); }
                    }
                    /// <summary>
                    /// UWPP1992 and UWPP2000pas5 to pas8 use 102194 to 102198, so here code =
                    /// 102190 + pas number (pas7 gives 102197). This range differs from the
                    /// ETRS1989-prefixed UWPP properties, which use 102173 to 102177.
                    /// </summary>
                    public static CoordinateSystem UWPP1992
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(102194); }
                    }
                    public static CoordinateSystem UWPP2000pas5
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(102195); }
                    }
                    public static CoordinateSystem UWPP2000pas6
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(102196); }
                    }
                    public static CoordinateSystem UWPP2000pas7
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(102197); }
                    }
                    /// <summary>
                    /// Last Europe property declared here. Europe is partial, so it may have more
                    /// members in another declaration, and any new name must not repeat an existing
                    /// one, or the build fails.
                    /// </summary>
                    public static CoordinateSystem UWPP2000pas8
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(102198); }
                    }
                }

                /// <summary>
                /// Unlike Europe, France is declared without partial, so all of its members are in
                /// this declaration and no other file can add to it. Its members follow the same
                /// pattern: a getter that passes one literal to CreateLightWeightInstance.
                /// </summary>
                public static class France
                {
                    public static CoordinateSystem ED1950FranceEuroLambert
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(2192); }
                    }
                    /// <summary>
                    /// FranceI to FranceIV use 27581 to 27584, so code = 27580 + zone (FranceIII
                    /// gives 27583).
                    /// </summary>
                    public static CoordinateSystem FranceI
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(27581); }
                    }
                    public static CoordinateSystem FranceII
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(27582); }
                    }
                    public static CoordinateSystem FranceIII
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(27583); }
                    }
                    public static CoordinateSystem FranceIV
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(27584); }
                    }
                    /// <summary>
                    /// Passes 27500. It is the only France member outside the numbered runs of
                    /// 275xx codes.
                    /// </summary>
                    public static CoordinateSystem NorddeGuerre
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(27500); }
                    }
                    /// <summary>
                    /// NTFFranceIDegrees to IVDegrees use 102581 to 102584, and NTFLambertZoneI to
                    /// IV continue with 102585 to 102588. Together they form one run of eight
                    /// codes.
                    /// </summary>
                    public static CoordinateSystem NTFFranceIDegrees
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(102581); }
                    }
                    public static CoordinateSystem NTFFranceIIDegrees
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(102582); }
                    }
                    public static CoordinateSystem NTFFranceIIIDegrees
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(102583); }
                    }
                    public static CoordinateSystem NTFFranceIVDegrees
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(102584); }
                    }
                    /// <summary>
                    /// NTFLambertZone codes pick up where the NTFFrance…Degrees codes stop: ZoneI
                    /// is 102585 and ZoneIV is 102588.
                    /// </summary>
                    public static CoordinateSystem NTFLambertZoneI
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(102585); }
                    }
                    public static CoordinateSystem NTFLambertZoneII
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(102586); }
                    }
                    public static CoordinateSystem NTFLambertZoneIII
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(102587); }
                    }
                    public static CoordinateSystem NTFLambertZoneIV
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(102588); }
                    }
                    /// <summary>
                    /// The NTFParis region properties are listed as Centre, Corse, Nord, Sud by
                    /// name, but their codes run Nord 27591, Centre 27592, Sud 27593, Corse 27594.
                    /// </summary>
                    public static CoordinateSystem NTFParisCentreFrance
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(27592); }
                    }
                    public static CoordinateSystem NTFParisCorse
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(27594); }
                    }
                    /// <summary>
                    /// The NTFParisLambert region properties follow the same order as the codes
                    /// above, but in the 2756x range: Nord 27561, Centre 27562, Sud 27563, Corse
                    /// 27564.
                    /// </summary>
                    public static CoordinateSystem NTFParisLambertCentreFrance
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(27562); }
                    }
                    public static CoordinateSystem NTFParisLambertCorse
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(27564); }
                    }
                    public static CoordinateSystem NTFParisLambertNordFrance
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(27561); }
                    }
                    public static CoordinateSystem NTFParisLambertSudFrance
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(27563); }
                    }
                    /// <summary>
                    /// NTFParisLambertZoneI to IV use 27571 to 27574. This sits between the 2756x
                    /// Lambert region codes and the 2759x Paris region codes.
                    /// </summary>
                    public static CoordinateSystem NTFParisLambertZoneI
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(27571); }
                    }
                    public static CoordinateSystem NTFParisLambertZoneII
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(27572); }
                    }
                    public static CoordinateSystem NTFParisLambertZoneIII
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(27573); }
                    }
                    public static CoordinateSystem NTFParisLambertZoneIV
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(27574); }
                    }
                    public static CoordinateSystem NTFParisNordFrance
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(27591); }
                    }
                    public static CoordinateSystem NTFParisSudFrance
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(27593); }
                    }
                    /// <summary>
                    /// RGF1993CC42 to CC50 follow code = 3900 + suffix, so CC42 gives 3942 and CC50
                    /// gives 3950. Each is still a separate literal that must be edited on its own.
                    /// </summary>
                    public static CoordinateSystem RGF1993CC42
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(3942); }
                    }
                    public static CoordinateSystem RGF1993CC43
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(3943); }
                    }
                    public static CoordinateSystem RGF1993CC44
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(3944); }
                    }
                    public static CoordinateSystem RGF1993CC45
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(3945); }
                    }
                    public static CoordinateSystem RGF1993CC46
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(3946); }
                    }
                    public static CoordinateSystem RGF1993CC47
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(3947); }
                    }
                    public static CoordinateSystem RGF1993CC48
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(3948); }
                    }
                    public static CoordinateSystem RGF1993CC49
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(3949); }
                    }
                    public static CoordinateSystem RGF1993CC50
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(3950); }
                    }
                    /// <summary>
                    /// Passes 2154. It is the only RGF1993 property outside the 39xx run.
                    /// </summary>
                    public static CoordinateSystem RGF1993Lambert93
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(2154); }
                    }
                }

                /// <summary>
                /// Germany is also declared without partial, so its full member list is here. Like
                /// the other groups, each property calls the factory on every read.
                /// </summary>
                public static class Germany
                {
                    /// <summary>
                    /// DHDN3DegreeGaussZone1 passes 31461, while Zones 2 to 5 use 31466 to 31469.
                    /// So code = 31464 + zone holds only from Zone2 onward.
                    /// </summary>
                    public static CoordinateSystem DHDN3DegreeGaussZone1
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(31461); }
                    }
                    /// <summary>
                    /// Starts the run of consecutive codes: Zone2 31466, Zone3 31467, Zone4 31468,
                    /// Zone5 31469.
                    /// </summary>
                    public static CoordinateSystem DHDN3DegreeGaussZone2
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(31466); }
                    }
                    public static CoordinateSystem DHDN3DegreeGaussZone3
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(31467); }
                    }
                    public static CoordinateSystem DHDN3DegreeGaussZone4
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(31468); }
                    }
                    public static CoordinateSystem DHDN3DegreeGaussZone5
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(31469); }
                    }
                    /// <summary>
                    /// Passes 3068. It is not part of the DHDN 3-degree run.
                    /// </summary>
                    public static CoordinateSystem DHDNSoldnerBerlin
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(3068); }
                    }
                    /// <summary>
                    /// Passes 102362. It is the only property in Germany with a code in the 102xxx
                    /// range.
                    /// </summary>
                    public static CoordinateSystem ETRS1989UTMZoneN32
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(102362); }
                    }
                    /// <summary>
                    /// GermanyZone1 to GermanyZone5 use 31491 to 31495, so code = 31490 + zone
                    /// (Zone4 gives 31494).
                    /// </summary>
                    public static CoordinateSystem GermanyZone1
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(31491); }
                    }
                    public static CoordinateSystem GermanyZone2
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(31492); }
                    }
                    public static CoordinateSystem GermanyZone3
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(31493); }
                    }
                    public static CoordinateSystem GermanyZone4
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(31494); }
                    }
                    public static CoordinateSystem GermanyZone5
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(31495); }
                    }
                    /// <summary>
                    /// RD83GKZone4 and RD83GKZone5 pass 3398 and 3399.
                    /// </summary>
                    public static CoordinateSystem RD83GKZone4
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(3398); }
                    }
                    public static CoordinateSystem RD83GKZone5
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(3399); }
                    }
                }

                public static partial class Indiansubcontinent
                {
                    /// <summary>
                    /// Indiansubcontinent is partial, so more members may be declared elsewhere.
                    /// The Kalianpur1880 zones here use 24370 for Zone0 through 24374 for ZoneIV,
                    /// except ZoneIIb.
                    /// </summary>
                    public static CoordinateSystem Kalianpur1880IndiaZone0
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(24370); }
                    }
                    public static CoordinateSystem Kalianpur1880IndiaZoneI
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(24371); }
                    }
                    public static CoordinateSystem Kalianpur1880IndiaZoneIIa
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(24372); }
                    }
                    /// <summary>
                    /// ZoneIIb passes 24382, outside the 24370 to 24374 run used by the other
                    /// Kalianpur1880 zones. Its code cannot be derived from its neighbours.
                    /// </summary>
                    public static CoordinateSystem Kalianpur1880IndiaZoneIIb
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(24382); }
                    }
                    public static CoordinateSystem Kalianpur1880IndiaZoneIII
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(24373); }
                    }
                    public static CoordinateSystem Kalianpur1880IndiaZoneIV
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(24374); }
                    }
                    /// <summary>
                    /// The 1937 IIb zone passes 24375, which differs from the 1880 IIb code 24382,
                    /// so properties that share a zone name across years still take different
                    /// literals.
                    /// </summary>
                    public static CoordinateSystem Kalianpur1937IndiaZoneIIb
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(24375); }
                    }
                    /// <summary>
                    /// Kalianpur1937UTMZone45N and 46N use 24305 and 24306, so code = 24260 + zone
                    /// number (45 gives 24305).
                    /// </summary>
                    public static CoordinateSystem Kalianpur1937UTMZone45N
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(24305); }
                    }
                    public static CoordinateSystem Kalianpur1937UTMZone46N
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(24306); }
                    }
                    /// <summary>
                    /// Kalianpur1962IndiaZoneI and IIa use 24376 and 24377, continuing after the
                    /// 1937 IIb code 24375.
                    /// </summary>
                    public static CoordinateSystem Kalianpur1962IndiaZoneI
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(24376); }
                    }
                    public static CoordinateSystem Kalianpur1962IndiaZoneIIa
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(24377); }
                    }
                    /// <summary>
                    /// Passes 24311. With 24305 and 24306 above, the UTM properties in this class
                    /// follow code = 24260 + UTM zone (41 gives 24301 would not match), so this
                    /// literal is its own and must not be derived.
                    /// </summary>
                    public static CoordinateSystem Kalianpur1962UTMZone41N
                    {
                        get { return CoordinateSystem.CreateLightWeightInstance(24311); }
                    }
                }
            }
        }
    }
}
