/*
 * Supplies ready-made CoordinateSystem values as static read-only properties grouped into nested
 * static classes. Each getter passes one fixed integer to
 * CoordinateSystem.CreateLightWeightInstance and returns the result unchanged. The NAD1983 group's
 * members are marked obsolete and hidden from editor completion, and each message names a
 * replacement under NAD1983Meters. The NAD1983CORS96IntlFeet and NAD1983CORS96Meters groups carry
 * no such marks. No getter stores anything, so there is no shared state and no required call
 * order: each property read makes a fresh call with its own constant.
 */
using System;
using System.Data.SqlTypes;
using System.ComponentModel;
using System.Runtime.Serialization.Formatters;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;
using System.Xml.Schema;
namespace ESRI.ArcGISExplorer.Geometry
{
    public sealed partial class CoordinateSystem : 
        ESRI.ArcGISExplorer.Internal.IDisposableWrapper, 
        System.Xml.Serialization.IXmlSerializable
    {
        public static partial class ProjectedCoordinateSystems
        {
            public static partial class StatePlane
            {
                public static partial class NAD1983
                {
                    /// <summary>
                    /// EditorBrowsableState.Never hides this member from code completion in
                    /// consuming projects, but it still compiles and runs. Obsolete with false
                    /// makes any use a compiler warning rather than an error, so existing callers
                    /// keep building. The replacement named in the message is a plain string the
                    /// compiler never checks, so renaming the target member leaves the message
                    /// pointing at a name that no longer exists.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983Meters.NAD1983StatePlaneNewMexicoCentralFIPS3002Meters instead.", false)]
                    public static CoordinateSystem NAD1983StatePlaneNewMexicoCentralFIPS3002
                    {
                        // The getter has no parameters, does no checks and caches nothing, so
                        // reading the property twice calls CreateLightWeightInstance twice with
                        // the same constant.
                        get
                        {
                            // Within New Mexico the constants are Central 32113, East 32112 and
                            // West 32114. They do not follow the alphabetical order of the
                            // properties, so each constant has to be checked against its own
                            // property rather than inferred from its position.
                            CoordinateSystem theInstance = CoordinateSystem.CreateLightWeightInstance(32113);
                            // The getter keeps no reference to what it returns, so any lifetime
                            // handling the returned object needs is left to whoever read the
                            // property.
                            return theInstance;
                        }
                    }

                    /// <summary>
                    /// East's 32112 is one below Central's 32113. Swapping two of these adjacent
                    /// constants would still compile and would silently return the other zone, so
                    /// edits here need a per-property check.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983Meters.NAD1983StatePlaneNewMexicoEastFIPS3001Meters instead.", false)]
                    public static CoordinateSystem NAD1983StatePlaneNewMexicoEastFIPS3001
                    {
                        get
                        {
                            CoordinateSystem theInstance = CoordinateSystem.CreateLightWeightInstance(32112);
                            return theInstance;
                        }
                    }

                    /// <summary>
                    /// West takes 32114, which completes the New Mexico run 32112 to 32114.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983Meters.NAD1983StatePlaneNewMexicoWestFIPS3003Meters instead.", false)]
                    public static CoordinateSystem NAD1983StatePlaneNewMexicoWestFIPS3003
                    {
                        get
                        {
                            CoordinateSystem theInstance = CoordinateSystem.CreateLightWeightInstance(32114);
                            return theInstance;
                        }
                    }
                    /// <summary>
                    /// The New York constants run East 32115, Central 32116, West 32117 and Long
                    /// Island 32118. The declarations run Central, East, Long Island, West, so the
                    /// numbers and the source order disagree here too.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983Meters.NAD1983StatePlaneNewYorkCentralFIPS3102Meters instead.", false)]
                    public static CoordinateSystem NAD1983StatePlaneNewYorkCentralFIPS3102
                    {
                        get
                        {
                            CoordinateSystem theInstance = CoordinateSystem.CreateLightWeightInstance(32116);
                            return theInstance;
                        }
                    }

                    /// <summary>
                    /// Here Obsolete comes before EditorBrowsable while most neighbours use the
                    /// reverse. Attribute order has no effect on either the warning or the hiding.
                    /// </summary>
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983Meters.NAD1983StatePlaneNewYorkEastFIPS3101Meters instead.", false)]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983StatePlaneNewYorkEastFIPS3101
                    {
                        get
                        {
                            CoordinateSystem theInstance = CoordinateSystem.CreateLightWeightInstance(32115);
                            return theInstance;
                        }
                    }

                    /// <summary>
                    /// The message names NAD1983StatePlaneNewYorkLongIslFIPS3104Meters, which is
                    /// shortened to LongIsl, while this property spells out LongIsland. Appending
                    /// Meters to this name and searching will therefore not find the replacement.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983Meters.NAD1983StatePlaneNewYorkLongIslFIPS3104Meters instead.", false)]
                    public static CoordinateSystem NAD1983StatePlaneNewYorkLongIslandFIPS3104
                    {
                        get
                        {
                            CoordinateSystem theInstance = CoordinateSystem.CreateLightWeightInstance(32118);
                            return theInstance;
                        }
                    }

                    /// <summary>
                    /// West uses 32117, between Central's 32116 and Long Island's 32118.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983Meters.NAD1983StatePlaneNewYorkWestFIPS3103Meters instead.", false)]
                    public static CoordinateSystem NAD1983StatePlaneNewYorkWestFIPS3103
                    {
                        get
                        {
                            CoordinateSystem theInstance = CoordinateSystem.CreateLightWeightInstance(32117);
                            return theInstance;
                        }
                    }
                    /// <summary>
                    /// North Carolina has a single zone here and takes 32119, the next value after
                    /// New York Long Island's 32118.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983Meters.NAD1983StatePlaneNorthCarolinaFIPS3200Meters instead.", false)]
                    public static CoordinateSystem NAD1983StatePlaneNorthCarolinaFIPS3200
                    {
                        get
                        {
                            CoordinateSystem theInstance = CoordinateSystem.CreateLightWeightInstance(32119);
                            return theInstance;
                        }
                    }
                    /// <summary>
                    /// The message abbreviates the replacement to NorthDakotaN while this property
                    /// says NorthDakotaNorth, so the old and new names differ by more than the
                    /// Meters suffix. The constant is 32120.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983Meters.NAD1983StatePlaneNorthDakotaNFIPS3301Meters instead.", false)]
                    public static CoordinateSystem NAD1983StatePlaneNorthDakotaNorthFIPS3301
                    {
                        get
                        {
                            CoordinateSystem theInstance = CoordinateSystem.CreateLightWeightInstance(32120);
                            return theInstance;
                        }
                    }
                    /// <summary>
                    /// South is 32121, one above North's 32120.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983Meters.NAD1983StatePlaneNorthDakotaSFIPS3302Meters instead.", false)]
                    public static CoordinateSystem NAD1983StatePlaneNorthDakotaSouthFIPS3302
                    {
                        get
                        {
                            CoordinateSystem theInstance = CoordinateSystem.CreateLightWeightInstance(32121);
                            return theInstance;
                        }
                    }
                    /// <summary>
                    /// Ohio North returns 32122. It pairs with Ohio South's 32123, matching the
                    /// north-then-south order of the declarations.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983Meters.NAD1983StatePlaneOhioNorthFIPS3401Meters instead.", false)]
                    public static CoordinateSystem NAD1983StatePlaneOhioNorthFIPS3401
                    {
                        get
                        {
                            CoordinateSystem theInstance = CoordinateSystem.CreateLightWeightInstance(32122);
                            return theInstance;
                        }
                    }
                    /// <summary>
                    /// 32123 here is one above Ohio North, so the two Ohio getters differ only in
                    /// the last digit of the constant.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983Meters.NAD1983StatePlaneOhioSouthFIPS3402Meters instead.", false)]
                    public static CoordinateSystem NAD1983StatePlaneOhioSouthFIPS3402
                    {
                        get
                        {
                            CoordinateSystem theInstance = CoordinateSystem.CreateLightWeightInstance(32123);
                            return theInstance;
                        }
                    }
                    /// <summary>
                    /// Oklahoma North returns 32124, and Oklahoma South follows with 32125.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983Meters.NAD1983StatePlaneOklahomaNorthFIPS3501Meters instead.", false)]
                    public static CoordinateSystem NAD1983StatePlaneOklahomaNorthFIPS3501
                    {
                        get
                        {
                            CoordinateSystem theInstance = CoordinateSystem.CreateLightWeightInstance(32124);
                            return theInstance;
                        }
                    }
                    /// <summary>
                    /// 32125 completes the Oklahoma pair begun at 32124.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983Meters.NAD1983StatePlaneOklahomaSouthFIPS3502Meters instead.", false)]
                    public static CoordinateSystem NAD1983StatePlaneOklahomaSouthFIPS3502
                    {
                        get
                        {
                            CoordinateSystem theInstance = CoordinateSystem.CreateLightWeightInstance(32125);
                            return theInstance;
                        }
                    }
                    /// <summary>
                    /// Oregon North returns 32126. The CORS96 international-feet Oregon North below
                    /// uses 102378, so the same zone name maps to different constants in different
                    /// groups.
                    /// </summary>
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983Meters.NAD1983StatePlaneOregonNorthFIPS3601Meters instead.", false)]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983StatePlaneOregonNorthFIPS3601
                    {
                        get
                        {
                            CoordinateSystem theInstance = CoordinateSystem.CreateLightWeightInstance(32126);
                            return theInstance;
                        }
                    }

                    /// <summary>
                    /// Oregon South returns 32127, which is unrelated to the 102379 used by the
                    /// international-feet Oregon South further down.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983Meters.NAD1983StatePlaneOregonSouthFIPS3602Meters instead.", false)]
                    public static CoordinateSystem NAD1983StatePlaneOregonSouthFIPS3602
                    {
                        get
                        {
                            CoordinateSystem theInstance = CoordinateSystem.CreateLightWeightInstance(32127);
                            return theInstance;
                        }
                    }
                    /// <summary>
                    /// Pennsylvania North returns 32128, and Pennsylvania South follows at 32129.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983Meters.NAD1983StatePlanePennsylvaniaNorthFIPS3701Meters instead.", false)]
                    public static CoordinateSystem NAD1983StatePlanePennsylvaniaNorthFIPS3701
                    {
                        get
                        {
                            CoordinateSystem theInstance = CoordinateSystem.CreateLightWeightInstance(32128);
                            return theInstance;
                        }
                    }
                    /// <summary>
                    /// 32129 is the last value before Rhode Island's 32130.
                    /// </summary>
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983Meters.NAD1983StatePlanePennsylvaniaSouthFIPS3702Meters instead.", false)]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983StatePlanePennsylvaniaSouthFIPS3702
                    {
                        get
                        {
                            CoordinateSystem theInstance = CoordinateSystem.CreateLightWeightInstance(32129);
                            return theInstance;
                        }
                    }

                    /// <summary>
                    /// 32161 sits well above the 32112 to 32158 span used by the rest of this
                    /// group. The member appears here because of its alphabetical position, not its
                    /// number. The message shortens the replacement to PuertoRicoVirginIsl, unlike
                    /// this property's VirginIslands.
                    /// </summary>
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983Meters.NAD1983StatePlanePuertoRicoVirginIslFIPS5200Meters instead.", false)]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983StatePlanePuertoRicoVirginIslandsFIPS5200
                    {
                        get
                        {
                            CoordinateSystem theInstance = CoordinateSystem.CreateLightWeightInstance(32161);
                            return theInstance;
                        }
                    }

                    /// <summary>
                    /// Rhode Island returns 32130. The next constant in the group, South Carolina's
                    /// 32133, is three higher, so 32131 and 32132 are not referenced by any
                    /// property here.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983Meters.NAD1983StatePlaneRhodeIslandFIPS3800Meters instead.", false)]
                    public static CoordinateSystem NAD1983StatePlaneRhodeIslandFIPS3800
                    {
                        get
                        {
                            CoordinateSystem theInstance = CoordinateSystem.CreateLightWeightInstance(32130);
                            return theInstance;
                        }
                    }

                    /// <summary>
                    /// South Carolina returns 32133. It is a single-zone entry like North Carolina,
                    /// Rhode Island and Tennessee.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983Meters.NAD1983StatePlaneSouthCarolinaFIPS3900Meters instead.", false)]
                    public static CoordinateSystem NAD1983StatePlaneSouthCarolinaFIPS3900
                    {
                        get
                        {
                            CoordinateSystem theInstance = CoordinateSystem.CreateLightWeightInstance(32133);
                            return theInstance;
                        }
                    }

                    /// <summary>
                    /// The message uses the abbreviation SouthDakotaN for the replacement, while
                    /// this property spells out SouthDakotaNorth. The constant is 32134.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983Meters.NAD1983StatePlaneSouthDakotaNFIPS4001Meters instead.", false)]
                    public static CoordinateSystem NAD1983StatePlaneSouthDakotaNorthFIPS4001
                    {
                        get
                        {
                            CoordinateSystem theInstance = CoordinateSystem.CreateLightWeightInstance(32134);
                            return theInstance;
                        }
                    }

                    /// <summary>
                    /// South Dakota South returns 32135, one above the north zone.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983Meters.NAD1983StatePlaneSouthDakotaSFIPS4002Meters instead.", false)]
                    public static CoordinateSystem NAD1983StatePlaneSouthDakotaSouthFIPS4002
                    {
                        get
                        {
                            CoordinateSystem theInstance = CoordinateSystem.CreateLightWeightInstance(32135);
                            return theInstance;
                        }
                    }
                    /// <summary>
                    /// Tennessee returns 32136, directly after South Dakota South's 32135.
                    /// </summary>
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983Meters.NAD1983StatePlaneTennesseeFIPS4100Meters instead.", false)]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983StatePlaneTennesseeFIPS4100
                    {
                        get
                        {
                            CoordinateSystem theInstance = CoordinateSystem.CreateLightWeightInstance(32136);
                            return theInstance;
                        }
                    }
                    /// <summary>
                    /// The Texas constants run North 32137, North Central 32138, Central 32139,
                    /// South Central 32140 and South 32141, from north to south. The declarations
                    /// instead run Central, North Central, North, South Central, South, so the
                    /// numbers and the source order diverge.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983Meters.NAD1983StatePlaneTexasCentralFIPS4203Meters instead.", false)]
                    public static CoordinateSystem NAD1983StatePlaneTexasCentralFIPS4203
                    {
                        get
                        {
                            CoordinateSystem theInstance = CoordinateSystem.CreateLightWeightInstance(32139);
                            return theInstance;
                        }
                    }
                    /// <summary>
                    /// North Central returns 32138. The message names the replacement
                    /// TexasNCentral, abbreviated unlike this property's TexasNorthCentral.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983Meters.NAD1983StatePlaneTexasNCentralFIPS4202Meters instead.", false)]
                    public static CoordinateSystem NAD1983StatePlaneTexasNorthCentralFIPS4202
                    {
                        get
                        {
                            CoordinateSystem theInstance = CoordinateSystem.CreateLightWeightInstance(32138);
                            return theInstance;
                        }
                    }
                    /// <summary>
                    /// Texas North takes 32137, the lowest of the five Texas constants, even though
                    /// it is declared third.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983Meters.NAD1983StatePlaneTexasNorthFIPS4201Meters instead.", false)]
                    public static CoordinateSystem NAD1983StatePlaneTexasNorthFIPS4201
                    {
                        get
                        {
                            CoordinateSystem theInstance = CoordinateSystem.CreateLightWeightInstance(32137);
                            return theInstance;
                        }
                    }
                    /// <summary>
                    /// South Central returns 32140. The replacement name in the message shortens it
                    /// to TexasSCentral.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983Meters.NAD1983StatePlaneTexasSCentralFIPS4204Meters instead.", false)]
                    public static CoordinateSystem NAD1983StatePlaneTexasSouthCentralFIPS4204
                    {
                        get
                        {
                            CoordinateSystem theInstance = CoordinateSystem.CreateLightWeightInstance(32140);
                            return theInstance;
                        }
                    }

                    /// <summary>
                    /// Texas South returns 32141, the highest of the Texas run.
                    /// </summary>
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983Meters.NAD1983StatePlaneTexasSouthFIPS4205Meters instead.", false)]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983StatePlaneTexasSouthFIPS4205
                    {
                        get
                        {
                            CoordinateSystem theInstance = CoordinateSystem.CreateLightWeightInstance(32141);
                            return theInstance;
                        }
                    }
                    /// <summary>
                    /// The Utah constants run North 32142, Central 32143 and South 32144, while
                    /// Central is declared first here.
                    /// </summary>
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983Meters.NAD1983StatePlaneUtahCentralFIPS4302Meters instead.", false)]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983StatePlaneUtahCentralFIPS4302
                    {
                        get
                        {
                            CoordinateSystem theInstance = CoordinateSystem.CreateLightWeightInstance(32143);
                            return theInstance;
                        }
                    }
                    /// <summary>
                    /// Utah North takes 32142, one below Central.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983Meters.NAD1983StatePlaneUtahNorthFIPS4301Meters instead.", false)]
                    public static CoordinateSystem NAD1983StatePlaneUtahNorthFIPS4301
                    {
                        get
                        {
                            CoordinateSystem theInstance = CoordinateSystem.CreateLightWeightInstance(32142);
                            return theInstance;
                        }
                    }
                    /// <summary>
                    /// Utah South takes 32144, one above Central.
                    /// </summary>
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983Meters.NAD1983StatePlaneUtahSouthFIPS4303Meters instead.", false)]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983StatePlaneUtahSouthFIPS4303
                    {
                        get
                        {
                            CoordinateSystem theInstance = CoordinateSystem.CreateLightWeightInstance(32144);
                            return theInstance;
                        }
                    }

                    /// <summary>
                    /// Vermont returns 32145, a single value between Utah South's 32144 and
                    /// Virginia North's 32146.
                    /// </summary>
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983Meters.NAD1983StatePlaneVermontFIPS4400Meters instead.", false)]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983StatePlaneVermontFIPS4400
                    {
                        get
                        {
                            CoordinateSystem theInstance = CoordinateSystem.CreateLightWeightInstance(32145);
                            return theInstance;
                        }
                    }
                    /// <summary>
                    /// Virginia North returns 32146, and Virginia South follows at 32147.
                    /// </summary>
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983Meters.NAD1983StatePlaneVirginiaNorthFIPS4501Meters instead.", false)]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983StatePlaneVirginiaNorthFIPS4501
                    {
                        get
                        {
                            CoordinateSystem theInstance = CoordinateSystem.CreateLightWeightInstance(32146);
                            return theInstance;
                        }
                    }
                    /// <summary>
                    /// 32147 closes the Virginia pair.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983Meters.NAD1983StatePlaneVirginiaSouthFIPS4502Meters instead.", false)]
                    public static CoordinateSystem NAD1983StatePlaneVirginiaSouthFIPS4502
                    {
                        get
                        {
                            CoordinateSystem theInstance = CoordinateSystem.CreateLightWeightInstance(32147);
                            return theInstance;
                        }
                    }
                    /// <summary>
                    /// Washington North returns 32148, and Washington South follows at 32149.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983Meters.NAD1983StatePlaneWashingtonNorthFIPS4601Meters instead.", false)]
                    public static CoordinateSystem NAD1983StatePlaneWashingtonNorthFIPS4601
                    {
                        get
                        {
                            CoordinateSystem theInstance = CoordinateSystem.CreateLightWeightInstance(32148);
                            return theInstance;
                        }
                    }
                    /// <summary>
                    /// 32149 closes the Washington pair.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983Meters.NAD1983StatePlaneWashingtonSouthFIPS4602Meters instead.", false)]
                    public static CoordinateSystem NAD1983StatePlaneWashingtonSouthFIPS4602
                    {
                        get
                        {
                            CoordinateSystem theInstance = CoordinateSystem.CreateLightWeightInstance(32149);
                            return theInstance;
                        }
                    }
                    /// <summary>
                    /// West Virginia North returns 32150. The message abbreviates the replacement
                    /// as WestVirginiaN.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983Meters.NAD1983StatePlaneWestVirginiaNFIPS4701Meters instead.", false)]
                    public static CoordinateSystem NAD1983StatePlaneWestVirginiaNorthFIPS4701
                    {
                        get
                        {
                            CoordinateSystem theInstance = CoordinateSystem.CreateLightWeightInstance(32150);
                            return theInstance;
                        }
                    }

                    /// <summary>
                    /// West Virginia South returns 32151, and its message shortens the name to
                    /// WestVirginiaS.
                    /// </summary>
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983Meters.NAD1983StatePlaneWestVirginiaSFIPS4702Meters instead.", false)]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983StatePlaneWestVirginiaSouthFIPS4702
                    {
                        get
                        {
                            CoordinateSystem theInstance = CoordinateSystem.CreateLightWeightInstance(32151);
                            return theInstance;
                        }
                    }
                    /// <summary>
                    /// The Wisconsin constants run North 32152, Central 32153 and South 32154,
                    /// while Central is declared first.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983Meters.NAD1983StatePlaneWisconsinCentralFIPS4802Meters instead.", false)]
                    public static CoordinateSystem NAD1983StatePlaneWisconsinCentralFIPS4802
                    {
                        get
                        {
                            CoordinateSystem theInstance = CoordinateSystem.CreateLightWeightInstance(32153);
                            return theInstance;
                        }
                    }
                    /// <summary>
                    /// Wisconsin North takes 32152, the lowest of the three.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983Meters.NAD1983StatePlaneWisconsinNorthFIPS4801Meters instead.", false)]
                    public static CoordinateSystem NAD1983StatePlaneWisconsinNorthFIPS4801
                    {
                        get
                        {
                            CoordinateSystem theInstance = CoordinateSystem.CreateLightWeightInstance(32152);
                            return theInstance;
                        }
                    }

                    /// <summary>
                    /// Wisconsin South takes 32154, the highest of the three.
                    /// </summary>
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983Meters.NAD1983StatePlaneWisconsinSouthFIPS4803Meters instead.", false)]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983StatePlaneWisconsinSouthFIPS4803
                    {
                        get
                        {
                            CoordinateSystem theInstance = CoordinateSystem.CreateLightWeightInstance(32154);
                            return theInstance;
                        }
                    }
                    /// <summary>
                    /// The Wyoming constants run East 32155, East Central 32156, West Central 32157
                    /// and West 32158. This property returns 32156, and its message names the
                    /// replacement WyomingECentral.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983Meters.NAD1983StatePlaneWyomingECentralFIPS4902Meters instead.", false)]
                    public static CoordinateSystem NAD1983StatePlaneWyomingEastCentralFIPS4902
                    {
                        get
                        {
                            CoordinateSystem theInstance = CoordinateSystem.CreateLightWeightInstance(32156);
                            return theInstance;
                        }
                    }

                    /// <summary>
                    /// Wyoming East takes 32155 even though it is declared after East Central.
                    /// </summary>
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983Meters.NAD1983StatePlaneWyomingEastFIPS4901Meters instead.", false)]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983StatePlaneWyomingEastFIPS4901
                    {
                        get
                        {
                            CoordinateSystem theInstance = CoordinateSystem.CreateLightWeightInstance(32155);
                            return theInstance;
                        }
                    }

                    /// <summary>
                    /// West Central returns 32157. The message shortens the replacement to
                    /// WyomingWCentral.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983Meters.NAD1983StatePlaneWyomingWCentralFIPS4903Meters instead.", false)]
                    public static CoordinateSystem NAD1983StatePlaneWyomingWestCentralFIPS4903
                    {
                        get
                        {
                            CoordinateSystem theInstance = CoordinateSystem.CreateLightWeightInstance(32157);
                            return theInstance;
                        }
                    }

                    /// <summary>
                    /// Wyoming West returns 32158, the highest constant in this group after Puerto
                    /// Rico's 32161.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983Meters.NAD1983StatePlaneWyomingWestFIPS4904Meters instead.", false)]
                    public static CoordinateSystem NAD1983StatePlaneWyomingWestFIPS4904
                    {
                        get
                        {
                            CoordinateSystem theInstance = CoordinateSystem.CreateLightWeightInstance(32158);
                            return theInstance;
                        }
                    }
                }

                /// <summary>
                /// Unlike the NAD1983 group, these properties carry neither Obsolete nor
                /// EditorBrowsable, so they show up in completion and compile without warnings.
                /// Their name endings vary between IntlFt, IntlFeet and IFt, so callers must match
                /// each spelling exactly.
                /// </summary>
                public static class NAD1983CORS96IntlFeet
                {
                    /// <summary>
                    /// The Arizona constants run East 103225, Central 103226 and West 103227, while
                    /// Central is declared first.
                    /// </summary>
                    public static CoordinateSystem NAD1983CORS96StatePlaneArizonaCentralFIPS0202IntlFt
                    {
                        get
                        {
                            CoordinateSystem theInstance = CoordinateSystem.CreateLightWeightInstance(103226);
                            return theInstance;
                        }
                    }

                    /// <summary>
                    /// Arizona East returns 103225, one below Central.
                    /// </summary>
                    public static CoordinateSystem NAD1983CORS96StatePlaneArizonaEastFIPS0201IntlFeet
                    {
                        get
                        {

                            CoordinateSystem theInstance = CoordinateSystem.CreateLightWeightInstance(103225);
                            return theInstance;
                        }
                    }

                    /// <summary>
                    /// Arizona West returns 103227, one above Central.
                    /// </summary>
                    public static CoordinateSystem NAD1983CORS96StatePlaneArizonaWestFIPS0203IntlFeet
                    {
                        get
                        {
                            CoordinateSystem theInstance = CoordinateSystem.CreateLightWeightInstance(103227);
                            return theInstance;
                        }
                    }

                    /// <summary>
                    /// This name ends in IFt, unlike the IntlFt of its Michigan siblings. The
                    /// Michigan constants run North 103384, Central 103385 and South 103386.
                    /// </summary>
                    public static CoordinateSystem NAD1983CORS96StatePlaneMichiganCentralFIPS2112IFt
                    {
                        get
                        {
                            CoordinateSystem theInstance = CoordinateSystem.CreateLightWeightInstance(103385);
                            return theInstance;
                        }
                    }

                    /// <summary>
                    /// Michigan North takes 103384 even though it is declared after Central.
                    /// </summary>
                    public static CoordinateSystem NAD1983CORS96StatePlaneMichiganNorthFIPS2111IntlFt
                    {
                        get
                        {
                            CoordinateSystem theInstance = CoordinateSystem.CreateLightWeightInstance(103384);
                            return theInstance;
                        }
                    }

                    /// <summary>
                    /// Michigan South takes 103386, the top of the Michigan run.
                    /// </summary>
                    public static CoordinateSystem NAD1983CORS96StatePlaneMichiganSouthFIPS2113IntlFt
                    {
                        get
                        {
                            CoordinateSystem theInstance = CoordinateSystem.CreateLightWeightInstance(103386);
                            return theInstance;
                        }
                    }

                    /// <summary>
                    /// Montana has one entry, 103473, unrelated to the Michigan values above it.
                    /// </summary>
                    public static CoordinateSystem NAD1983CORS96StatePlaneMontanaFIPS2500IntlFeet
                    {
                        get
                        {
                            CoordinateSystem theInstance = CoordinateSystem.CreateLightWeightInstance(103473);
                            return theInstance;
                        }
                    }

                    /// <summary>
                    /// North Dakota North returns 103504, whereas the obsolete NAD1983 North Dakota
                    /// North uses 32120. The groups are not interchangeable by zone name.
                    /// </summary>
                    public static CoordinateSystem NAD1983CORS96StatePlaneNorthDakotaNFIPS3301IntlFt
                    {
                        get
                        {
                            CoordinateSystem theInstance = CoordinateSystem.CreateLightWeightInstance(103504);
                            return theInstance;
                        }
                    }

                    /// <summary>
                    /// North Dakota South returns 103505, one above the north zone.
                    /// </summary>
                    public static CoordinateSystem NAD1983CORS96StatePlaneNorthDakotaSFIPS3302IntlFt
                    {
                        get
                        {
                            CoordinateSystem theInstance = CoordinateSystem.CreateLightWeightInstance(103505);
                            return theInstance;
                        }
                    }

                    /// <summary>
                    /// 102378 falls outside the 103xxx range most of this group uses, so a constant
                    /// here cannot be inferred from its neighbours.
                    /// </summary>
                    public static CoordinateSystem NAD1983CORS96StatePlaneOregonNorthFIPS3601IntlFeet
                    {
                        get
                        {
                            CoordinateSystem theInstance = CoordinateSystem.CreateLightWeightInstance(102378);
                            return theInstance;
                        }
                    }

                    /// <summary>
                    /// Oregon South returns 102379, paired with North's 102378.
                    /// </summary>
                    public static CoordinateSystem NAD1983CORS96StatePlaneOregonSouthFIPS3602IntlFeet
                    {
                        get
                        {
                            CoordinateSystem theInstance = CoordinateSystem.CreateLightWeightInstance(102379);
                            return theInstance;
                        }
                    }

                    /// <summary>
                    /// South Carolina returns 103521 as its single entry.
                    /// </summary>
                    public static CoordinateSystem NAD1983CORS96StatePlaneSouthCarolinaFIPS3900IntlFt
                    {
                        get
                        {
                            CoordinateSystem theInstance = CoordinateSystem.CreateLightWeightInstance(103521);
                            return theInstance;
                        }
                    }

                    /// <summary>
                    /// The Utah constants here run North 103552, Central 103553 and South 103554,
                    /// the same north, central, south order as the NAD1983 Utah values 32142 to
                    /// 32144.
                    /// </summary>
                    public static CoordinateSystem NAD1983CORS96StatePlaneUtahCentralFIPS4302IntlFeet
                    {
                        get
                        {
                            CoordinateSystem theInstance = CoordinateSystem.CreateLightWeightInstance(103553);
                            return theInstance;
                        }
                    }

                    /// <summary>
                    /// Utah North takes 103552, one below Central.
                    /// </summary>
                    public static CoordinateSystem NAD1983CORS96StatePlaneUtahNorthFIPS4301IntlFeet
                    {
                        get
                        {
                            CoordinateSystem theInstance = CoordinateSystem.CreateLightWeightInstance(103552);
                            return theInstance;
                        }
                    }

                    /// <summary>
                    /// Utah South takes 103554, the last constant in this group.
                    /// </summary>
                    public static CoordinateSystem NAD1983CORS96StatePlaneUtahSouthFIPS4303IntlFeet
                    {
                        get
                        {
                            CoordinateSystem theInstance = CoordinateSystem.CreateLightWeightInstance(103554);
                            return theInstance;
                        }
                    }
                }

                public static partial class NAD1983CORS96Meters
                {
                    /// <summary>
                    /// The Maine 2000 entries sit in this class although their names lack
                    /// StatePlane. Their constants run East 103372, Central 103373 and West 103374.
                    /// </summary>
                    public static CoordinateSystem NAD1983CORS96Maine2000CentralZoneMeters
                    {
                        get
                        {
                            CoordinateSystem theInstance = CoordinateSystem.CreateLightWeightInstance(103373);
                            return theInstance;
                        }
                    }

                    /// <summary>
                    /// Maine East returns 103372, the lowest of the three Maine zones.
                    /// </summary>
                    public static CoordinateSystem NAD1983CORS96Maine2000EastZoneMeters
                    {
                        get
                        {
                            CoordinateSystem theInstance = CoordinateSystem.CreateLightWeightInstance(103372);
                            return theInstance;
                        }
                    }

                    /// <summary>
                    /// Maine West returns 103374, one above Central.
                    /// </summary>
                    public static CoordinateSystem NAD1983CORS96Maine2000WestZoneMeters
                    {
                        get
                        {
                            CoordinateSystem theInstance = CoordinateSystem.CreateLightWeightInstance(103374);
                            return theInstance;
                        }
                    }


                    /// <summary>
                    /// Alabama East returns 103220, and Alabama West follows at 103221.
                    /// </summary>
                    public static CoordinateSystem NAD1983CORS96StatePlaneAlabamaEastFIPS0101Meters
                    {
                        get
                        {
                            CoordinateSystem theInstance = CoordinateSystem.CreateLightWeightInstance(103220);
                            return theInstance;
                        }
                    }

                    /// <summary>
                    /// 103221 closes the Alabama pair.
                    /// </summary>
                    public static CoordinateSystem NAD1983CORS96StatePlaneAlabamaWestFIPS0102Meters
                    {
                        get
                        {
                            CoordinateSystem theInstance = CoordinateSystem.CreateLightWeightInstance(103221);
                            return theInstance;
                        }
                    }

                    /// <summary>
                    /// For the Alaska zones shown, zone n maps to 102365 plus n. For example, zone
                    /// 10 gives 102375 and zone 1 gives 102366. Zone 10 is declared before zone 1
                    /// because the names sort as text, not as numbers.
                    /// </summary>
                    public static CoordinateSystem NAD1983CORS96StatePlaneAlaska10FIPS5010Meters
                    {
                        get
                        {
                            CoordinateSystem theInstance = CoordinateSystem.CreateLightWeightInstance(102375);
                            return theInstance;
                        }
                    }

                    /// <summary>
                    /// Zone 1 gives 102365 plus 1, which is 102366.
                    /// </summary>
                    public static CoordinateSystem NAD1983CORS96StatePlaneAlaska1FIPS5001Meters
                    {
                        get
                        {
                            CoordinateSystem theInstance = CoordinateSystem.CreateLightWeightInstance(102366);
                            return theInstance;
                        }
                    }

                    /// <summary>
                    /// Zone 2 gives 102365 plus 2, which is 102367.
                    /// </summary>
                    public static CoordinateSystem NAD1983CORS96StatePlaneAlaska2FIPS5002Meters
                    {
                        get
                        {
                            CoordinateSystem theInstance = CoordinateSystem.CreateLightWeightInstance(102367);
                            return theInstance;
                        }
                    }

                    /// <summary>
                    /// Zone 3 gives 102368 by the same zone-plus-102365 rule.
                    /// </summary>
                    public static CoordinateSystem NAD1983CORS96StatePlaneAlaska3FIPS5003Meters
                    {
                        get
                        {
                            CoordinateSystem theInstance = CoordinateSystem.CreateLightWeightInstance(102368);
                            return theInstance;
                        }
                    }

                    /// <summary>
                    /// Zone 4 gives 102369.
                    /// </summary>
                    public static CoordinateSystem NAD1983CORS96StatePlaneAlaska4FIPS5004Meters
                    {
                        get
                        {
                            CoordinateSystem theInstance = CoordinateSystem.CreateLightWeightInstance(102369);
                            return theInstance;
                        }
                    }

                    /// <summary>
                    /// Zone 5 gives 102370. There are no zones 6 to 9 in this class, so 102371 to
                    /// 102374 are not referenced here.
                    /// </summary>
                    public static CoordinateSystem NAD1983CORS96StatePlaneAlaska5FIPS5005Meters
                    {
                        get
                        {
                            CoordinateSystem theInstance = CoordinateSystem.CreateLightWeightInstance(102370);
                            return theInstance;
                        }
                    }

                }
            }
        }
    }
}
