/*
 * Builds a fixed catalogue of state-plane projected coordinate systems as static read-only
 * properties. Each getter passes one hard-coded integer to
 * CoordinateSystem.CreateLightWeightInstance and returns whatever that call yields. Nothing is
 * stored here, so every read runs the factory again, and a caller that wants one object for
 * repeated use should hold on to the result itself. The NAD1927USFeet properties are plain. The
 * NAD1983 class and every member in it carry Obsolete and EditorBrowsable(Never), so they still
 * compile and work but raise warnings at call sites and are hidden from completion lists. The
 * properties are independent of each other, and no call order is needed.
 */
using System;
using ESRI.ArcGISExplorer.Internal;
using System.Xml.Serialization;

namespace ESRI.ArcGISExplorer.Geometry
{
    public sealed partial class CoordinateSystem : IXmlSerializable, IDisposableWrapper
    {
		#region ProjectedCoordinateSystems
		public static partial class ProjectedCoordinateSystems
        {
			#region StatePlane
			public static partial class StatePlane
            {
				#region NAD1927USFeet
				public static partial class NAD1927USFeet
                {
 			        /// <summary>
 			        /// The NAD1927USFeet properties are listed by name, not by code, so position in
 			        /// this list says nothing about the value a property passes, and any mapping
 			        /// from a code back to a property has to search rather than rely on order.
 			        /// Kansas South passes 26778 and the next entry, Kentucky North, passes 26779,
 			        /// one of the stretches where name order and code order happen to agree.
 			        /// </summary>
 			        public static CoordinateSystem NAD1927StatePlaneKansasSouthFIPS1502
                    {
                        // Only a getter is declared, so the property is read-only and assigning to
                        // it is a compile-time error. No backing field exists, so this body runs
                        // again on every read.
                        get
                        {
                            // This integer literal is the whole definition of the coordinate
                            // system as far as this class goes. Nothing here checks it against the
                            // property name, so a mistyped value compiles and silently returns a
                            // different system. When changing a value, check it against the name
                            // by hand, because no code shown links the two.
                            return CoordinateSystem.CreateLightWeightInstance(26778);
                        }
                    }
 			        public static CoordinateSystem NAD1927StatePlaneKentuckyNorthFIPS1601
                    {
                        get
                        {
                            return CoordinateSystem.CreateLightWeightInstance(26779);
                        }
                    }
 			        /// <summary>
 			        /// Kentucky South passes 26780, and Louisiana North carries the run on with
 			        /// 26781.
 			        /// </summary>
 			        public static CoordinateSystem NAD1927StatePlaneKentuckySouthFIPS1602
                    {
                        get
                        {
                            return CoordinateSystem.CreateLightWeightInstance(26780);
                        }
                    }
 			        public static CoordinateSystem NAD1927StatePlaneLouisianaNorthFIPS1701
                    {
                        get
                        {
                            return CoordinateSystem.CreateLightWeightInstance(26781);
                        }
                    }
 			        /// <summary>
 			        /// Louisiana Offshore sits between North and South only because of name order.
 			        /// Its value, 32099, belongs to the 32xxx run, while its neighbours pass 26781
 			        /// and 26782, which shows that a property's place in this list does not predict
 			        /// its code.
 			        /// </summary>
 			        public static CoordinateSystem NAD1927StatePlaneLouisianaOffshoreFIPS1703
                    {
                        get
                        {
                            return CoordinateSystem.CreateLightWeightInstance(32099);
                        }
                    }
 			        public static CoordinateSystem NAD1927StatePlaneLouisianaSouthFIPS1702
                    {
                        get
                        {
                            return CoordinateSystem.CreateLightWeightInstance(26782);
                        }
                    }
 			        /// <summary>
 			        /// Maine East and West pass 26783 and 26784, in the same order as their names.
 			        /// </summary>
 			        public static CoordinateSystem NAD1927StatePlaneMaineEastFIPS1801
                    {
                        get
                        {
                            return CoordinateSystem.CreateLightWeightInstance(26783);
                        }
                    }
 			        public static CoordinateSystem NAD1927StatePlaneMaineWestFIPS1802
                    {
                        get
                        {
                            return CoordinateSystem.CreateLightWeightInstance(26784);
                        }
                    }
 			        /// <summary>
 			        /// Maryland (26785), Massachusetts (26786) and Massachusetts Isl (26787) take
 			        /// consecutive values in listing order.
 			        /// </summary>
 			        public static CoordinateSystem NAD1927StatePlaneMarylandFIPS1900
                    {
                        get
                        {
                            return CoordinateSystem.CreateLightWeightInstance(26785);
                        }
                    }
 			        public static CoordinateSystem NAD1927StatePlaneMassachusettsFIPS2001
                    {
                        get
                        {
                            return CoordinateSystem.CreateLightWeightInstance(26786);
                        }
                    }
 			        public static CoordinateSystem NAD1927StatePlaneMassachusettsIslFIPS2002
                    {
                        get
                        {
                            return CoordinateSystem.CreateLightWeightInstance(26787);
                        }
                    }
 			        /// <summary>
 			        /// Michigan shows how name order and code order can differ. The listing reads
 			        /// Central, North, South, but the codes read 26789, 26788, 26790, so North has
 			        /// the lowest value. If these blocks are reordered and two literals are swapped
 			        /// along the way, the zones are exchanged with no compiler complaint.
 			        /// </summary>
 			        public static CoordinateSystem NAD1927StatePlaneMichiganCentralFIPS2112
                    {
                        get
                        {
                            // Central passes 26789, one above North's 26788 in the next block.
                            return CoordinateSystem.CreateLightWeightInstance(26789);
                        }
                    }
 			        public static CoordinateSystem NAD1927StatePlaneMichiganNorthFIPS2111
                    {
                        get
                        {
                            return CoordinateSystem.CreateLightWeightInstance(26788);
                        }
                    }
 			        public static CoordinateSystem NAD1927StatePlaneMichiganSouthFIPS2113
                    {
                        get
                        {
                            return CoordinateSystem.CreateLightWeightInstance(26790);
                        }
                    }
 			        /// <summary>
 			        /// Minnesota follows the same pattern as Michigan: Central 26792, North 26791,
 			        /// South 26793, so in code order North comes before Central.
 			        /// </summary>
 			        public static CoordinateSystem NAD1927StatePlaneMinnesotaCentralFIPS2202
                    {
                        get
                        {
                            return CoordinateSystem.CreateLightWeightInstance(26792);
                        }
                    }
 			        public static CoordinateSystem NAD1927StatePlaneMinnesotaNorthFIPS2201
                    {
                        get
                        {
                            return CoordinateSystem.CreateLightWeightInstance(26791);
                        }
                    }
 			        public static CoordinateSystem NAD1927StatePlaneMinnesotaSouthFIPS2203
                    {
                        get
                        {
                            return CoordinateSystem.CreateLightWeightInstance(26793);
                        }
                    }
 			        public static CoordinateSystem NAD1927StatePlaneMississippiEastFIPS2301
                    {
                        get
                        {
                            return CoordinateSystem.CreateLightWeightInstance(26794);
                        }
                    }
 			        public static CoordinateSystem NAD1927StatePlaneMississippiWestFIPS2302
                    {
                        get
                        {
                            return CoordinateSystem.CreateLightWeightInstance(26795);
                        }
                    }
 			        /// <summary>
 			        /// Missouri is listed Central, East, West but passes 26797, 26796 and 26798, so
 			        /// East holds the lowest of the three values.
 			        /// </summary>
 			        public static CoordinateSystem NAD1927StatePlaneMissouriCentralFIPS2402
                    {
                        get
                        {
                            return CoordinateSystem.CreateLightWeightInstance(26797);
                        }
                    }
 			        public static CoordinateSystem NAD1927StatePlaneMissouriEastFIPS2401
                    {
                        get
                        {
                            return CoordinateSystem.CreateLightWeightInstance(26796);
                        }
                    }
 			        /// <summary>
 			        /// Missouri West's 26798 is the highest of the 267xx values in this group; the
 			        /// group's 267xx values run from 26778 up to here.
 			        /// </summary>
 			        public static CoordinateSystem NAD1927StatePlaneMissouriWestFIPS2403
                    {
                        get
                        {
                            return CoordinateSystem.CreateLightWeightInstance(26798);
                        }
                    }
 			        /// <summary>
 			        /// From Montana onward the values move to a second run that starts at 32001
 			        /// with Montana North. Montana's listing order Central, North, South maps to
 			        /// 32002, 32001, 32003, the same swap seen in Michigan.
 			        /// </summary>
 			        public static CoordinateSystem NAD1927StatePlaneMontanaCentralFIPS2502
                    {
                        get
                        {
                            return CoordinateSystem.CreateLightWeightInstance(32002);
                        }
                    }
 			        public static CoordinateSystem NAD1927StatePlaneMontanaNorthFIPS2501
                    {
                        get
                        {
                            return CoordinateSystem.CreateLightWeightInstance(32001);
                        }
                    }
 			        public static CoordinateSystem NAD1927StatePlaneMontanaSouthFIPS2503
                    {
                        get
                        {
                            return CoordinateSystem.CreateLightWeightInstance(32003);
                        }
                    }
 			        /// <summary>
 			        /// Nebraska North and South pass 32005 and 32006, in name order.
 			        /// </summary>
 			        public static CoordinateSystem NAD1927StatePlaneNebraskaNorthFIPS2601
                    {
                        get
                        {
                            return CoordinateSystem.CreateLightWeightInstance(32005);
                        }
                    }
 			        public static CoordinateSystem NAD1927StatePlaneNebraskaSouthFIPS2602
                    {
                        get
                        {
                            return CoordinateSystem.CreateLightWeightInstance(32006);
                        }
                    }
 			        /// <summary>
 			        /// Nevada is listed Central, East, West with values 32008, 32007, 32009, so
 			        /// East is lowest.
 			        /// </summary>
 			        public static CoordinateSystem NAD1927StatePlaneNevadaCentralFIPS2702
                    {
                        get
                        {
                            return CoordinateSystem.CreateLightWeightInstance(32008);
                        }
                    }
 			        public static CoordinateSystem NAD1927StatePlaneNevadaEastFIPS2701
                    {
                        get
                        {
                            return CoordinateSystem.CreateLightWeightInstance(32007);
                        }
                    }
 			        public static CoordinateSystem NAD1927StatePlaneNevadaWestFIPS2703
                    {
                        get
                        {
                            return CoordinateSystem.CreateLightWeightInstance(32009);
                        }
                    }
 			        /// <summary>
 			        /// New Hampshire (32010) and New Jersey (32011) are single-zone entries with
 			        /// consecutive values.
 			        /// </summary>
 			        public static CoordinateSystem NAD1927StatePlaneNewHampshireFIPS2800
                    {
                        get
                        {
                            return CoordinateSystem.CreateLightWeightInstance(32010);
                        }
                    }
 			        public static CoordinateSystem NAD1927StatePlaneNewJerseyFIPS2900
                    {
                        get
                        {
                            return CoordinateSystem.CreateLightWeightInstance(32011);
                        }
                    }
 			        /// <summary>
 			        /// New Mexico repeats the Nevada pattern: Central 32013, East 32012, West
 			        /// 32014.
 			        /// </summary>
 			        public static CoordinateSystem NAD1927StatePlaneNewMexicoCentralFIPS3002
                    {
                        get
                        {
                            return CoordinateSystem.CreateLightWeightInstance(32013);
                        }
                    }
 			        public static CoordinateSystem NAD1927StatePlaneNewMexicoEastFIPS3001
                    {
                        get
                        {
                            return CoordinateSystem.CreateLightWeightInstance(32012);
                        }
                    }
 			        public static CoordinateSystem NAD1927StatePlaneNewMexicoWestFIPS3003
                    {
                        get
                        {
                            return CoordinateSystem.CreateLightWeightInstance(32014);
                        }
                    }
 			        /// <summary>
 			        /// New York has four zones: Central 32016, East 32015, Long Isl 32018, West
 			        /// 32017. Long Isl sorts ahead of West by name but carries the higher value, so
 			        /// code order is East, Central, West, Long Isl.
 			        /// </summary>
 			        public static CoordinateSystem NAD1927StatePlaneNewYorkCentralFIPS3102
                    {
                        get
                        {
                            return CoordinateSystem.CreateLightWeightInstance(32016);
                        }
                    }
 			        public static CoordinateSystem NAD1927StatePlaneNewYorkEastFIPS3101
                    {
                        get
                        {
                            return CoordinateSystem.CreateLightWeightInstance(32015);
                        }
                    }
 			        public static CoordinateSystem NAD1927StatePlaneNewYorkLongIslFIPS3104
                    {
                        get
                        {
                            return CoordinateSystem.CreateLightWeightInstance(32018);
                        }
                    }
 			        public static CoordinateSystem NAD1927StatePlaneNewYorkWestFIPS3103
                    {
                        get
                        {
                            return CoordinateSystem.CreateLightWeightInstance(32017);
                        }
                    }
 			        /// <summary>
 			        /// North Carolina (32019) and North Dakota N and S (32020, 32021) take
 			        /// consecutive values in listing order.
 			        /// </summary>
 			        public static CoordinateSystem NAD1927StatePlaneNorthCarolinaFIPS3200
                    {
                        get
                        {
                            return CoordinateSystem.CreateLightWeightInstance(32019);
                        }
                    }
 			        public static CoordinateSystem NAD1927StatePlaneNorthDakotaNFIPS3301
                    {
                        get
                        {
                            return CoordinateSystem.CreateLightWeightInstance(32020);
                        }
                    }
 			        public static CoordinateSystem NAD1927StatePlaneNorthDakotaSFIPS3302
                    {
                        get
                        {
                            return CoordinateSystem.CreateLightWeightInstance(32021);
                        }
                    }
 			        /// <summary>
 			        /// For Ohio (32022, 32023) and Oklahoma (32024, 32025), name order and code
 			        /// order coincide.
 			        /// </summary>
 			        public static CoordinateSystem NAD1927StatePlaneOhioNorthFIPS3401
                    {
                        get
                        {
                            return CoordinateSystem.CreateLightWeightInstance(32022);
                        }
                    }
 			        public static CoordinateSystem NAD1927StatePlaneOhioSouthFIPS3402
                    {
                        get
                        {
                            return CoordinateSystem.CreateLightWeightInstance(32023);
                        }
                    }
 			        public static CoordinateSystem NAD1927StatePlaneOklahomaNorthFIPS3501
                    {
                        get
                        {
                            return CoordinateSystem.CreateLightWeightInstance(32024);
                        }
                    }
 			        public static CoordinateSystem NAD1927StatePlaneOklahomaSouthFIPS3502
                    {
                        get
                        {
                            return CoordinateSystem.CreateLightWeightInstance(32025);
                        }
                    }
 			        /// <summary>
 			        /// Oregon (32026, 32027) and Pennsylvania (32028, 32029) also keep name order
 			        /// and code order together.
 			        /// </summary>
 			        public static CoordinateSystem NAD1927StatePlaneOregonNorthFIPS3601
                    {
                        get
                        {
                            return CoordinateSystem.CreateLightWeightInstance(32026);
                        }
                    }
 			        public static CoordinateSystem NAD1927StatePlaneOregonSouthFIPS3602
                    {
                        get
                        {
                            return CoordinateSystem.CreateLightWeightInstance(32027);
                        }
                    }
 			        public static CoordinateSystem NAD1927StatePlanePennsylvaniaNorthFIPS3701
                    {
                        get
                        {
                            return CoordinateSystem.CreateLightWeightInstance(32028);
                        }
                    }
 			        public static CoordinateSystem NAD1927StatePlanePennsylvaniaSouthFIPS3702
                    {
                        get
                        {
                            return CoordinateSystem.CreateLightWeightInstance(32029);
                        }
                    }
 			        /// <summary>
 			        /// Puerto Rico is listed among the P names, but its value 32059 sits next to
 			        /// the Virgin Isl St Croix entry further down, which passes 32060.
 			        /// </summary>
 			        public static CoordinateSystem NAD1927StatePlanePuertoRicoFIPS5201
                    {
                        get
                        {
                            return CoordinateSystem.CreateLightWeightInstance(32059);
                        }
                    }
 			        /// <summary>
 			        /// Rhode Island passes 32030, directly after Pennsylvania South's 32029.
 			        /// </summary>
 			        public static CoordinateSystem NAD1927StatePlaneRhodeIslandFIPS3800
                    {
                        get
                        {
                            return CoordinateSystem.CreateLightWeightInstance(32030);
                        }
                    }
 			        public static CoordinateSystem NAD1927StatePlaneSouthCarolinaNFIPS3901
                    {
                        get
                        {
                            return CoordinateSystem.CreateLightWeightInstance(32031);
                        }
                    }
 			        public static CoordinateSystem NAD1927StatePlaneSouthCarolinaSFIPS3902
                    {
                        get
                        {
                            return CoordinateSystem.CreateLightWeightInstance(32033);
                        }
                    }
 			        /// <summary>
 			        /// South Dakota N and S pass 32034 and 32035.
 			        /// </summary>
 			        public static CoordinateSystem NAD1927StatePlaneSouthDakotaNFIPS4001
                    {
                        get
                        {
                            return CoordinateSystem.CreateLightWeightInstance(32034);
                        }
                    }
 			        public static CoordinateSystem NAD1927StatePlaneSouthDakotaSFIPS4002
                    {
                        get
                        {
                            return CoordinateSystem.CreateLightWeightInstance(32035);
                        }
                    }
 			        /// <summary>
 			        /// Tennessee passes 2204, the only four-digit value among the NAD1927USFeet
 			        /// properties. Code that assumes every value in this group lies between 26778
 			        /// and 26798 or between 32001 and 32099 would miss this entry.
 			        /// </summary>
 			        public static CoordinateSystem NAD1927StatePlaneTennesseeFIPS4100
                    {
                        get
                        {
                            return CoordinateSystem.CreateLightWeightInstance(2204);
                        }
                    }
 			        /// <summary>
 			        /// Texas has five zones, listed Central 32039, NCentral 32038, North 32037,
 			        /// SCentral 32040, South 32041. In code order that is North, NCentral, Central,
 			        /// SCentral, South, roughly the reverse of the first three names.
 			        /// </summary>
 			        public static CoordinateSystem NAD1927StatePlaneTexasCentralFIPS4203
                    {
                        get
                        {
                            return CoordinateSystem.CreateLightWeightInstance(32039);
                        }
                    }
 			        public static CoordinateSystem NAD1927StatePlaneTexasNCentralFIPS4202
                    {
                        get
                        {
                            return CoordinateSystem.CreateLightWeightInstance(32038);
                        }
                    }
 			        /// <summary>
 			        /// North's 32037 is the lowest of the five Texas values.
 			        /// </summary>
 			        public static CoordinateSystem NAD1927StatePlaneTexasNorthFIPS4201
                    {
                        get
                        {
                            return CoordinateSystem.CreateLightWeightInstance(32037);
                        }
                    }
 			        public static CoordinateSystem NAD1927StatePlaneTexasSCentralFIPS4204
                    {
                        get
                        {
                            return CoordinateSystem.CreateLightWeightInstance(32040);
                        }
                    }
 			        public static CoordinateSystem NAD1927StatePlaneTexasSouthFIPS4205
                    {
                        get
                        {
                            return CoordinateSystem.CreateLightWeightInstance(32041);
                        }
                    }
 			        /// <summary>
 			        /// Utah is listed Central, North, South with values 32043, 32042, 32044, so
 			        /// North is lowest.
 			        /// </summary>
 			        public static CoordinateSystem NAD1927StatePlaneUtahCentralFIPS4302
                    {
                        get
                        {
                            return CoordinateSystem.CreateLightWeightInstance(32043);
                        }
                    }
 			        public static CoordinateSystem NAD1927StatePlaneUtahNorthFIPS4301
                    {
                        get
                        {
                            return CoordinateSystem.CreateLightWeightInstance(32042);
                        }
                    }
 			        public static CoordinateSystem NAD1927StatePlaneUtahSouthFIPS4303
                    {
                        get
                        {
                            return CoordinateSystem.CreateLightWeightInstance(32044);
                        }
                    }
 			        public static CoordinateSystem NAD1927StatePlaneVermontFIPS3400
                    {
                        get
                        {
                            return CoordinateSystem.CreateLightWeightInstance(32045);
                        }
                    }
 			        /// <summary>
 			        /// Virginia North and South pass 32046 and 32047, in name order.
 			        /// </summary>
 			        public static CoordinateSystem NAD1927StatePlaneVirginiaNorthFIPS4501
                    {
                        get
                        {
                            return CoordinateSystem.CreateLightWeightInstance(32046);
                        }
                    }
 			        public static CoordinateSystem NAD1927StatePlaneVirginiaSouthFIPS4502
                    {
                        get
                        {
                            return CoordinateSystem.CreateLightWeightInstance(32047);
                        }
                    }
 			        /// <summary>
 			        /// St Croix passes 32060, one above Puerto Rico's 32059, although the two are
 			        /// far apart in the listing.
 			        /// </summary>
 			        public static CoordinateSystem NAD1927StatePlaneVirginIslStCroixFIPS5202
                    {
                        get
                        {
                            return CoordinateSystem.CreateLightWeightInstance(32060);
                        }
                    }
 			        /// <summary>
 			        /// Washington (32048, 32049) and West Virginia N and S (32050, 32051) run
 			        /// consecutively in listing order.
 			        /// </summary>
 			        public static CoordinateSystem NAD1927StatePlaneWashingtonNorthFIPS4601
                    {
                        get
                        {
                            return CoordinateSystem.CreateLightWeightInstance(32048);
                        }
                    }
 			        public static CoordinateSystem NAD1927StatePlaneWashingtonSouthFIPS4602
                    {
                        get
                        {
                            return CoordinateSystem.CreateLightWeightInstance(32049);
                        }
                    }
 			        public static CoordinateSystem NAD1927StatePlaneWestVirginiaNFIPS4701
                    {
                        get
                        {
                            return CoordinateSystem.CreateLightWeightInstance(32050);
                        }
                    }
 			        public static CoordinateSystem NAD1927StatePlaneWestVirginiaSFIPS4702
                    {
                        get
                        {
                            return CoordinateSystem.CreateLightWeightInstance(32051);
                        }
                    }
 			        /// <summary>
 			        /// Wisconsin is listed Central, North, South with values 32053, 32052, 32054,
 			        /// the same swap as Utah and Michigan.
 			        /// </summary>
 			        public static CoordinateSystem NAD1927StatePlaneWisconsinCentralFIPS4802
                    {
                        get
                        {
                            return CoordinateSystem.CreateLightWeightInstance(32053);
                        }
                    }
 			        public static CoordinateSystem NAD1927StatePlaneWisconsinNorthFIPS4801
                    {
                        get
                        {
                            return CoordinateSystem.CreateLightWeightInstance(32052);
                        }
                    }
 			        public static CoordinateSystem NAD1927StatePlaneWisconsinSouthFIPS4803
                    {
                        get
                        {
                            return CoordinateSystem.CreateLightWeightInstance(32054);
                        }
                    }
 			        /// <summary>
 			        /// Wyoming's four zones, East, ECentral, WCentral and West, pass 32055 through
 			        /// 32058 in the order they are listed, so here the listing and the codes agree.
 			        /// </summary>
 			        public static CoordinateSystem NAD1927StatePlaneWyomingEastFIPS4901
                    {
                        get
                        {
                            return CoordinateSystem.CreateLightWeightInstance(32055);
                        }
                    }
 			        public static CoordinateSystem NAD1927StatePlaneWyomingECentralFIPS4902
                    {
                        get
                        {
                            return CoordinateSystem.CreateLightWeightInstance(32056);
                        }
                    }
 			        public static CoordinateSystem NAD1927StatePlaneWyomingWCentralFIPS4903
                    {
                        get
                        {
                            return CoordinateSystem.CreateLightWeightInstance(32057);
                        }
                    }
 			        public static CoordinateSystem NAD1927StatePlaneWyomingWestFIPS4904
                    {
                        get
                        {
                            // West's 32058 is the last value in the NAD1927USFeet group. Its
                            // Puerto Rico, St Croix and Louisiana Offshore entries sit above it in
                            // code but earlier in the listing.
                            return CoordinateSystem.CreateLightWeightInstance(32058);
                        }
                    }
                }
				#endregion

				#region NAD1983
                [System.Obsolete("This class contains only obsolete CoordinateSystems, and/or obsolete nested classes.")]
                [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
				public static partial class NAD1983
                {
                    /// <summary>
                    /// Every NAD1983 member repeats the Obsolete attribute already on its class.
                    /// Obsolete without its error flag makes each use a compiler warning rather
                    /// than an error, so existing callers still build. EditorBrowsable(Never) hides
                    /// the member from completion lists while leaving it callable; removing the
                    /// property instead would break callers already compiled against it. The
                    /// message text is the only pointer to the replacement, so keep it matching if
                    /// the target is renamed.
                    /// </summary>
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983Meters.NAD1983Maine2000CentralZoneMeters instead.")]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
				    public static CoordinateSystem NAD1983Maine2000CentralZone
                    {
				        // The obsolete getters behave exactly like the NAD1927USFeet ones: there
				        // is no cache and one factory call per read, so a caller that reads the
				        // property inside a loop triggers a factory call on every pass.
				        get
                        {
                            // The three Maine2000 entries come first because "Maine2000" precedes
                            // "StatePlane" in name order. They pass the four-digit values 3463,
                            // 3072 and 3074, unlike the 269xx values of the StatePlane entries
                            // below.
                            return CoordinateSystem.CreateLightWeightInstance(3463);
                        }
                    }

                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983Meters.NAD1983Maine2000EastZoneMeters instead.")]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
				    public static CoordinateSystem NAD1983Maine2000EastZone
                    {
				        get
                        {
                            // East passes 3072, lower than Central's 3463, so in code order East
                            // comes before Central.
                            return CoordinateSystem.CreateLightWeightInstance(3072);
                        }
                    }

                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983Meters.NAD1983Maine2000WestZoneMeters instead.")]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
				    public static CoordinateSystem NAD1983Maine2000WestZone
                    {
				        get
                        {
                            return CoordinateSystem.CreateLightWeightInstance(3074);
                        }
                    }

                    /// <summary>
                    /// Alabama East and West pass 26929 and 26930, and Alaska zone 1 continues the
                    /// sequence at 26931.
                    /// </summary>
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983Meters.NAD1983StatePlaneAlabamaEastFIPS0101Meters instead.")]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
				    public static CoordinateSystem NAD1983StatePlaneAlabamaEastFIPS0101
                    {
				        get
                        {
                            return CoordinateSystem.CreateLightWeightInstance(26929);
                        }
                    }

                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983Meters.NAD1983StatePlaneAlabamaWestFIPS0102Meters instead.")]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
				    public static CoordinateSystem NAD1983StatePlaneAlabamaWestFIPS0102
                    {
				        get
                        {
                            return CoordinateSystem.CreateLightWeightInstance(26930);
                        }
                    }

                    /// <summary>
                    /// Alaska10 is listed before Alaska1 because, after the shared text "Alaska1",
                    /// comparing '0' with 'F' puts '0' first. By code it comes last, at 26940,
                    /// after zones 1 to 9.
                    /// </summary>
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983Meters.NAD1983StatePlaneAlaska10FIPS5010Meters instead.")]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
				    public static CoordinateSystem NAD1983StatePlaneAlaska10FIPS5010
                    {
				        get
                        {
                            return CoordinateSystem.CreateLightWeightInstance(26940);
                        }
                    }

                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983Meters.NAD1983StatePlaneAlaska1FIPS5001Meters instead.")]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
				    public static CoordinateSystem NAD1983StatePlaneAlaska1FIPS5001
                    {
				        get
                        {
                            // The Alaska zones follow value = 26930 + zone number. Zone 1 gives
                            // 26931, zone 5 gives 26935 and zone 10 gives 26940, which matches
                            // each literal in this group.
                            return CoordinateSystem.CreateLightWeightInstance(26931);
                        }
                    }

                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983Meters.NAD1983StatePlaneAlaska2FIPS5002Meters instead.")]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
				    public static CoordinateSystem NAD1983StatePlaneAlaska2FIPS5002
                    {
				        get
                        {
                            return CoordinateSystem.CreateLightWeightInstance(26932);
                        }
                    }

                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983Meters.NAD1983StatePlaneAlaska3FIPS5003Meters instead.")]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
				    public static CoordinateSystem NAD1983StatePlaneAlaska3FIPS5003
                    {
				        get
                        {
                            return CoordinateSystem.CreateLightWeightInstance(26933);
                        }
                    }

                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983Meters.NAD1983StatePlaneAlaska4FIPS5004Meters instead.")]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
				    public static CoordinateSystem NAD1983StatePlaneAlaska4FIPS5004
                    {
				        get
                        {
                            return CoordinateSystem.CreateLightWeightInstance(26934);
                        }
                    }

                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983Meters.NAD1983StatePlaneAlaska5FIPS5005Meters instead.")]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
				    public static CoordinateSystem NAD1983StatePlaneAlaska5FIPS5005
                    {
				        get
                        {
                            // Zone 5 passes 26935 = 26930 + 5.
                            return CoordinateSystem.CreateLightWeightInstance(26935);
                        }
                    }

                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983Meters.NAD1983StatePlaneAlaska6FIPS5006Meters instead.")]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
				    public static CoordinateSystem NAD1983StatePlaneAlaska6FIPS5006
                    {
				        get
                        {
                            return CoordinateSystem.CreateLightWeightInstance(26936);
                        }
                    }

                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983Meters.NAD1983StatePlaneAlaska7FIPS5007Meters instead.")]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
				    public static CoordinateSystem NAD1983StatePlaneAlaska7FIPS5007
                    {
				        get
                        {
                            return CoordinateSystem.CreateLightWeightInstance(26937);
                        }
                    }

                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983Meters.NAD1983StatePlaneAlaska8FIPS5008Meters instead.")]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
				    public static CoordinateSystem NAD1983StatePlaneAlaska8FIPS5008
                    {
				        get
                        {
                            return CoordinateSystem.CreateLightWeightInstance(26938);
                        }
                    }

                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983Meters.NAD1983StatePlaneAlaska9FIPS5009Meters instead.")]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
				    public static CoordinateSystem NAD1983StatePlaneAlaska9FIPS5009
                    {
				        get
                        {
                            // Zone 9 passes 26939, the last of the single-digit Alaska zones.
                            return CoordinateSystem.CreateLightWeightInstance(26939);
                        }
                    }

                    /// <summary>
                    /// Arizona is listed Central, East, West with values 26949, 26948, 26950, so
                    /// East is lowest, the same swap seen in several NAD1927USFeet states.
                    /// </summary>
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983Meters.NAD1983StatePlaneArizonaCentralFIPS0202Meters instead.")]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
				    public static CoordinateSystem NAD1983StatePlaneArizonaCentralFIPS0202
                    {
				        get
                        {
                            return CoordinateSystem.CreateLightWeightInstance(26949);
                        }
                    }

                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983Meters.NAD1983StatePlaneArizonaEastFIPS0201Meters instead.")]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
				    public static CoordinateSystem NAD1983StatePlaneArizonaEastFIPS0201
                    {
				        get
                        {
                            return CoordinateSystem.CreateLightWeightInstance(26948);
                        }
                    }

                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983Meters.NAD1983StatePlaneArizonaWestFIPS0203Meters instead.")]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
				    public static CoordinateSystem NAD1983StatePlaneArizonaWestFIPS0203
                    {
				        get
                        {
                            return CoordinateSystem.CreateLightWeightInstance(26950);
                        }
                    }

                    /// <summary>
                    /// Arkansas North and South pass 26951 and 26952, continuing directly after
                    /// Arizona West's 26950.
                    /// </summary>
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983Meters.NAD1983StatePlaneArkansasNorthFIPS0301Meters instead.")]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
				    public static CoordinateSystem NAD1983StatePlaneArkansasNorthFIPS0301
                    {
				        get
                        {
                            return CoordinateSystem.CreateLightWeightInstance(26951);
                        }
                    }

                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983Meters.NAD1983StatePlaneArkansasSouthFIPS0302Meters instead.")]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
				    public static CoordinateSystem NAD1983StatePlaneArkansasSouthFIPS0302
                    {
				        get
                        {
                            return CoordinateSystem.CreateLightWeightInstance(26952);
                        }
                    }

                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983Meters.NAD1983StatePlaneCaliforniaIFIPS0401Meters instead.")]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
				    public static CoordinateSystem NAD1983StatePlaneCaliforniaIFIPS0401
                    {
				        get
                        {
                            return CoordinateSystem.CreateLightWeightInstance(26941);
                        }
                    }

                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983Meters.NAD1983StatePlaneCaliforniaIIFIPS0402Meters instead.")]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
				    public static CoordinateSystem NAD1983StatePlaneCaliforniaIIFIPS0402
                    {
				        get
                        {
                            return CoordinateSystem.CreateLightWeightInstance(26942);
                        }
                    }

                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983Meters.NAD1983StatePlaneCaliforniaIIIFIPS0403Meters instead.")]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
				    public static CoordinateSystem NAD1983StatePlaneCaliforniaIIIFIPS0403
                    {
				        get
                        {
                            return CoordinateSystem.CreateLightWeightInstance(26943);
                        }
                    }

                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983Meters.NAD1983StatePlaneCaliforniaIVFIPS0404Meters instead.")]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
				    public static CoordinateSystem NAD1983StatePlaneCaliforniaIVFIPS0404
                    {
				        get
                        {
                            // California IV passes 26944 and is the last member of the obsolete
                            // NAD1983 group. The highest value in this group is Arkansas South's
                            // 26952, listed earlier.
                            return CoordinateSystem.CreateLightWeightInstance(26944);
                        }
                    }
                }
				#endregion
			}
			#endregion
		}
		#endregion
    }
}
