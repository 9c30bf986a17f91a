using System.Diagnostics.CodeAnalysis;
using System.Xml.Schema;
using ESRI.ArcGISExplorer.Internal;
using System.Xml.Serialization;

namespace ESRI.ArcGISExplorer.Geometry
{
    /// <summary>
    /// Geometry.CoordinateSystem definition.
    /// </summary>
    public sealed partial class CoordinateSystem : IDisposableWrapper, IXmlSerializable
    {
        #region Projected Coordinate System Class Definitions

        public static partial class ProjectedCoordinateSystems
        {
            #region State Plane Classes
            /// <summary>
            /// State Plane Classes
            /// </summary>
            public static partial class StatePlane
            {
                #region NAD1983 State Plane Meters Classes

                /// <summary>
                /// NAD1983 State Plane Meters Classes
                ///</summary>
                public static partial class NAD1983Meters
                {
                    #region NAD1983 Classes
                    /// <summary>
                    /// NAD 1983 State Plane Georgia East FIPS 1001 Meters Projection 
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneGeorgiaEastFIPS1001Meters
                    {
                        // Every property in this class has the same shape: a getter passes one
                        // numeric code to CreateLightWeightInstance and returns the result. Only
                        // that number ties the member name to a zone. Changing it gives a
                        // different projection under the same name, so check each number on its
                        // own, not against its neighbours. The class is declared partial, so more
                        // members can be declared in other files of the assembly.
                        get
                        {
                            // Nothing is stored in a field, so every read of the property calls
                            // the factory again. A caller that needs the system several times can
                            // keep the returned value in a local instead of reading the property
                            // again.
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(26966);
                            return coordinateSystem;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 State Plane Georgia West FIPS 1002 Meters Projection 
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneGeorgiaWestFIPS1002Meters
                    {
                        // Georgia West is 26967, one above Georgia East at 26966. Here name order
                        // and code order agree, but that is not true across the whole class.
                        get
                        {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(26967);
                            return coordinateSystem;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 State Plane Guam FIPS 5400 Meters Projection 
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneGuamFIPS5400Meters
                    {
                        get
                        {
                            // Guam uses 65161, far outside the 26961 to 26998 run used by the
                            // Hawaii, Idaho and most other zones around it. The codes in this
                            // class do not form one contiguous block.
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(65161);
                            return coordinateSystem;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 State Plane Hawaii 1 FIPS 5101 Meters Projection 
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneHawaii1FIPS5101Meters
                    {
                        get
                        {
                            // The Hawaii zones follow their zone numbers: zone 1 is 26961 and zone
                            // 5 is 26965. The code is 26960 plus the zone number for all five.
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(26961);
                            return coordinateSystem;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 State Plane Hawaii 2 FIPS 5102 Meters Projection 
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneHawaii2FIPS5102Meters
                    {
                        get
                        {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(26962);
                            return coordinateSystem;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 State Plane Hawaii 3 FIPS 5103 Meters Projection 
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneHawaii3FIPS5103Meters
                    {
                        get
                        {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(26963);
                            return coordinateSystem;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 State Plane Hawaii 4 FIPS 5104 Meters Projection 
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneHawaii4FIPS5104Meters
                    {
                        get
                        {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(26964);
                            return coordinateSystem;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 State Plane Hawaii 5 FIPS 5105 Meters Projection 
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneHawaii5FIPS5105Meters
                    {
                        get
                        {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(26965);
                            return coordinateSystem;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 State Plane Idaho Central FIPS 1102 Meters Projection 
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneIdahoCentralFIPS1102Meters
                    {
                        get
                        {
                            // Idaho Central is listed before Idaho East but has the higher code,
                            // 26969 against 26968. Members are ordered by name, not by code, so a
                            // member's position says nothing about its number.
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(26969);
                            return coordinateSystem;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 State Plane Idaho East FIPS 1101 Meters Projection 
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneIdahoEastFIPS1101Meters
                    {
                        get
                        {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(26968);
                            return coordinateSystem;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 State Plane Idaho West FIPS 1103 Meters Projection 
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneIdahoWestFIPS1103Meters
                    {
                        get
                        {
                            // Idaho West is 26970, so the Idaho codes run East 26968, Central
                            // 26969, West 26970. This matches the FIPS suffixes 1101, 1102, 1103
                            // rather than the listing order.
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(26970);
                            return coordinateSystem;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 State Plane Illinois East FIPS 1201 Meters Projection 
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneIllinoisEastFIPS1201Meters
                    {
                        get
                        {
                            // From Illinois to Kansas the codes are consecutive, two per state,
                            // from 26971 to 26978. In each pair the East or North zone comes
                            // first.
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(26971);
                            return coordinateSystem;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 State Plane Illinois West FIPS 1202 Meters Projection 
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneIllinoisWestFIPS1202Meters
                    {
                        get
                        {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(26972);
                            return coordinateSystem;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 State Plane Indiana East FIPS 1301 Meters Projection 
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneIndianaEastFIPS1301Meters
                    {
                        get
                        {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(26973);
                            return coordinateSystem;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 State Plane Indiana West FIPS 1302 Meters Projection 
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneIndianaWestFIPS1302Meters
                    {
                        get
                        {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(26974);
                            return coordinateSystem;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 State Plane Iowa North FIPS 1401 Meters Projection 
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneIowaNorthFIPS1401Meters
                    {
                        get
                        {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(26975);
                            return coordinateSystem;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 State Plane Iowa South FIPS 1402 Meters Projection 
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneIowaSouthFIPS1402Meters
                    {
                        get
                        {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(26976);
                            return coordinateSystem;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 State Plane Kansas North FIPS 1501 Meters Projection 
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneKansasNorthFIPS1501Meters
                    {
                        get
                        {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(26977);
                            return coordinateSystem;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 State Plane Kansas South FIPS 1502 Meters Projection 
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneKansasSouthFIPS1502Meters
                    {
                        get
                        {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(26978);
                            return coordinateSystem;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 State Plane Kentucky FIPS 1600 Meters Projection 
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneKentuckyFIPS1600Meters
                    {
                        get
                        {
                            // Kentucky FIPS 1600 uses 3088, and Kentucky North on the next member
                            // uses 2205. Neither belongs to the 269xx run, which Kentucky South
                            // continues at 26980.
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(3088);
                            return coordinateSystem;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 State Plane Kentucky North FIPS 1601 Meters Projection 
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneKentuckyNorthFIPS1601Meters
                    {
                        get
                        {
                            // 2205 is the lowest code in this class, and Kentucky North is the
                            // only 1601 zone here. Do not infer it from Kentucky South's 26980.
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(2205);
                            return coordinateSystem;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 State Plane Kentucky South FIPS 1602 Meters Projection 
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneKentuckySouthFIPS1602Meters
                    {
                        get
                        {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(26980);
                            return coordinateSystem;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 State Plane Louisiana North FIPS 1701 Meters Projection 
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneLouisianaNorthFIPS1701Meters
                    {
                        get
                        {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(26981);
                            return coordinateSystem;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 State Plane Louisiana Offshore FIPS 1703 Meters Projection 
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneLouisianaOffshoreFIPS1703Meters
                    {
                        get
                        {
                            // Louisiana Offshore, FIPS 1703, is 32199. It sits between Louisiana
                            // North, 26981, and Louisiana South, 26982, only because of name
                            // order. Its code belongs to neither neighbour's run.
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(32199);
                            return coordinateSystem;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 State Plane Louisiana South FIPS 1702 Meters Projection 
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneLouisianaSouthFIPS1702Meters
                    {
                        get
                        {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(26982);
                            return coordinateSystem;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 State Plane Maine East FIPS 1801 Meters Projection 
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneMaineEastFIPS1801Meters
                    {
                        get
                        {
                            // From Maine East, 26983, to Massachusetts Isl, 26987, the codes go up
                            // by one per member in listing order.
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(26983);
                            return coordinateSystem;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 State Plane Maine West FIPS 1802 Meters Projection 
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneMaineWestFIPS1802Meters
                    {
                        get
                        {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(26984);
                            return coordinateSystem;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 State Plane Maryland FIPS 1900 Meters Projection 
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneMarylandFIPS1900Meters
                    {
                        get
                        {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(26985);
                            return coordinateSystem;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 State Plane Massachusetts FIPS 2001 Meters Projection 
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneMassachusettsFIPS2001Meters
                    {
                        get
                        {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(26986);
                            return coordinateSystem;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 State Plane Massachusetts Isl FIPS 2002 Meters Projection 
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneMassachusettsIslFIPS2002Meters
                    {
                        get
                        {
                            // Massachusetts Isl is 26987, directly after Massachusetts at 26986,
                            // and carries FIPS 2002 after 2001.
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(26987);
                            return coordinateSystem;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 State Plane Michigan Central FIPS 2112 Meters Projection 
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneMichiganCentralFIPS2112Meters
                    {
                        get
                        {
                            // The Michigan codes are North 26988, Central 26989, South 26990. They
                            // follow the FIPS suffixes 2111, 2112, 2113, not the name order that
                            // puts Central first.
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(26989);
                            return coordinateSystem;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 State Plane Michigan North FIPS 2111 Meters Projection 
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneMichiganNorthFIPS2111Meters
                    {
                        get
                        {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(26988);
                            return coordinateSystem;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 State Plane Michigan South FIPS 2113 Meters Projection 
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneMichiganSouthFIPS2113Meters
                    {
                        get
                        {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(26990);
                            return coordinateSystem;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 State Plane Minnesota Central FIPS 2202 Meters Projection 
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneMinnesotaCentralFIPS2202Meters
                    {
                        get
                        {
                            // Minnesota follows the same pattern. Central, 26992, is listed first,
                            // but North, 26991, has the lower code, and South is 26993.
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(26992);
                            return coordinateSystem;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 State Plane Minnesota North FIPS 2201 Meters Projection 
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneMinnesotaNorthFIPS2201Meters
                    {
                        get
                        {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(26991);
                            return coordinateSystem;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 State Plane Minnesota South FIPS 2203 Meters Projection 
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneMinnesotaSouthFIPS2203Meters
                    {
                        get
                        {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(26993);
                            return coordinateSystem;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 State Plane Mississippi East FIPS 2301 Meters Projection 
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneMississippiEastFIPS2301Meters
                    {
                        get
                        {
                            // Mississippi East 26994 and West 26995 keep name order and code order
                            // together.
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(26994);
                            return coordinateSystem;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 State Plane Mississippi West FIPS 2302 Meters Projection 
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneMississippiWestFIPS2302Meters
                    {
                        get
                        {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(26995);
                            return coordinateSystem;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 State Plane Missouri Central FIPS 2402 Meters Projection 
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneMissouriCentralFIPS2402Meters
                    {
                        get
                        {
                            // The Missouri codes are East 26996, Central 26997, West 26998.
                            // Central is listed first but is the middle code.
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(26997);
                            return coordinateSystem;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 State Plane Missouri East FIPS 2401 Meters Projection 
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneMissouriEastFIPS2401Meters
                    {
                        get
                        {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(26996);
                            return coordinateSystem;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 State Plane Missouri West FIPS 2403 Meters Projection 
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneMissouriWestFIPS2403Meters
                    {
                        get
                        {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(26998);
                            return coordinateSystem;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 State Plane Montana FIPS 2500 Meters Projection 
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneMontanaFIPS2500Meters
                    {
                        get
                        {
                            // From Montana to the end of the class the codes are in the 32100 to
                            // 32161 range. Montana is 32100 and Nebraska, the next member, is
                            // 32104.
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(32100);
                            return coordinateSystem;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 State Plane Nebraska FIPS 2600 Meters Projection 
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneNebraskaFIPS2600Meters
                    {
                        get
                        {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(32104);
                            return coordinateSystem;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 State Plane Nevada Central FIPS 2702 Meters Projection 
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneNevadaCentralFIPS2702Meters
                    {
                        get
                        {
                            // Nevada runs East 32107, Central 32108, West 32109, in FIPS order
                            // 2701 to 2703. The listing puts Central first.
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(32108);
                            return coordinateSystem;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 State Plane Nevada East FIPS 2701 Meters Projection 
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneNevadaEastFIPS2701Meters
                    {
                        get
                        {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(32107);
                            return coordinateSystem;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 State Plane Nevada West FIPS 2703 Meters Projection 
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneNevadaWestFIPS2703Meters
                    {
                        get
                        {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(32109);
                            return coordinateSystem;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 State Plane New Hampshire FIPS 2800 Meters Projection 
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneNewHampshireFIPS2800Meters
                    {
                        get
                        {
                            // New Hampshire 32110 and New Jersey 32111 are single-zone states with
                            // consecutive codes.
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(32110);
                            return coordinateSystem;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 State Plane New Jersey FIPS 2900 Meters Projection 
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneNewJerseyFIPS2900Meters
                    {
                        get
                        {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(32111);
                            return coordinateSystem;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 State Plane New Mexico Central FIPS 3002 Meters Projection 
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneNewMexicoCentralFIPS3002Meters
                    {
                        get
                        {
                            // New Mexico follows the same pattern as Nevada: East 32112, Central
                            // 32113, West 32114.
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(32113);
                            return coordinateSystem;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 State Plane New Mexico East FIPS 3001 Meters Projection 
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneNewMexicoEastFIPS3001Meters
                    {
                        get
                        {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(32112);
                            return coordinateSystem;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 State Plane New Mexico West FIPS 3003 Meters Projection 
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneNewMexicoWestFIPS3003Meters
                    {
                        get
                        {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(32114);
                            return coordinateSystem;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 State Plane New York Central FIPS 3102 Meters Projection 
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneNewYorkCentralFIPS3102Meters
                    {
                        get
                        {
                            // The New York codes are East 32115, Central 32116, West 32117, Long
                            // Isl 32118. This matches FIPS 3101 to 3104, while the listing sorts
                            // Long Isl before West.
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(32116);
                            return coordinateSystem;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 State Plane New York East FIPS 3101 Meters Projection 
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneNewYorkEastFIPS3101Meters
                    {
                        get
                        {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(32115);
                            return coordinateSystem;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 State Plane New York Long Isl FIPS 3104 Meters Projection 
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneNewYorkLongIslFIPS3104Meters
                    {
                        get
                        {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(32118);
                            return coordinateSystem;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 State Plane New York West FIPS 3103 Meters Projection 
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneNewYorkWestFIPS3103Meters
                    {
                        get
                        {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(32117);
                            return coordinateSystem;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 State Plane North Carolina FIPS 3200 Meters Projection 
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneNorthCarolinaFIPS3200Meters
                    {
                        get
                        {
                            // From North Carolina, 32119, through North Dakota N and S, 32120 and
                            // 32121, the codes follow name order.
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(32119);
                            return coordinateSystem;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 State Plane North Dakota N FIPS 3301 Meters Projection 
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneNorthDakotaNFIPS3301Meters
                    {
                        get
                        {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(32120);
                            return coordinateSystem;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 State Plane North Dakota S FIPS 3302 Meters Projection 
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneNorthDakotaSFIPS3302Meters
                    {
                        get
                        {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(32121);
                            return coordinateSystem;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 State Plane Ohio North FIPS 3401 Meters Projection 
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneOhioNorthFIPS3401Meters
                    {
                        get
                        {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(32122);
                            return coordinateSystem;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 State Plane Ohio South FIPS 3402 Meters Projection 
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneOhioSouthFIPS3402Meters
                    {
                        get
                        {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(32123);
                            return coordinateSystem;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 State Plane Oklahoma North FIPS 3501 Meters Projection 
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneOklahomaNorthFIPS3501Meters
                    {
                        get
                        {
                            // From Oklahoma North, 32124, to Pennsylvania South, 32129, the codes
                            // go up by one per member, two per state.
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(32124);
                            return coordinateSystem;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 State Plane Oklahoma South FIPS 3502 Meters Projection 
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneOklahomaSouthFIPS3502Meters
                    {
                        get
                        {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(32125);
                            return coordinateSystem;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 State Plane Oregon North FIPS 3601 Meters Projection 
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneOregonNorthFIPS3601Meters
                    {
                        get
                        {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(32126);
                            return coordinateSystem;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 State Plane Oregon South FIPS 3602 Meters Projection 
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneOregonSouthFIPS3602Meters
                    {
                        get
                        {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(32127);
                            return coordinateSystem;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 State Plane Pennsylvania North FIPS 3701 Meters Projection 
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlanePennsylvaniaNorthFIPS3701Meters
                    {
                        get
                        {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(32128);
                            return coordinateSystem;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 State Plane Pennsylvania South FIPS 3702 Meters Projection 
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlanePennsylvaniaSouthFIPS3702Meters
                    {
                        get
                        {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(32129);
                            return coordinateSystem;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 State Plane Puerto Rico Virgin Isl FIPS 5200 Meters Projection 
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlanePuertoRicoVirginIslFIPS5200Meters
                    {
                        get
                        {
                            // Puerto Rico Virgin Isl is 32161. It sits between Pennsylvania South,
                            // 32129, and Rhode Island, 32130, only by name. The two codes on
                            // either side of it are consecutive with each other.
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(32161);
                            return coordinateSystem;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 State Plane Rhode Island FIPS 3800 Meters Projection 
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneRhodeIslandFIPS3800Meters
                    {
                        get
                        {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(32130);
                            return coordinateSystem;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 State Plane South Carolina FIPS 3900 Meters Projection 
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneSouthCarolinaFIPS3900Meters
                    {
                        get
                        {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(32133);
                            return coordinateSystem;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 State Plane South Dakota N FIPS 4001 Meters Projection 
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneSouthDakotaNFIPS4001Meters
                    {
                        get
                        {
                            // South Dakota N 32134 and S 32135 are consecutive and follow South
                            // Carolina's 32133.
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(32134);
                            return coordinateSystem;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 State Plane South Dakota S FIPS 4002 Meters Projection 
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneSouthDakotaSFIPS4002Meters
                    {
                        get
                        {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(32135);
                            return coordinateSystem;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 State Plane Tennessee FIPS 4100 Meters Projection 
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneTennesseeFIPS4100Meters
                    {
                        get
                        {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(32136);
                            return coordinateSystem;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 State Plane Texas Central FIPS 4203 Meters Projection 
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneTexasCentralFIPS4203Meters
                    {
                        get
                        {
                            // The Texas codes run north to south: North 32137, N Central 32138,
                            // Central 32139, S Central 32140, South 32141. This matches FIPS 4201
                            // to 4205. Name order lists Central first and North third.
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(32139);
                            return coordinateSystem;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 State Plane Texas N Central FIPS 4202 Meters Projection 
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneTexasNCentralFIPS4202Meters
                    {
                        get
                        {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(32138);
                            return coordinateSystem;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 State Plane Texas North FIPS 4201 Meters Projection 
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneTexasNorthFIPS4201Meters
                    {
                        get
                        {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(32137);
                            return coordinateSystem;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 State Plane Texas S Central FIPS 4204 Meters Projection 
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneTexasSCentralFIPS4204Meters
                    {
                        get
                        {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(32140);
                            return coordinateSystem;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 State Plane Texas South FIPS 4205 Meters Projection 
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneTexasSouthFIPS4205Meters
                    {
                        get
                        {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(32141);
                            return coordinateSystem;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 State Plane Utah Central FIPS 4302 Meters Projection 
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneUtahCentralFIPS4302Meters
                    {
                        get
                        {
                            // The Utah codes are North 32142, Central 32143, South 32144. Central
                            // is listed first, but its code is the middle one.
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(32143);
                            return coordinateSystem;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 State Plane Utah North FIPS 4301 Meters Projection 
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneUtahNorthFIPS4301Meters
                    {
                        get
                        {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(32142);
                            return coordinateSystem;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 State Plane Utah South FIPS 4303 Meters Projection 
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneUtahSouthFIPS4303Meters
                    {
                        get
                        {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(32144);
                            return coordinateSystem;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 State Plane Vermont FIPS 4400 Meters Projection 
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneVermontFIPS4400Meters
                    {
                        get
                        {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(32145);
                            return coordinateSystem;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 State Plane Virginia North FIPS 4501 Meters Projection 
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneVirginiaNorthFIPS4501Meters
                    {
                        get
                        {
                            // From Virginia North, 32146, to West Virginia S, 32151, the codes go
                            // up by one per member in listing order.
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(32146);
                            return coordinateSystem;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 State Plane Virginia South FIPS 4502 Meters Projection 
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneVirginiaSouthFIPS4502Meters
                    {
                        get
                        {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(32147);
                            return coordinateSystem;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 State Plane Washington North FIPS 4601 Meters Projection 
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneWashingtonNorthFIPS4601Meters
                    {
                        get
                        {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(32148);
                            return coordinateSystem;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 State Plane Washington South FIPS 4602 Meters Projection 
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneWashingtonSouthFIPS4602Meters
                    {
                        get
                        {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(32149);
                            return coordinateSystem;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 State Plane West Virginia N FIPS 4701 Meters Projection 
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneWestVirginiaNFIPS4701Meters
                    {
                        get
                        {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(32150);
                            return coordinateSystem;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 State Plane West Virginia S FIPS 4702 Meters Projection 
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneWestVirginiaSFIPS4702Meters
                    {
                        get
                        {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(32151);
                            return coordinateSystem;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 State Plane Wisconsin Central FIPS 4802 Meters Projection 
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneWisconsinCentralFIPS4802Meters
                    {
                        get
                        {
                            // The Wisconsin codes are North 32152, Central 32153, South 32154, in
                            // FIPS order 4801 to 4803. The listing starts with Central.
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(32153);
                            return coordinateSystem;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 State Plane Wisconsin North FIPS 4801 Meters Projection 
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneWisconsinNorthFIPS4801Meters
                    {
                        get
                        {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(32152);
                            return coordinateSystem;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 State Plane Wisconsin South FIPS 4803 Meters Projection 
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneWisconsinSouthFIPS4803Meters
                    {
                        get
                        {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(32154);
                            return coordinateSystem;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 State Plane Wyoming East FIPS 4901 Meters Projection 
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneWyomingEastFIPS4901Meters
                    {
                        get
                        {
                            // The Wyoming codes are East 32155, E Central 32156, W Central 32157,
                            // West 32158. This matches FIPS 4901 to 4904 and, for Wyoming only,
                            // the listing order as well.
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(32155);
                            return coordinateSystem;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 State Plane Wyoming E Central FIPS 4902 Meters Projection 
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneWyomingECentralFIPS4902Meters
                    {
                        get
                        {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(32156);
                            return coordinateSystem;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 State Plane Wyoming W Central FIPS 4903 Meters Projection 
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneWyomingWCentralFIPS4903Meters
                    {
                        get
                        {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(32157);
                            return coordinateSystem;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 State Plane Wyoming West FIPS 4904 Meters Projection 
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneWyomingWestFIPS4904Meters
                    {
                        get
                        {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(32158);
                            return coordinateSystem;
                        }
                    }
                    #endregion
                }

                #endregion

                #region NAD1983 NSRS2007 International Feet Classes

                /// <summary>
                /// NAD1983 NSRS2007 International Feet Classes.
                ///</summary>
                public static class NAD1983NSRS2007IntlFeet
                {
                    #region NAD1983 NSRS2007 International Feet Classes
                    /// <summary>
                    /// NAD 1983 NSRS2007 State Plane Arizona Central FIPS 0202 Intl Ft Projection 
                    /// </summary>
                    public static CoordinateSystem NAD1983NSRS2007StatePlaneArizonaCentralFIPS0202IntlFt
                    {
                        // This class is not declared partial, unlike the two metre classes, so all
                        // of its members must be declared in this file. The language rejects a
                        // second declaration of it elsewhere. The NAD1983NSRS2007 members use a
                        // different set of codes from the NAD1983 members: Michigan Central is
                        // 26989 in NAD1983Meters but 3588 here.
                        get
                        {
                            // Arizona Central is 3479 here and 3478 in NAD1983NSRS2007Meters. For
                            // Arizona the feet and metre variants are adjacent numbers, so an
                            // off-by-one edit swaps the unit while the name stays the same.
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(3479);
                            return coordinateSystem;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 NSRS2007 State Plane Arizona East FIPS 0201 International Feet Projection 
                    /// </summary>
                    public static CoordinateSystem NAD1983NSRS2007StatePlaneArizonaEastFIPS0201IntlFeet
                    {
                        get
                        {
                            // Arizona East is 3481 here and 3480 in metres. Arizona West, on the
                            // next member, is 3483 here and 3482 in metres.
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(3481);
                            return coordinateSystem;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 NSRS2007 State Plane Arizona West FIPS 0203 International Feet Projection 
                    /// </summary>
                    public static CoordinateSystem NAD1983NSRS2007StatePlaneArizonaWestFIPS0203IntlFeet
                    {
                        get
                        {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(3483);
                            return coordinateSystem;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 NSRS2007 State Plane Michigan Central FIPS 2112 IFt Projection 
                    /// </summary>
                    public static CoordinateSystem NAD1983NSRS2007StatePlaneMichiganCentralFIPS2112IFt
                    {
                        get
                        {
                            // The Michigan codes in feet are Central 3588, North 3590, South 3593.
                            // They are not consecutive, so the metre-to-feet offset of one seen
                            // for Arizona does not apply here. This member's name ends in IFt,
                            // while others end in IntlFt or IntlFeet. The names are public, and
                            // callers must use them exactly as spelled.
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(3588);
                            return coordinateSystem;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 NSRS2007 State Plane Michigan North FIPS 2111 Intl Ft Projection 
                    /// </summary>
                    public static CoordinateSystem NAD1983NSRS2007StatePlaneMichiganNorthFIPS2111IntlFt
                    {
                        get
                        {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(3590);
                            return coordinateSystem;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 NSRS2007 State Plane Michigan South FIPS 2113 Intl Ft Projection 
                    /// </summary>
                    public static CoordinateSystem NAD1983NSRS2007StatePlaneMichiganSouthFIPS2113IntlFt
                    {
                        get
                        {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(3593);
                            return coordinateSystem;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 NSRS2007 State Plane Montana FIPS 2500 IFT Projection 
                    /// </summary>
                    public static CoordinateSystem NAD1983NSRS2007StatePlaneMontanaFIPS2500IntlFeet
                    {
                        get
                        {
                            // Montana is 3605. The summary says IFT, but the member name spells
                            // IntlFeet.
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(3605);
                            return coordinateSystem;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 NSRS2007 State Plane North Dakota N FIPS 3301 Intl Ft Projection 
                    /// </summary>
                    public static CoordinateSystem NAD1983NSRS2007StatePlaneNorthDakotaNFIPS3301IntlFt
                    {
                        get
                        {
                            // North Dakota N is 3634 and North Dakota S is 3636, two apart.
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(3634);
                            return coordinateSystem;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 NSRS2007 State Plane North Dakota S FIPS 3302 Intl Ft Projection 
                    /// </summary>
                    public static CoordinateSystem NAD1983NSRS2007StatePlaneNorthDakotaSFIPS3302IntlFt
                    {
                        get
                        {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(3636);
                            return coordinateSystem;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 NSRS2007 State Plane Oregon North FIPS 3601 International Feet Projection 
                    /// </summary>
                    public static CoordinateSystem NAD1983NSRS2007StatePlaneOregonNorthFIPS3601IntlFeet
                    {
                        get
                        {
                            // Oregon North is 3646 and Oregon South is 3648, again two apart.
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(3646);
                            return coordinateSystem;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 NSRS2007 State Plane Oregon South FIPS 3602 International Feet Projection 
                    /// </summary>
                    public static CoordinateSystem NAD1983NSRS2007StatePlaneOregonSouthFIPS3602IntlFeet
                    {
                        get
                        {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(3648);
                            return coordinateSystem;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 NSRS2007 State Plane South Carolina FIPS 3900 Intl Ft Projection 
                    /// </summary>
                    public static CoordinateSystem NAD1983NSRS2007StatePlaneSouthCarolinaFIPS3900IntlFt
                    {
                        get
                        {
                            // South Carolina is 3656, a single zone with FIPS 3900.
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(3656);
                            return coordinateSystem;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 NSRS2007 State Plane Utah Central FIPS 4302 International Feet Projection 
                    /// </summary>
                    public static CoordinateSystem NAD1983NSRS2007StatePlaneUtahCentralFIPS4302IntlFeet
                    {
                        get
                        {
                            // Utah Central is 3676, but Utah North, listed after it, is 3679 and
                            // Utah South is 3682. The codes go up by three, and Central is the
                            // lowest even though the FIPS suffix puts North first.
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(3676);
                            return coordinateSystem;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 NSRS2007 State Plane Utah North FIPS 4301 International Feet Projection 
                    /// </summary>
                    public static CoordinateSystem NAD1983NSRS2007StatePlaneUtahNorthFIPS4301IntlFeet
                    {
                        get
                        {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(3679);
                            return coordinateSystem;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 NSRS2007 State Plane Utah South FIPS 4303 International Feet Projection 
                    /// </summary>
                    public static CoordinateSystem NAD1983NSRS2007StatePlaneUtahSouthFIPS4303IntlFeet
                    {
                        get
                        {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(3682);
                            return coordinateSystem;
                        }
                    }
                    #endregion
                }

                #endregion

                #region NAD1983 NSRS2007 Meters Classes

                /// <summary>
                /// NAD1983 NSRS2007 Meters Classes.
                ///</summary>
                public static partial class NAD1983NSRS2007Meters
                {
                    #region NAD1983 NSRS2007 Meters Classes
                    /// <summary>
                    /// NAD 1983 NSRS2007 Maine 2000 Central Zone Meters Projection 
                    /// </summary>
                    public static CoordinateSystem NAD1983NSRS2007Maine2000CentralZoneMeters
                    {
                        // This class is declared partial, so further members can be declared in
                        // other files of the assembly. The three Maine 2000 zones come first
                        // because of name order. Their codes, Central 3554, East 3555 and West
                        // 3556, are separate from the 3465 to 3493 run used by the State Plane
                        // members below.
                        get
                        {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(3554);
                            return coordinateSystem;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 NSRS2007 Maine 2000 East Zone Meters Projection 
                    /// </summary>
                    public static CoordinateSystem NAD1983NSRS2007Maine2000EastZoneMeters
                    {
                        get
                        {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(3555);
                            return coordinateSystem;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 NSRS2007 Maine 2000 West Zone Meters Projection 
                    /// </summary>
                    public static CoordinateSystem NAD1983NSRS2007Maine2000WestZoneMeters
                    {
                        get
                        {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(3556);
                            return coordinateSystem;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 NSRS2007 State Plane Alabama East FIPS 0101 Meters Projection 
                    /// </summary>
                    public static CoordinateSystem NAD1983NSRS2007StatePlaneAlabamaEastFIPS0101Meters
                    {
                        get
                        {
                            // Alabama East is 3465 and Alabama West is 3466, the lowest codes in
                            // this class.
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(3465);
                            return coordinateSystem;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 NSRS2007 State Plane Alabama West FIPS 0102 Meters Projection 
                    /// </summary>
                    public static CoordinateSystem NAD1983NSRS2007StatePlaneAlabamaWestFIPS0102Meters
                    {
                        get
                        {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(3466);
                            return coordinateSystem;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 NSRS2007 State Plane Alaska 10 FIPS 5010 Meters Projection 
                    /// </summary>
                    public static CoordinateSystem NAD1983NSRS2007StatePlaneAlaska10FIPS5010Meters
                    {
                        get
                        {
                            // Alaska 10 is listed before Alaska 1 because the names compare "10"
                            // ahead of "1F". Its code, 3477, is still the highest of the Alaska
                            // run.
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(3477);
                            return coordinateSystem;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 NSRS2007 State Plane Alaska 1 FIPS 5001 Meters Projection 
                    /// </summary>
                    public static CoordinateSystem NAD1983NSRS2007StatePlaneAlaska1FIPS5001Meters
                    {
                        get
                        {
                            // Each Alaska code is 3467 plus the zone number: zone 1 is 3468, zone
                            // 5 is 3472, zone 10 is 3477.
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(3468);
                            return coordinateSystem;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 NSRS2007 State Plane Alaska 2 FIPS 5002 Meters Projection 
                    /// </summary>
                    public static CoordinateSystem NAD1983NSRS2007StatePlaneAlaska2FIPS5002Meters
                    {
                        get
                        {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(3469);
                            return coordinateSystem;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 NSRS2007 State Plane Alaska 3 FIPS 5003 Meters Projection 
                    /// </summary>
                    public static CoordinateSystem NAD1983NSRS2007StatePlaneAlaska3FIPS5003Meters
                    {
                        get
                        {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(3470);
                            return coordinateSystem;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 NSRS2007 State Plane Alaska 4 FIPS 5004 Meters Projection 
                    /// </summary>
                    public static CoordinateSystem NAD1983NSRS2007StatePlaneAlaska4FIPS5004Meters
                    {
                        get
                        {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(3471);
                            return coordinateSystem;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 NSRS2007 State Plane Alaska 5 FIPS 5005 Meters Projection 
                    /// </summary>
                    public static CoordinateSystem NAD1983NSRS2007StatePlaneAlaska5FIPS5005Meters
                    {
                        get
                        {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(3472);
                            return coordinateSystem;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 NSRS2007 State Plane Alaska 6 FIPS 5006 Meters Projection 
                    /// </summary>
                    public static CoordinateSystem NAD1983NSRS2007StatePlaneAlaska6FIPS5006Meters
                    {
                        get
                        {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(3473);
                            return coordinateSystem;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 NSRS2007 State Plane Alaska 7 FIPS 5007 Meters Projection 
                    /// </summary>
                    public static CoordinateSystem NAD1983NSRS2007StatePlaneAlaska7FIPS5007Meters
                    {
                        get
                        {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(3474);
                            return coordinateSystem;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 NSRS2007 State Plane Alaska 8 FIPS 5008 Meters Projection 
                    /// </summary>
                    public static CoordinateSystem NAD1983NSRS2007StatePlaneAlaska8FIPS5008Meters
                    {
                        get
                        {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(3475);
                            return coordinateSystem;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 NSRS2007 State Plane Alaska 9 FIPS 5009 Meters Projection 
                    /// </summary>
                    public static CoordinateSystem NAD1983NSRS2007StatePlaneAlaska9FIPS5009Meters
                    {
                        get
                        {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(3476);
                            return coordinateSystem;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 NSRS2007 State Plane Arizona Central FIPS 0202 Meters Projection 
                    /// </summary>
                    public static CoordinateSystem NAD1983NSRS2007StatePlaneArizonaCentralFIPS0202Meters
                    {
                        get
                        {
                            // The Arizona metre codes are 3478, 3480 and 3482, spaced two apart.
                            // The numbers between them are the international-feet members in
                            // NAD1983NSRS2007IntlFeet.
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(3478);
                            return coordinateSystem;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 NSRS2007 State Plane Arizona East FIPS 0201 Meters Projection 
                    /// </summary>
                    public static CoordinateSystem NAD1983NSRS2007StatePlaneArizonaEastFIPS0201Meters
                    {
                        get
                        {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(3480);
                            return coordinateSystem;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 NSRS2007 State Plane Arizona West FIPS 0203 Meters Projection 
                    /// </summary>
                    public static CoordinateSystem NAD1983NSRS2007StatePlaneArizonaWestFIPS0203Meters
                    {
                        get
                        {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(3482);
                            return coordinateSystem;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 NSRS2007 State Plane Arkansas North FIPS 0301 Meters Projection 
                    /// </summary>
                    public static CoordinateSystem NAD1983NSRS2007StatePlaneArkansasNorthFIPS0301Meters
                    {
                        get
                        {
                            // Arkansas North is 3484 and Arkansas South is 3486, also two apart.
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(3484);
                            return coordinateSystem;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 NSRS2007 State Plane Arkansas South FIPS 0302 Meters Projection 
                    /// </summary>
                    public static CoordinateSystem NAD1983NSRS2007StatePlaneArkansasSouthFIPS0302Meters
                    {
                        get
                        {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(3486);
                            return coordinateSystem;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 NSRS2007 State Plane California I FIPS 0401 Meters Projection 
                    /// </summary>
                    public static CoordinateSystem NAD1983NSRS2007StatePlaneCaliforniaIFIPS0401Meters
                    {
                        get
                        {
                            // The California codes are I 3489, II 3491, III 3493. They follow the
                            // zone numerals with a step of two.
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(3489);
                            return coordinateSystem;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 NSRS2007 State Plane California II FIPS 0402 Meters Projection 
                    /// </summary>
                    public static CoordinateSystem NAD1983NSRS2007StatePlaneCaliforniaIIFIPS0402Meters
                    {
                        get
                        {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(3491);
                            return coordinateSystem;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 NSRS2007 State Plane California III FIPS 0403 Meters Projection 
                    /// </summary>
                    public static CoordinateSystem NAD1983NSRS2007StatePlaneCaliforniaIIIFIPS0403Meters
                    {
                        get
                        {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(3493);
                            return coordinateSystem;
                        }
                    }

                    #endregion
                }
                #endregion
            }
            #endregion
        }
        #endregion
    }
}
