/*
 * Exposes Pulkovo 1942 and Pulkovo 1995 Gauss-Kruger projected coordinate systems as static
 * properties in nested static classes under
 * CoordinateSystem.ProjectedCoordinateSystems.GaussKruger. Each getter passes one fixed integer
 * code, the EPSG number in its doc comment, to CoordinateSystem.CreateLightWeightInstance and
 * returns that factory's result unchanged. No state is held here. Nothing is cached, so every read
 * of a property is a new factory call, and no property depends on another or on any call order.
 * Properties are sorted by name, so file order differs from numeric zone order and from code
 * order.
 */
using ESRI.ArcGISExplorer.Internal;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace ESRI.ArcGISExplorer.Geometry
{
    /// <summary>
    /// A class containing common 2D and 3D coordinate systems
    /// </summary>
    public sealed partial class CoordinateSystem : IDisposableWrapper, IXmlSerializable
    {
        /// <summary>
        /// A class containing common projected coordinate systems
        /// </summary>
        public static partial class ProjectedCoordinateSystems
        {
            /// <summary>
            /// A class containing Gauss-Kruger projections
            /// </summary>
            public static partial class GaussKruger
            {
                /// <summary>
                /// A class containing Pulkovo 1942 projections
                /// </summary>
                public static partial class Pulkovo1942
                {
                    /// <summary>
                    /// The 3 degree GK CM (60 E) (epsg: 2595).
                    /// </summary>
                    /// <value>The PULKOVO1942_3_DEGREE_GK_CM_60_E_.</value>
                    public static CoordinateSystem Pulkovo19423DegreeGKCM60E
                    {
                        // There is no backing field, so each read runs this getter again and calls
                        // the factory again. A caller that wants to reuse one result must keep the
                        // returned reference itself.
                        get
                        {
                            // Code 2595 starts the 3-degree central-meridian series. For meridians
                            // 60 E to 72 E the code is 2595 plus (meridian − 60) / 3, so 60 E
                            // gives 2595 + 0 = 2595.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2595);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// The 3 degree GK CM (63 E) (epsg: 2596).
                    /// </summary>
                    /// <value>The PULKOVO1942_3_DEGREE_GK_CM_63_E_.</value>
                    public static CoordinateSystem Pulkovo19423DegreeGKCM63E
                    {
                        get
                        {
                            // Same rule as 60 E: 2595 + (63 − 60) / 3 = 2595 + 1 = 2596.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2596);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// The 3 degree GK CM (66 E) (epsg: 2597).
                    /// </summary>
                    /// <value>The PULKOVO1942_3_DEGREE_GK_CM_66_E_.</value>
                    public static CoordinateSystem Pulkovo19423DegreeGKCM66E
                    {
                        get
                        {
                            // Using the first-run rule: 2595 + (66 − 60) / 3 = 2595 + 2 = 2597.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2597);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// The 3 degree GK CM (69 E) (epsg: 2598).
                    /// </summary>
                    /// <value>The PULKOVO1942_3_DEGREE_GK_CM_69_E_.</value>
                    public static CoordinateSystem Pulkovo19423DegreeGKCM69E
                    {
                        get
                        {
                            // Still in the first run: 2595 + (69 − 60) / 3 = 2595 + 3 = 2598.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2598);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// The 3 degree GK CM (72 E) (epsg: 2599).
                    /// </summary>
                    /// <value>The PULKOVO1942_3_DEGREE_GK_CM_72_E_.</value>
                    public static CoordinateSystem Pulkovo19423DegreeGKCM72E
                    {
                        get
                        {
                            // 72 E is the last meridian on the 2595 base: 2595 + (72 − 60) / 3 =
                            // 2599. The next property does not use 2600.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2599);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// The 3 degree GK CM (75 E) (epsg: 2601).
                    /// </summary>
                    /// <value>The PULKOVO1942_3_DEGREE_GK_CM_75_E_.</value>
                    public static CoordinateSystem Pulkovo19423DegreeGKCM75E
                    {
                        get
                        {
                            // From 75 E the base moves up by one, to 2596 + (meridian − 60) / 3.
                            // That gives 2596 + 5 = 2601. Extending the 60 E arithmetic would give
                            // 2600, one code too low, and 2600 appears nowhere in this class.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2601);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// The 3 degree GK CM (78 E) (epsg: 2602).
                    /// </summary>
                    /// <value>The PULKOVO1942_3_DEGREE_GK_CM_78_E_.</value>
                    public static CoordinateSystem Pulkovo19423DegreeGKCM78E
                    {
                        get
                        {
                            // Shifted rule: 2596 + (78 − 60) / 3 = 2596 + 6 = 2602.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2602);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// The 3 degree GK CM (81 E) (epsg: 2603).
                    /// </summary>
                    /// <value>The PULKOVO1942_3_DEGREE_GK_CM_81_E_.</value>
                    public static CoordinateSystem Pulkovo19423DegreeGKCM81E
                    {
                        get
                        {
                            // Shifted rule: 2596 + (81 − 60) / 3 = 2596 + 7 = 2603.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2603);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// The 3 degree GK CM (84 E) (epsg: 2604).
                    /// </summary>
                    /// <value>The PULKOVO1942_3_DEGREE_GK_CM_84_E_.</value>
                    public static CoordinateSystem Pulkovo19423DegreeGKCM84E
                    {
                        get
                        {
                            // Shifted rule: 2596 + (84 − 60) / 3 = 2596 + 8 = 2604.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2604);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// The 3 degree GK CM (87 E) (epsg: 2605).
                    /// </summary>
                    /// <value>The PULKOVO1942_3_DEGREE_GK_CM_87_E_.</value>
                    public static CoordinateSystem Pulkovo19423DegreeGKCM87E
                    {
                        get
                        {
                            // Shifted rule: 2596 + (87 − 60) / 3 = 2596 + 9 = 2605.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2605);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// The 3 degree GK CM (90 E) (epsg: 2606).
                    /// </summary>
                    /// <value>The PULKOVO1942_3_DEGREE_GK_CM_90_E_.</value>
                    public static CoordinateSystem Pulkovo19423DegreeGKCM90E
                    {
                        get
                        {
                            // Shifted rule: 2596 + (90 − 60) / 3 = 2596 + 10 = 2606.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2606);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// The 3 degree GK CM (93 E) (epsg: 2607).
                    /// </summary>
                    /// <value>The PULKOVO1942_3_DEGREE_GK_CM_93_E_.</value>
                    public static CoordinateSystem Pulkovo19423DegreeGKCM93E
                    {
                        get
                        {
                            // Shifted rule: 2596 + (93 − 60) / 3 = 2596 + 11 = 2607.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2607);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// The 3 degree GK CM (96 E) (epsg: 2608).
                    /// </summary>
                    /// <value>The PULKOVO1942_3_DEGREE_GK_CM_96_E_.</value>
                    public static CoordinateSystem Pulkovo19423DegreeGKCM96E
                    {
                        get
                        {
                            // Shifted rule: 2596 + (96 − 60) / 3 = 2596 + 12 = 2608.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2608);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// The 3 degree GK CM (99 E) (epsg: 2609).
                    /// </summary>
                    /// <value>The PULKOVO1942_3_DEGREE_GK_CM_99_E_.</value>
                    public static CoordinateSystem Pulkovo19423DegreeGKCM99E
                    {
                        get
                        {
                            // 99 E is the highest meridian in the Pulkovo 1942 central-meridian
                            // run. Its code is 2596 + (99 − 60) / 3 = 2596 + 13 = 2609.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2609);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// The 3 degree GK zone 10 (epsg: 2526).
                    /// </summary>
                    /// <value>The PULKOVO1942_3_DEGREE_GK_ZONE_10.</value>
                    public static CoordinateSystem Pulkovo19423DegreeGKZone10
                    {
                        // Like every property in this file, the getter takes no input, so it has
                        // no null, empty or range cases of its own. What happens for the code it
                        // passes is decided entirely by CreateLightWeightInstance.
                        get
                        {
                            // Numbered 3-degree zones 7 to 33 use 2516 plus the zone number, so
                            // zone 10 gives 2526. Because of name sorting, zones 7, 8 and 9 come
                            // after zone 64 at the end of this run.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2526);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// The 3 degree GK zone 11 (epsg: 2527).
                    /// </summary>
                    /// <value>The PULKOVO1942_3_DEGREE_GK_ZONE_11.</value>
                    public static CoordinateSystem Pulkovo19423DegreeGKZone11
                    {
                        get
                        {
                            // Zone 11 on the 2516 base: 2516 + 11 = 2527.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2527);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// The 3 degree GK zone 12 (epsg: 2528).
                    /// </summary>
                    /// <value>The PULKOVO1942_3_DEGREE_GK_ZONE_12.</value>
                    public static CoordinateSystem Pulkovo19423DegreeGKZone12
                    {
                        get
                        {
                            // Zone 12 on the 2516 base: 2516 + 12 = 2528.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2528);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// The 3 degree GK zone 13 (epsg: 2529).
                    /// </summary>
                    /// <value>The PULKOVO1942_3_DEGREE_GK_ZONE_13.</value>
                    public static CoordinateSystem Pulkovo19423DegreeGKZone13
                    {
                        get
                        {
                            // Zone 13 on the 2516 base: 2516 + 13 = 2529.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2529);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// The 3 degree GK zone 14 (epsg: 2530).
                    /// </summary>
                    /// <value>The PULKOVO1942_3_DEGREE_GK_ZONE_14.</value>
                    public static CoordinateSystem Pulkovo19423DegreeGKZone14
                    {
                        get
                        {
                            // Zone 14 on the 2516 base: 2516 + 14 = 2530.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2530);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// The 3 degree GK zone 15 (epsg: 2531).
                    /// </summary>
                    /// <value>The PULKOVO1942_3_DEGREE_GK_ZONE_15.</value>
                    public static CoordinateSystem Pulkovo19423DegreeGKZone15
                    {
                        get
                        {
                            // Zone 15 on the 2516 base: 2516 + 15 = 2531.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2531);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// The 3 degree GK zone 16 (epsg: 2532).
                    /// </summary>
                    /// <value>The PULKOVO1942_3_DEGREE_GK_ZONE_16.</value>
                    public static CoordinateSystem Pulkovo19423DegreeGKZone16
                    {
                        get
                        {
                            // Zone 16 on the 2516 base: 2516 + 16 = 2532.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2532);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// The 3 degree GK zone 17 (epsg: 2533).
                    /// </summary>
                    /// <value>The PULKOVO1942_3_DEGREE_GK_ZONE_17.</value>
                    public static CoordinateSystem Pulkovo19423DegreeGKZone17
                    {
                        get
                        {
                            // Zone 17 on the 2516 base: 2516 + 17 = 2533.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2533);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// The 3 degree GK zone 18 (epsg: 2534).
                    /// </summary>
                    /// <value>The PULKOVO1942_3_DEGREE_GK_ZONE_18.</value>
                    public static CoordinateSystem Pulkovo19423DegreeGKZone18
                    {
                        get
                        {
                            // Zone 18 on the 2516 base: 2516 + 18 = 2534.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2534);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// The 3 degree GK zone 19 (epsg: 2535).
                    /// </summary>
                    /// <value>The PULKOVO1942_3_DEGREE_GK_ZONE_19.</value>
                    public static CoordinateSystem Pulkovo19423DegreeGKZone19
                    {
                        get
                        {
                            // Zone 19 on the 2516 base: 2516 + 19 = 2535.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2535);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// The 3 degree GK zone 20 (epsg: 2536).
                    /// </summary>
                    /// <value>The PULKOVO1942_3_DEGREE_GK_ZONE_20.</value>
                    public static CoordinateSystem Pulkovo19423DegreeGKZone20
                    {
                        get
                        {
                            // Zone 20 on the 2516 base: 2516 + 20 = 2536.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2536);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// The 3 degree GK zone 21 (epsg: 2537).
                    /// </summary>
                    /// <value>The PULKOVO1942_3_DEGREE_GK_ZONE_21.</value>
                    public static CoordinateSystem Pulkovo19423DegreeGKZone21
                    {
                        get
                        {
                            // Zone 21 on the 2516 base: 2516 + 21 = 2537.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2537);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// The 3 degree GK zone 22 (epsg: 2538).
                    /// </summary>
                    /// <value>The PULKOVO1942_3_DEGREE_GK_ZONE_22.</value>
                    public static CoordinateSystem Pulkovo19423DegreeGKZone22
                    {
                        get
                        {
                            // Zone 22 on the 2516 base: 2516 + 22 = 2538.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2538);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// The 3 degree GK zone 23 (epsg: 2539).
                    /// </summary>
                    /// <value>The PULKOVO1942_3_DEGREE_GK_ZONE_23.</value>
                    public static CoordinateSystem Pulkovo19423DegreeGKZone23
                    {
                        get
                        {
                            // Zone 23 on the 2516 base: 2516 + 23 = 2539.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2539);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// The 3 degree GK zone 24 (epsg: 2540).
                    /// </summary>
                    /// <value>The PULKOVO1942_3_DEGREE_GK_ZONE_24.</value>
                    public static CoordinateSystem Pulkovo19423DegreeGKZone24
                    {
                        get
                        {
                            // Zone 24 on the 2516 base: 2516 + 24 = 2540.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2540);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// The 3 degree GK zone 25 (epsg: 2541).
                    /// </summary>
                    /// <value>The PULKOVO1942_3_DEGREE_GK_ZONE_25.</value>
                    public static CoordinateSystem Pulkovo19423DegreeGKZone25
                    {
                        get
                        {
                            // Zone 25 on the 2516 base: 2516 + 25 = 2541.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2541);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// The 3 degree GK zone 26 (epsg: 2542).
                    /// </summary>
                    /// <value>The PULKOVO1942_3_DEGREE_GK_ZONE_26.</value>
                    public static CoordinateSystem Pulkovo19423DegreeGKZone26
                    {
                        get
                        {
                            // Zone 26 on the 2516 base: 2516 + 26 = 2542.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2542);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// The 3 degree GK zone 27 (epsg: 2543).
                    /// </summary>
                    /// <value>The PULKOVO1942_3_DEGREE_GK_ZONE_27.</value>
                    public static CoordinateSystem Pulkovo19423DegreeGKZone27
                    {
                        get
                        {
                            // Zone 27 on the 2516 base: 2516 + 27 = 2543.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2543);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// The 3 degree GK zone 28 (epsg: 2544).
                    /// </summary>
                    /// <value>The PULKOVO1942_3_DEGREE_GK_ZONE_28.</value>
                    public static CoordinateSystem Pulkovo19423DegreeGKZone28
                    {
                        get
                        {
                            // Zone 28 on the 2516 base: 2516 + 28 = 2544.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2544);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// The 3 degree GK zone 29 (epsg: 2545).
                    /// </summary>
                    /// <value>The PULKOVO1942_3_DEGREE_GK_ZONE_29.</value>
                    public static CoordinateSystem Pulkovo19423DegreeGKZone29
                    {
                        get
                        {
                            // Zone 29 on the 2516 base: 2516 + 29 = 2545.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2545);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// The 3 degree GK zone 30 (epsg: 2546).
                    /// </summary>
                    /// <value>The PULKOVO1942_3_DEGREE_GK_ZONE_30.</value>
                    public static CoordinateSystem Pulkovo19423DegreeGKZone30
                    {
                        get
                        {
                            // Zone 30 on the 2516 base: 2516 + 30 = 2546.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2546);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// The 3 degree GK zone 31 (epsg: 2547).
                    /// </summary>
                    /// <value>The PULKOVO1942_3_DEGREE_GK_ZONE_31.</value>
                    public static CoordinateSystem Pulkovo19423DegreeGKZone31
                    {
                        get
                        {
                            // Zone 31 on the 2516 base: 2516 + 31 = 2547.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2547);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// The 3 degree GK zone 32 (epsg: 2548).
                    /// </summary>
                    /// <value>The PULKOVO1942_3_DEGREE_GK_ZONE_32.</value>
                    public static CoordinateSystem Pulkovo19423DegreeGKZone32
                    {
                        get
                        {
                            // Zone 32 on the 2516 base: 2516 + 32 = 2548.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2548);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// The 3 degree GK zone 33 (epsg: 2549).
                    /// </summary>
                    /// <value>The PULKOVO1942_3_DEGREE_GK_ZONE_33.</value>
                    public static CoordinateSystem Pulkovo19423DegreeGKZone33
                    {
                        get
                        {
                            // Zone 33 is the last zone on the 2516 base: 2516 + 33 = 2549. The
                            // next zone skips a code.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2549);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// The 3 degree GK zone 34 (epsg: 2551).
                    /// </summary>
                    /// <value>The PULKOVO1942_3_DEGREE_GK_ZONE_34.</value>
                    public static CoordinateSystem Pulkovo19423DegreeGKZone34
                    {
                        get
                        {
                            // From zone 34 the base is 2517 + zone, giving 2517 + 34 = 2551. 2550
                            // is used by no property here, so counting on from zone 33's 2549
                            // would land one code short.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2551);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// The 3 degree GK zone 35 (epsg: 2552).
                    /// </summary>
                    /// <value>The PULKOVO1942_3_DEGREE_GK_ZONE_35.</value>
                    public static CoordinateSystem Pulkovo19423DegreeGKZone35
                    {
                        get
                        {
                            // Zone 35 on the 2517 base: 2517 + 35 = 2552.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2552);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// The 3 degree GK zone 36 (epsg: 2553).
                    /// </summary>
                    /// <value>The PULKOVO1942_3_DEGREE_GK_ZONE_36.</value>
                    public static CoordinateSystem Pulkovo19423DegreeGKZone36
                    {
                        get
                        {
                            // Zone 36 on the 2517 base: 2517 + 36 = 2553.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2553);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// The 3 degree GK zone 37 (epsg: 2554).
                    /// </summary>
                    /// <value>The PULKOVO1942_3_DEGREE_GK_ZONE_37.</value>
                    public static CoordinateSystem Pulkovo19423DegreeGKZone37
                    {
                        get
                        {
                            // Zone 37 on the 2517 base: 2517 + 37 = 2554.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2554);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// The 3 degree GK zone 38 (epsg: 2555).
                    /// </summary>
                    /// <value>The PULKOVO1942_3_DEGREE_GK_ZONE_38.</value>
                    public static CoordinateSystem Pulkovo19423DegreeGKZone38
                    {
                        get
                        {
                            // Zone 38 on the 2517 base: 2517 + 38 = 2555.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2555);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// The 3 degree GK zone 39 (epsg: 2556).
                    /// </summary>
                    /// <value>The PULKOVO1942_3_DEGREE_GK_ZONE_39.</value>
                    public static CoordinateSystem Pulkovo19423DegreeGKZone39
                    {
                        get
                        {
                            // Zone 39 on the 2517 base: 2517 + 39 = 2556.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2556);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// The 3 degree GK zone 40 (epsg: 2557).
                    /// </summary>
                    /// <value>The PULKOVO1942_3_DEGREE_GK_ZONE_40.</value>
                    public static CoordinateSystem Pulkovo19423DegreeGKZone40
                    {
                        get
                        {
                            // Zone 40 on the 2517 base: 2517 + 40 = 2557.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2557);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// The 3 degree GK zone 41 (epsg: 2558).
                    /// </summary>
                    /// <value>The PULKOVO1942_3_DEGREE_GK_ZONE_41.</value>
                    public static CoordinateSystem Pulkovo19423DegreeGKZone41
                    {
                        get
                        {
                            // Zone 41 on the 2517 base: 2517 + 41 = 2558.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2558);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// The 3 degree GK zone 42 (epsg: 2559).
                    /// </summary>
                    /// <value>The PULKOVO1942_3_DEGREE_GK_ZONE_42.</value>
                    public static CoordinateSystem Pulkovo19423DegreeGKZone42
                    {
                        get
                        {
                            // Zone 42 on the 2517 base: 2517 + 42 = 2559.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2559);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// The 3 degree GK zone 43 (epsg: 2560).
                    /// </summary>
                    /// <value>The PULKOVO1942_3_DEGREE_GK_ZONE_43.</value>
                    public static CoordinateSystem Pulkovo19423DegreeGKZone43
                    {
                        get
                        {
                            // Zone 43 on the 2517 base: 2517 + 43 = 2560.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2560);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// The 3 degree GK zone 44 (epsg: 2561).
                    /// </summary>
                    /// <value>The PULKOVO1942_3_DEGREE_GK_ZONE_44.</value>
                    public static CoordinateSystem Pulkovo19423DegreeGKZone44
                    {
                        get
                        {
                            // Zone 44 on the 2517 base: 2517 + 44 = 2561.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2561);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// The 3 degree GK zone 45 (epsg: 2562).
                    /// </summary>
                    /// <value>The PULKOVO1942_3_DEGREE_GK_ZONE_45.</value>
                    public static CoordinateSystem Pulkovo19423DegreeGKZone45
                    {
                        get
                        {
                            // Zone 45 on the 2517 base: 2517 + 45 = 2562.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2562);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// The 3 degree GK zone 46 (epsg: 2563).
                    /// </summary>
                    /// <value>The PULKOVO1942_3_DEGREE_GK_ZONE_46.</value>
                    public static CoordinateSystem Pulkovo19423DegreeGKZone46
                    {
                        get
                        {
                            // Zone 46 on the 2517 base: 2517 + 46 = 2563.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2563);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// The 3 degree GK zone 47 (epsg: 2564).
                    /// </summary>
                    /// <value>The PULKOVO1942_3_DEGREE_GK_ZONE_47.</value>
                    public static CoordinateSystem Pulkovo19423DegreeGKZone47
                    {
                        get
                        {
                            // Zone 47 on the 2517 base: 2517 + 47 = 2564.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2564);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// The 3 degree GK zone 48 (epsg: 2565).
                    /// </summary>
                    /// <value>The PULKOVO1942_3_DEGREE_GK_ZONE_48.</value>
                    public static CoordinateSystem Pulkovo19423DegreeGKZone48
                    {
                        get
                        {
                            // Zone 48 on the 2517 base: 2517 + 48 = 2565.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2565);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// The 3 degree GK zone 49 (epsg: 2566).
                    /// </summary>
                    /// <value>The PULKOVO1942_3_DEGREE_GK_ZONE_49.</value>
                    public static CoordinateSystem Pulkovo19423DegreeGKZone49
                    {
                        get
                        {
                            // Zone 49 on the 2517 base: 2517 + 49 = 2566.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2566);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// The 3 degree GK zone 50 (epsg: 2567).
                    /// </summary>
                    /// <value>The PULKOVO1942_3_DEGREE_GK_ZONE_50.</value>
                    public static CoordinateSystem Pulkovo19423DegreeGKZone50
                    {
                        get
                        {
                            // Zone 50 on the 2517 base: 2517 + 50 = 2567.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2567);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// The 3 degree GK zone 51 (epsg: 2568).
                    /// </summary>
                    /// <value>The PULKOVO1942_3_DEGREE_GK_ZONE_51.</value>
                    public static CoordinateSystem Pulkovo19423DegreeGKZone51
                    {
                        get
                        {
                            // Zone 51 on the 2517 base: 2517 + 51 = 2568.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2568);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// The 3 degree GK zone 52 (epsg: 2569).
                    /// </summary>
                    /// <value>The PULKOVO1942_3_DEGREE_GK_ZONE_52.</value>
                    public static CoordinateSystem Pulkovo19423DegreeGKZone52
                    {
                        get
                        {
                            // Zone 52 on the 2517 base: 2517 + 52 = 2569.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2569);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// The 3 degree GK zone 53 (epsg: 2570).
                    /// </summary>
                    /// <value>The PULKOVO1942_3_DEGREE_GK_ZONE_53.</value>
                    public static CoordinateSystem Pulkovo19423DegreeGKZone53
                    {
                        get
                        {
                            // Zone 53 on the 2517 base: 2517 + 53 = 2570.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2570);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// The 3 degree GK zone 54 (epsg: 2571).
                    /// </summary>
                    /// <value>The PULKOVO1942_3_DEGREE_GK_ZONE_54.</value>
                    public static CoordinateSystem Pulkovo19423DegreeGKZone54
                    {
                        get
                        {
                            // Zone 54 on the 2517 base: 2517 + 54 = 2571.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2571);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// The 3 degree GK zone 55 (epsg: 2572).
                    /// </summary>
                    /// <value>The PULKOVO1942_3_DEGREE_GK_ZONE_55.</value>
                    public static CoordinateSystem Pulkovo19423DegreeGKZone55
                    {
                        get
                        {
                            // Zone 55 on the 2517 base: 2517 + 55 = 2572.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2572);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// The 3 degree GK zone 56 (epsg: 2573).
                    /// </summary>
                    /// <value>The PULKOVO1942_3_DEGREE_GK_ZONE_56.</value>
                    public static CoordinateSystem Pulkovo19423DegreeGKZone56
                    {
                        get
                        {
                            // Zone 56 on the 2517 base: 2517 + 56 = 2573.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2573);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// The 3 degree GK zone 57 (epsg: 2574).
                    /// </summary>
                    /// <value>The PULKOVO1942_3_DEGREE_GK_ZONE_57.</value>
                    public static CoordinateSystem Pulkovo19423DegreeGKZone57
                    {
                        get
                        {
                            // Zone 57 on the 2517 base: 2517 + 57 = 2574.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2574);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// The 3 degree GK zone 58 (epsg: 2575).
                    /// </summary>
                    /// <value>The PULKOVO1942_3_DEGREE_GK_ZONE_58.</value>
                    public static CoordinateSystem Pulkovo19423DegreeGKZone58
                    {
                        get
                        {
                            // Zone 58 on the 2517 base: 2517 + 58 = 2575.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2575);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// The 3 degree GK zone 59 (epsg: 2576).
                    /// </summary>
                    /// <value>The PULKOVO1942_3_DEGREE_GK_ZONE_59.</value>
                    public static CoordinateSystem Pulkovo19423DegreeGKZone59
                    {
                        get
                        {
                            // Zone 59 on the 2517 base: 2517 + 59 = 2576.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2576);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// The 3 degree GK zone 60 (epsg: 2577).
                    /// </summary>
                    /// <value>The PULKOVO1942_3_DEGREE_GK_ZONE_60.</value>
                    public static CoordinateSystem Pulkovo19423DegreeGKZone60
                    {
                        get
                        {
                            // Zone 60 on the 2517 base: 2517 + 60 = 2577.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2577);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// The 3 degree GK zone 61 (epsg: 2578).
                    /// </summary>
                    /// <value>The PULKOVO1942_3_DEGREE_GK_ZONE_61.</value>
                    public static CoordinateSystem Pulkovo19423DegreeGKZone61
                    {
                        get
                        {
                            // Zone 61 on the 2517 base: 2517 + 61 = 2578.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2578);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// The 3 degree GK zone 62 (epsg: 2579).
                    /// </summary>
                    /// <value>The PULKOVO1942_3_DEGREE_GK_ZONE_62.</value>
                    public static CoordinateSystem Pulkovo19423DegreeGKZone62
                    {
                        get
                        {
                            // Zone 62 on the 2517 base: 2517 + 62 = 2579.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2579);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// The 3 degree GK zone 63 (epsg: 2580).
                    /// </summary>
                    /// <value>The PULKOVO1942_3_DEGREE_GK_ZONE_63.</value>
                    public static CoordinateSystem Pulkovo19423DegreeGKZone63
                    {
                        get
                        {
                            // Zone 63 on the 2517 base: 2517 + 63 = 2580.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2580);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// The 3 degree GK zone 64 (epsg: 2581).
                    /// </summary>
                    /// <value>The PULKOVO1942_3_DEGREE_GK_ZONE_64.</value>
                    public static CoordinateSystem Pulkovo19423DegreeGKZone64
                    {
                        get
                        {
                            // Zone 64 is the highest 3-degree zone in this class: 2517 + 64 =
                            // 2581. It is followed by zones 7 to 9, which sort after it by name.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2581);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// The 3 degree GK zone 7 (epsg: 2523).
                    /// </summary>
                    /// <value>The PULKOVO1942_3_DEGREE_GK_ZONE_7.</value>
                    public static CoordinateSystem Pulkovo19423DegreeGKZone7
                    {
                        get
                        {
                            // Zone 7 is the lowest 3-degree zone here. It is placed last because
                            // "Zone7" sorts after "Zone64". Its code is 2516 + 7 = 2523, the
                            // smallest code in the zone run.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2523);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// The 3 degree GK zone 8 (epsg: 2524).
                    /// </summary>
                    /// <value>The PULKOVO1942_3_DEGREE_GK_ZONE_8.</value>
                    public static CoordinateSystem Pulkovo19423DegreeGKZone8
                    {
                        get
                        {
                            // Zone 8 on the 2516 base: 2516 + 8 = 2524.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2524);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// The 3 degree GK zone 9 (epsg: 2525).
                    /// </summary>
                    /// <value>The PULKOVO1942_3_DEGREE_GK_ZONE_9.</value>
                    public static CoordinateSystem Pulkovo19423DegreeGKZone9
                    {
                        get
                        {
                            // Zone 9 on the 2516 base: 2516 + 9 = 2525. This closes the gap up to
                            // zone 10's 2526 at the head of the run.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2525);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// The CS63 zone A1 (epsg: 2935).
                    /// </summary>
                    /// <value>The PULKOVO1942_C_S63_ZONE_A_1.</value>
                    public static CoordinateSystem Pulkovo1942CS63ZoneA1
                    {
                        // The CS63 entries use three letter series with separate code blocks. A
                        // zones use 2934 plus the digit, K zones use 2937 plus the digit, and C
                        // zones use 3350 plus the digit. Name sorting puts them in A, C, K order,
                        // not code order.
                        get
                        {
                            // A series: 2934 + 1 = 2935.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2935);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// The CS63 zone A2 (epsg: 2936).
                    /// </summary>
                    /// <value>The PULKOVO1942_C_S63_ZONE_A_2.</value>
                    public static CoordinateSystem Pulkovo1942CS63ZoneA2
                    {
                        get
                        {
                            // A series: 2934 + 2 = 2936.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2936);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// The CS63 zone A3 (epsg: 2937).
                    /// </summary>
                    /// <value>The PULKOVO1942_C_S63_ZONE_A_3.</value>
                    public static CoordinateSystem Pulkovo1942CS63ZoneA3
                    {
                        get
                        {
                            // A series: 2934 + 3 = 2937.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2937);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// The CS63 zone A4 (epsg: 2938).
                    /// </summary>
                    /// <value>The PULKOVO1942_C_S63_ZONE_A_4.</value>
                    public static CoordinateSystem Pulkovo1942CS63ZoneA4
                    {
                        get
                        {
                            // A4 is the last A code, 2934 + 4 = 2938. K2 continues the same block
                            // at 2939, while the C series in between uses a separate range.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2938);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// The CS63 zone C0 (epsg: 3350).
                    /// </summary>
                    /// <value>The PULKOVO1942_C_S63_ZONE_C_0.</value>
                    public static CoordinateSystem Pulkovo1942CS63ZoneC0
                    {
                        get
                        {
                            // The C series starts at digit 0 and is in its own range: 3350 + 0 =
                            // 3350.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(3350);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// The CS63 zone C1 (epsg: 3351).
                    /// </summary>
                    /// <value>The PULKOVO1942_C_S63_ZONE_C_1.</value>
                    public static CoordinateSystem Pulkovo1942CS63ZoneC1
                    {
                        get
                        {
                            // C series: 3350 + 1 = 3351.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(3351);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// The CS63 zone C2 (epsg: 3352).
                    /// </summary>
                    /// <value>The PULKOVO1942_C_S63_ZONE_C_2.</value>
                    public static CoordinateSystem Pulkovo1942CS63ZoneC2
                    {
                        get
                        {
                            // C series: 3350 + 2 = 3352, the largest CS63 code here.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(3352);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// The CS63 zone K2 (epsg: 2939).
                    /// </summary>
                    /// <value>The PULKOVO1942_C_S63_ZONE_K_2.</value>
                    public static CoordinateSystem Pulkovo1942CS63ZoneK2
                    {
                        get
                        {
                            // The K series starts at digit 2 and continues after A4's 2938: 2937 +
                            // 2 = 2939.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2939);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// The CS63 zone K3 (epsg: 2940).
                    /// </summary>
                    /// <value>The PULKOVO1942_C_S63_ZONE_K_3.</value>
                    public static CoordinateSystem Pulkovo1942CS63ZoneK3
                    {
                        get
                        {
                            // K series: 2937 + 3 = 2940.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2940);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// The CS63 zone K4 (epsg: 2941).
                    /// </summary>
                    /// <value>The PULKOVO1942_C_S63_ZONE_K_4.</value>
                    public static CoordinateSystem Pulkovo1942CS63ZoneK4
                    {
                        get
                        {
                            // K series: 2937 + 4 = 2941, the end of the 2935–2941 block that A and
                            // K share.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2941);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// The GK zone 10 (epsg: 28410).
                    /// </summary>
                    /// <value>The PULKOVO1942_GK_ZONE_10.</value>
                    public static CoordinateSystem Pulkovo1942GKZone10
                    {
                        // Plain 6-degree GK zones use 28400 plus the zone number. The N variants
                        // use 28460 plus the zone number, so the two codes for one zone always
                        // differ by 60. Every zone from 2 to 32 has both forms.
                        get
                        {
                            // Plain zone 10: 28400 + 10 = 28410.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(28410);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// The GK zone 10 N (epsg: 28470).
                    /// </summary>
                    /// <value>The PULKOVO1942_GK_ZONE_10_N.</value>
                    public static CoordinateSystem Pulkovo1942GKZone10N
                    {
                        get
                        {
                            // N variant of zone 10: 28460 + 10 = 28470, which is 60 above the
                            // plain zone-10 code.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(28470);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// The GK zone 11 (epsg: 28411).
                    /// </summary>
                    /// <value>The PULKOVO1942_GK_ZONE_11.</value>
                    public static CoordinateSystem Pulkovo1942GKZone11
                    {
                        get
                        {
                            // Plain zone 11: 28400 + 11 = 28411.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(28411);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// The GK zone 11 N (epsg: 28471).
                    /// </summary>
                    /// <value>The PULKOVO1942_GK_ZONE_11_N.</value>
                    public static CoordinateSystem Pulkovo1942GKZone11N
                    {
                        get
                        {
                            // N variant of zone 11: 28460 + 11 = 28471.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(28471);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// The GK zone 12 (epsg: 28412).
                    /// </summary>
                    /// <value>The PULKOVO1942_GK_ZONE_12.</value>
                    public static CoordinateSystem Pulkovo1942GKZone12
                    {
                        get
                        {
                            // Plain zone 12: 28400 + 12 = 28412.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(28412);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// The GK zone 12 N (epsg: 28472).
                    /// </summary>
                    /// <value>The PULKOVO1942_GK_ZONE_12_N.</value>
                    public static CoordinateSystem Pulkovo1942GKZone12N
                    {
                        get
                        {
                            // N variant of zone 12: 28460 + 12 = 28472.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(28472);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// The GK zone 13 (epsg: 28413).
                    /// </summary>
                    /// <value>The PULKOVO1942_GK_ZONE_13.</value>
                    public static CoordinateSystem Pulkovo1942GKZone13
                    {
                        get
                        {
                            // Plain zone 13: 28400 + 13 = 28413.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(28413);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// The GK zone 13 N (epsg: 28473).
                    /// </summary>
                    /// <value>The PULKOVO1942_GK_ZONE_13_N.</value>
                    public static CoordinateSystem Pulkovo1942GKZone13N
                    {
                        get
                        {
                            // N variant of zone 13: 28460 + 13 = 28473.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(28473);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// The GK zone 14 (epsg: 28414).
                    /// </summary>
                    /// <value>The PULKOVO1942_GK_ZONE_14.</value>
                    public static CoordinateSystem Pulkovo1942GKZone14
                    {
                        get
                        {
                            // Plain zone 14: 28400 + 14 = 28414.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(28414);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// The GK zone 14 N (epsg: 28474).
                    /// </summary>
                    /// <value>The PULKOVO1942_GK_ZONE_14_N.</value>
                    public static CoordinateSystem Pulkovo1942GKZone14N
                    {
                        get
                        {
                            // N variant of zone 14: 28460 + 14 = 28474.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(28474);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// The GK zone 15 (epsg: 28415).
                    /// </summary>
                    /// <value>The PULKOVO1942_GK_ZONE_15.</value>
                    public static CoordinateSystem Pulkovo1942GKZone15
                    {
                        get
                        {
                            // Plain zone 15: 28400 + 15 = 28415.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(28415);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// The GK zone 15 N (epsg: 28475).
                    /// </summary>
                    /// <value>The PULKOVO1942_GK_ZONE_15_N.</value>
                    public static CoordinateSystem Pulkovo1942GKZone15N
                    {
                        get
                        {
                            // N variant of zone 15: 28460 + 15 = 28475.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(28475);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// The GK zone 16 (epsg: 28416).
                    /// </summary>
                    /// <value>The PULKOVO1942_GK_ZONE_16.</value>
                    public static CoordinateSystem Pulkovo1942GKZone16
                    {
                        get
                        {
                            // Plain zone 16: 28400 + 16 = 28416.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(28416);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// The GK zone 16 N (epsg: 28476).
                    /// </summary>
                    /// <value>The PULKOVO1942_GK_ZONE_16_N.</value>
                    public static CoordinateSystem Pulkovo1942GKZone16N
                    {
                        get
                        {
                            // N variant of zone 16: 28460 + 16 = 28476.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(28476);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// The GK zone 17 (epsg: 28417).
                    /// </summary>
                    /// <value>The PULKOVO1942_GK_ZONE_17.</value>
                    public static CoordinateSystem Pulkovo1942GKZone17
                    {
                        get
                        {
                            // Plain zone 17: 28400 + 17 = 28417.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(28417);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// The GK zone 17 N (epsg: 28477).
                    /// </summary>
                    /// <value>The PULKOVO1942_GK_ZONE_17_N.</value>
                    public static CoordinateSystem Pulkovo1942GKZone17N
                    {
                        get
                        {
                            // N variant of zone 17: 28460 + 17 = 28477.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(28477);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// The GK zone 18 (epsg: 28418).
                    /// </summary>
                    /// <value>The PULKOVO1942_GK_ZONE_18.</value>
                    public static CoordinateSystem Pulkovo1942GKZone18
                    {
                        get
                        {
                            // Plain zone 18: 28400 + 18 = 28418.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(28418);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// The GK zone 18 N (epsg: 28478).
                    /// </summary>
                    /// <value>The PULKOVO1942_GK_ZONE_18_N.</value>
                    public static CoordinateSystem Pulkovo1942GKZone18N
                    {
                        get
                        {
                            // N variant of zone 18: 28460 + 18 = 28478.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(28478);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// The GK zone 19 (epsg: 28419).
                    /// </summary>
                    /// <value>The PULKOVO1942_GK_ZONE_19.</value>
                    public static CoordinateSystem Pulkovo1942GKZone19
                    {
                        get
                        {
                            // Plain zone 19: 28400 + 19 = 28419.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(28419);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// The GK zone 19 N (epsg: 28479).
                    /// </summary>
                    /// <value>The PULKOVO1942_GK_ZONE_19_N.</value>
                    public static CoordinateSystem Pulkovo1942GKZone19N
                    {
                        get
                        {
                            // N variant of zone 19: 28460 + 19 = 28479.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(28479);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// The GK zone 2 (epsg: 28402).
                    /// </summary>
                    /// <value>The PULKOVO1942_GK_ZONE_2.</value>
                    public static CoordinateSystem Pulkovo1942GKZone2
                    {
                        get
                        {
                            // Plain zone 2 is the lowest GK zone here: 28400 + 2 = 28402. It sorts
                            // between zone 19N and zone 20, and its N form appears only after zone
                            // 29N.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(28402);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// The GK zone 20 (epsg: 28420).
                    /// </summary>
                    /// <value>The PULKOVO1942_GK_ZONE_20.</value>
                    public static CoordinateSystem Pulkovo1942GKZone20
                    {
                        get
                        {
                            // Plain zone 20: 28400 + 20 = 28420.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(28420);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// The GK zone 20 N (epsg: 28480).
                    /// </summary>
                    /// <value>The PULKOVO1942_GK_ZONE_20_N.</value>
                    public static CoordinateSystem Pulkovo1942GKZone20N
                    {
                        get
                        {
                            // N variant of zone 20: 28460 + 20 = 28480.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(28480);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// The GK zone 21 (epsg: 28421).
                    /// </summary>
                    /// <value>The PULKOVO1942_GK_ZONE_21.</value>
                    public static CoordinateSystem Pulkovo1942GKZone21
                    {
                        get
                        {
                            // Plain zone 21: 28400 + 21 = 28421.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(28421);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// The GK zone 21 N (epsg: 28481).
                    /// </summary>
                    /// <value>The PULKOVO1942_GK_ZONE_21_N.</value>
                    public static CoordinateSystem Pulkovo1942GKZone21N
                    {
                        get
                        {
                            // N variant of zone 21: 28460 + 21 = 28481.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(28481);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// The GK zone 22 (epsg: 28422).
                    /// </summary>
                    /// <value>The PULKOVO1942_GK_ZONE_22.</value>
                    public static CoordinateSystem Pulkovo1942GKZone22
                    {
                        get
                        {
                            // Plain zone 22: 28400 + 22 = 28422.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(28422);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// The GK zone 22 N (epsg: 28482).
                    /// </summary>
                    /// <value>The PULKOVO1942_GK_ZONE_22_N.</value>
                    public static CoordinateSystem Pulkovo1942GKZone22N
                    {
                        get
                        {
                            // N variant of zone 22: 28460 + 22 = 28482.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(28482);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// The GK zone 23 (epsg: 28423).
                    /// </summary>
                    /// <value>The PULKOVO1942_GK_ZONE_23.</value>
                    public static CoordinateSystem Pulkovo1942GKZone23
                    {
                        get
                        {
                            // Plain zone 23: 28400 + 23 = 28423.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(28423);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// The GK zone 23 N (epsg: 28483).
                    /// </summary>
                    /// <value>The PULKOVO1942_GK_ZONE_23_N.</value>
                    public static CoordinateSystem Pulkovo1942GKZone23N
                    {
                        get
                        {
                            // N variant of zone 23: 28460 + 23 = 28483.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(28483);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// The GK zone 24 (epsg: 28424).
                    /// </summary>
                    /// <value>The PULKOVO1942_GK_ZONE_24.</value>
                    public static CoordinateSystem Pulkovo1942GKZone24
                    {
                        get
                        {
                            // Plain zone 24: 28400 + 24 = 28424.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(28424);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// The GK zone 24 N (epsg: 28484).
                    /// </summary>
                    /// <value>The PULKOVO1942_GK_ZONE_24_N.</value>
                    public static CoordinateSystem Pulkovo1942GKZone24N
                    {
                        get
                        {
                            // N variant of zone 24: 28460 + 24 = 28484.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(28484);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// The GK zone 25 (epsg: 28425).
                    /// </summary>
                    /// <value>The PULKOVO1942_GK_ZONE_25.</value>
                    public static CoordinateSystem Pulkovo1942GKZone25
                    {
                        get
                        {
                            // Plain zone 25: 28400 + 25 = 28425.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(28425);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// The GK zone 25 N (epsg: 28485).
                    /// </summary>
                    /// <value>The PULKOVO1942_GK_ZONE_25_N.</value>
                    public static CoordinateSystem Pulkovo1942GKZone25N
                    {
                        get
                        {
                            // N variant of zone 25: 28460 + 25 = 28485.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(28485);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// The GK zone 26 (epsg: 28426).
                    /// </summary>
                    /// <value>The PULKOVO1942_GK_ZONE_26.</value>
                    public static CoordinateSystem Pulkovo1942GKZone26
                    {
                        get
                        {
                            // Plain zone 26: 28400 + 26 = 28426.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(28426);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// The GK zone 26 N (epsg: 28486).
                    /// </summary>
                    /// <value>The PULKOVO1942_GK_ZONE_26_N.</value>
                    public static CoordinateSystem Pulkovo1942GKZone26N
                    {
                        get
                        {
                            // N variant of zone 26: 28460 + 26 = 28486.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(28486);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// The GK zone 27 (epsg: 28427).
                    /// </summary>
                    /// <value>The PULKOVO1942_GK_ZONE_27.</value>
                    public static CoordinateSystem Pulkovo1942GKZone27
                    {
                        get
                        {
                            // Plain zone 27: 28400 + 27 = 28427.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(28427);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// The GK zone 27 N (epsg: 28487).
                    /// </summary>
                    /// <value>The PULKOVO1942_GK_ZONE_27_N.</value>
                    public static CoordinateSystem Pulkovo1942GKZone27N
                    {
                        get
                        {
                            // N variant of zone 27: 28460 + 27 = 28487.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(28487);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// The GK zone 28 (epsg: 28428).
                    /// </summary>
                    /// <value>The PULKOVO1942_GK_ZONE_28.</value>
                    public static CoordinateSystem Pulkovo1942GKZone28
                    {
                        get
                        {
                            // Plain zone 28: 28400 + 28 = 28428.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(28428);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// The GK zone 28 N (epsg: 28488).
                    /// </summary>
                    /// <value>The PULKOVO1942_GK_ZONE_28_N.</value>
                    public static CoordinateSystem Pulkovo1942GKZone28N
                    {
                        get
                        {
                            // N variant of zone 28: 28460 + 28 = 28488.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(28488);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// The GK zone 29 (epsg: 28429).
                    /// </summary>
                    /// <value>The PULKOVO1942_GK_ZONE_29.</value>
                    public static CoordinateSystem Pulkovo1942GKZone29
                    {
                        get
                        {
                            // Plain zone 29: 28400 + 29 = 28429.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(28429);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// The GK zone 29 N (epsg: 28489).
                    /// </summary>
                    /// <value>The PULKOVO1942_GK_ZONE_29_N.</value>
                    public static CoordinateSystem Pulkovo1942GKZone29N
                    {
                        get
                        {
                            // N variant of zone 29: 28460 + 29 = 28489.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(28489);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// The GK zone 2 N (epsg: 28462).
                    /// </summary>
                    /// <value>The PULKOVO1942_GK_ZONE_2_N.</value>
                    public static CoordinateSystem Pulkovo1942GKZone2N
                    {
                        get
                        {
                            // N variant of zone 2: 28460 + 2 = 28462, which is 60 above plain zone
                            // 2's 28402. It comes after Zone29N because "9" sorts before "N".
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(28462);
                            return cs;
                        }
                    }
                    /// <summary>
                    /// The GK zone 3 (epsg: 28403).
                    /// </summary>
                    public static CoordinateSystem Pulkovo1942GKZone3
                    {
                        get
                        {
                            // Plain zone 3: 28400 + 3 = 28403. Its N form, 28463, is listed after
                            // zone 32N.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(28403);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// The GK zone 30 (epsg: 28430).
                    /// </summary>
                    /// <value>The PULKOVO1942_GK_ZONE_30.</value>
                    public static CoordinateSystem Pulkovo1942GKZone30
                    {
                        get
                        {
                            // Plain zone 30: 28400 + 30 = 28430.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(28430);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// The GK zone 30 N (epsg: 28490).
                    /// </summary>
                    /// <value>The PULKOVO1942_GK_ZONE_30_N.</value>
                    public static CoordinateSystem Pulkovo1942GKZone30N
                    {
                        get
                        {
                            // N variant of zone 30: 28460 + 30 = 28490.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(28490);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// The GK zone 31 (epsg: 28431).
                    /// </summary>
                    /// <value>The PULKOVO1942_GK_ZONE_31.</value>
                    public static CoordinateSystem Pulkovo1942GKZone31
                    {
                        get
                        {
                            // Plain zone 31: 28400 + 31 = 28431.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(28431);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// The GK zone 31 N (epsg: 28491).
                    /// </summary>
                    /// <value>The PULKOVO1942_GK_ZONE_31_N.</value>
                    public static CoordinateSystem Pulkovo1942GKZone31N
                    {
                        get
                        {
                            // N variant of zone 31: 28460 + 31 = 28491.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(28491);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// The GK zone 32 (epsg: 28432).
                    /// </summary>
                    /// <value>The PULKOVO1942_GK_ZONE_32.</value>
                    public static CoordinateSystem Pulkovo1942GKZone32
                    {
                        get
                        {
                            // Plain zone 32 is the highest GK zone here: 28400 + 32 = 28432.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(28432);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// The GK zone 32 N (epsg: 28492).
                    /// </summary>
                    /// <value>The PULKOVO1942_GK_ZONE_32_N.</value>
                    public static CoordinateSystem Pulkovo1942GKZone32N
                    {
                        get
                        {
                            // N variant of zone 32: 28460 + 32 = 28492, the largest code in the
                            // Pulkovo 1942 class.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(28492);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// The GK zone 3 N (epsg: 28463).
                    /// </summary>
                    public static CoordinateSystem Pulkovo1942GKZone3N
                    {
                        get
                        {
                            // N variant of zone 3: 28460 + 3 = 28463, the plain code 28403 plus
                            // 60.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(28463);
                            return cs;
                        }
                    }
                    /// <summary>
                    /// The GK zone 4 (epsg: 28404).
                    /// </summary>
                    /// <value>The PULKOVO1942_GK_ZONE_4.</value>
                    public static CoordinateSystem Pulkovo1942GKZone4
                    {
                        get
                        {
                            // Plain zone 4: 28400 + 4 = 28404.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(28404);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// The GK zone 4 N (epsg: 28464).
                    /// </summary>
                    /// <value>The PULKOVO1942_GK_ZONE_4_N.</value>
                    public static CoordinateSystem Pulkovo1942GKZone4N
                    {
                        get
                        {
                            // N variant of zone 4: 28460 + 4 = 28464.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(28464);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// The GK zone 5 (epsg: 28405).
                    /// </summary>
                    /// <value>The PULKOVO1942_GK_ZONE_5.</value>
                    public static CoordinateSystem Pulkovo1942GKZone5
                    {
                        get
                        {
                            // Plain zone 5: 28400 + 5 = 28405.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(28405);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// The GK zone 5 N (epsg: 28465).
                    /// </summary>
                    /// <value>The PULKOVO1942_GK_ZONE_5_N.</value>
                    public static CoordinateSystem Pulkovo1942GKZone5N
                    {
                        get
                        {
                            // N variant of zone 5: 28460 + 5 = 28465.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(28465);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// The GK zone 6 (epsg: 28406).
                    /// </summary>
                    /// <value>The PULKOVO1942_GK_ZONE_6.</value>
                    public static CoordinateSystem Pulkovo1942GKZone6
                    {
                        get
                        {
                            // Plain zone 6: 28400 + 6 = 28406.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(28406);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// The GK zone 6 N (epsg: 28466).
                    /// </summary>
                    /// <value>The PULKOVO1942_GK_ZONE_6_N.</value>
                    public static CoordinateSystem Pulkovo1942GKZone6N
                    {
                        get
                        {
                            // N variant of zone 6: 28460 + 6 = 28466.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(28466);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// The GK zone 7 (epsg: 28407).
                    /// </summary>
                    /// <value>The PULKOVO1942_GK_ZONE_7.</value>
                    public static CoordinateSystem Pulkovo1942GKZone7
                    {
                        get
                        {
                            // Plain zone 7: 28400 + 7 = 28407. This 6-degree GK zone 7 is a
                            // different property with a different code from the 3-degree zone 7
                            // above, which uses 2523.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(28407);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// The GK zone 7 N (epsg: 28467).
                    /// </summary>
                    /// <value>The PULKOVO1942_GK_ZONE_7_N.</value>
                    public static CoordinateSystem Pulkovo1942GKZone7N
                    {
                        get
                        {
                            // N variant of zone 7: 28460 + 7 = 28467.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(28467);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// The GK zone 8 (epsg: 28408).
                    /// </summary>
                    /// <value>The PULKOVO1942_GK_ZONE_8.</value>
                    public static CoordinateSystem Pulkovo1942GKZone8
                    {
                        get
                        {
                            // Plain zone 8: 28400 + 8 = 28408.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(28408);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// The GK zone 8 N (epsg: 28468).
                    /// </summary>
                    /// <value>The PULKOVO1942_GK_ZONE_8_N.</value>
                    public static CoordinateSystem Pulkovo1942GKZone8N
                    {
                        get
                        {
                            // N variant of zone 8: 28460 + 8 = 28468.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(28468);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// The GK zone 9 (epsg: 28409).
                    /// </summary>
                    /// <value>The PULKOVO1942_GK_ZONE_9.</value>
                    public static CoordinateSystem Pulkovo1942GKZone9
                    {
                        get
                        {
                            // Plain zone 9: 28400 + 9 = 28409.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(28409);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// The GK zone 9 N (epsg: 28469).
                    /// </summary>
                    /// <value>The PULKOVO1942_GK_ZONE_9_N.</value>
                    public static CoordinateSystem Pulkovo1942GKZone9N
                    {
                        get
                        {
                            // N variant of zone 9: 28460 + 9 = 28469. This is the last property of
                            // the Pulkovo 1942 class, because "Zone9N" sorts after every other GK
                            // zone name.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(28469);
                            return cs;
                        }
                    }
                }

                /// <summary>
                /// A class containing Pulkovo 1995 projections
                /// </summary>   
                public static partial class Pulkovo1995
                {
                    /// <summary>
                    /// The 3 degree GK CM 102 E (epsg: 2726).
                    /// </summary>
                    /// <value>The PULKOVO1995_3_DEGREE_GK_CM_102_E_.</value>
                    public static CoordinateSystem Pulkovo19953DegreeGKCM102E
                    {
                        // The Pulkovo 1995 class works the same way as the 1942 one: a getter that
                        // passes a constant code to CreateLightWeightInstance on every read. It
                        // covers only 3-degree central meridians from 102 E to 120 E.
                        get
                        {
                            // The 1995 series uses 2726 plus (meridian − 102) / 3, with no gap in
                            // the codes. 102 E gives 2726 + 0 = 2726.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2726);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// The 3 degree GK CM 105 E (epsg: 2727).
                    /// </summary>
                    /// <value>The PULKOVO1995_3_DEGREE_GK_CM_105_E_.</value>
                    public static CoordinateSystem Pulkovo19953DegreeGKCM105E
                    {
                        get
                        {
                            // 1995 series: 2726 + (105 − 102) / 3 = 2726 + 1 = 2727.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2727);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// The 3 degree GK CM 108 E (epsg: 2728).
                    /// </summary>
                    /// <value>The PULKOVO1995_3_DEGREE_GK_CM_108_E_.</value>
                    public static CoordinateSystem Pulkovo19953DegreeGKCM108E
                    {
                        get
                        {
                            // 1995 series: 2726 + (108 − 102) / 3 = 2726 + 2 = 2728.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2728);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// The 3 degree GK CM 111 E (epsg: 2729).
                    /// </summary>
                    /// <value>The PULKOVO1995_3_DEGREE_GK_CM_111_E_.</value>
                    public static CoordinateSystem Pulkovo19953DegreeGKCM111E
                    {
                        get
                        {
                            // 1995 series: 2726 + (111 − 102) / 3 = 2726 + 3 = 2729.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2729);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// The 3 degree GK CM 114 E (epsg: 2730).
                    /// </summary>
                    /// <value>The PULKOVO1995_3_DEGREE_GK_CM_114_E_.</value>
                    public static CoordinateSystem Pulkovo19953DegreeGKCM114E
                    {
                        get
                        {
                            // 1995 series: 2726 + (114 − 102) / 3 = 2726 + 4 = 2730.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2730);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// The 3 degree GK CM 117 E (epsg: 2731).
                    /// </summary>
                    /// <value>The PULKOVO1995_3_DEGREE_GK_CM_117_E_.</value>
                    public static CoordinateSystem Pulkovo19953DegreeGKCM117E
                    {
                        get
                        {
                            // 1995 series: 2726 + (117 − 102) / 3 = 2726 + 5 = 2731.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2731);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// The 3 degree GK CM 120 E (epsg: 2732).
                    /// </summary>
                    /// <value>The PULKOVO1995_3_DEGREE_GK_CM_120_E_.</value>
                    public static CoordinateSystem Pulkovo19953DegreeGKCM120E
                    {
                        get
                        {
                            // 120 E is the highest 1995 meridian here: 2726 + (120 − 102) / 3 =
                            // 2726 + 6 = 2732. The seven 1995 codes therefore run 2726 to 2732
                            // with none skipped.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2732);
                            return cs;
                        }
                    }
                }
            }
        }
    }
}
