namespace ESRI.ArcGISExplorer.Geometry
{
    public sealed partial class CoordinateSystem
    {
        /// <summary>
        /// Represents a set of available <see cref="http://en.wikipedia.org/wiki/State_Plane_Coordinate_System" >State Planes</see>.
        /// </summary>
        public static partial class ProjectedCoordinateSystems
        {
            public static partial class StatePlane
            {
                /// <summary>
                /// Represents a set of available <see cref="http://en.wikipedia.org/wiki/State_Plane_Coordinate_System" >NAD1983NSRS2007State State Planes (US Feet)</see>.
                /// </summary>
                public static partial class NAD1983NSRS2007USFeet
                {
                    /// <summary>
                    ///  NAD83(NSRS2007) / StatePlane Kentucky FIPS 1600 (US Feet)
                    /// </summary>
                    public static CoordinateSystem NAD1983NSRS2007StatePlaneKentuckyFIPS1600USFeet
                    {
                        // Every property here has one shape. It passes a fixed identifier to
                        // CreateLightWeightInstance on each read and keeps nothing in a field, so
                        // whether two reads return the same object depends only on that factory.
                        // The identifier alone selects the zone. The summary text and member name
                        // are never consulted, so editing either one cannot change the result.
                        get { CoordinateSystem csid = CoordinateSystem.CreateLightWeightInstance(3547); return csid; }
                    }

                    /// <summary>
                    ///  NAD83(NSRS2007) / StatePlane Kentucky North FIPS 1601 (US Feet)
                    /// </summary>
                    public static CoordinateSystem NAD1983NSRS2007StatePlaneKentuckyNorthFIPS1601USFeet
                    {
                        // In this class Kentucky North is 3545, the single Kentucky zone is 3547
                        // and South is 3549. The single zone is listed first, but its value sits
                        // between the other two, so list position does not order the values.
                        get { CoordinateSystem csid = CoordinateSystem.CreateLightWeightInstance(3545); return csid; }
                    }

                    /// <summary>
                    ///  NAD83(NSRS2007) / StatePlane Kentucky South FIPS 1602 (US Feet)
                    /// </summary>
                    public static CoordinateSystem NAD1983NSRS2007StatePlaneKentuckySouthFIPS1602USFeet
                    {
                        get { CoordinateSystem csid = CoordinateSystem.CreateLightWeightInstance(3549); return csid; }
                    }

                    /// <summary>
                    ///  NAD83(NSRS2007) / StatePlane Louisiana North FIPS 1701 (US Feet)
                    /// </summary>
                    public static CoordinateSystem NAD1983NSRS2007StatePlaneLouisianaNorthFIPS1701USFt
                    {
                        // The USFt and USFeet suffixes in member names carry no meaning in code.
                        // Every entry of either spelling calls the same factory, and only the
                        // summary says "US Feet". Aligning the spellings would rename public
                        // members.
                        get { CoordinateSystem csid = CoordinateSystem.CreateLightWeightInstance(3551); return csid; }
                    }

                    /// <summary>
                    ///  NAD83(NSRS2007) / StatePlane Louisiana South FIPS 1702 (US Feet)
                    /// </summary>
                    public static CoordinateSystem NAD1983NSRS2007StatePlaneLouisianaSouthFIPS1702USFt
                    {
                        get { CoordinateSystem csid = CoordinateSystem.CreateLightWeightInstance(3553); return csid; }
                    }

                    /// <summary>
                    ///  NAD83(NSRS2007) / StatePlane Maine East FIPS 1801 (US Feet)
                    /// </summary>
                    public static CoordinateSystem NAD1983NSRS2007StatePlaneMaineEastFIPS1801USFeet
                    {
                        // Maine East and West are 26863 and 26864 in this class, and 26847 and
                        // 26848 in the NAD83 class. That is a constant offset of 16 for both
                        // zones.
                        get { CoordinateSystem csid = CoordinateSystem.CreateLightWeightInstance(26863); return csid; }
                    }

                    /// <summary>
                    ///  NAD83(NSRS2007) / StatePlane Maine West FIPS 1802 (US Feet)
                    /// </summary>
                    public static CoordinateSystem NAD1983NSRS2007StatePlaneMaineWestFIPS1802USFeet
                    {
                        get { CoordinateSystem csid = CoordinateSystem.CreateLightWeightInstance(26864); return csid; }
                    }

                    /// <summary>
                    ///  NAD83(NSRS2007) / StatePlane Maryland FIPS 1900 (US Feet)
                    /// </summary>
                    public static CoordinateSystem NAD1983NSRS2007StatePlaneMarylandFIPS1900USFeet
                    {
                        get { CoordinateSystem csid = CoordinateSystem.CreateLightWeightInstance(3582); return csid; }
                    }

                    /// <summary>
                    ///  NAD83(NSRS2007) / StatePlane Massachusetts Mainland FIPS 2001 (US Feet)
                    /// </summary>
                    public static CoordinateSystem NAD1983NSRS2007StatePlaneMassachusettsFIPS2001USFeet
                    {
                        // The Massachusetts mainland zone, FIPS 2001, gets 3586 here, while the
                        // island zone, 2002, gets the lower 3584. In the NAD83 class the same pair
                        // is 2249 and 2250, so their order flips between the two classes.
                        get { CoordinateSystem csid = CoordinateSystem.CreateLightWeightInstance(3586); return csid; }
                    }

                    /// <summary>
                    ///  NAD83(NSRS2007) / StatePlane Massachusetts Island FIPS 2002 (US Feet)
                    /// </summary>
                    public static CoordinateSystem NAD1983NSRS2007StatePlaneMassachusettsIslFIPS2002USFt
                    {
                        get { CoordinateSystem csid = CoordinateSystem.CreateLightWeightInstance(3584); return csid; }
                    }

                    /// <summary>
                    ///  NAD83(NSRS2007) / StatePlane Minnesota Central FIPS 2202 (US Feet)
                    /// </summary>
                    public static CoordinateSystem NAD1983NSRS2007StatePlaneMinnesotaCentralFIPS2202USFt
                    {
                        // Minnesota Central, FIPS 2202, is 26866, between North 26865 and South
                        // 26867. So FIPS order holds for these values even though Central is
                        // listed first.
                        get { CoordinateSystem csid = CoordinateSystem.CreateLightWeightInstance(26866); return csid; }
                    }

                    /// <summary>
                    ///  NAD83(NSRS2007) / StatePlane Minnesota North FIPS 2201 (US Feet)
                    /// </summary>
                    public static CoordinateSystem NAD1983NSRS2007StatePlaneMinnesotaNorthFIPS2201USFt
                    {
                        get { CoordinateSystem csid = CoordinateSystem.CreateLightWeightInstance(26865); return csid; }
                    }

                    /// <summary>
                    ///  NAD83(NSRS2007) / StatePlane Minnesota South FIPS 2203 (US Feet)
                    /// </summary>
                    public static CoordinateSystem NAD1983NSRS2007StatePlaneMinnesotaSouthFIPS2203USFt
                    {
                        get { CoordinateSystem csid = CoordinateSystem.CreateLightWeightInstance(26867); return csid; }
                    }

                    /// <summary>
                    ///  NAD83(NSRS2007) / StatePlane Mississippi East FIPS 2301 (US Feet)
                    /// </summary>
                    public static CoordinateSystem NAD1983NSRS2007StatePlaneMississippiEastFIPS2301USFt
                    {
                        get { CoordinateSystem csid = CoordinateSystem.CreateLightWeightInstance(3598); return csid; }
                    }

                    /// <summary>
                    ///  NAD83(NSRS2007) / StatePlane Mississippi West FIPS 2302 (US Feet)
                    /// </summary>
                    public static CoordinateSystem NAD1983NSRS2007StatePlaneMississippiWestFIPS2302USFt
                    {
                        get { CoordinateSystem csid = CoordinateSystem.CreateLightWeightInstance(3600); return csid; }
                    }

                    /// <summary>
                    ///  NAD83(NSRS2007) / StatePlane Nebraska FIPS 2600 (US Feet)
                    /// </summary>
                    public static CoordinateSystem NAD1983NSRS2007StatePlaneNebraskaFIPS2600USFeet
                    {
                        // Nebraska's 26868 lies in the same five-digit run as Maine (26863, 26864)
                        // and Minnesota (26865 to 26867), not among the four-digit values around
                        // it in the list.
                        get { CoordinateSystem csid = CoordinateSystem.CreateLightWeightInstance(26868); return csid; }
                    }

                    /// <summary>
                    ///  NAD83(NSRS2007) / StatePlane Nevada Central FIPS 2702 (US Feet)
                    /// </summary>
                    public static CoordinateSystem NAD1983NSRS2007StatePlaneNevadaCentralFIPS2702USFeet
                    {
                        // Nevada follows name order in steps of two. Central 2702 is 3608, East
                        // 2701 is 3610 and West 2703 is 3612.
                        get { CoordinateSystem csid = CoordinateSystem.CreateLightWeightInstance(3608); return csid; }
                    }

                    /// <summary>
                    ///  NAD83(NSRS2007) / StatePlane Nevada East FIPS 2701 (US Feet)
                    /// </summary>
                    public static CoordinateSystem NAD1983NSRS2007StatePlaneNevadaEastFIPS2701USFeet
                    {
                        get { CoordinateSystem csid = CoordinateSystem.CreateLightWeightInstance(3610); return csid; }
                    }

                    /// <summary>
                    ///  NAD83(NSRS2007) / StatePlane Nevada West FIPS 2703 (US Feet)
                    /// </summary>
                    public static CoordinateSystem NAD1983NSRS2007StatePlaneNevadaWestFIPS2703USFeet
                    {
                        get { CoordinateSystem csid = CoordinateSystem.CreateLightWeightInstance(3612); return csid; }
                    }

                    /// <summary>
                    ///  NAD83(NSRS2007) / StatePlane New Hampshire FIPS 2800 (US Feet)
                    /// </summary>
                    public static CoordinateSystem NAD1983NSRS2007StatePlaneNewHampshireFIPS2800USFeet
                    {
                        get { CoordinateSystem csid = CoordinateSystem.CreateLightWeightInstance(3614); return csid; }
                    }

                    /// <summary>
                    ///  NAD83(NSRS2007) / StatePlane New Jersey FIPS 2900 (US Feet)
                    /// </summary>
                    public static CoordinateSystem NAD1983NSRS2007StatePlaneNewJerseyFIPS2900USFeet
                    {
                        get { CoordinateSystem csid = CoordinateSystem.CreateLightWeightInstance(3616); return csid; }
                    }

                    /// <summary>
                    ///  NAD83(NSRS2007) / StatePlane New Mexico Central FIPS 3002 (US Feet)
                    /// </summary>
                    public static CoordinateSystem NAD1983NSRS2007StatePlaneNewMexicoCentralFIPS3002USFt
                    {
                        // New Mexico repeats the Nevada pattern. Central 3002 is 3618, East 3001
                        // is 3620 and West 3003 is 3622.
                        get { CoordinateSystem csid = CoordinateSystem.CreateLightWeightInstance(3618); return csid; }
                    }

                    /// <summary>
                    ///  NAD83(NSRS2007) / StatePlane New Mexico East FIPS 3001 (US Feet)
                    /// </summary>
                    public static CoordinateSystem NAD1983NSRS2007StatePlaneNewMexicoEastFIPS3001USFt
                    {
                        get { CoordinateSystem csid = CoordinateSystem.CreateLightWeightInstance(3620); return csid; }
                    }

                    /// <summary>
                    ///  NAD83(NSRS2007) / StatePlane New Mexico West FIPS 3003 (US Feet)
                    /// </summary>
                    public static CoordinateSystem NAD1983NSRS2007StatePlaneNewMexicoWestFIPS3003USFt
                    {
                        get { CoordinateSystem csid = CoordinateSystem.CreateLightWeightInstance(3622); return csid; }
                    }

                    /// <summary>
                    ///  NAD83(NSRS2007) / StatePlane New York Central FIPS 3102 (US Feet)
                    /// </summary>
                    public static CoordinateSystem NAD1983NSRS2007StatePlaneNewYorkCentralFIPS3102USFt
                    {
                        // New York values rise with name order, not FIPS order. Central 3102 is
                        // 3624, East 3101 is 3626, Long Island 3104 is 3628 and West 3103 is 3630.
                        get { CoordinateSystem csid = CoordinateSystem.CreateLightWeightInstance(3624); return csid; }
                    }

                    /// <summary>
                    ///  NAD83(NSRS2007) / StatePlane New York East FIPS 3101 (US Feet)
                    /// </summary>
                    public static CoordinateSystem NAD1983NSRS2007StatePlaneNewYorkEastFIPS3101USFeet
                    {
                        get { CoordinateSystem csid = CoordinateSystem.CreateLightWeightInstance(3626); return csid; }
                    }

                    /// <summary>
                    ///  NAD83(NSRS2007) / StatePlane New York Long Island FIPS 3104 (US Feet)
                    /// </summary>
                    public static CoordinateSystem NAD1983NSRS2007StatePlaneNewYorkLongIslFIPS3104USFt
                    {
                        get { CoordinateSystem csid = CoordinateSystem.CreateLightWeightInstance(3628); return csid; }
                    }

                    /// <summary>
                    ///  NAD83(NSRS2007) / StatePlane New York West FIPS 3103 (US Feet)
                    /// </summary>
                    public static CoordinateSystem NAD1983NSRS2007StatePlaneNewYorkWestFIPS3103USFeet
                    {
                        get { CoordinateSystem csid = CoordinateSystem.CreateLightWeightInstance(3630); return csid; }
                    }

                    /// <summary>
                    ///  NAD83(NSRS2007) / StatePlane North Carolina FIPS 3200 (US Feet)
                    /// </summary>
                    public static CoordinateSystem NAD1983NSRS2007StatePlaneNorthCarolinaFIPS3200USFeet
                    {
                        // North Carolina is 3632, two above New York West's 3630. The step-of-two
                        // run covers Nevada through North Carolina in this class.
                        get { CoordinateSystem csid = CoordinateSystem.CreateLightWeightInstance(3632); return csid; }
                    }

                    /// <summary>
                    ///  NAD83(NSRS2007) / StatePlane Ohio North FIPS 3401 (US Feet)
                    /// </summary>
                    public static CoordinateSystem NAD1983NSRS2007StatePlaneOhioNorthFIPS3401USFeet
                    {
                        // Ohio uses 3728 and 3729, one apart, after Oklahoma's 3640 and 3642 had
                        // stepped by two. Wyoming's 3730 to 3733 continue the Ohio run. Values in
                        // this class therefore cannot be checked by a single step size.
                        get { CoordinateSystem csid = CoordinateSystem.CreateLightWeightInstance(3728); return csid; }
                    }

                    /// <summary>
                    ///  NAD83(NSRS2007) / StatePlane Ohio South FIPS 3402 (US Feet)
                    /// </summary>
                    public static CoordinateSystem NAD1983NSRS2007StatePlaneOhioSouthFIPS3402USFeet
                    {
                        get { CoordinateSystem csid = CoordinateSystem.CreateLightWeightInstance(3729); return csid; }
                    }

                    /// <summary>
                    ///  NAD83(NSRS2007) / StatePlane Oklahoma North FIPS 3501 (US Feet)
                    /// </summary>
                    public static CoordinateSystem NAD1983NSRS2007StatePlaneOklahomaNorthFIPS3501USFeet
                    {
                        get { CoordinateSystem csid = CoordinateSystem.CreateLightWeightInstance(3640); return csid; }
                    }

                    /// <summary>
                    ///  NAD83(NSRS2007) / StatePlane Oklahoma South FIPS 3502 (US Feet)
                    /// </summary>
                    public static CoordinateSystem NAD1983NSRS2007StatePlaneOklahomaSouthFIPS3502USFeet
                    {
                        get { CoordinateSystem csid = CoordinateSystem.CreateLightWeightInstance(3642); return csid; }
                    }

                    /// <summary>
                    ///  NAD83(NSRS2007) / StatePlane Pennsylvania North FIPS 3701 (US Feet)
                    /// </summary>
                    public static CoordinateSystem NAD1983NSRS2007StatePlanePennsylvaniaNorthFIPS3701USFt
                    {
                        get { CoordinateSystem csid = CoordinateSystem.CreateLightWeightInstance(3650); return csid; }
                    }

                    /// <summary>
                    ///  NAD83(NSRS2007) / StatePlane Pennsylvania South FIPS 3702 (US Feet)
                    /// </summary>
                    public static CoordinateSystem NAD1983NSRS2007StatePlanePennsylvaniaSouthFIPS3702USFt
                    {
                        get { CoordinateSystem csid = CoordinateSystem.CreateLightWeightInstance(3652); return csid; }
                    }

                    /// <summary>
                    ///  NAD83(NSRS2007) / StatePlane Rhode Island FIPS 3800 (US Feet)
                    /// </summary>
                    public static CoordinateSystem NAD1983NSRS2007StatePlaneRhodeIslandFIPS3800USFeet
                    {
                        get { CoordinateSystem csid = CoordinateSystem.CreateLightWeightInstance(3654); return csid; }
                    }

                    /// <summary>
                    ///  NAD83(NSRS2007) / StatePlane South Dakota North FIPS 4001 (US Feet)
                    /// </summary>
                    public static CoordinateSystem NAD1983NSRS2007StatePlaneSouthDakotaNFIPS4001USFeet
                    {
                        get { CoordinateSystem csid = CoordinateSystem.CreateLightWeightInstance(3658); return csid; }
                    }

                    /// <summary>
                    ///  NAD83(NSRS2007) / StatePlane South Dakota South FIPS 4002 (US Feet)
                    /// </summary>
                    public static CoordinateSystem NAD1983NSRS2007StatePlaneSouthDakotaSFIPS4002USFeet
                    {
                        get { CoordinateSystem csid = CoordinateSystem.CreateLightWeightInstance(3660); return csid; }
                    }

                    /// <summary>
                    ///  NAD83(NSRS2007) / StatePlane Tennessee FIPS 4100 (US Feet)
                    /// </summary>
                    public static CoordinateSystem NAD1983NSRS2007StatePlaneTennesseeFIPS4100USFeet
                    {
                        get { CoordinateSystem csid = CoordinateSystem.CreateLightWeightInstance(3662); return csid; }
                    }

                    /// <summary>
                    ///  NAD83(NSRS2007) / StatePlane Texas Central FIPS 4203 (US Feet)
                    /// </summary>
                    public static CoordinateSystem NAD1983NSRS2007StatePlaneTexasCentralFIPS4203USFeet
                    {
                        // Texas values run against FIPS order. 4201 North is 3668, 4202 North
                        // Central is 3670, 4203 Central is 3664, 4204 South Central is 3674 and
                        // 4205 South is 3672. Central, listed first, has the smallest value, but
                        // the rest of the list does not rise with it.
                        get { CoordinateSystem csid = CoordinateSystem.CreateLightWeightInstance(3664); return csid; }
                    }

                    /// <summary>
                    ///  NAD83(NSRS2007) / StatePlane Texas North Central FIPS 4202 (US Feet)
                    /// </summary>
                    public static CoordinateSystem NAD1983NSRS2007StatePlaneTexasNCentralFIPS4202USFt
                    {
                        // Texas North Central sorts before North in the member-name order because
                        // 'C' in "NCentral" precedes 'o' in "North", not by FIPS number.
                        get { CoordinateSystem csid = CoordinateSystem.CreateLightWeightInstance(3670); return csid; }
                    }

                    /// <summary>
                    ///  NAD83(NSRS2007) / StatePlane Texas North FIPS 4201 (US Feet)
                    /// </summary>
                    public static CoordinateSystem NAD1983NSRS2007StatePlaneTexasNorthFIPS4201USFeet
                    {
                        get { CoordinateSystem csid = CoordinateSystem.CreateLightWeightInstance(3668); return csid; }
                    }

                    /// <summary>
                    ///  NAD83(NSRS2007) / StatePlane Texas South Central FIPS 4204 (US Feet)
                    /// </summary>
                    public static CoordinateSystem NAD1983NSRS2007StatePlaneTexasSCentralFIPS4204USFt
                    {
                        get { CoordinateSystem csid = CoordinateSystem.CreateLightWeightInstance(3674); return csid; }
                    }

                    /// <summary>
                    ///  NAD83(NSRS2007) / StatePlane Texas South FIPS 4205 (US Feet)
                    /// </summary>
                    public static CoordinateSystem NAD1983NSRS2007StatePlaneTexasSouthFIPS4205USFeet
                    {
                        get { CoordinateSystem csid = CoordinateSystem.CreateLightWeightInstance(3672); return csid; }
                    }

                    /// <summary>
                    ///  NAD83(NSRS2007) / StatePlane Utah Central FIPS 4302 (US Feet)
                    /// </summary>
                    public static CoordinateSystem NAD1983NSRS2007StatePlaneUtahCentralFIPS4302USFeet
                    {
                        // Utah steps by three, not by two. Central is 3677, North 3680 and South
                        // 3683. So the step between neighbouring entries is not fixed within this
                        // class.
                        get { CoordinateSystem csid = CoordinateSystem.CreateLightWeightInstance(3677); return csid; }
                    }

                    /// <summary>
                    ///  NAD83(NSRS2007) / StatePlane Utah North FIPS 4301 (US Feet)
                    /// </summary>
                    public static CoordinateSystem NAD1983NSRS2007StatePlaneUtahNorthFIPS4301USFeet
                    {
                        get { CoordinateSystem csid = CoordinateSystem.CreateLightWeightInstance(3680); return csid; }
                    }

                    /// <summary>
                    ///  NAD83(NSRS2007) / StatePlane Utah South FIPS 4303 (US Feet)
                    /// </summary>
                    public static CoordinateSystem NAD1983NSRS2007StatePlaneUtahSouthFIPS4303USFeet
                    {
                        get { CoordinateSystem csid = CoordinateSystem.CreateLightWeightInstance(3683); return csid; }
                    }

                    /// <summary>
                    ///  NAD83(NSRS2007) / StatePlane Virginia North FIPS 4501 (US Feet)
                    /// </summary>
                    public static CoordinateSystem NAD1983NSRS2007StatePlaneVirginiaNorthFIPS4501USFeet
                    {
                        get { CoordinateSystem csid = CoordinateSystem.CreateLightWeightInstance(3686); return csid; }
                    }

                    /// <summary>
                    ///  NAD83(NSRS2007) / StatePlane Virginia South FIPS 4502 (US Feet)
                    /// </summary>
                    public static CoordinateSystem NAD1983NSRS2007StatePlaneVirginiaSouthFIPS4502USFeet
                    {
                        get { CoordinateSystem csid = CoordinateSystem.CreateLightWeightInstance(3688); return csid; }
                    }

                    /// <summary>
                    ///  NAD83(NSRS2007) / StatePlane Washington North FIPS 4601 (US Feet)
                    /// </summary>
                    public static CoordinateSystem NAD1983NSRS2007StatePlaneWashingtonNorthFIPS4601USFt
                    {
                        get { CoordinateSystem csid = CoordinateSystem.CreateLightWeightInstance(3690); return csid; }
                    }

                    /// <summary>
                    ///  NAD83(NSRS2007) / StatePlane Washington South FIPS 4602 (US Feet)
                    /// </summary>
                    public static CoordinateSystem NAD1983NSRS2007StatePlaneWashingtonSouthFIPS4602USFt
                    {
                        get { CoordinateSystem csid = CoordinateSystem.CreateLightWeightInstance(3692); return csid; }
                    }

                    /// <summary>
                    ///  NAD83(NSRS2007) / StatePlane West Virginia North FIPS 4701 (US Feet)
                    /// </summary>
                    public static CoordinateSystem NAD1983NSRS2007StatePlaneWestVirginiaNFIPS4701USFt
                    {
                        // West Virginia North and South take 26869 and 26870, directly after
                        // Nebraska's 26868. The 2686x run therefore covers four states here, even
                        // though they are scattered through the alphabetical list.
                        get { CoordinateSystem csid = CoordinateSystem.CreateLightWeightInstance(26869); return csid; }
                    }

                    /// <summary>
                    ///  NAD83(NSRS2007) / StatePlane West Virginia South FIPS 4702 (US Feet)
                    /// </summary>
                    public static CoordinateSystem NAD1983NSRS2007StatePlaneWestVirginiaSFIPS4702USFt
                    {
                        get { CoordinateSystem csid = CoordinateSystem.CreateLightWeightInstance(26870); return csid; }
                    }

                    /// <summary>
                    ///  NAD83(NSRS2007) / StatePlane Wisconsin Central FIPS 4802 (US Feet)
                    /// </summary>
                    public static CoordinateSystem NAD1983NSRS2007StatePlaneWisconsinCentralFIPS4802USFt
                    {
                        get { CoordinateSystem csid = CoordinateSystem.CreateLightWeightInstance(3696); return csid; }
                    }

                    /// <summary>
                    ///  NAD83(NSRS2007) / StatePlane Wisconsin North FIPS 4801 (US Feet)
                    /// </summary>
                    public static CoordinateSystem NAD1983NSRS2007StatePlaneWisconsinNorthFIPS4801USFt
                    {
                        // Wisconsin here follows name order rather than FIPS order. Central 4802
                        // is 3696, North 4801 is 3698 and South 4803 is 3700. Michigan in the
                        // NAD83 class follows FIPS order, so neither rule holds across this
                        // catalogue.
                        get { CoordinateSystem csid = CoordinateSystem.CreateLightWeightInstance(3698); return csid; }
                    }

                    /// <summary>
                    ///  NAD83(NSRS2007) / StatePlane Wisconsin South FIPS 4803 (US Feet)
                    /// </summary>
                    public static CoordinateSystem NAD1983NSRS2007StatePlaneWisconsinSouthFIPS4803USFt
                    {
                        get { CoordinateSystem csid = CoordinateSystem.CreateLightWeightInstance(3700); return csid; }
                    }

                    /// <summary>
                    ///  NAD83(NSRS2007) / StatePlane Wyoming East FIPS 4901 (US Feet)
                    /// </summary>
                    public static CoordinateSystem NAD1983NSRS2007StatePlaneWyomingEastFIPS4901USFeet
                    {
                        // Wyoming East 4901 through West 4904 map to 3730 through 3733 in FIPS
                        // order. Name sorting places East Central before West Central, which
                        // happens to match that order.
                        get { CoordinateSystem csid = CoordinateSystem.CreateLightWeightInstance(3730); return csid; }
                    }

                    /// <summary>
                    ///  NAD83(NSRS2007) / StatePlane Wyoming East Central FIPS 4902 (US Feet)
                    /// </summary>
                    public static CoordinateSystem NAD1983NSRS2007StatePlaneWyomingECentralFIPS4902USFt
                    {
                        get { CoordinateSystem csid = CoordinateSystem.CreateLightWeightInstance(3731); return csid; }
                    }

                    /// <summary>
                    ///  NAD83(NSRS2007) / StatePlane Wyoming West Central FIPS 4903 (US Feet)
                    /// </summary>
                    public static CoordinateSystem NAD1983NSRS2007StatePlaneWyomingWCentralFIPS4903USFt
                    {
                        get { CoordinateSystem csid = CoordinateSystem.CreateLightWeightInstance(3732); return csid; }
                    }

                    /// <summary>
                    ///  NAD83(NSRS2007) / StatePlane Wyoming West FIPS 4904 (US Feet)
                    /// </summary>
                    public static CoordinateSystem NAD1983NSRS2007StatePlaneWyomingWestFIPS4904USFeet
                    {
                        // This class is partial, so members declared in other parts of it share
                        // one scope. Adding a property name that already exists in another part
                        // stops compilation. Renaming a public property breaks compiled callers
                        // even when the identifier stays the same.
                        get { CoordinateSystem csid = CoordinateSystem.CreateLightWeightInstance(3733); return csid; }
                    }
                }

                /// <summary>
                /// Represents a set of available <see cref="http://en.wikipedia.org/wiki/State_Plane_Coordinate_System" >NAD1983 State Planes (US Feet)</see>.
                /// </summary>
                public static partial class NAD1983USFeet
                {
                    /// <summary>
                    ///  NAD83 / StatePlane Alabama East FIPS 0101 (US Feet)
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneAlabamaEastFIPS0101USFeet
                    {
                        // Entries are kept in ordinal order of member name, not in FIPS or
                        // identifier order. Values jump between ranges, for example 102629 here,
                        // 3433 for Arkansas and 2225 for California, so a new entry's position
                        // says nothing about its value.
                        get { CoordinateSystem csid = CoordinateSystem.CreateLightWeightInstance(102629); return csid; }
                    }

                    /// <summary>
                    ///  NAD83 / StatePlane Alabama West FIPS 0102 (US Feet)
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneAlabamaWestFIPS0102USFeet
                    {
                        get { CoordinateSystem csid = CoordinateSystem.CreateLightWeightInstance(102630); return csid; }
                    }

                    /// <summary>
                    ///  NAD83 / StatePlane Alaska 10 FIPS 5010 (US Feet)
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneAlaska10FIPS5010USFeet
                    {
                        // Alaska10 sorts before Alaska1 because '0' comes before 'F' in ordinal
                        // comparison. Its value, 102640, is still one past zone 9's 102639, so
                        // across the Alaska block the list order and the value order differ.
                        get { CoordinateSystem csid = CoordinateSystem.CreateLightWeightInstance(102640); return csid; }
                    }

                    /// <summary>
                    ///  NAD83 / StatePlane Alaska 1 FIPS 5001 (US Feet)
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneAlaska1FIPS5001USFeet
                    {
                        get { CoordinateSystem csid = CoordinateSystem.CreateLightWeightInstance(102631); return csid; }
                    }

                    /// <summary>
                    ///  NAD83 / StatePlane Alaska 2 FIPS 5002 (US Feet)
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneAlaska2FIPS5002USFeet
                    {
                        get { CoordinateSystem csid = CoordinateSystem.CreateLightWeightInstance(102632); return csid; }
                    }

                    /// <summary>
                    ///  NAD83 / StatePlane Alaska 3 FIPS 5003 (US Feet)
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneAlaska3FIPS5003USFeet
                    {
                        get { CoordinateSystem csid = CoordinateSystem.CreateLightWeightInstance(102633); return csid; }
                    }

                    /// <summary>
                    ///  NAD83 / StatePlane Alaska 4 FIPS 5004 (US Feet)
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneAlaska4FIPS5004USFeet
                    {
                        get { CoordinateSystem csid = CoordinateSystem.CreateLightWeightInstance(102634); return csid; }
                    }

                    /// <summary>
                    ///  NAD83 / StatePlane Alaska 5 FIPS 5005 (US Feet)
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneAlaska5FIPS5005USFeet
                    {
                        get { CoordinateSystem csid = CoordinateSystem.CreateLightWeightInstance(102635); return csid; }
                    }

                    /// <summary>
                    ///  NAD83 / StatePlane Alaska 6 FIPS 5006 (US Feet)
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneAlaska6FIPS5006USFeet
                    {
                        get { CoordinateSystem csid = CoordinateSystem.CreateLightWeightInstance(102636); return csid; }
                    }

                    /// <summary>
                    ///  NAD83 / StatePlane Alaska 7 FIPS 5007 (US Feet)
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneAlaska7FIPS5007USFeet
                    {
                        get { CoordinateSystem csid = CoordinateSystem.CreateLightWeightInstance(102637); return csid; }
                    }

                    /// <summary>
                    ///  NAD83 / StatePlane Alaska 8 FIPS 5008 (US Feet)
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneAlaska8FIPS5008USFeet
                    {
                        get { CoordinateSystem csid = CoordinateSystem.CreateLightWeightInstance(102638); return csid; }
                    }

                    /// <summary>
                    ///  NAD83 / StatePlane Alaska 9 FIPS 5009 (US Feet)
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneAlaska9FIPS5009USFeet
                    {
                        get { CoordinateSystem csid = CoordinateSystem.CreateLightWeightInstance(102639); return csid; }
                    }

                    /// <summary>
                    ///  NAD83 / StatePlane Arizona Central FIPS 0202 (US Feet)
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneArizonaCentralFIPS0202USFeet
                    {
                        get { CoordinateSystem csid = CoordinateSystem.CreateLightWeightInstance(102649); return csid; }
                    }

                    /// <summary>
                    ///  NAD83 / StatePlane Arizona East FIPS 0201 (US Feet)
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneArizonaEastFIPS0201USFeet
                    {
                        get { CoordinateSystem csid = CoordinateSystem.CreateLightWeightInstance(102648); return csid; }
                    }

                    /// <summary>
                    ///  NAD83 / StatePlane Arizona West FIPS 0203 (US Feet)
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneArizonaWestFIPS0203USFeet
                    {
                        get { CoordinateSystem csid = CoordinateSystem.CreateLightWeightInstance(102650); return csid; }
                    }

                    /// <summary>
                    ///  NAD83 / StatePlane Arkansas North FIPS 0301 (US Feet)
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneArkansasNorthFIPS0301USFeet
                    {
                        // Arkansas 3433 and 3434 are followed by Illinois 3435 and 3436, another
                        // two-state run, which the alphabetical listing splits apart.
                        get { CoordinateSystem csid = CoordinateSystem.CreateLightWeightInstance(3433); return csid; }
                    }

                    /// <summary>
                    ///  NAD83 / StatePlane Arkansas South FIPS 0302 (US Feet)
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneArkansasSouthFIPS0302USFeet
                    {
                        get { CoordinateSystem csid = CoordinateSystem.CreateLightWeightInstance(3434); return csid; }
                    }

                    /// <summary>
                    ///  NAD83 / StatePlane California I FIPS 0401 (US Feet)
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneCaliforniaIFIPS0401USFeet
                    {
                        get { CoordinateSystem csid = CoordinateSystem.CreateLightWeightInstance(2225); return csid; }
                    }

                    /// <summary>
                    ///  NAD83 / StatePlane California II FIPS 0402 (US Feet)
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneCaliforniaIIFIPS0402USFeet
                    {
                        get { CoordinateSystem csid = CoordinateSystem.CreateLightWeightInstance(2226); return csid; }
                    }

                    /// <summary>
                    ///  NAD83 / StatePlane California III FIPS 0403 (US Feet)
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneCaliforniaIIIFIPS0403USFeet
                    {
                        get { CoordinateSystem csid = CoordinateSystem.CreateLightWeightInstance(2227); return csid; }
                    }

                    /// <summary>
                    ///  NAD83 / StatePlane California IV FIPS 0404 (US Feet)
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneCaliforniaIVFIPS0404USFeet
                    {
                        get { CoordinateSystem csid = CoordinateSystem.CreateLightWeightInstance(2228); return csid; }
                    }

                    /// <summary>
                    ///  NAD83 / StatePlane California V FIPS 0405 (US Feet)
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneCaliforniaVFIPS0405USFeet
                    {
                        get { CoordinateSystem csid = CoordinateSystem.CreateLightWeightInstance(2229); return csid; }
                    }

                    /// <summary>
                    ///  NAD83 / StatePlane California VI FIPS 0406 (US Feet)
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneCaliforniaVIFIPS0406USFeet
                    {
                        get { CoordinateSystem csid = CoordinateSystem.CreateLightWeightInstance(2230); return csid; }
                    }

                    /// <summary>
                    ///  NAD83 / StatePlane Colorado Central FIPS 0502 (US Feet)
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneColoradoCentralFIPS0502USFeet
                    {
                        get { CoordinateSystem csid = CoordinateSystem.CreateLightWeightInstance(2232); return csid; }
                    }

                    /// <summary>
                    ///  NAD83 / StatePlane Colorado North FIPS 0501 (US Feet)
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneColoradoNorthFIPS0501USFeet
                    {
                        // Colorado North, FIPS 0501, is 2231, below Central 2232, even though
                        // Central is listed first. Within Colorado the values follow FIPS order.
                        get { CoordinateSystem csid = CoordinateSystem.CreateLightWeightInstance(2231); return csid; }
                    }

                    /// <summary>
                    ///  NAD83 / StatePlane Colorado South FIPS 0503 (US Feet)
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneColoradoSouthFIPS0503USFeet
                    {
                        get { CoordinateSystem csid = CoordinateSystem.CreateLightWeightInstance(2233); return csid; }
                    }

                    /// <summary>
                    ///  NAD83 / StatePlane Connecticut FIPS 0600 (US Feet)
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneConnecticutFIPS0600USFeet
                    {
                        get { CoordinateSystem csid = CoordinateSystem.CreateLightWeightInstance(2234); return csid; }
                    }

                    /// <summary>
                    ///  NAD83 / StatePlane Delaware FIPS 0700 (US Feet)
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneDelawareFIPS0700USFeet
                    {
                        get { CoordinateSystem csid = CoordinateSystem.CreateLightWeightInstance(2235); return csid; }
                    }

                    /// <summary>
                    ///  NAD83 / StatePlane Florida East FIPS 0901 (US Feet)
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneFloridaEastFIPS0901USFeet
                    {
                        get { CoordinateSystem csid = CoordinateSystem.CreateLightWeightInstance(2236); return csid; }
                    }

                    /// <summary>
                    ///  NAD83 / StatePlane Florida North FIPS 0903 (US Feet)
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneFloridaNorthFIPS0903USFeet
                    {
                        // Florida North is FIPS 0903 and takes 2238, one above West (0902, 2237).
                        // Because North sorts before West, the two values appear in descending
                        // order here.
                        get { CoordinateSystem csid = CoordinateSystem.CreateLightWeightInstance(2238); return csid; }
                    }

                    /// <summary>
                    ///  NAD83 / StatePlane Florida West FIPS 0902 (US Feet)
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneFloridaWestFIPS0902USFeet
                    {
                        get { CoordinateSystem csid = CoordinateSystem.CreateLightWeightInstance(2237); return csid; }
                    }

                    /// <summary>
                    ///  NAD83 / StatePlane Georgia East FIPS 1001 (US Feet)
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneGeorgiaEastFIPS1001USFeet
                    {
                        get { CoordinateSystem csid = CoordinateSystem.CreateLightWeightInstance(2239); return csid; }
                    }

                    /// <summary>
                    ///  NAD83 / StatePlane Georgia West FIPS 1002 (US Feet)
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneGeorgiaWestFIPS1002USFeet
                    {
                        get { CoordinateSystem csid = CoordinateSystem.CreateLightWeightInstance(2240); return csid; }
                    }

                    /// <summary>
                    ///  NAD83 / StatePlane Guam FIPS 5400 (US Feet)
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneGuamFIPS5400USFeet
                    {
                        // Guam's 102766 is far from Hawaii's 102661 to 102665, although its FIPS
                        // code 5400 sits right next to Hawaii's 51xx codes.
                        get { CoordinateSystem csid = CoordinateSystem.CreateLightWeightInstance(102766); return csid; }
                    }

                    /// <summary>
                    ///  NAD83 / StatePlane Hawaii 1 FIPS 5101 (US Feet)
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneHawaii1FIPS5101USFeet
                    {
                        // Hawaii 1 and 2 take 102661 and 102662 in FIPS order. The run stops at
                        // zone 3 (3759) and resumes at zone 4 (102664).
                        get { CoordinateSystem csid = CoordinateSystem.CreateLightWeightInstance(102661); return csid; }
                    }

                    /// <summary>
                    ///  NAD83 / StatePlane Hawaii 2 FIPS 5102 (US Feet)
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneHawaii2FIPS5102USFeet
                    {
                        get { CoordinateSystem csid = CoordinateSystem.CreateLightWeightInstance(102662); return csid; }
                    }

                    /// <summary>
                    ///  NAD83 / StatePlane Hawaii 3 FIPS 5103 (US Feet)
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneHawaii3FIPS5103USFeet
                    {
                        // Hawaii zones 1, 2, 4 and 5 use 102661, 102662, 102664 and 102665. Zone 3
                        // uses 3759 instead of the 102663 the run would suggest, so a value here
                        // must not be filled in from its neighbours.
                        get { CoordinateSystem csid = CoordinateSystem.CreateLightWeightInstance(3759); return csid; }
                    }

                    /// <summary>
                    ///  NAD83 / StatePlane Hawaii 4 FIPS 5104 (US Feet)
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneHawaii4FIPS5104USFeet
                    {
                        get { CoordinateSystem csid = CoordinateSystem.CreateLightWeightInstance(102664); return csid; }
                    }

                    /// <summary>
                    ///  NAD83 / StatePlane Hawaii 5 FIPS 5105 (US Feet)
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneHawaii5FIPS5105USFeet
                    {
                        get { CoordinateSystem csid = CoordinateSystem.CreateLightWeightInstance(102665); return csid; }
                    }

                    /// <summary>
                    ///  NAD83 / StatePlane Idaho Central FIPS 1102 (US Feet)
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneIdahoCentralFIPS1102USFeet
                    {
                        get { CoordinateSystem csid = CoordinateSystem.CreateLightWeightInstance(2242); return csid; }
                    }

                    /// <summary>
                    ///  NAD83 / StatePlane Idaho East FIPS 1101 (US Feet)
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneIdahoEastFIPS1101USFeet
                    {
                        // Idaho East 1101 is 2241, Central 1102 is 2242 and West 1103 is 2243.
                        // Here too the values follow FIPS order while the list follows names.
                        get { CoordinateSystem csid = CoordinateSystem.CreateLightWeightInstance(2241); return csid; }
                    }

                    /// <summary>
                    ///  NAD83 / StatePlane Idaho West FIPS 1103 (US Feet)
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneIdahoWestFIPS1103USFeet
                    {
                        get { CoordinateSystem csid = CoordinateSystem.CreateLightWeightInstance(2243); return csid; }
                    }

                    /// <summary>
                    ///  NAD83 / StatePlane Illinois East FIPS 1201 (US Feet)
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneIllinoisEastFIPS1201USFeet
                    {
                        get { CoordinateSystem csid = CoordinateSystem.CreateLightWeightInstance(3435); return csid; }
                    }

                    /// <summary>
                    ///  NAD83 / StatePlane Illinois West FIPS 1202 (US Feet)
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneIllinoisWestFIPS1202USFeet
                    {
                        get { CoordinateSystem csid = CoordinateSystem.CreateLightWeightInstance(3436); return csid; }
                    }

                    /// <summary>
                    ///  NAD83 / StatePlane Indiana East FIPS 1301 (US Feet)
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneIndianaEastFIPS1301USFeet
                    {
                        // Indiana's 2965 and 2966 sit apart from the 2225 to 2255 values used by
                        // the states listed around it, so values here cannot be read off a state's
                        // neighbours.
                        get { CoordinateSystem csid = CoordinateSystem.CreateLightWeightInstance(2965); return csid; }
                    }

                    /// <summary>
                    ///  NAD83 / StatePlane Indiana West FIPS 1302 (US Feet)
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneIndianaWestFIPS1302USFeet
                    {
                        get { CoordinateSystem csid = CoordinateSystem.CreateLightWeightInstance(2966); return csid; }
                    }

                    /// <summary>
                    ///  NAD83 / StatePlane Iowa North FIPS 1401 (US Feet)
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneIowaNorthFIPS1401USFeet
                    {
                        // Iowa (3417, 3418) and Kansas (3419, 3420) form one consecutive run of
                        // four values across two states.
                        get { CoordinateSystem csid = CoordinateSystem.CreateLightWeightInstance(3417); return csid; }
                    }

                    /// <summary>
                    ///  NAD83 / StatePlane Iowa South FIPS 1402 (US Feet)
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneIowaSouthFIPS1402USFeet
                    {
                        get { CoordinateSystem csid = CoordinateSystem.CreateLightWeightInstance(3418); return csid; }
                    }

                    /// <summary>
                    ///  NAD83 / StatePlane Kansas North FIPS 1501 (US Feet)
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneKansasNorthFIPS1501USFeet
                    {
                        get { CoordinateSystem csid = CoordinateSystem.CreateLightWeightInstance(3419); return csid; }
                    }

                    /// <summary>
                    ///  NAD83 / StatePlane Kansas South FIPS 1502 (US Feet)
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneKansasSouthFIPS1502USFeet
                    {
                        get { CoordinateSystem csid = CoordinateSystem.CreateLightWeightInstance(3420); return csid; }
                    }

                    /// <summary>
                    ///  NAD83 / StatePlane Kentucky FIPS 1600 (US Feet)
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneKentuckyFIPS1600USFeet
                    {
                        // Identifiers cannot be worked out from the FIPS code in the name.
                        // Kentucky North 1601 and South 1602 map to 2246 and 2247, but the single
                        // Kentucky zone 1600 maps to 3089, far from both. Each value has to be
                        // entered on its own.
                        get { CoordinateSystem csid = CoordinateSystem.CreateLightWeightInstance(3089); return csid; }
                    }

                    /// <summary>
                    ///  NAD83 / StatePlane Kentucky North FIPS 1601 (US Feet)
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneKentuckyNorthFIPS1601USFeet
                    {
                        get { CoordinateSystem csid = CoordinateSystem.CreateLightWeightInstance(2246); return csid; }
                    }

                    /// <summary>
                    ///  NAD83 / StatePlane Kentucky South FIPS 1602 (US Feet)
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneKentuckySouthFIPS1602USFeet
                    {
                        get { CoordinateSystem csid = CoordinateSystem.CreateLightWeightInstance(2247); return csid; }
                    }

                    /// <summary>
                    ///  NAD83 / StatePlane Louisiana North FIPS 1701 (US Feet)
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneLouisianaNorthFIPS1701USFeet
                    {
                        get { CoordinateSystem csid = CoordinateSystem.CreateLightWeightInstance(3451); return csid; }
                    }

                    /// <summary>
                    ///  NAD83 / StatePlane Louisiana South FIPS 1702 (US Feet)
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneLouisianaSouthFIPS1702USFeet
                    {
                        get { CoordinateSystem csid = CoordinateSystem.CreateLightWeightInstance(3452); return csid; }
                    }

                    /// <summary>
                    ///  NAD83 / StatePlane Louisiana Offshore FIPS 1703 (US Feet)
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneLouisianaOffshoreFIPS1703USFeet
                    {
                        // Louisiana Offshore, FIPS 1703, has only a NAD83 entry in the shown
                        // classes. Its 3453 directly follows North 3451 and South 3452.
                        get { CoordinateSystem csid = CoordinateSystem.CreateLightWeightInstance(3453); return csid; }
                    }

                    /// <summary>
                    ///  NAD83 / StatePlane Maine East FIPS 1801 (US Feet)
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneMaineEastFIPS1801USFeet
                    {
                        // The NAD83 and NSRS2007 forms of one zone are separate identifiers. For
                        // Maine and Minnesota the NSRS2007 value is exactly 16 higher: this entry
                        // is 26847 and its counterpart is 26863. Kentucky breaks that offset (3089
                        // here, 3547 there), so neither class's values can be derived from the
                        // other's.
                        get { CoordinateSystem csid = CoordinateSystem.CreateLightWeightInstance(26847); return csid; }
                    }

                    /// <summary>
                    ///  NAD83 / StatePlane Maine West FIPS 1802 (US Feet)
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneMaineWestFIPS1802USFeet
                    {
                        get { CoordinateSystem csid = CoordinateSystem.CreateLightWeightInstance(26848); return csid; }
                    }

                    /// <summary>
                    ///  NAD83 / StatePlane Maryland FIPS 1900 (US Feet)
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneMarylandFIPS1900USFeet
                    {
                        // Maryland is 2248 here and 3582 in the NSRS2007 class. No fixed offset
                        // links the two classes.
                        get { CoordinateSystem csid = CoordinateSystem.CreateLightWeightInstance(2248); return csid; }
                    }

                    /// <summary>
                    ///  NAD83 / StatePlane Massachusetts Mainland FIPS 2001 (US Feet)
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneMassachusettsFIPS2001USFeet
                    {
                        get { CoordinateSystem csid = CoordinateSystem.CreateLightWeightInstance(2249); return csid; }
                    }

                    /// <summary>
                    ///  NAD83 / StatePlane Massachusetts Island FIPS 2002 (US Feet)
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneMassachusettsIslFIPS2002USFeet
                    {
                        get { CoordinateSystem csid = CoordinateSystem.CreateLightWeightInstance(2250); return csid; }
                    }

                    /// <summary>
                    ///  NAD83 / StatePlane Michigan Central FIPS 2112 (US Feet)
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneMichiganCentralFIPS2112USFeet
                    {
                        // Michigan follows FIPS order in its values: 2111 is 102688, 2112 is
                        // 102689 and 2113 is 102690. Central is listed first only because entries
                        // sort by name, so the middle value comes first in the list.
                        get { CoordinateSystem csid = CoordinateSystem.CreateLightWeightInstance(102689); return csid; }
                    }

                    /// <summary>
                    ///  NAD83 / StatePlane Michigan North FIPS 2111 (US Feet)
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneMichiganNorthFIPS2111USFeet
                    {
                        // Michigan North is 102688, the lowest of the three Michigan values, but
                        // it is listed second because North sorts after Central.
                        get { CoordinateSystem csid = CoordinateSystem.CreateLightWeightInstance(102688); return csid; }
                    }

                    /// <summary>
                    ///  NAD83 / StatePlane Michigan South FIPS 2113 (US Feet)
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneMichiganSouthFIPS2113USFeet
                    {
                        get { CoordinateSystem csid = CoordinateSystem.CreateLightWeightInstance(102690); return csid; }
                    }

                    /// <summary>
                    ///  NAD83 / StatePlane Minnesota Central FIPS 2202 (US Feet)
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneMinnesotaCentralFIPS2202USFeet
                    {
                        // Minnesota here is 26849 to 26851 in FIPS order. Each is exactly 16 below
                        // its NSRS2007 counterpart (26865 to 26867), the same offset seen for
                        // Maine.
                        get { CoordinateSystem csid = CoordinateSystem.CreateLightWeightInstance(26850); return csid; }
                    }

                    /// <summary>
                    ///  NAD83 / StatePlane Minnesota North FIPS 2201 (US Feet)
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneMinnesotaNorthFIPS2201USFeet
                    {
                        get { CoordinateSystem csid = CoordinateSystem.CreateLightWeightInstance(26849); return csid; }
                    }

                    /// <summary>
                    ///  NAD83 / StatePlane Minnesota South FIPS 2203 (US Feet)
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneMinnesotaSouthFIPS2203USFeet
                    {
                        get { CoordinateSystem csid = CoordinateSystem.CreateLightWeightInstance(26851); return csid; }
                    }

                    /// <summary>
                    ///  NAD83 / StatePlane Mississippi East FIPS 2301 (US Feet)
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneMississippiEastFIPS2301USFeet
                    {
                        // Mississippi East and West are 2254 and 2255 here, and 3598 and 3600 in
                        // the NSRS2007 class. The step there is two, here one.
                        get { CoordinateSystem csid = CoordinateSystem.CreateLightWeightInstance(2254); return csid; }
                    }

                    /// <summary>
                    ///  NAD83 / StatePlane Mississippi West FIPS 2302 (US Feet)
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneMississippiWestFIPS2302USFeet
                    {
                        get { CoordinateSystem csid = CoordinateSystem.CreateLightWeightInstance(2255); return csid; }
                    }

                    /// <summary>
                    ///  NAD83 / StatePlane Missouri Central FIPS 2402 (US Feet)
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneMissouriCentralFIPS2402USFeet
                    {
                        // Missouri Central, FIPS 2402, uses 102697. That is in the same six-digit
                        // range as Michigan's 102688 to 102690, but not adjacent to it.
                        get { CoordinateSystem csid = CoordinateSystem.CreateLightWeightInstance(102697); return csid; }
                    }
                }
            }
        }
    }
}
