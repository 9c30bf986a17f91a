/*
 * Exposes a fixed catalogue of Pulkovo 1995 Gauss-Kruger projected coordinate systems as static
 * read-only properties, nested under
 * CoordinateSystem.ProjectedCoordinateSystems.GaussKruger.Pulkovo1995. Each getter keeps no state
 * of its own. It passes one hard-coded WKID to CoordinateSystem.CreateLightWeightInstance and
 * returns whatever that factory gives back. Any caching, checking or failure for a WKID therefore
 * happens inside the factory. No getter reads another, so they can be used in any order. The WKIDs
 * follow simple arithmetic runs, traced beside each getter, and the properties are listed in
 * string order of their names rather than in numeric order.
 */
using System.Xml.Schema;
using ESRI.ArcGISExplorer.Internal;
using System.Xml.Serialization;

namespace ESRI.ArcGISExplorer.Geometry
{
    public sealed partial class CoordinateSystem : IDisposableWrapper, IXmlSerializable
    {
        /// <summary>
        /// Predefined well known coordinate systems.
        /// </summary>
        public static partial class ProjectedCoordinateSystems
        {
            public static partial class GaussKruger
            {
                public static partial class Pulkovo1995
                {
                    /// <summary>
                    /// WKID - 2733
                    /// </summary>
                    public static CoordinateSystem Pulkovo19953DegreeGKCM123E
                    {
                        // The getter body runs again on every access, because no field stores its
                        // result. Reading this property twice calls CreateLightWeightInstance
                        // twice, and that factory alone decides whether both reads give the same
                        // object.
                        get
                        {
                            // WKID 2733 fits the run 2699 + (N − 21) / 3, where N is the number
                            // after CM in the name: 2699 + (123 − 21) / 3 = 2699 + 34 = 2733. This
                            // entry comes first because "CM1…" sorts before "CM2…" as a string.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2733);
                            // The factory result is passed through as is, with no null check or
                            // wrapping here. Whatever CreateLightWeightInstance yields or throws
                            // for 2733 reaches the caller unchanged.
                            return cs;
                        }
                    }
                    /// <summary>
                    /// WKID - 2734
                    /// </summary>
                    public static CoordinateSystem Pulkovo19953DegreeGKCM126E
                    {
                        get
                        {
                            // Same run as CM123E: 2699 + (126 − 21) / 3 = 2699 + 35 = 2734, one
                            // above the previous getter's 2733.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2734);
                            return cs;
                        }
                    }
                    /// <summary>
                    /// WKID - 2735
                    /// </summary>
                    public static CoordinateSystem Pulkovo19953DegreeGKCM129E
                    {
                        get
                        {
                            // 2699 + (129 − 21) / 3 = 2699 + 36 = 2735. This is the last E name in
                            // this file that follows the 2699-based run.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2735);
                            return cs;
                        }
                    }
                    /// <summary>
                    /// WKID - 2738
                    /// </summary>
                    public static CoordinateSystem Pulkovo19953DegreeGKCM132E
                    {
                        get
                        {
                            // From CM132E on, the E names follow a second run, 2738 + (N − 132) /
                            // 3, so here 2738 + 0 = 2738. The 2699-based formula would give 2736
                            // instead, so a new entry must take its WKID from the summary, not
                            // from arithmetic across the two runs.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2738);
                            return cs;
                        }
                    }
                    /// <summary>
                    /// WKID - 2739
                    /// </summary>
                    public static CoordinateSystem Pulkovo19953DegreeGKCM135E
                    {
                        get
                        {
                            // Second run: 2738 + (135 − 132) / 3 = 2738 + 1 = 2739.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2739);
                            return cs;
                        }
                    }
                    /// <summary>
                    /// WKID - 2740
                    /// </summary>
                    public static CoordinateSystem Pulkovo19953DegreeGKCM138E
                    {
                        get
                        {
                            // Second run: 2738 + (138 − 132) / 3 = 2738 + 2 = 2740.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2740);
                            return cs;
                        }
                    }
                    /// <summary>
                    /// WKID - 2741
                    /// </summary>
                    public static CoordinateSystem Pulkovo19953DegreeGKCM141E
                    {
                        get
                        {
                            // Second run: 2738 + (141 − 132) / 3 = 2738 + 3 = 2741.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2741);
                            return cs;
                        }
                    }
                    /// <summary>
                    /// WKID - 2742
                    /// </summary>
                    public static CoordinateSystem Pulkovo19953DegreeGKCM144E
                    {
                        get
                        {
                            // Second run: 2738 + (144 − 132) / 3 = 2738 + 4 = 2742.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2742);
                            return cs;
                        }
                    }
                    /// <summary>
                    /// WKID - 2743
                    /// </summary>
                    public static CoordinateSystem Pulkovo19953DegreeGKCM147E
                    {
                        get
                        {
                            // Second run: 2738 + (147 − 132) / 3 = 2738 + 5 = 2743.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2743);
                            return cs;
                        }
                    }
                    /// <summary>
                    /// WKID - 2744
                    /// </summary>
                    public static CoordinateSystem Pulkovo19953DegreeGKCM150E
                    {
                        get
                        {
                            // Second run: 2738 + (150 − 132) / 3 = 2738 + 6 = 2744.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2744);
                            return cs;
                        }
                    }
                    /// <summary>
                    /// WKID - 2745
                    /// </summary>
                    public static CoordinateSystem Pulkovo19953DegreeGKCM153E
                    {
                        get
                        {
                            // Second run: 2738 + (153 − 132) / 3 = 2738 + 7 = 2745.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2745);
                            return cs;
                        }
                    }
                    /// <summary>
                    /// WKID - 2746
                    /// </summary>
                    public static CoordinateSystem Pulkovo19953DegreeGKCM156E
                    {
                        get
                        {
                            // Second run: 2738 + (156 − 132) / 3 = 2738 + 8 = 2746.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2746);
                            return cs;
                        }
                    }
                    /// <summary>
                    /// WKID - 2747
                    /// </summary>
                    public static CoordinateSystem Pulkovo19953DegreeGKCM159E
                    {
                        get
                        {
                            // Second run: 2738 + (159 − 132) / 3 = 2738 + 9 = 2747.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2747);
                            return cs;
                        }
                    }
                    /// <summary>
                    /// WKID - 2748
                    /// </summary>
                    public static CoordinateSystem Pulkovo19953DegreeGKCM162E
                    {
                        get
                        {
                            // Second run: 2738 + (162 − 132) / 3 = 2738 + 10 = 2748.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2748);
                            return cs;
                        }
                    }
                    /// <summary>
                    /// WKID - 2749
                    /// </summary>
                    public static CoordinateSystem Pulkovo19953DegreeGKCM165E
                    {
                        get
                        {
                            // Second run: 2738 + (165 − 132) / 3 = 2738 + 11 = 2749.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2749);
                            return cs;
                        }
                    }
                    /// <summary>
                    /// WKID - 2750
                    /// </summary>
                    public static CoordinateSystem Pulkovo19953DegreeGKCM168E
                    {
                        get
                        {
                            // Second run: 2738 + (168 − 132) / 3 = 2738 + 12 = 2750. The W getter
                            // with the same number follows directly, because "CM168E" sorts just
                            // before "CM168W".
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2750);
                            return cs;
                        }
                    }
                    /// <summary>
                    /// WKID - 2758
                    /// </summary>
                    public static CoordinateSystem Pulkovo19953DegreeGKCM168W
                    {
                        // The W names interleave with the E names from 168 to 177 only because
                        // names are ordered as strings. Their WKIDs run downward instead: 2758 at
                        // CM168W, falling by one per step of 3.
                        get
                        {
                            // W run: 2758 − (N − 168) / 3, so 2758 − 0 = 2758. This is the highest
                            // WKID in the CM series of this file.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2758);
                            return cs;
                        }
                    }
                    /// <summary>
                    /// WKID - 2751
                    /// </summary>
                    public static CoordinateSystem Pulkovo19953DegreeGKCM171E
                    {
                        get
                        {
                            // Back on the E run: 2738 + (171 − 132) / 3 = 2738 + 13 = 2751, one
                            // above CM168E's 2750 two getters earlier.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2751);
                            return cs;
                        }
                    }
                    /// <summary>
                    /// WKID - 2757
                    /// </summary>
                    public static CoordinateSystem Pulkovo19953DegreeGKCM171W
                    {
                        get
                        {
                            // W run: 2758 − (171 − 168) / 3 = 2758 − 1 = 2757.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2757);
                            return cs;
                        }
                    }
                    /// <summary>
                    /// WKID - 2752
                    /// </summary>
                    public static CoordinateSystem Pulkovo19953DegreeGKCM174E
                    {
                        get
                        {
                            // E run: 2738 + (174 − 132) / 3 = 2738 + 14 = 2752.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2752);
                            return cs;
                        }
                    }
                    /// <summary>
                    /// WKID - 2756
                    /// </summary>
                    public static CoordinateSystem Pulkovo19953DegreeGKCM174W
                    {
                        get
                        {
                            // W run: 2758 − (174 − 168) / 3 = 2758 − 2 = 2756.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2756);
                            return cs;
                        }
                    }
                    /// <summary>
                    /// WKID - 2753
                    /// </summary>
                    public static CoordinateSystem Pulkovo19953DegreeGKCM177E
                    {
                        get
                        {
                            // E run: 2738 + (177 − 132) / 3 = 2738 + 15 = 2753.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2753);
                            return cs;
                        }
                    }
                    /// <summary>
                    /// WKID - 2755
                    /// </summary>
                    public static CoordinateSystem Pulkovo19953DegreeGKCM177W
                    {
                        get
                        {
                            // W run: 2758 − (177 − 168) / 3 = 2758 − 3 = 2755. This is exactly one
                            // above CM180E's 2754, so 2738 to 2758 reads as one unbroken sequence:
                            // E names up to 180, then W names back down to 168.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2755);
                            return cs;
                        }
                    }
                    /// <summary>
                    /// WKID - 2754
                    /// </summary>
                    public static CoordinateSystem Pulkovo19953DegreeGKCM180E
                    {
                        get
                        {
                            // E run: 2738 + (180 − 132) / 3 = 2738 + 16 = 2754. This is the last E
                            // name in the second run and the meeting point with the W run that
                            // starts at 2755.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2754);
                            return cs;
                        }
                    }
                    /// <summary>
                    /// WKID - 2699
                    /// </summary>
                    public static CoordinateSystem Pulkovo19953DegreeGKCM21E
                    {
                        // CM21E sits after CM180E because the characters "18" sort before "21". In
                        // numeric order it would open the CM series.
                        get
                        {
                            // Start of the 2699-based run: 2699 + (21 − 21) / 3 = 2699. This is
                            // the lowest WKID among the CM names here.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2699);
                            return cs;
                        }
                    }
                    /// <summary>
                    /// WKID - 2700
                    /// </summary>
                    public static CoordinateSystem Pulkovo19953DegreeGKCM24E
                    {
                        get
                        {
                            // 2699 + (24 − 21) / 3 = 2699 + 1 = 2700.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2700);
                            return cs;
                        }
                    }
                    /// <summary>
                    /// WKID - 2701
                    /// </summary>
                    public static CoordinateSystem Pulkovo19953DegreeGKCM27E
                    {
                        get
                        {
                            // 2699 + (27 − 21) / 3 = 2699 + 2 = 2701.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2701);
                            return cs;
                        }
                    }
                    /// <summary>
                    /// WKID - 2702
                    /// </summary>
                    public static CoordinateSystem Pulkovo19953DegreeGKCM30E
                    {
                        get
                        {
                            // 2699 + (30 − 21) / 3 = 2699 + 3 = 2702.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2702);
                            return cs;
                        }
                    }
                    /// <summary>
                    /// WKID - 2703
                    /// </summary>
                    public static CoordinateSystem Pulkovo19953DegreeGKCM33E
                    {
                        get
                        {
                            // 2699 + (33 − 21) / 3 = 2699 + 4 = 2703.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2703);
                            return cs;
                        }
                    }
                    /// <summary>
                    /// WKID - 2704
                    /// </summary>
                    public static CoordinateSystem Pulkovo19953DegreeGKCM36E
                    {
                        get
                        {
                            // 2699 + (36 − 21) / 3 = 2699 + 5 = 2704.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2704);
                            return cs;
                        }
                    }
                    /// <summary>
                    /// WKID - 2705
                    /// </summary>
                    public static CoordinateSystem Pulkovo19953DegreeGKCM39E
                    {
                        get
                        {
                            // 2699 + (39 − 21) / 3 = 2699 + 6 = 2705.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2705);
                            return cs;
                        }
                    }
                    /// <summary>
                    /// WKID - 2706
                    /// </summary>
                    public static CoordinateSystem Pulkovo19953DegreeGKCM42E
                    {
                        get
                        {
                            // 2699 + (42 − 21) / 3 = 2699 + 7 = 2706.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2706);
                            return cs;
                        }
                    }
                    /// <summary>
                    /// WKID - 2707
                    /// </summary>
                    public static CoordinateSystem Pulkovo19953DegreeGKCM45E
                    {
                        get
                        {
                            // 2699 + (45 − 21) / 3 = 2699 + 8 = 2707.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2707);
                            return cs;
                        }
                    }
                    /// <summary>
                    /// WKID - 2708
                    /// </summary>
                    public static CoordinateSystem Pulkovo19953DegreeGKCM48E
                    {
                        get
                        {
                            // 2699 + (48 − 21) / 3 = 2699 + 9 = 2708.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2708);
                            return cs;
                        }
                    }
                    /// <summary>
                    /// WKID - 2709
                    /// </summary>
                    public static CoordinateSystem Pulkovo19953DegreeGKCM51E
                    {
                        get
                        {
                            // 2699 + (51 − 21) / 3 = 2699 + 10 = 2709.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2709);
                            return cs;
                        }
                    }
                    /// <summary>
                    /// WKID - 2710
                    /// </summary>
                    public static CoordinateSystem Pulkovo19953DegreeGKCM54E
                    {
                        get
                        {
                            // 2699 + (54 − 21) / 3 = 2699 + 11 = 2710.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2710);
                            return cs;
                        }
                    }
                    /// <summary>
                    /// WKID - 2711
                    /// </summary>
                    public static CoordinateSystem Pulkovo19953DegreeGKCM57E
                    {
                        get
                        {
                            // 2699 + (57 − 21) / 3 = 2699 + 12 = 2711.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2711);
                            return cs;
                        }
                    }
                    /// <summary>
                    /// WKID - 2712
                    /// </summary>
                    public static CoordinateSystem Pulkovo19953DegreeGKCM60E
                    {
                        get
                        {
                            // 2699 + (60 − 21) / 3 = 2699 + 13 = 2712.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2712);
                            return cs;
                        }
                    }
                    /// <summary>
                    /// WKID - 2713
                    /// </summary>
                    public static CoordinateSystem Pulkovo19953DegreeGKCM63E
                    {
                        get
                        {
                            // 2699 + (63 − 21) / 3 = 2699 + 14 = 2713.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2713);
                            return cs;
                        }
                    }
                    /// <summary>
                    /// WKID - 2714
                    /// </summary>
                    public static CoordinateSystem Pulkovo19953DegreeGKCM66E
                    {
                        get
                        {
                            // 2699 + (66 − 21) / 3 = 2699 + 15 = 2714.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2714);
                            return cs;
                        }
                    }
                    /// <summary>
                    /// WKID - 2715
                    /// </summary>
                    public static CoordinateSystem Pulkovo19953DegreeGKCM69E
                    {
                        get
                        {
                            // 2699 + (69 − 21) / 3 = 2699 + 16 = 2715.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2715);
                            return cs;
                        }
                    }
                    /// <summary>
                    /// WKID - 2716
                    /// </summary>
                    public static CoordinateSystem Pulkovo19953DegreeGKCM72E
                    {
                        get
                        {
                            // 2699 + (72 − 21) / 3 = 2699 + 17 = 2716.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2716);
                            return cs;
                        }
                    }
                    /// <summary>
                    /// WKID - 2717
                    /// </summary>
                    public static CoordinateSystem Pulkovo19953DegreeGKCM75E
                    {
                        get
                        {
                            // 2699 + (75 − 21) / 3 = 2699 + 18 = 2717.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2717);
                            return cs;
                        }
                    }
                    /// <summary>
                    /// WKID - 2718
                    /// </summary>
                    public static CoordinateSystem Pulkovo19953DegreeGKCM78E
                    {
                        get
                        {
                            // 2699 + (78 − 21) / 3 = 2699 + 19 = 2718.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2718);
                            return cs;
                        }
                    }
                    /// <summary>
                    /// WKID - 2719
                    /// </summary>
                    public static CoordinateSystem Pulkovo19953DegreeGKCM81E
                    {
                        get
                        {
                            // 2699 + (81 − 21) / 3 = 2699 + 20 = 2719.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2719);
                            return cs;
                        }
                    }
                    /// <summary>
                    /// WKID - 2720
                    /// </summary>
                    public static CoordinateSystem Pulkovo19953DegreeGKCM84E
                    {
                        get
                        {
                            // 2699 + (84 − 21) / 3 = 2699 + 21 = 2720.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2720);
                            return cs;
                        }
                    }
                    /// <summary>
                    /// WKID - 2721
                    /// </summary>
                    public static CoordinateSystem Pulkovo19953DegreeGKCM87E
                    {
                        get
                        {
                            // 2699 + (87 − 21) / 3 = 2699 + 22 = 2721.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2721);
                            return cs;
                        }
                    }
                    /// <summary>
                    /// WKID - 2722
                    /// </summary>
                    public static CoordinateSystem Pulkovo19953DegreeGKCM90E
                    {
                        get
                        {
                            // 2699 + (90 − 21) / 3 = 2699 + 23 = 2722.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2722);
                            return cs;
                        }
                    }
                    /// <summary>
                    /// WKID - 2723
                    /// </summary>
                    public static CoordinateSystem Pulkovo19953DegreeGKCM93E
                    {
                        get
                        {
                            // 2699 + (93 − 21) / 3 = 2699 + 24 = 2723.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2723);
                            return cs;
                        }
                    }
                    /// <summary>
                    /// WKID - 2724
                    /// </summary>
                    public static CoordinateSystem Pulkovo19953DegreeGKCM96E
                    {
                        get
                        {
                            // 2699 + (96 − 21) / 3 = 2699 + 25 = 2724.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2724);
                            return cs;
                        }
                    }
                    /// <summary>
                    /// WKID - 2725
                    /// </summary>
                    public static CoordinateSystem Pulkovo19953DegreeGKCM99E
                    {
                        get
                        {
                            // 2699 + (99 − 21) / 3 = 2699 + 26 = 2725. This is the last CM name in
                            // string order; the Zone names follow.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2725);
                            return cs;
                        }
                    }
                    /// <summary>
                    /// WKID - 2644
                    /// </summary>
                    public static CoordinateSystem Pulkovo19953DegreeGKZone10
                    {
                        // The 3-degree Zone names start here, and their WKIDs follow 2634 + zone
                        // number. They begin at Zone10 because "Zone1…" sorts before "Zone7",
                        // "Zone8" and "Zone9", which appear at the end of this run.
                        get
                        {
                            // 2634 + 10 = 2644. The offset 2634 holds for every Zone name in this
                            // run, from Zone7 (2641) to Zone64 (2698).
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2644);
                            return cs;
                        }
                    }
                    /// <summary>
                    /// WKID - 2645
                    /// </summary>
                    public static CoordinateSystem Pulkovo19953DegreeGKZone11
                    {
                        get
                        {
                            // 2634 + 11 = 2645.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2645);
                            return cs;
                        }
                    }
                    /// <summary>
                    /// WKID - 2646
                    /// </summary>
                    public static CoordinateSystem Pulkovo19953DegreeGKZone12
                    {
                        get
                        {
                            // 2634 + 12 = 2646.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2646);
                            return cs;
                        }
                    }
                    /// <summary>
                    /// WKID - 2647
                    /// </summary>
                    public static CoordinateSystem Pulkovo19953DegreeGKZone13
                    {
                        get
                        {
                            // 2634 + 13 = 2647.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2647);
                            return cs;
                        }
                    }
                    /// <summary>
                    /// WKID - 2648
                    /// </summary>
                    public static CoordinateSystem Pulkovo19953DegreeGKZone14
                    {
                        get
                        {
                            // 2634 + 14 = 2648.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2648);
                            return cs;
                        }
                    }
                    /// <summary>
                    /// WKID - 2649
                    /// </summary>
                    public static CoordinateSystem Pulkovo19953DegreeGKZone15
                    {
                        get
                        {
                            // 2634 + 15 = 2649.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2649);
                            return cs;
                        }
                    }
                    /// <summary>
                    /// WKID - 2650
                    /// </summary>
                    public static CoordinateSystem Pulkovo19953DegreeGKZone16
                    {
                        get
                        {
                            // 2634 + 16 = 2650.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2650);
                            return cs;
                        }
                    }
                    /// <summary>
                    /// WKID - 2651
                    /// </summary>
                    public static CoordinateSystem Pulkovo19953DegreeGKZone17
                    {
                        get
                        {
                            // 2634 + 17 = 2651.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2651);
                            return cs;
                        }
                    }
                    /// <summary>
                    /// WKID - 2652
                    /// </summary>
                    public static CoordinateSystem Pulkovo19953DegreeGKZone18
                    {
                        get
                        {
                            // 2634 + 18 = 2652.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2652);
                            return cs;
                        }
                    }
                    /// <summary>
                    /// WKID - 2653
                    /// </summary>
                    public static CoordinateSystem Pulkovo19953DegreeGKZone19
                    {
                        get
                        {
                            // 2634 + 19 = 2653.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2653);
                            return cs;
                        }
                    }
                    /// <summary>
                    /// WKID - 2654
                    /// </summary>
                    public static CoordinateSystem Pulkovo19953DegreeGKZone20
                    {
                        get
                        {
                            // 2634 + 20 = 2654.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2654);
                            return cs;
                        }
                    }
                    /// <summary>
                    /// WKID - 2655
                    /// </summary>
                    public static CoordinateSystem Pulkovo19953DegreeGKZone21
                    {
                        get
                        {
                            // 2634 + 21 = 2655.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2655);
                            return cs;
                        }
                    }
                    /// <summary>
                    /// WKID - 2656
                    /// </summary>
                    public static CoordinateSystem Pulkovo19953DegreeGKZone22
                    {
                        get
                        {
                            // 2634 + 22 = 2656.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2656);
                            return cs;
                        }
                    }
                    /// <summary>
                    /// WKID - 2657
                    /// </summary>
                    public static CoordinateSystem Pulkovo19953DegreeGKZone23
                    {
                        get
                        {
                            // 2634 + 23 = 2657.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2657);
                            return cs;
                        }
                    }
                    /// <summary>
                    /// WKID - 2658
                    /// </summary>
                    public static CoordinateSystem Pulkovo19953DegreeGKZone24
                    {
                        get
                        {
                            // 2634 + 24 = 2658.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2658);
                            return cs;
                        }
                    }
                    /// <summary>
                    /// WKID - 2659
                    /// </summary>
                    public static CoordinateSystem Pulkovo19953DegreeGKZone25
                    {
                        get
                        {
                            // 2634 + 25 = 2659.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2659);
                            return cs;
                        }
                    }
                    /// <summary>
                    /// WKID - 2660
                    /// </summary>
                    public static CoordinateSystem Pulkovo19953DegreeGKZone26
                    {
                        get
                        {
                            // 2634 + 26 = 2660.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2660);
                            return cs;
                        }
                    }
                    /// <summary>
                    /// WKID - 2661
                    /// </summary>
                    public static CoordinateSystem Pulkovo19953DegreeGKZone27
                    {
                        get
                        {
                            // 2634 + 27 = 2661.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2661);
                            return cs;
                        }
                    }
                    /// <summary>
                    /// WKID - 2662
                    /// </summary>
                    public static CoordinateSystem Pulkovo19953DegreeGKZone28
                    {
                        get
                        {
                            // 2634 + 28 = 2662.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2662);
                            return cs;
                        }
                    }
                    /// <summary>
                    /// WKID - 2663
                    /// </summary>
                    public static CoordinateSystem Pulkovo19953DegreeGKZone29
                    {
                        get
                        {
                            // 2634 + 29 = 2663.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2663);
                            return cs;
                        }
                    }
                    /// <summary>
                    /// WKID - 2664
                    /// </summary>
                    public static CoordinateSystem Pulkovo19953DegreeGKZone30
                    {
                        get
                        {
                            // 2634 + 30 = 2664.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2664);
                            return cs;
                        }
                    }
                    /// <summary>
                    /// WKID - 2665
                    /// </summary>
                    public static CoordinateSystem Pulkovo19953DegreeGKZone31
                    {
                        get
                        {
                            // 2634 + 31 = 2665.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2665);
                            return cs;
                        }
                    }
                    /// <summary>
                    /// WKID - 2666
                    /// </summary>
                    public static CoordinateSystem Pulkovo19953DegreeGKZone32
                    {
                        get
                        {
                            // 2634 + 32 = 2666.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2666);
                            return cs;
                        }
                    }
                    /// <summary>
                    /// WKID - 2667
                    /// </summary>
                    public static CoordinateSystem Pulkovo19953DegreeGKZone33
                    {
                        get
                        {
                            // 2634 + 33 = 2667.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2667);
                            return cs;
                        }
                    }
                    /// <summary>
                    /// WKID - 2668
                    /// </summary>
                    public static CoordinateSystem Pulkovo19953DegreeGKZone34
                    {
                        get
                        {
                            // 2634 + 34 = 2668.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2668);
                            return cs;
                        }
                    }
                    /// <summary>
                    /// WKID - 2669
                    /// </summary>
                    public static CoordinateSystem Pulkovo19953DegreeGKZone35
                    {
                        get
                        {
                            // 2634 + 35 = 2669.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2669);
                            return cs;
                        }
                    }
                    /// <summary>
                    /// WKID - 2670
                    /// </summary>
                    public static CoordinateSystem Pulkovo19953DegreeGKZone36
                    {
                        get
                        {
                            // 2634 + 36 = 2670.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2670);
                            return cs;
                        }
                    }
                    /// <summary>
                    /// WKID - 2671
                    /// </summary>
                    public static CoordinateSystem Pulkovo19953DegreeGKZone37
                    {
                        get
                        {
                            // 2634 + 37 = 2671.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2671);
                            return cs;
                        }
                    }
                    /// <summary>
                    /// WKID - 2672
                    /// </summary>
                    public static CoordinateSystem Pulkovo19953DegreeGKZone38
                    {
                        get
                        {
                            // 2634 + 38 = 2672.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2672);
                            return cs;
                        }
                    }
                    /// <summary>
                    /// WKID - 2673
                    /// </summary>
                    public static CoordinateSystem Pulkovo19953DegreeGKZone39
                    {
                        get
                        {
                            // 2634 + 39 = 2673.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2673);
                            return cs;
                        }
                    }
                    /// <summary>
                    /// WKID - 2674
                    /// </summary>
                    public static CoordinateSystem Pulkovo19953DegreeGKZone40
                    {
                        get
                        {
                            // 2634 + 40 = 2674.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2674);
                            return cs;
                        }
                    }
                    /// <summary>
                    /// WKID - 2675
                    /// </summary>
                    public static CoordinateSystem Pulkovo19953DegreeGKZone41
                    {
                        get
                        {
                            // 2634 + 41 = 2675.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2675);
                            return cs;
                        }
                    }
                    /// <summary>
                    /// WKID - 2676
                    /// </summary>
                    public static CoordinateSystem Pulkovo19953DegreeGKZone42
                    {
                        get
                        {
                            // 2634 + 42 = 2676.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2676);
                            return cs;
                        }
                    }
                    /// <summary>
                    /// WKID - 2677
                    /// </summary>
                    public static CoordinateSystem Pulkovo19953DegreeGKZone43
                    {
                        get
                        {
                            // 2634 + 43 = 2677.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2677);
                            return cs;
                        }
                    }
                    /// <summary>
                    /// WKID - 2678
                    /// </summary>
                    public static CoordinateSystem Pulkovo19953DegreeGKZone44
                    {
                        get
                        {
                            // 2634 + 44 = 2678.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2678);
                            return cs;
                        }
                    }
                    /// <summary>
                    /// WKID - 2679
                    /// </summary>
                    public static CoordinateSystem Pulkovo19953DegreeGKZone45
                    {
                        get
                        {
                            // 2634 + 45 = 2679.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2679);
                            return cs;
                        }
                    }
                    /// <summary>
                    /// WKID - 2680
                    /// </summary>
                    public static CoordinateSystem Pulkovo19953DegreeGKZone46
                    {
                        get
                        {
                            // 2634 + 46 = 2680.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2680);
                            return cs;
                        }
                    }
                    /// <summary>
                    /// WKID - 2681
                    /// </summary>
                    public static CoordinateSystem Pulkovo19953DegreeGKZone47
                    {
                        get
                        {
                            // 2634 + 47 = 2681.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2681);
                            return cs;
                        }
                    }
                    /// <summary>
                    /// WKID - 2682
                    /// </summary>
                    public static CoordinateSystem Pulkovo19953DegreeGKZone48
                    {
                        get
                        {
                            // 2634 + 48 = 2682.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2682);
                            return cs;
                        }
                    }
                    /// <summary>
                    /// WKID - 2683
                    /// </summary>
                    public static CoordinateSystem Pulkovo19953DegreeGKZone49
                    {
                        get
                        {
                            // 2634 + 49 = 2683.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2683);
                            return cs;
                        }
                    }
                    /// <summary>
                    /// WKID - 2684
                    /// </summary>
                    public static CoordinateSystem Pulkovo19953DegreeGKZone50
                    {
                        get
                        {
                            // 2634 + 50 = 2684.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2684);
                            return cs;
                        }
                    }
                    /// <summary>
                    /// WKID - 2685
                    /// </summary>
                    public static CoordinateSystem Pulkovo19953DegreeGKZone51
                    {
                        get
                        {
                            // 2634 + 51 = 2685.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2685);
                            return cs;
                        }
                    }
                    /// <summary>
                    /// WKID - 2686
                    /// </summary>
                    public static CoordinateSystem Pulkovo19953DegreeGKZone52
                    {
                        get
                        {
                            // 2634 + 52 = 2686.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2686);
                            return cs;
                        }
                    }
                    /// <summary>
                    /// WKID - 2687
                    /// </summary>
                    public static CoordinateSystem Pulkovo19953DegreeGKZone53
                    {
                        get
                        {
                            // 2634 + 53 = 2687.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2687);
                            return cs;
                        }
                    }
                    /// <summary>
                    /// WKID - 2688
                    /// </summary>
                    public static CoordinateSystem Pulkovo19953DegreeGKZone54
                    {
                        get
                        {
                            // 2634 + 54 = 2688.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2688);
                            return cs;
                        }
                    }
                    /// <summary>
                    /// WKID - 2689
                    /// </summary>
                    public static CoordinateSystem Pulkovo19953DegreeGKZone55
                    {
                        get
                        {
                            // 2634 + 55 = 2689.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2689);
                            return cs;
                        }
                    }
                    /// <summary>
                    /// WKID - 2690
                    /// </summary>
                    public static CoordinateSystem Pulkovo19953DegreeGKZone56
                    {
                        get
                        {
                            // 2634 + 56 = 2690.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2690);
                            return cs;
                        }
                    }
                    /// <summary>
                    /// WKID - 2691
                    /// </summary>
                    public static CoordinateSystem Pulkovo19953DegreeGKZone57
                    {
                        get
                        {
                            // 2634 + 57 = 2691.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2691);
                            return cs;
                        }
                    }
                    /// <summary>
                    /// WKID - 2692
                    /// </summary>
                    public static CoordinateSystem Pulkovo19953DegreeGKZone58
                    {
                        get
                        {
                            // 2634 + 58 = 2692.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2692);
                            return cs;
                        }
                    }
                    /// <summary>
                    /// WKID - 2693
                    /// </summary>
                    public static CoordinateSystem Pulkovo19953DegreeGKZone59
                    {
                        get
                        {
                            // 2634 + 59 = 2693.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2693);
                            return cs;
                        }
                    }
                    /// <summary>
                    /// WKID - 2694
                    /// </summary>
                    public static CoordinateSystem Pulkovo19953DegreeGKZone60
                    {
                        get
                        {
                            // 2634 + 60 = 2694.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2694);
                            return cs;
                        }
                    }
                    /// <summary>
                    /// WKID - 2695
                    /// </summary>
                    public static CoordinateSystem Pulkovo19953DegreeGKZone61
                    {
                        get
                        {
                            // 2634 + 61 = 2695.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2695);
                            return cs;
                        }
                    }
                    /// <summary>
                    /// WKID - 2696
                    /// </summary>
                    public static CoordinateSystem Pulkovo19953DegreeGKZone62
                    {
                        get
                        {
                            // 2634 + 62 = 2696.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2696);
                            return cs;
                        }
                    }
                    /// <summary>
                    /// WKID - 2697
                    /// </summary>
                    public static CoordinateSystem Pulkovo19953DegreeGKZone63
                    {
                        get
                        {
                            // 2634 + 63 = 2697.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2697);
                            return cs;
                        }
                    }
                    /// <summary>
                    /// WKID - 2698
                    /// </summary>
                    public static CoordinateSystem Pulkovo19953DegreeGKZone64
                    {
                        get
                        {
                            // 2634 + 64 = 2698. This is the highest WKID in the Zone run and one
                            // below CM21E's 2699, so the Zone and CM names together cover 2641 to
                            // 2725 without a gap.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2698);
                            return cs;
                        }
                    }
                    /// <summary>
                    /// WKID - 2641
                    /// </summary>
                    public static CoordinateSystem Pulkovo19953DegreeGKZone7
                    {
                        // Zone7 comes after Zone64 only because "7" sorts after "6" as a
                        // character. Numerically it opens the Zone run.
                        get
                        {
                            // 2634 + 7 = 2641. This is the lowest WKID in the whole file.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2641);
                            return cs;
                        }
                    }
                    /// <summary>
                    /// WKID - 2642
                    /// </summary>
                    public static CoordinateSystem Pulkovo19953DegreeGKZone8
                    {
                        get
                        {
                            // 2634 + 8 = 2642.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2642);
                            return cs;
                        }
                    }
                    /// <summary>
                    /// WKID - 2643
                    /// </summary>
                    public static CoordinateSystem Pulkovo19953DegreeGKZone9
                    {
                        get
                        {
                            // 2634 + 9 = 2643. The three single-digit zones close the Zone run in
                            // string order but fill 2641 to 2643 in numeric order.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2643);
                            return cs;
                        }
                    }
                    /// <summary>
                    /// WKID - 20010
                    /// </summary>
                    public static CoordinateSystem Pulkovo1995GKZone10
                    {
                        // A separate family starts here, the names without "3Degree". Plain names
                        // follow 20000 + zone number, and names ending in N follow 20060 + zone
                        // number. Each plain zone is followed by its N twin.
                        get
                        {
                            // 20000 + 10 = 20010.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(20010);
                            return cs;
                        }
                    }
                    /// <summary>
                    /// WKID - 20070
                    /// </summary>
                    public static CoordinateSystem Pulkovo1995GKZone10N
                    {
                        get
                        {
                            // N variant: 20060 + 10 = 20070, exactly 60 above plain Zone10's
                            // 20010. The same gap of 60 holds for every plain/N pair below.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(20070);
                            return cs;
                        }
                    }
                    /// <summary>
                    /// WKID - 20011
                    /// </summary>
                    public static CoordinateSystem Pulkovo1995GKZone11
                    {
                        get
                        {
                            // 20000 + 11 = 20011.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(20011);
                            return cs;
                        }
                    }
                    /// <summary>
                    /// WKID - 20071
                    /// </summary>
                    public static CoordinateSystem Pulkovo1995GKZone11N
                    {
                        get
                        {
                            // N variant: 20060 + 11 = 20071, which is 20011 + 60.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(20071);
                            return cs;
                        }
                    }
                    /// <summary>
                    /// WKID - 20012
                    /// </summary>
                    public static CoordinateSystem Pulkovo1995GKZone12
                    {
                        get
                        {
                            // 20000 + 12 = 20012.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(20012);
                            return cs;
                        }
                    }
                    /// <summary>
                    /// WKID - 20072
                    /// </summary>
                    public static CoordinateSystem Pulkovo1995GKZone12N
                    {
                        get
                        {
                            // N variant: 20060 + 12 = 20072, which is 20012 + 60.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(20072);
                            return cs;
                        }
                    }
                    /// <summary>
                    /// WKID - 20013
                    /// </summary>
                    public static CoordinateSystem Pulkovo1995GKZone13
                    {
                        get
                        {
                            // 20000 + 13 = 20013.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(20013);
                            return cs;
                        }
                    }
                    /// <summary>
                    /// WKID - 20073
                    /// </summary>
                    public static CoordinateSystem Pulkovo1995GKZone13N
                    {
                        get
                        {
                            // N variant: 20060 + 13 = 20073, which is 20013 + 60.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(20073);
                            return cs;
                        }
                    }
                    /// <summary>
                    /// WKID - 20014
                    /// </summary>
                    public static CoordinateSystem Pulkovo1995GKZone14
                    {
                        get
                        {
                            // 20000 + 14 = 20014.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(20014);
                            return cs;
                        }
                    }
                    /// <summary>
                    /// WKID - 20074
                    /// </summary>
                    public static CoordinateSystem Pulkovo1995GKZone14N
                    {
                        get
                        {
                            // N variant: 20060 + 14 = 20074, which is 20014 + 60.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(20074);
                            return cs;
                        }
                    }
                    /// <summary>
                    /// WKID - 20015
                    /// </summary>
                    public static CoordinateSystem Pulkovo1995GKZone15
                    {
                        get
                        {
                            // 20000 + 15 = 20015.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(20015);
                            return cs;
                        }
                    }
                    /// <summary>
                    /// WKID - 20075
                    /// </summary>
                    public static CoordinateSystem Pulkovo1995GKZone15N
                    {
                        get
                        {
                            // N variant: 20060 + 15 = 20075, which is 20015 + 60.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(20075);
                            return cs;
                        }
                    }
                    /// <summary>
                    /// WKID - 20016
                    /// </summary>
                    public static CoordinateSystem Pulkovo1995GKZone16
                    {
                        get
                        {
                            // 20000 + 16 = 20016.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(20016);
                            return cs;
                        }
                    }
                    /// <summary>
                    /// WKID - 20076
                    /// </summary>
                    public static CoordinateSystem Pulkovo1995GKZone16N
                    {
                        get
                        {
                            // N variant: 20060 + 16 = 20076, which is 20016 + 60.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(20076);
                            return cs;
                        }
                    }
                    /// <summary>
                    /// WKID - 20017
                    /// </summary>
                    public static CoordinateSystem Pulkovo1995GKZone17
                    {
                        get
                        {
                            // 20000 + 17 = 20017.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(20017);
                            return cs;
                        }
                    }
                    /// <summary>
                    /// WKID - 20077
                    /// </summary>
                    public static CoordinateSystem Pulkovo1995GKZone17N
                    {
                        get
                        {
                            // N variant: 20060 + 17 = 20077, which is 20017 + 60.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(20077);
                            return cs;
                        }
                    }
                    /// <summary>
                    /// WKID - 20018
                    /// </summary>
                    public static CoordinateSystem Pulkovo1995GKZone18
                    {
                        get
                        {
                            // 20000 + 18 = 20018.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(20018);
                            return cs;
                        }
                    }
                    /// <summary>
                    /// WKID - 20078
                    /// </summary>
                    public static CoordinateSystem Pulkovo1995GKZone18N
                    {
                        get
                        {
                            // N variant: 20060 + 18 = 20078, which is 20018 + 60.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(20078);
                            return cs;
                        }
                    }
                    /// <summary>
                    /// WKID - 20019
                    /// </summary>
                    public static CoordinateSystem Pulkovo1995GKZone19
                    {
                        get
                        {
                            // 20000 + 19 = 20019.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(20019);
                            return cs;
                        }
                    }
                    /// <summary>
                    /// WKID - 20079
                    /// </summary>
                    public static CoordinateSystem Pulkovo1995GKZone19N
                    {
                        get
                        {
                            // N variant: 20060 + 19 = 20079, which is 20019 + 60.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(20079);
                            return cs;
                        }
                    }
                    /// <summary>
                    /// WKID - 20002
                    /// </summary>
                    public static CoordinateSystem Pulkovo1995GKZone2
                    {
                        // Zone2 sits between Zone19N and Zone20 only because of string order,
                        // where "2" alone sorts before "20". It has no N twin in this list.
                        get
                        {
                            // 20000 + 2 = 20002. This is the lowest WKID of this family here.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(20002);
                            return cs;
                        }
                    }
                    /// <summary>
                    /// WKID - 20020
                    /// </summary>
                    public static CoordinateSystem Pulkovo1995GKZone20
                    {
                        get
                        {
                            // 20000 + 20 = 20020.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(20020);
                            return cs;
                        }
                    }
                    /// <summary>
                    /// WKID - 20080
                    /// </summary>
                    public static CoordinateSystem Pulkovo1995GKZone20N
                    {
                        get
                        {
                            // N variant: 20060 + 20 = 20080, which is 20020 + 60.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(20080);
                            return cs;
                        }
                    }
                    /// <summary>
                    /// WKID - 20021
                    /// </summary>
                    public static CoordinateSystem Pulkovo1995GKZone21
                    {
                        get
                        {
                            // 20000 + 21 = 20021.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(20021);
                            return cs;
                        }
                    }
                    /// <summary>
                    /// WKID - 20081
                    /// </summary>
                    public static CoordinateSystem Pulkovo1995GKZone21N
                    {
                        get
                        {
                            // N variant: 20060 + 21 = 20081, which is 20021 + 60.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(20081);
                            return cs;
                        }
                    }
                    /// <summary>
                    /// WKID - 20022
                    /// </summary>
                    public static CoordinateSystem Pulkovo1995GKZone22
                    {
                        get
                        {
                            // 20000 + 22 = 20022.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(20022);
                            return cs;
                        }
                    }
                    /// <summary>
                    /// WKID - 20082
                    /// </summary>
                    public static CoordinateSystem Pulkovo1995GKZone22N
                    {
                        get
                        {
                            // N variant: 20060 + 22 = 20082, which is 20022 + 60.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(20082);
                            return cs;
                        }
                    }
                    /// <summary>
                    /// WKID - 20023
                    /// </summary>
                    public static CoordinateSystem Pulkovo1995GKZone23
                    {
                        get
                        {
                            // 20000 + 23 = 20023.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(20023);
                            return cs;
                        }
                    }
                    /// <summary>
                    /// WKID - 20083
                    /// </summary>
                    public static CoordinateSystem Pulkovo1995GKZone23N
                    {
                        get
                        {
                            // N variant: 20060 + 23 = 20083, which is 20023 + 60.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(20083);
                            return cs;
                        }
                    }
                    /// <summary>
                    /// WKID - 20024
                    /// </summary>
                    public static CoordinateSystem Pulkovo1995GKZone24
                    {
                        get
                        {
                            // 20000 + 24 = 20024.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(20024);
                            return cs;
                        }
                    }
                    /// <summary>
                    /// WKID - 20084
                    /// </summary>
                    public static CoordinateSystem Pulkovo1995GKZone24N
                    {
                        get
                        {
                            // N variant: 20060 + 24 = 20084, which is 20024 + 60.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(20084);
                            return cs;
                        }
                    }
                    /// <summary>
                    /// WKID - 20025
                    /// </summary>
                    public static CoordinateSystem Pulkovo1995GKZone25
                    {
                        get
                        {
                            // 20000 + 25 = 20025.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(20025);
                            return cs;
                        }
                    }
                    /// <summary>
                    /// WKID - 20085
                    /// </summary>
                    public static CoordinateSystem Pulkovo1995GKZone25N
                    {
                        get
                        {
                            // N variant: 20060 + 25 = 20085, which is 20025 + 60.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(20085);
                            return cs;
                        }
                    }
                    /// <summary>
                    /// WKID - 20026
                    /// </summary>
                    public static CoordinateSystem Pulkovo1995GKZone26
                    {
                        get
                        {
                            // 20000 + 26 = 20026.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(20026);
                            return cs;
                        }
                    }
                    /// <summary>
                    /// WKID - 20086
                    /// </summary>
                    public static CoordinateSystem Pulkovo1995GKZone26N
                    {
                        get
                        {
                            // N variant: 20060 + 26 = 20086, which is 20026 + 60.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(20086);
                            return cs;
                        }
                    }
                    /// <summary>
                    /// WKID - 20027
                    /// </summary>
                    public static CoordinateSystem Pulkovo1995GKZone27
                    {
                        get
                        {
                            // 20000 + 27 = 20027.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(20027);
                            return cs;
                        }
                    }
                    /// <summary>
                    /// WKID - 20087
                    /// </summary>
                    public static CoordinateSystem Pulkovo1995GKZone27N
                    {
                        get
                        {
                            // N variant: 20060 + 27 = 20087, which is 20027 + 60.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(20087);
                            return cs;
                        }
                    }
                    /// <summary>
                    /// WKID - 20028
                    /// </summary>
                    public static CoordinateSystem Pulkovo1995GKZone28
                    {
                        get
                        {
                            // 20000 + 28 = 20028.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(20028);
                            return cs;
                        }
                    }
                    /// <summary>
                    /// WKID - 20088
                    /// </summary>
                    public static CoordinateSystem Pulkovo1995GKZone28N
                    {
                        get
                        {
                            // N variant: 20060 + 28 = 20088, which is 20028 + 60.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(20088);
                            return cs;
                        }
                    }
                    /// <summary>
                    /// WKID - 20029
                    /// </summary>
                    public static CoordinateSystem Pulkovo1995GKZone29
                    {
                        get
                        {
                            // 20000 + 29 = 20029. This is the highest plain-zone WKID of this
                            // family here.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(20029);
                            return cs;
                        }
                    }
                    /// <summary>
                    /// WKID - 20089
                    /// </summary>
                    public static CoordinateSystem Pulkovo1995GKZone29N
                    {
                        get
                        {
                            // N variant: 20060 + 29 = 20089, which is 20029 + 60. This is the
                            // largest WKID in the file. Like every other getter, it returns the
                            // factory's result directly.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(20089);
                            return cs;
                        }
                    }
                }
            }
        }
    }
}
