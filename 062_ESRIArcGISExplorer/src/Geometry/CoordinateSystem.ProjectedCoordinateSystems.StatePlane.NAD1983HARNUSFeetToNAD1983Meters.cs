using System;

namespace ESRI.ArcGISExplorer.Geometry
{
    public sealed partial class CoordinateSystem
    {
        /// <summary>
        /// Holding class for Projected Coordinate Systems in this library.
        /// </summary>
        /// <remarks>
        /// Each member in the class corresponds to a projected coordinate system, and is 
        /// a factory method for creating a CoordinateSystem instance.
        /// </remarks>
        public static partial class ProjectedCoordinateSystems
        {
            /// <summary>
            /// All state plane coordinate systems.
            /// </summary>
            public static partial class StatePlane
            {
                /// <summary>
                /// NAD1983 (HARN) state plane coordinate systems in US Feet.
                /// </summary>
                public static partial class NAD1983HARNUSFeet
                {
                    /// <summary>
                    /// Gets the_NAD 1983 HARN State Plane Maryland FIPS 1900 Feet.
                    /// </summary>
                    public static CoordinateSystem NAD1983HARNStatePlaneMarylandFIPS1900USFeet
                    {
                        get
                        {
                            // The argument is the well-known numeric code of the coordinate
                            // system, not the FIPS zone number in the property name; here the name
                            // says 1900 but the code passed is 2893.
                            var result = CoordinateSystem.CreateLightWeightInstance(2893);
                            // Every read of this property calls the factory again, so callers who
                            // need one shared object should keep the returned value.
                            return result;
                        }
                    }


                    /// <summary>
                    /// Gets the_NAD 1983 HARN State Plane Massachusetts FIPS 2001 Feet.
                    /// </summary>
                    public static CoordinateSystem NAD1983HARNStatePlaneMassachusettsFIPS2001USFeet
                    {
                        get
                        {
                            var result = CoordinateSystem.CreateLightWeightInstance(2894);
                            return result;
                        }
                    }


                    /// <summary>
                    /// Gets the_NAD 1983 HARN State Plane Massachusetts Isl FIPS 2002 Feet.
                    /// </summary>
                    public static CoordinateSystem NAD1983HARNStatePlaneMassachusettsIslFIPS2002USFeet
                    {
                        get
                        {
                            var result = CoordinateSystem.CreateLightWeightInstance(2895);
                            return result;
                        }
                    }


                    /// <summary>
                    /// Gets the_NAD 1983 HARN State Plane Minnesota Central FIPS 2202 Feet.
                    /// </summary>
                    public static CoordinateSystem NAD1983HARNStatePlaneMinnesotaCentralFIPS2202USFeet
                    {
                        get
                        {
                            // Codes within one state need not follow zone order: Minnesota North,
                            // Central and South (FIPS 2201, 2202, 2203) map to 26857, 26858 and
                            // 26859, but this class also holds Maryland at 2893. Check each code
                            // on its own rather than assuming a run.
                            var result = CoordinateSystem.CreateLightWeightInstance(26858);
                            return result;
                        }
                    }


                    /// <summary>
                    /// Gets the_NAD 1983 HARN State Plane Minnesota North FIPS 2201 Feet.
                    /// </summary>
                    public static CoordinateSystem NAD1983HARNStatePlaneMinnesotaNorthFIPS2201USFeet
                    {
                        get
                        {
                            // North is FIPS 2201, but it sits one code below Central (26858).
                            // Properties are matched to codes by name, not by their position in
                            // the file.
                            var result = CoordinateSystem.CreateLightWeightInstance(26857);
                            return result;
                        }
                    }


                    /// <summary>
                    /// Gets the_NAD 1983 HARN State Plane Minnesota South FIPS 2203 Feet.
                    /// </summary>
                    public static CoordinateSystem NAD1983HARNStatePlaneMinnesotaSouthFIPS2203USFeet
                    {
                        get
                        {
                            var result = CoordinateSystem.CreateLightWeightInstance(26859);
                            return result;
                        }
                    }


                    /// <summary>
                    /// Gets the_NAD 1983 HARN State Plane Mississippi East FIPS 2301 Feet.
                    /// </summary>
                    public static CoordinateSystem NAD1983HARNStatePlaneMississippiEastFIPS2301USFeet
                    {
                        get
                        {
                            var result = CoordinateSystem.CreateLightWeightInstance(2899);
                            return result;
                        }
                    }


                    /// <summary>
                    /// Gets the_NAD 1983 HARN State Plane Mississippi West FIPS 2302 Feet.
                    /// </summary>
                    public static CoordinateSystem NAD1983HARNStatePlaneMississippiWestFIPS2302USFeet
                    {
                        get
                        {
                            var result = CoordinateSystem.CreateLightWeightInstance(2900);
                            return result;
                        }
                    }


                    /// <summary>
                    /// Gets the_NAD 1983 HARN State Plane Nebraska FIPS 2600 Feet.
                    /// </summary>
                    public static CoordinateSystem NAD1983HARNStatePlaneNebraskaFIPS2600USFeet
                    {
                        get
                        {
                            var result = CoordinateSystem.CreateLightWeightInstance(26860);
                            return result;
                        }
                    }


                    /// <summary>
                    /// Gets the_NAD 1983 HARN State Plane Nevada Central FIPS 2702 Feet.
                    /// </summary>
                    public static CoordinateSystem NAD1983HARNStatePlaneNevadaCentralFIPS2702USFeet
                    {
                        get
                        {
                            // Nevada Central (FIPS 2702) gets 3430, while East (2701) gets 3429
                            // and West (2703) gets 3431. The codes follow the FIPS order here,
                            // even though the properties are listed alphabetically.
                            var result = CoordinateSystem.CreateLightWeightInstance(3430);
                            return result;
                        }
                    }


                    /// <summary>
                    /// Gets the_NAD 1983 HARN State Plane Nevada East FIPS 2701 Feet.
                    /// </summary>
                    public static CoordinateSystem NAD1983HARNStatePlaneNevadaEastFIPS2701USFeet
                    {
                        get
                        {
                            var result = CoordinateSystem.CreateLightWeightInstance(3429);
                            return result;
                        }
                    }


                    /// <summary>
                    /// Gets the_NAD 1983 HARN State Plane Nevada West FIPS 2703 Feet.
                    /// </summary>
                    public static CoordinateSystem NAD1983HARNStatePlaneNevadaWestFIPS2703USFeet
                    {
                        get
                        {
                            var result = CoordinateSystem.CreateLightWeightInstance(3431);
                            return result;
                        }
                    }


                    /// <summary>
                    /// Gets the_NAD 1983 HARN State Plane New Hampshire FIPS 2800 Feet.
                    /// </summary>
                    public static CoordinateSystem NAD1983HARNStatePlaneNewHampshireFIPS2800USFeet
                    {
                        get
                        {
                            var result = CoordinateSystem.CreateLightWeightInstance(3445);
                            return result;
                        }
                    }


                    /// <summary>
                    /// Gets the_NAD 1983 HARN State Plane New Jersey FIPS 2900 Feet.
                    /// </summary>
                    public static CoordinateSystem NAD1983HARNStatePlaneNewJerseyFIPS2900USFeet
                    {
                        get
                        {
                            var result = CoordinateSystem.CreateLightWeightInstance(3432);
                            return result;
                        }
                    }


                    /// <summary>
                    /// Gets the_NAD 1983 HARN State Plane New Mexico Central FIPS 3002 Feet.
                    /// </summary>
                    public static CoordinateSystem NAD1983HARNStatePlaneNewMexicoCentralFIPS3002USFeet
                    {
                        get
                        {
                            var result = CoordinateSystem.CreateLightWeightInstance(2903);
                            return result;
                        }
                    }


                    /// <summary>
                    /// Gets the_NAD 1983 HARN State Plane New Mexico East FIPS 3001 Feet.
                    /// </summary>
                    public static CoordinateSystem NAD1983HARNStatePlaneNewMexicoEastFIPS3001USFeet
                    {
                        get
                        {
                            var result = CoordinateSystem.CreateLightWeightInstance(2902);
                            return result;
                        }
                    }


                    /// <summary>
                    /// Gets the_NAD 1983 HARN State Plane New Mexico West FIPS 3003 Feet.
                    /// </summary>
                    public static CoordinateSystem NAD1983HARNStatePlaneNewMexicoWestFIPS3003USFeet
                    {
                        get
                        {
                            var result = CoordinateSystem.CreateLightWeightInstance(2904);
                            return result;
                        }
                    }


                    /// <summary>
                    /// Gets the_NAD 1983 HARN State Plane New York Central FIPS 3102 Feet.
                    /// </summary>
                    public static CoordinateSystem NAD1983HARNStatePlaneNewYorkCentralFIPS3102USFeet
                    {
                        get
                        {
                            var result = CoordinateSystem.CreateLightWeightInstance(2906);
                            return result;
                        }
                    }


                    /// <summary>
                    /// Gets the_NAD 1983 HARN State Plane New York East FIPS 3101 Feet.
                    /// </summary>
                    public static CoordinateSystem NAD1983HARNStatePlaneNewYorkEastFIPS3101USFeet
                    {
                        get
                        {
                            var result = CoordinateSystem.CreateLightWeightInstance(2905);
                            return result;
                        }
                    }


                    /// <summary>
                    /// Gets the_NAD 1983 HARN State Plane New York Long Isl FIPS 3104 Feet.
                    /// </summary>
                    public static CoordinateSystem NAD1983HARNStatePlaneNewYorkLongIslFIPS3104USFeet
                    {
                        get
                        {
                            // Long Island is FIPS 3104 but uses 2908, while New York West (FIPS
                            // 3103) uses 2907. Swapping these two would still build a valid
                            // system, only for the wrong zone, so nothing would fail loudly.
                            var result = CoordinateSystem.CreateLightWeightInstance(2908);
                            return result;
                        }
                    }


                    /// <summary>
                    /// Gets the_NAD 1983 HARN State Plane New York West FIPS 3103 Feet.
                    /// </summary>
                    public static CoordinateSystem NAD1983HARNStatePlaneNewYorkWestFIPS3103USFeet
                    {
                        get
                        {
                            var result = CoordinateSystem.CreateLightWeightInstance(2907);
                            return result;
                        }
                    }


                    /// <summary>
                    /// Gets the_NAD 1983 HARN State Plane North Carolina FIPS 3200 Feet.
                    /// </summary>
                    public static CoordinateSystem NAD1983HARNStatePlaneNorthCarolinaFIPS3200USFeet
                    {
                        get
                        {
                            var result = CoordinateSystem.CreateLightWeightInstance(3404);
                            return result;
                        }
                    }


                    /// <summary>
                    /// Gets the_NAD 1983 HARN State Plane Ohio North FIPS 3401 Feet.
                    /// </summary>
                    public static CoordinateSystem NAD1983HARNStatePlaneOhioNorthFIPS3401USFeet
                    {
                        get
                        {
                            var result = CoordinateSystem.CreateLightWeightInstance(3753);
                            return result;
                        }
                    }


                    /// <summary>
                    /// Gets the_NAD 1983 HARN State Plane Ohio South FIPS 3402 Feet.
                    /// </summary>
                    public static CoordinateSystem NAD1983HARNStatePlaneOhioSouthFIPS3402USFeet
                    {
                        get
                        {
                            var result = CoordinateSystem.CreateLightWeightInstance(3754);
                            return result;
                        }
                    }


                    /// <summary>
                    /// Gets the_NAD 1983 HARN State Plane Oklahoma North FIPS 3501 Feet.
                    /// </summary>
                    public static CoordinateSystem NAD1983HARNStatePlaneOklahomaNorthFIPS3501USFeet
                    {
                        get
                        {
                            var result = CoordinateSystem.CreateLightWeightInstance(2911);
                            return result;
                        }
                    }


                    /// <summary>
                    /// Gets the_NAD 1983 HARN State Plane Oklahoma South FIPS 3502 Feet.
                    /// </summary>
                    public static CoordinateSystem NAD1983HARNStatePlaneOklahomaSouthFIPS3502USFeet
                    {
                        get
                        {
                            var result = CoordinateSystem.CreateLightWeightInstance(2912);
                            return result;
                        }
                    }


                    /// <summary>
                    /// Gets the_NAD 1983 HARN State Plane Pennsylvania North FIPS 3701 Feet.
                    /// </summary>
                    public static CoordinateSystem NAD1983HARNStatePlanePennsylvaniaNorthFIPS3701USFeet
                    {
                        get
                        {
                            // Pennsylvania North uses 3363 and South uses 3365; the codes are not
                            // consecutive, so don't fill in South as North plus one.
                            var result = CoordinateSystem.CreateLightWeightInstance(3363);
                            return result;
                        }
                    }


                    /// <summary>
                    /// Gets the_NAD 1983 HARN State Plane Pennsylvania South FIPS 3702 Feet.
                    /// </summary>
                    public static CoordinateSystem NAD1983HARNStatePlanePennsylvaniaSouthFIPS3702USFeet
                    {
                        get
                        {
                            var result = CoordinateSystem.CreateLightWeightInstance(3365);
                            return result;
                        }
                    }


                    /// <summary>
                    /// Gets the_NAD 1983 HARN State Plane Rhode Island FIPS 3800 Feet.
                    /// </summary>
                    public static CoordinateSystem NAD1983HARNStatePlaneRhodeIslandFIPS3800USFeet
                    {
                        get
                        {
                            var result = CoordinateSystem.CreateLightWeightInstance(3446);
                            return result;
                        }
                    }


                    /// <summary>
                    /// Gets the_NAD 1983 HARN State Plane South Dakota N FIPS 4001 Feet.
                    /// </summary>
                    public static CoordinateSystem NAD1983HARNStatePlaneSouthDakotaNFIPS4001USFeet
                    {
                        get
                        {
                            var result = CoordinateSystem.CreateLightWeightInstance(3458);
                            return result;
                        }
                    }


                    /// <summary>
                    /// Gets the_NAD 1983 HARN State Plane South Dakota S FIPS 4002 Feet.
                    /// </summary>
                    public static CoordinateSystem NAD1983HARNStatePlaneSouthDakotaSFIPS4002USFeet
                    {
                        get
                        {
                            var result = CoordinateSystem.CreateLightWeightInstance(3459);
                            return result;
                        }
                    }


                    /// <summary>
                    /// Gets the_NAD 1983 HARN State Plane Tennessee FIPS 4100 Feet.
                    /// </summary>
                    public static CoordinateSystem NAD1983HARNStatePlaneTennesseeFIPS4100USFeet
                    {
                        get
                        {
                            var result = CoordinateSystem.CreateLightWeightInstance(2915);
                            return result;
                        }
                    }


                    /// <summary>
                    /// Gets the_NAD 1983 HARN State Plane Texas Central FIPS 4203 Feet.
                    /// </summary>
                    public static CoordinateSystem NAD1983HARNStatePlaneTexasCentralFIPS4203USFeet
                    {
                        get
                        {
                            var result = CoordinateSystem.CreateLightWeightInstance(2918);
                            return result;
                        }
                    }


                    /// <summary>
                    /// Gets the_NAD 1983 HARN State Plane Texas N Central FIPS 4202 Feet.
                    /// </summary>
                    public static CoordinateSystem NAD1983HARNStatePlaneTexasNCentralFIPS4202USFeet
                    {
                        get
                        {
                            var result = CoordinateSystem.CreateLightWeightInstance(2917);
                            return result;
                        }
                    }


                    /// <summary>
                    /// Gets the_NAD 1983 HARN State Plane Texas North FIPS 4201 Feet.
                    /// </summary>
                    public static CoordinateSystem NAD1983HARNStatePlaneTexasNorthFIPS4201USFeet
                    {
                        get
                        {
                            var result = CoordinateSystem.CreateLightWeightInstance(2916);
                            return result;
                        }
                    }


                    /// <summary>
                    /// Gets the_NAD 1983 HARN State Plane Texas S Central FIPS 4204 Feet.
                    /// </summary>
                    public static CoordinateSystem NAD1983HARNStatePlaneTexasSCentralFIPS4204USFeet
                    {
                        get
                        {
                            var result = CoordinateSystem.CreateLightWeightInstance(2919);
                            return result;
                        }
                    }


                    /// <summary>
                    /// Gets the_NAD 1983 HARN State Plane Texas South FIPS 4205 Feet.
                    /// </summary>
                    public static CoordinateSystem NAD1983HARNStatePlaneTexasSouthFIPS4205USFeet
                    {
                        get
                        {
                            var result = CoordinateSystem.CreateLightWeightInstance(2920);
                            return result;
                        }
                    }


                    /// <summary>
                    /// Gets the_NAD 1983 HARN State Plane Utah Central FIPS 4302 Feet.
                    /// </summary>
                    public static CoordinateSystem NAD1983HARNStatePlaneUtahCentralFIPS4302USFeet
                    {
                        get
                        {
                            var result = CoordinateSystem.CreateLightWeightInstance(3569);
                            return result;
                        }
                    }


                    /// <summary>
                    /// Gets the_NAD 1983 HARN State Plane Utah North FIPS 4301 Feet.
                    /// </summary>
                    public static CoordinateSystem NAD1983HARNStatePlaneUtahNorthFIPS4301USFeet
                    {
                        get
                        {
                            var result = CoordinateSystem.CreateLightWeightInstance(3568);
                            return result;
                        }
                    }


                    /// <summary>
                    /// Gets the_NAD 1983 HARN State Plane Utah South FIPS 4303 Feet.
                    /// </summary>
                    public static CoordinateSystem NAD1983HARNStatePlaneUtahSouthFIPS4303USFeet
                    {
                        get
                        {
                            var result = CoordinateSystem.CreateLightWeightInstance(3570);
                            return result;
                        }
                    }


                    /// <summary>
                    /// Gets the_NAD 1983 HARN State Plane Virginia North FIPS 4501 Feet.
                    /// </summary>
                    public static CoordinateSystem NAD1983HARNStatePlaneVirginiaNorthFIPS4501USFeet
                    {
                        get
                        {
                            var result = CoordinateSystem.CreateLightWeightInstance(2924);
                            return result;
                        }
                    }


                    /// <summary>
                    /// Gets the_NAD 1983 HARN State Plane Virginia South FIPS 4502 Feet.
                    /// </summary>
                    public static CoordinateSystem NAD1983HARNStatePlaneVirginiaSouthFIPS4502USFeet
                    {
                        get
                        {
                            var result = CoordinateSystem.CreateLightWeightInstance(2925);
                            return result;
                        }
                    }


                    /// <summary>
                    /// Gets the_NAD 1983 HARN State Plane Washington North FIPS 4601 Feet.
                    /// </summary>
                    public static CoordinateSystem NAD1983HARNStatePlaneWashingtonNorthFIPS4601USFeet
                    {
                        get
                        {
                            var result = CoordinateSystem.CreateLightWeightInstance(2926);
                            return result;
                        }
                    }


                    /// <summary>
                    /// Gets the_NAD 1983 HARN State Plane Washington South FIPS 4602 Feet.
                    /// </summary>
                    public static CoordinateSystem NAD1983HARNStatePlaneWashingtonSouthFIPS4602USFeet
                    {
                        get
                        {
                            var result = CoordinateSystem.CreateLightWeightInstance(2927);
                            return result;
                        }
                    }


                    /// <summary>
                    /// Gets the_NAD 1983 HARN State Plane West Virginia N FIPS 4701 Feet.
                    /// </summary>
                    public static CoordinateSystem NAD1983HARNStatePlaneWestVirginiaNFIPS4701USFeet
                    {
                        get
                        {
                            // The West Virginia zones use 26861 and 26862, in the same 268xx run
                            // as Minnesota and Nebraska, not the 29xx run most of this class uses.
                            var result = CoordinateSystem.CreateLightWeightInstance(26861);
                            return result;
                        }
                    }


                    /// <summary>
                    /// Gets the_NAD 1983 HARN State Plane West Virginia S FIPS 4702 Feet.
                    /// </summary>
                    public static CoordinateSystem NAD1983HARNStatePlaneWestVirginiaSFIPS4702USFeet
                    {
                        get
                        {
                            var result = CoordinateSystem.CreateLightWeightInstance(26862);
                            return result;
                        }
                    }


                    /// <summary>
                    /// Gets the_NAD 1983 HARN State Plane Wisconsin Central FIPS 4802 Feet.
                    /// </summary>
                    public static CoordinateSystem NAD1983HARNStatePlaneWisconsinCentralFIPS4802USFeet
                    {
                        get
                        {
                            var result = CoordinateSystem.CreateLightWeightInstance(2929);
                            return result;
                        }
                    }


                    /// <summary>
                    /// Gets the_NAD 1983 HARN State Plane Wisconsin North FIPS 4801 Feet.
                    /// </summary>
                    public static CoordinateSystem NAD1983HARNStatePlaneWisconsinNorthFIPS4801USFeet
                    {
                        get
                        {
                            var result = CoordinateSystem.CreateLightWeightInstance(2928);
                            return result;
                        }
                    }


                    /// <summary>
                    /// Gets the_NAD 1983 HARN State Plane Wisconsin South FIPS 4803 Feet.
                    /// </summary>
                    public static CoordinateSystem NAD1983HARNStatePlaneWisconsinSouthFIPS4803USFeet
                    {
                        get
                        {
                            var result = CoordinateSystem.CreateLightWeightInstance(2930);
                            return result;
                        }
                    }


                    /// <summary>
                    /// Gets the_NAD 1983 HARN State Plane Wyoming East FIPS 4901 Feet.
                    /// </summary>
                    public static CoordinateSystem NAD1983HARNStatePlaneWyomingEastFIPS4901USFeet
                    {
                        get
                        {
                            var result = CoordinateSystem.CreateLightWeightInstance(3755);
                            return result;
                        }
                    }


                    /// <summary>
                    /// Gets the_NAD 1983 HARN State Plane Wyoming E Central FIPS 4902 Feet.
                    /// </summary>
                    public static CoordinateSystem NAD1983HARNStatePlaneWyomingECentralFIPS4902USFeet
                    {
                        get
                        {
                            var result = CoordinateSystem.CreateLightWeightInstance(3756);
                            return result;
                        }
                    }
                    /// <summary>
                    /// Gets the_NAD 1983 HARN State Plane Wyoming West FIPS 4904 Feet.
                    /// </summary>
                    public static CoordinateSystem NAD1983HARNStatePlaneWyomingWestFIPS4904USFeet
                    {
                        get
                        {
                            // Wyoming West (FIPS 4904) is listed before West Central (FIPS 4903)
                            // but takes the higher code, 3758 against 3757. The file order of the
                            // Wyoming zones does not match their codes.
                            var result = CoordinateSystem.CreateLightWeightInstance(3758);
                            return result;
                        }
                    }


                    /// <summary>
                    /// Gets the_NAD 1983 HARN State Plane Wyoming W Central FIPS 4903 Feet.
                    /// </summary>
                    public static CoordinateSystem NAD1983HARNStatePlaneWyomingWCentralFIPS4903USFeet
                    {
                        get
                        {
                            var result = CoordinateSystem.CreateLightWeightInstance(3757);
                            return result;
                        }
                    }
                }


                /// <summary>
                /// NAD 1983 State Plane Coordinate Systems in international feet.
                /// </summary>
                public static partial class NAD1983IntlFeet
                {
                    /// <summary>
                    /// Gets the obsolete_NAD 1983 State Plane Arizona Central FIPS 0202 Feet Intl.
                    /// </summary>
                    [Obsolete("Use NAD1983StatePlaneArizonaCentralFIPS0202IntlFeet instead.")]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983StatePlaneArizonaCentralFIPS0202FeetIntl
                    {
                        get
                        {
                            // This obsolete name must pass the same code as its replacement,
                            // NAD1983StatePlaneArizonaCentralFIPS0202IntlFeet (2223), so that both
                            // names give the same system. If one code changes, change the other
                            // with it.
                            var result = CoordinateSystem.CreateLightWeightInstance(2223);
                            return result;
                        }
                    }
                    /// <summary>
                    /// Gets the_NAD 1983 State Plane Arizona Central FIPS 0202 Intl Feet.
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneArizonaCentralFIPS0202IntlFeet
                    {
                        get
                        {
                            // The replacement for the obsolete ...FeetIntl name. Its code (2223)
                            // must stay equal to the obsolete twin above.
                            var result = CoordinateSystem.CreateLightWeightInstance(2223);
                            return result;
                        }
                    }

                    /// <summary>
                    /// Gets the obsolete_NAD 1983 State Plane Arizona East FIPS 0201 Feet Intl.
                    /// </summary>
                    [Obsolete("Use NAD1983StatePlaneArizonaEastFIPS0201IntlFeet instead.")]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983StatePlaneArizonaEastFIPS0201FeetIntl
                    {
                        get
                        {
                            // Same code (2222) as NAD1983StatePlaneArizonaEastFIPS0201IntlFeet.
                            // The obsolete alias and the current name must not drift apart.
                            var result = CoordinateSystem.CreateLightWeightInstance(2222);
                            return result;
                        }
                    }
                    /// <summary>
                    /// Gets the_NAD 1983 State Plane Arizona East FIPS 0201 Intl Feet.
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneArizonaEastFIPS0201IntlFeet
                    {
                        get
                        {
                            var result = CoordinateSystem.CreateLightWeightInstance(2222);
                            return result;
                        }
                    }

                    /// <summary>
                    /// Gets the obsolete_NAD 1983 State Plane Arizona West FIPS 0203 Feet Intl.
                    /// </summary>
                    [Obsolete("Use NAD1983StatePlaneArizonaWestFIPS0203IntlFeet instead.")]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983StatePlaneArizonaWestFIPS0203FeetIntl
                    {
                        get
                        {
                            // Same code (2224) as NAD1983StatePlaneArizonaWestFIPS0203IntlFeet;
                            // keep the pair in step.
                            var result = CoordinateSystem.CreateLightWeightInstance(2224);
                            return result;
                        }
                    }
                    /// <summary>
                    /// Gets the_NAD 1983 State Plane Arizona West FIPS 0203 Intl Feet.
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneArizonaWestFIPS0203IntlFeet
                    {
                        get
                        {
                            var result = CoordinateSystem.CreateLightWeightInstance(2224);
                            return result;
                        }
                    }

                    /// <summary>
                    /// Gets the obsolete_NAD 1983 State Plane Michigan Central FIPS 2112 Feet Intl.
                    /// </summary>
                    [Obsolete("Use NAD1983StatePlaneMichiganCentralFIPS2112IntlFeet instead.")]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983StatePlaneMichiganCentralFIPS2112FeetIntl
                    {
                        get
                        {
                            // Same code (2252) as
                            // NAD1983StatePlaneMichiganCentralFIPS2112IntlFeet; keep the pair in
                            // step.
                            var result = CoordinateSystem.CreateLightWeightInstance(2252);
                            return result;
                        }
                    }
                    /// <summary>
                    /// Gets the_NAD 1983 State Plane Michigan Central FIPS 2112 Intl Feet.
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneMichiganCentralFIPS2112IntlFeet
                    {
                        get
                        {
                            var result = CoordinateSystem.CreateLightWeightInstance(2252);
                            return result;
                        }
                    }

                    /// <summary>
                    /// Gets the obsolete_NAD 1983 State Plane Michigan North FIPS 2111 Feet Intl.
                    /// </summary>
                    [Obsolete("Use NAD1983StatePlaneMichiganNorthFIPS2111IntlFeet instead.")]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983StatePlaneMichiganNorthFIPS2111FeetIntl
                    {
                        get
                        {
                            // Same code (2251) as NAD1983StatePlaneMichiganNorthFIPS2111IntlFeet;
                            // keep the pair in step.
                            var result = CoordinateSystem.CreateLightWeightInstance(2251);
                            return result;
                        }
                    }
                    /// <summary>
                    /// Gets the_NAD 1983 State Plane Michigan North FIPS 2111 Intl Feet.
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneMichiganNorthFIPS2111IntlFeet
                    {
                        get
                        {
                            var result = CoordinateSystem.CreateLightWeightInstance(2251);
                            return result;
                        }
                    }

                    /// <summary>
                    /// Gets the obsolete_NAD 1983 State Plane Michigan South FIPS 2113 Feet Intl.
                    /// </summary>
                    [Obsolete("Use NAD1983StatePlaneMichiganSouthFIPS2113IntlFeet instead.")]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983StatePlaneMichiganSouthFIPS2113FeetIntl
                    {
                        get
                        {
                            // Same code (2253) as NAD1983StatePlaneMichiganSouthFIPS2113IntlFeet;
                            // keep the pair in step.
                            var result = CoordinateSystem.CreateLightWeightInstance(2253);
                            return result;
                        }
                    }
                    /// <summary>
                    /// Gets the_NAD 1983 State Plane Michigan South FIPS 2113 Intl Feet.
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneMichiganSouthFIPS2113IntlFeet
                    {
                        get
                        {
                            var result = CoordinateSystem.CreateLightWeightInstance(2253);
                            return result;
                        }
                    }

                    /// <summary>
                    /// Gets the obsolete_NAD 1983 State Plane Montana FIPS 2500 Feet Intl.
                    /// </summary>
                    [Obsolete("Use NAD1983StatePlaneMontanaFIPS2500IntlFeet instead.")]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983StatePlaneMontanaFIPS2500FeetIntl
                    {
                        get
                        {
                            // Same code (2256) as NAD1983StatePlaneMontanaFIPS2500IntlFeet; keep
                            // the pair in step.
                            var result = CoordinateSystem.CreateLightWeightInstance(2256);
                            return result;
                        }
                    }
                    /// <summary>
                    /// Gets the_NAD 1983 State Plane Montana FIPS 2500 Intl Feet.
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneMontanaFIPS2500IntlFeet
                    {
                        get
                        {
                            var result = CoordinateSystem.CreateLightWeightInstance(2256);
                            return result;
                        }
                    }

                    /// <summary>
                    /// Gets the_NAD 1983 State Plane North Dakota N FIPS 3301 Feet Intl.
                    /// </summary>
                    [Obsolete("Use NAD1983StatePlaneNorthDakotaNFIPS3301IntlFeet instead.")]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983StatePlaneNorthDakotaNorthFIPS3301FeetIntl
                    {
                        get
                        {
                            // The obsolete name spells out "North", but its replacement
                            // abbreviates it to "N"
                            // (NAD1983StatePlaneNorthDakotaNFIPS3301IntlFeet). Both pass 2265 and
                            // must keep doing so.
                            var result = CoordinateSystem.CreateLightWeightInstance(2265);
                            return result;
                        }
                    }
                    /// <summary>
                    /// Gets the_NAD 1983 State Plane North Dakota N FIPS 3301 Intl Feet.
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneNorthDakotaNFIPS3301IntlFeet
                    {
                        get
                        {
                            var result = CoordinateSystem.CreateLightWeightInstance(2265);
                            return result;
                        }
                    }

                    /// <summary>
                    /// Gets the_NAD 1983 State Plane North Dakota South FIPS 3302 Intl Feet.
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneNorthDakotaSFIPS3302IntlFeet
                    {
                        get
                        {
                            // The current North Dakota South name comes before its obsolete twin
                            // in this file. Order does not matter, but the code (2266) must match
                            // the twin below.
                            var result = CoordinateSystem.CreateLightWeightInstance(2266);
                            return result;
                        }
                    }
                    /// <summary>
                    /// Gets the obsolete_NAD 1983 State Plane North Dakota South FIPS 3302 Feet Intl.
                    /// </summary>
                    [Obsolete("Use NAD1983StatePlaneNorthDakotaSFIPS3302IntlFeet instead.")]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983StatePlaneNorthDakotaSouthFIPS3302FeetIntl
                    {
                        get
                        {
                            // Obsolete alias of NAD1983StatePlaneNorthDakotaSFIPS3302IntlFeet; it
                            // passes the same code, 2266.
                            var result = CoordinateSystem.CreateLightWeightInstance(2266);
                            return result;
                        }
                    }
                    /// <summary>
                    /// Gets the obsolete_NAD 1983 State Plane Oregon North FIPS 3601 Feet Intl.
                    /// </summary>
                    [Obsolete("Use NAD1983StatePlaneOregonNorthFIPS3601IntlFeet instead.")]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983StatePlaneOregonNorthFIPS3601FeetIntl
                    {
                        get
                        {
                            // Same code (2269) as NAD1983StatePlaneOregonNorthFIPS3601IntlFeet;
                            // keep the pair in step.
                            var result = CoordinateSystem.CreateLightWeightInstance(2269);
                            return result;
                        }
                    }
                    /// <summary>
                    /// Gets the_NAD 1983 State Plane Oregon North FIPS 3601 Intl Feet.
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneOregonNorthFIPS3601IntlFeet
                    {
                        get
                        {
                            var result = CoordinateSystem.CreateLightWeightInstance(2269);
                            return result;
                        }
                    }

                    /// <summary>
                    /// Gets the_NAD 1983 State Plane Oregon South FIPS 3602 Intl Feet.
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneOregonSouthFIPS3602IntlFeet
                    {
                        get
                        {
                            // The current Oregon South name comes before its obsolete twin; both
                            // must pass 2270.
                            var result = CoordinateSystem.CreateLightWeightInstance(2270);
                            return result;
                        }
                    }
                    /// <summary>
                    /// Gets the obsolete_NAD 1983 State Plane Oregon South FIPS 3602 Feet Intl.
                    /// </summary>
                    [Obsolete("Use NAD1983StatePlaneOregonSouthFIPS3602IntlFeet instead.")]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983StatePlaneOregonSouthFIPS3602FeetIntl
                    {
                        get
                        {
                            // Obsolete alias of NAD1983StatePlaneOregonSouthFIPS3602IntlFeet; it
                            // passes the same code, 2270.
                            var result = CoordinateSystem.CreateLightWeightInstance(2270);
                            return result;
                        }
                    }
                    /// <summary>
                    /// Gets the obsolete_NAD 1983 State Plane South Carolina FIPS 3900 Feet Intl.
                    /// </summary>
                    [Obsolete("Use NAD1983StatePlaneSouthCarolinaFIPS3900IntlFeet instead.")]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983StatePlaneSouthCarolinaFIPS3900FeetIntl
                    {
                        get
                        {
                            // Same code (2273) as NAD1983StatePlaneSouthCarolinaFIPS3900IntlFeet;
                            // keep the pair in step.
                            var result = CoordinateSystem.CreateLightWeightInstance(2273);
                            return result;
                        }
                    }
                    /// <summary>
                    /// Gets the_NAD 1983 State Plane South Carolina FIPS 3900 Intl Feet.
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneSouthCarolinaFIPS3900IntlFeet
                    {
                        get
                        {
                            var result = CoordinateSystem.CreateLightWeightInstance(2273);
                            return result;
                        }
                    }

                    /// <summary>
                    /// Gets the obsolete_NAD 1983 State Plane Utah Central FIPS 4302 Feet Intl.
                    /// </summary>
                    [Obsolete("Use NAD1983StatePlaneUtahCentralFIPS4302IntlFeet instead.")]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983StatePlaneUtahCentralFIPS4302FeetIntl
                    {
                        get
                        {
                            // Same code (2281) as NAD1983StatePlaneUtahCentralFIPS4302IntlFeet.
                            // The US-feet HARN Utah Central (3569) is a different system, so the
                            // codes are not shared across unit classes.
                            var result = CoordinateSystem.CreateLightWeightInstance(2281);
                            return result;
                        }
                    }
                    /// <summary>
                    /// Gets the_NAD 1983 State Plane Utah Central FIPS 4302 Intl Feet.
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneUtahCentralFIPS4302IntlFeet
                    {
                        get
                        {
                            var result = CoordinateSystem.CreateLightWeightInstance(2281);
                            return result;
                        }
                    }

                    /// <summary>
                    /// Gets the obsolete_NAD 1983 State Plane Utah North FIPS 4301 Feet Intl.
                    /// </summary>
                    [Obsolete("Use NAD1983StatePlaneUtahNorthFIPS4301IntlFeet instead.")]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983StatePlaneUtahNorthFIPS4301FeetIntl
                    {
                        get
                        {
                            // Same code (2280) as NAD1983StatePlaneUtahNorthFIPS4301IntlFeet; keep
                            // the pair in step.
                            var result = CoordinateSystem.CreateLightWeightInstance(2280);
                            return result;
                        }
                    }
                    /// <summary>
                    /// Gets the_NAD 1983 State Plane Utah North FIPS 4301 Intl Feet.
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneUtahNorthFIPS4301IntlFeet
                    {
                        get
                        {
                            var result = CoordinateSystem.CreateLightWeightInstance(2280);
                            return result;
                        }
                    }

                    /// <summary>
                    /// Gets the_NAD 1983 State Plane Utah South FIPS 4303 Intl Feet.
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneUtahSouthFIPS4303IntlFeet
                    {
                        get
                        {
                            // The current Utah South name comes before its obsolete twin; both
                            // must pass 2282.
                            var result = CoordinateSystem.CreateLightWeightInstance(2282);
                            return result;
                        }
                    }
                    /// <summary>
                    /// Gets the obsolete_NAD 1983 State Plane Utah South FIPS 4303 Feet Intl.
                    /// </summary>
                    [Obsolete("Use NAD1983StatePlaneUtahSouthFIPS4303IntlFeet instead.")]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983StatePlaneUtahSouthFIPS4303FeetIntl
                    {
                        get
                        {
                            // Obsolete alias of NAD1983StatePlaneUtahSouthFIPS4303IntlFeet; it
                            // passes the same code, 2282.
                            var result = CoordinateSystem.CreateLightWeightInstance(2282);
                            return result;
                        }
                    }
                }

                /// <summary>
                /// NAD 1983 State Plane Coordinate Systems in meters.
                /// </summary>
                public static partial class NAD1983Meters
                {
                    /// <summary>
                    /// Gets the_NAD 1983 Maine 2000 Central Zone Meters.
                    /// </summary>
                    public static CoordinateSystem NAD1983Maine2000CentralZoneMeters
                    {
                        get
                        {
                            // Maine 2000 Central uses 3463, while East and West use 3072 and 3074.
                            // Central is not the value between them, so check it on its own.
                            var result = CoordinateSystem.CreateLightWeightInstance(3463);
                            return result;
                        }
                    }
                    /// <summary>
                    /// Gets the_NAD 1983 Maine 2000 East Zone Meters.
                    /// </summary>
                    public static CoordinateSystem NAD1983Maine2000EastZoneMeters
                    {
                        get
                        {
                            var result = CoordinateSystem.CreateLightWeightInstance(3072);
                            return result;
                        }
                    }
                    /// <summary>
                    /// Gets the_NAD 1983 Maine 2000 West Zone Meters.
                    /// </summary>
                    public static CoordinateSystem NAD1983Maine2000WestZoneMeters
                    {
                        get
                        {
                            var result = CoordinateSystem.CreateLightWeightInstance(3074);
                            return result;
                        }
                    }

                    /// <summary>
                    /// Gets the_NAD 1983 State Plane Alabama East FIPS 0101 Meters.
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneAlabamaEastFIPS0101Meters
                    {
                        get
                        {
                            // The meter zones use the 269xx run. A state's meter code has no fixed
                            // offset from its feet code, so each one has to be set by hand.
                            var result = CoordinateSystem.CreateLightWeightInstance(26929);
                            return result;
                        }
                    }
                    /// <summary>
                    /// Gets the_NAD 1983 State Plane Alabama West FIPS 0102 Meters.
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneAlabamaWestFIPS0102Meters
                    {
                        get
                        {
                            var result = CoordinateSystem.CreateLightWeightInstance(26930);
                            return result;
                        }
                    }

                    /// <summary>
                    /// Gets the_NAD 1983 State Plane Alaska 10 FIPS 5010 Meters.
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneAlaska10FIPS5010Meters
                    {
                        get
                        {
                            // Alaska zone 10 is listed first because the names sort
                            // alphabetically, but its code (26940) comes after zones 1 to 9 (26931
                            // to 26939).
                            var result = CoordinateSystem.CreateLightWeightInstance(26940);
                            return result;
                        }
                    }
                    /// <summary>
                    /// Gets the_NAD 1983 State Plane Alaska 1 FIPS 5001 Meters.
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneAlaska1FIPS5001Meters
                    {
                        get
                        {
                            var result = CoordinateSystem.CreateLightWeightInstance(26931);
                            return result;
                        }
                    }
                    /// <summary>
                    /// Gets the_NAD 1983 State Plane Alaska 2 FIPS 5002 Meters.
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneAlaska2FIPS5002Meters
                    {
                        get
                        {
                            var result = CoordinateSystem.CreateLightWeightInstance(26932);
                            return result;
                        }
                    }
                    /// <summary>
                    /// Gets the_NAD 1983 State Plane Alaska 3 FIPS 5003 Meters.
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneAlaska3FIPS5003Meters
                    {
                        get
                        {
                            var result = CoordinateSystem.CreateLightWeightInstance(26933);
                            return result;
                        }
                    }
                    /// <summary>
                    /// Gets the_NAD 1983 State Plane Alaska 4 FIPS 5004 Meters.
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneAlaska4FIPS5004Meters
                    {
                        get
                        {
                            var result = CoordinateSystem.CreateLightWeightInstance(26934);
                            return result;
                        }
                    }
                    /// <summary>
                    /// Gets the_NAD 1983 State Plane Alaska 5 FIPS 5005 Meters.
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneAlaska5FIPS5005Meters
                    {
                        get
                        {
                            var result = CoordinateSystem.CreateLightWeightInstance(26935);
                            return result;
                        }
                    }
                    /// <summary>
                    /// Gets the_NAD 1983 State Plane Alaska 6 FIPS 5006 Meters.
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneAlaska6FIPS5006Meters
                    {
                        get
                        {
                            var result = CoordinateSystem.CreateLightWeightInstance(26936);
                            return result;
                        }
                    }
                    /// <summary>
                    /// Gets the_NAD 1983 State Plane Alaska 7 FIPS 5007 Meters.
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneAlaska7FIPS5007Meters
                    {
                        get
                        {
                            var result = CoordinateSystem.CreateLightWeightInstance(26937);
                            return result;
                        }
                    }
                    /// <summary>
                    /// Gets the_NAD 1983 State Plane Alaska 8 FIPS 5008 Meters.
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneAlaska8FIPS5008Meters
                    {
                        get
                        {
                            var result = CoordinateSystem.CreateLightWeightInstance(26938);
                            return result;
                        }
                    }
                    /// <summary>
                    /// Gets the_NAD 1983 State Plane Alaska 9 FIPS 5009 Meters.
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneAlaska9FIPS5009Meters
                    {
                        get
                        {
                            var result = CoordinateSystem.CreateLightWeightInstance(26939);
                            return result;
                        }
                    }

                    /// <summary>
                    /// Gets the_NAD 1983 State Plane Arizona Central FIPS 0202 Meters.
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneArizonaCentralFIPS0202Meters
                    {
                        get
                        {
                            var result = CoordinateSystem.CreateLightWeightInstance(26949);
                            return result;
                        }
                    }
                    /// <summary>
                    /// Gets the_NAD 1983 State Plane Arizona East FIPS 0201 Meters.
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneArizonaEastFIPS0201Meters
                    {
                        get
                        {
                            var result = CoordinateSystem.CreateLightWeightInstance(26948);
                            return result;
                        }
                    }
                    /// <summary>
                    /// Gets the_NAD 1983 State Plane Arizona West FIPS 0203 Meters.
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneArizonaWestFIPS0203Meters
                    {
                        get
                        {
                            var result = CoordinateSystem.CreateLightWeightInstance(26950);
                            return result;
                        }
                    }

                    /// <summary>
                    /// Gets the_NAD 1983 State Plane Arkansas North FIPS 0301 Meters.
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneArkansasNorthFIPS0301Meters
                    {
                        get
                        {
                            var result = CoordinateSystem.CreateLightWeightInstance(26951);
                            return result;
                        }
                    }
                    /// <summary>
                    /// Gets the_NAD 1983 State Plane Arkansas South FIPS 0302 Meters.
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneArkansasSouthFIPS0302Meters
                    {
                        get
                        {
                            var result = CoordinateSystem.CreateLightWeightInstance(26952);
                            return result;
                        }
                    }

                    /// <summary>
                    /// Gets the_NAD 1983 State Plane California I FIPS 0401 Meters.
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneCaliforniaIFIPS0401Meters
                    {
                        get
                        {
                            var result = CoordinateSystem.CreateLightWeightInstance(26941);
                            return result;
                        }
                    }
                    /// <summary>
                    /// Gets the_NAD 1983 State Plane California II FIPS 0402 Meters.
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneCaliforniaIIFIPS0402Meters
                    {
                        get
                        {
                            var result = CoordinateSystem.CreateLightWeightInstance(26942);
                            return result;
                        }
                    }
                    /// <summary>
                    /// Gets the_NAD 1983 State Plane California III FIPS 0403 Meters.
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneCaliforniaIIIFIPS0403Meters
                    {
                        get
                        {
                            var result = CoordinateSystem.CreateLightWeightInstance(26943);
                            return result;
                        }
                    }
                    /// <summary>
                    /// Gets the_NAD 1983 State Plane California IV FIPS 0404 Meters.
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneCaliforniaIVFIPS0404Meters
                    {
                        get
                        {
                            var result = CoordinateSystem.CreateLightWeightInstance(26944);
                            return result;
                        }
                    }
                    /// <summary>
                    /// Gets the_NAD 1983 State Plane California V FIPS 0405 Meters.
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneCaliforniaVFIPS0405Meters
                    {
                        get
                        {
                            var result = CoordinateSystem.CreateLightWeightInstance(26945);
                            return result;
                        }
                    }
                    /// <summary>
                    /// Gets the_NAD 1983 State Plane California VI FIPS 0406 Meters.
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneCaliforniaVIFIPS0406Meters
                    {
                        get
                        {
                            var result = CoordinateSystem.CreateLightWeightInstance(26946);
                            return result;
                        }
                    }

                    /// <summary>
                    /// Gets the_NAD 1983 State Plane Colorado Central FIPS 0502 Meters.
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneColoradoCentralFIPS0502Meters
                    {
                        get
                        {
                            // Colorado Central is listed first but takes 26954, between North
                            // (26953) and South (26955).
                            var result = CoordinateSystem.CreateLightWeightInstance(26954);
                            return result;
                        }
                    }
                    /// <summary>
                    /// Gets the_NAD 1983 State Plane Colorado North FIPS 0501 Meters.
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneColoradoNorthFIPS0501Meters
                    {
                        get
                        {
                            var result = CoordinateSystem.CreateLightWeightInstance(26953);
                            return result;
                        }
                    }
                    /// <summary>
                    /// Gets the_NAD 1983 State Plane Colorado South FIPS 0503 Meters.
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneColoradoSouthFIPS0503Meters
                    {
                        get
                        {
                            var result = CoordinateSystem.CreateLightWeightInstance(26955);
                            return result;
                        }
                    }

                    /// <summary>
                    /// Gets the_NAD 1983 State Plane Connecticut FIPS 0600 Meters.
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneConnecticutFIPS0600Meters
                    {
                        get
                        {
                            var result = CoordinateSystem.CreateLightWeightInstance(26956);
                            return result;
                        }
                    }

                    /// <summary>
                    /// Gets the_NAD 1983 State Plane Delaware FIPS 0700 Meters.
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneDelawareFIPS0700Meters
                    {
                        get
                        {
                            var result = CoordinateSystem.CreateLightWeightInstance(26957);
                            return result;
                        }
                    }

                    /// <summary>
                    /// Gets the_NAD 1983 State Plane Florida East FIPS 0901 Meters.
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneFloridaEastFIPS0901Meters
                    {
                        get
                        {
                            var result = CoordinateSystem.CreateLightWeightInstance(26958);
                            return result;
                        }
                    }
                    /// <summary>
                    /// Gets the_NAD 1983 State Plane Florida North FIPS 0903 Meters.
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneFloridaNorthFIPS0903Meters
                    {
                        get
                        {
                            // Florida North is FIPS 0903 but comes before West (0902) here. The
                            // codes follow FIPS order: West is 26959 and North is 26960.
                            var result = CoordinateSystem.CreateLightWeightInstance(26960);
                            return result;
                        }
                    }
                    /// <summary>
                    /// Gets the_NAD 1983 State Plane Florida West FIPS 0902 Meters.
                    /// </summary>
                    public static CoordinateSystem NAD1983StatePlaneFloridaWestFIPS0902Meters
                    {
                        get
                        {
                            var result = CoordinateSystem.CreateLightWeightInstance(26959);
                            return result;
                        }
                    }

                }
            }
        }

    }
}
