/*
 * Exposes Wisconsin county coordinate systems as static read-only properties nested under
 * CoordinateSystem.ProjectedCoordinateSystems.CountySystems.WisconsinCRS. Each property passes one
 * integer code to CreateLightWeightInstance and returns what that call produces. No state is held
 * here, so every read makes a fresh call, and caching, validation and failure behaviour all belong
 * to CreateLightWeightInstance. Every property is marked Obsolete and hidden from the editor,
 * steering callers to the Meters or USFeet nested classes. Where a county has both units, its
 * meters getter uses 1033xx and its feet getter 1034xx with the same last two digits.
 */
namespace ESRI.ArcGISExplorer.Geometry
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Resources;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    using ESRI.ArcGISExplorer;
    using ESRI.ArcGISExplorer.Internal;

    public sealed partial class CoordinateSystem : IDisposableWrapper, IXmlSerializable
    {
        public static partial class ProjectedCoordinateSystems
        {
            public static partial class CountySystems
            {
                public static partial class WisconsinCRS
                {
                    /// <summary>
                    /// The Obsolete attribute has no error flag, so existing callers still compile
                    /// but get a warning. EditorBrowsableState.Never hides the member from
                    /// IntelliSense while leaving it callable. The message names a USFeet member
                    /// that capitalises Feet, unlike this property's USfeet spelling, so a rename
                    /// to the new member needs that change as well.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never), Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.WisconsinCRS.USFeet.NAD1983HARNWisconsinCRSAdamsUSFeet instead.")]
                    public static CoordinateSystem NAD1983HARNWisconsinCRSAdamsUSfeet
                    {
                        // Only a getter is declared, so the property is read-only. Each read runs
                        // this body again instead of returning a stored value.
                        get
                        {
                            // 103400 is the lowest feet code in this class. The counties after it
                            // count up alphabetically: Ashland is 103401 and Barron is 103402.
                            return CreateLightWeightInstance(103400);
                        }
                    }

                    /// <summary>
                    /// This Meters-style message names only the destination class, not a member.
                    /// The feet messages name the exact replacement member. Swapping the order of
                    /// the two attributes has no effect.
                    /// </summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.CountySystems.WisconsinCRS.Meters."), EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983HARNWisconsinCRSAshlandMeters
                    {
                        // Nothing is cached in this class, so two reads pass the same code to
                        // CreateLightWeightInstance twice. Whether both reads yield the same
                        // object depends on that method.
                        get
                        {
                            // Ashland meters uses 103301, and its feet twin below uses 103401. The
                            // suffix 01 is shared; only the hundreds digit moves from 3 to 4.
                            return CreateLightWeightInstance(103301);
                        }
                    }

                    /// <summary>
                    /// This is the feet counterpart of the Ashland meters property above. The two
                    /// differ only in the integer passed and in which nested class the Obsolete
                    /// message points to.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never), Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.WisconsinCRS.USFeet.NAD1983HARNWisconsinCRSAshlandUSFeet instead.")]
                    public static CoordinateSystem NAD1983HARNWisconsinCRSAshlandUSfeet
                    {
                        get
                        {
                            // With no try or catch here, any exception thrown by
                            // CreateLightWeightInstance for this code reaches the caller
                            // unchanged.
                            return CreateLightWeightInstance(103401);
                        }
                    }

                    /// <summary>
                    /// Barron is the third county counting from Adams at suffix 00, so both of its
                    /// codes end in 02.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never), Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.CountySystems.WisconsinCRS.Meters.")]
                    public static CoordinateSystem NAD1983HARNWisconsinCRSBarronMeters
                    {
                        get
                        {
                            // 103302 is the meters code, and adding 100 gives Barron's feet code
                            // 103402 below.
                            return CreateLightWeightInstance(103302);
                        }
                    }

                    /// <summary>
                    /// The attribute order is reversed compared with the Barron meters property,
                    /// but C# applies attributes the same way regardless of order.
                    /// </summary>
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.WisconsinCRS.USFeet.NAD1983HARNWisconsinCRSBarronUSFeet instead."), EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983HARNWisconsinCRSBarronUSfeet
                    {
                        get
                        {
                            // This must stay 100 above the Barron meters code 103302. If only one
                            // of the pair is edited, the two units stop referring to the same
                            // county.
                            return CreateLightWeightInstance(103402);
                        }
                    }

                    /// <summary>
                    /// Bayfield takes suffix 03, the next value after Barron's 02.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never), Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.CountySystems.WisconsinCRS.Meters.")]
                    public static CoordinateSystem NAD1983HARNWisconsinCRSBayfieldMeters
                    {
                        get
                        {
                            // Bayfield meters, 103303. The value is a plain int literal, so
                            // nothing checks it against a list at compile time.
                            return CreateLightWeightInstance(103303);
                        }
                    }

                    [EditorBrowsable(EditorBrowsableState.Never), Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.WisconsinCRS.USFeet.NAD1983HARNWisconsinCRSBayfieldUSFeet instead.")]
                    public static CoordinateSystem NAD1983HARNWisconsinCRSBayfieldUSfeet
                    {
                        get
                        {
                            // Bayfield feet, 103403. It keeps the same suffix 03 as the meters
                            // code above.
                            return CreateLightWeightInstance(103403);
                        }
                    }

                    /// <summary>
                    /// Brown is fifth alphabetically, so it takes suffix 04 in both units.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never), Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.CountySystems.WisconsinCRS.Meters.")]
                    public static CoordinateSystem NAD1983HARNWisconsinCRSBrownMeters
                    {
                        get
                        {
                            // Brown meters is 103304; 103304 + 100 = 103404, the feet code below.
                            return CreateLightWeightInstance(103304);
                        }
                    }

                    [EditorBrowsable(EditorBrowsableState.Never), Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.WisconsinCRS.USFeet.NAD1983HARNWisconsinCRSBrownUSFeet instead.")]
                    public static CoordinateSystem NAD1983HARNWisconsinCRSBrownUSfeet
                    {
                        get
                        {
                            // Brown feet, 103404. Because this getter takes no arguments, there is
                            // no input to validate; the only variable is the fixed code.
                            return CreateLightWeightInstance(103404);
                        }
                    }

                    /// <summary>
                    /// Buffalo takes suffix 05. This meters property is obsolete and points to the
                    /// Meters nested class.
                    /// </summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.CountySystems.WisconsinCRS.Meters."), EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983HARNWisconsinCRSBuffaloMeters
                    {
                        get
                        {
                            // Buffalo meters, 103305. It is evaluated only when the property is
                            // read, not when the class loads, because the call sits inside a
                            // getter rather than a static field initialiser.
                            return CreateLightWeightInstance(103305);
                        }
                    }

                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.WisconsinCRS.USFeet.NAD1983HARNWisconsinCRSBuffaloUSFeet instead."), EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983HARNWisconsinCRSBuffaloUSfeet
                    {
                        get
                        {
                            // Buffalo feet, 103405. It shares suffix 05 with the meters code.
                            return CreateLightWeightInstance(103405);
                        }
                    }

                    /// <summary>
                    /// Burnett takes suffix 06, continuing the alphabetical run.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never), Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.CountySystems.WisconsinCRS.Meters.")]
                    public static CoordinateSystem NAD1983HARNWisconsinCRSBurnettMeters
                    {
                        get
                        {
                            // Burnett meters, 103306.
                            return CreateLightWeightInstance(103306);
                        }
                    }

                    [EditorBrowsable(EditorBrowsableState.Never), Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.WisconsinCRS.USFeet.NAD1983HARNWisconsinCRSBurnettUSFeet instead.")]
                    public static CoordinateSystem NAD1983HARNWisconsinCRSBurnettUSfeet
                    {
                        get
                        {
                            // Burnett feet is 103406, which is 103306 + 100.
                            return CreateLightWeightInstance(103406);
                        }
                    }

                    /// <summary>
                    /// Calumet takes suffix 07.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never), Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.CountySystems.WisconsinCRS.Meters.")]
                    public static CoordinateSystem NAD1983HARNWisconsinCRSCalumetMeters
                    {
                        get
                        {
                            // Calumet meters, 103307. Changing this literal changes which
                            // coordinate system callers receive, even though the property name
                            // stays the same.
                            return CreateLightWeightInstance(103307);
                        }
                    }

                    [EditorBrowsable(EditorBrowsableState.Never), Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.WisconsinCRS.USFeet.NAD1983HARNWisconsinCRSCalumetUSFeet instead.")]
                    public static CoordinateSystem NAD1983HARNWisconsinCRSCalumetUSfeet
                    {
                        get
                        {
                            // Calumet feet, 103407.
                            return CreateLightWeightInstance(103407);
                        }
                    }

                    /// <summary>
                    /// Chippewa takes suffix 08.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never), Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.CountySystems.WisconsinCRS.Meters.")]
                    public static CoordinateSystem NAD1983HARNWisconsinCRSChippewaMeters
                    {
                        get
                        {
                            // Chippewa meters, 103308.
                            return CreateLightWeightInstance(103308);
                        }
                    }

                    [EditorBrowsable(EditorBrowsableState.Never), Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.WisconsinCRS.USFeet.NAD1983HARNWisconsinCRSChippewaUSFeet instead.")]
                    public static CoordinateSystem NAD1983HARNWisconsinCRSChippewaUSfeet
                    {
                        get
                        {
                            // Chippewa feet, 103408. The gap of 100 from 103308 is the same for
                            // every county pair in this class.
                            return CreateLightWeightInstance(103408);
                        }
                    }

                    /// <summary>
                    /// Clark takes suffix 09, the last single-digit suffix before the run reaches
                    /// 10 with Columbia.
                    /// </summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.CountySystems.WisconsinCRS.Meters."), EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983HARNWisconsinCRSClarkMeters
                    {
                        get
                        {
                            // Clark meters, 103309.
                            return CreateLightWeightInstance(103309);
                        }
                    }

                    [EditorBrowsable(EditorBrowsableState.Never), Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.WisconsinCRS.USFeet.NAD1983HARNWisconsinCRSClarkUSFeet instead.")]
                    public static CoordinateSystem NAD1983HARNWisconsinCRSClarkUSfeet
                    {
                        get
                        {
                            // Clark feet, 103409.
                            return CreateLightWeightInstance(103409);
                        }
                    }

                    /// <summary>
                    /// Columbia takes suffix 10.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never), Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.CountySystems.WisconsinCRS.Meters.")]
                    public static CoordinateSystem NAD1983HARNWisconsinCRSColumbiaMeters
                    {
                        get
                        {
                            // Columbia meters, 103310. The tens digit of the suffix increments
                            // here, while the 1033 prefix stays fixed.
                            return CreateLightWeightInstance(103310);
                        }
                    }

                    [EditorBrowsable(EditorBrowsableState.Never), Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.WisconsinCRS.USFeet.NAD1983HARNWisconsinCRSColumbiaUSFeet instead.")]
                    public static CoordinateSystem NAD1983HARNWisconsinCRSColumbiaUSfeet
                    {
                        get
                        {
                            // Columbia feet, 103410.
                            return CreateLightWeightInstance(103410);
                        }
                    }

                    /// <summary>
                    /// Crawford takes suffix 11.
                    /// </summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.CountySystems.WisconsinCRS.Meters."), EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983HARNWisconsinCRSCrawfordMeters
                    {
                        get
                        {
                            // Crawford meters, 103311.
                            return CreateLightWeightInstance(103311);
                        }
                    }

                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.WisconsinCRS.USFeet.NAD1983HARNWisconsinCRSCrawfordUSFeet instead."), EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983HARNWisconsinCRSCrawfordUSfeet
                    {
                        get
                        {
                            // Crawford feet, 103411. Like every getter here, it returns the result
                            // directly without a null check, so a null from
                            // CreateLightWeightInstance would pass straight to the caller.
                            return CreateLightWeightInstance(103411);
                        }
                    }

                    /// <summary>
                    /// Dane takes suffix 12.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never), Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.CountySystems.WisconsinCRS.Meters.")]
                    public static CoordinateSystem NAD1983HARNWisconsinCRSDaneMeters
                    {
                        get
                        {
                            // Dane meters, 103312.
                            return CreateLightWeightInstance(103312);
                        }
                    }

                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.WisconsinCRS.USFeet.NAD1983HARNWisconsinCRSDaneUSFeet instead."), EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983HARNWisconsinCRSDaneUSfeet
                    {
                        get
                        {
                            // Dane feet, 103412.
                            return CreateLightWeightInstance(103412);
                        }
                    }

                    /// <summary>
                    /// Dodge takes suffix 13.
                    /// </summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.CountySystems.WisconsinCRS.Meters."), EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983HARNWisconsinCRSDodgeMeters
                    {
                        get
                        {
                            // Dodge meters, 103313.
                            return CreateLightWeightInstance(103313);
                        }
                    }

                    [EditorBrowsable(EditorBrowsableState.Never), Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.WisconsinCRS.USFeet.NAD1983HARNWisconsinCRSDodgeUSFeet instead.")]
                    public static CoordinateSystem NAD1983HARNWisconsinCRSDodgeUSfeet
                    {
                        get
                        {
                            // Dodge feet, 103413.
                            return CreateLightWeightInstance(103413);
                        }
                    }

                    /// <summary>
                    /// Door takes suffix 14.
                    /// </summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.CountySystems.WisconsinCRS.Meters."), EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983HARNWisconsinCRSDoorMeters
                    {
                        get
                        {
                            // Door meters, 103314.
                            return CreateLightWeightInstance(103314);
                        }
                    }

                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.WisconsinCRS.USFeet.NAD1983HARNWisconsinCRSDoorUSFeet instead."), EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983HARNWisconsinCRSDoorUSfeet
                    {
                        get
                        {
                            // Door feet is 103414, which is 103314 + 100.
                            return CreateLightWeightInstance(103414);
                        }
                    }

                    /// <summary>
                    /// Douglas takes suffix 15.
                    /// </summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.CountySystems.WisconsinCRS.Meters."), EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983HARNWisconsinCRSDouglasMeters
                    {
                        get
                        {
                            // Douglas meters, 103315.
                            return CreateLightWeightInstance(103315);
                        }
                    }

                    [EditorBrowsable(EditorBrowsableState.Never), Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.WisconsinCRS.USFeet.NAD1983HARNWisconsinCRSDouglasUSFeet instead.")]
                    public static CoordinateSystem NAD1983HARNWisconsinCRSDouglasUSfeet
                    {
                        get
                        {
                            // Douglas feet, 103415.
                            return CreateLightWeightInstance(103415);
                        }
                    }

                    /// <summary>
                    /// Dunn takes suffix 16.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never), Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.CountySystems.WisconsinCRS.Meters.")]
                    public static CoordinateSystem NAD1983HARNWisconsinCRSDunnMeters
                    {
                        get
                        {
                            // Dunn meters, 103316.
                            return CreateLightWeightInstance(103316);
                        }
                    }

                    [EditorBrowsable(EditorBrowsableState.Never), Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.WisconsinCRS.USFeet.NAD1983HARNWisconsinCRSDunnUSFeet instead.")]
                    public static CoordinateSystem NAD1983HARNWisconsinCRSDunnUSfeet
                    {
                        get
                        {
                            // Dunn feet, 103416.
                            return CreateLightWeightInstance(103416);
                        }
                    }

                    /// <summary>
                    /// Eau Claire appears as EauClaire, with no space, in both the property name
                    /// and the message. It takes suffix 17.
                    /// </summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.CountySystems.WisconsinCRS.Meters."), EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983HARNWisconsinCRSEauClaireMeters
                    {
                        get
                        {
                            // Eau Claire meters, 103317.
                            return CreateLightWeightInstance(103317);
                        }
                    }

                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.WisconsinCRS.USFeet.NAD1983HARNWisconsinCRSEauClaireUSFeet instead."), EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983HARNWisconsinCRSEauClaireUSfeet
                    {
                        get
                        {
                            // Eau Claire feet, 103417.
                            return CreateLightWeightInstance(103417);
                        }
                    }

                    /// <summary>
                    /// Florence takes suffix 18.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never), Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.CountySystems.WisconsinCRS.Meters.")]
                    public static CoordinateSystem NAD1983HARNWisconsinCRSFlorenceMeters
                    {
                        get
                        {
                            // Florence meters, 103318.
                            return CreateLightWeightInstance(103318);
                        }
                    }

                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.WisconsinCRS.USFeet.NAD1983HARNWisconsinCRSFlorenceUSFeet instead."), EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983HARNWisconsinCRSFlorenceUSfeet
                    {
                        get
                        {
                            // Florence feet, 103418.
                            return CreateLightWeightInstance(103418);
                        }
                    }

                    /// <summary>
                    /// The name is written FondduLac, with a lower-case d in du, and the
                    /// replacement member named in the feet message keeps the same spelling. It
                    /// takes suffix 19.
                    /// </summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.CountySystems.WisconsinCRS.Meters."), EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983HARNWisconsinCRSFondduLacMeters
                    {
                        get
                        {
                            // Fond du Lac meters, 103319.
                            return CreateLightWeightInstance(103319);
                        }
                    }

                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.WisconsinCRS.USFeet.NAD1983HARNWisconsinCRSFondduLacUSFeet instead."), EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983HARNWisconsinCRSFondduLacUSfeet
                    {
                        get
                        {
                            // Fond du Lac feet, 103419.
                            return CreateLightWeightInstance(103419);
                        }
                    }

                    /// <summary>
                    /// Forest takes suffix 20.
                    /// </summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.CountySystems.WisconsinCRS.Meters."), EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983HARNWisconsinCRSForestMeters
                    {
                        get
                        {
                            // Forest meters, 103320.
                            return CreateLightWeightInstance(103320);
                        }
                    }

                    [EditorBrowsable(EditorBrowsableState.Never), Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.WisconsinCRS.USFeet.NAD1983HARNWisconsinCRSForestUSFeet instead.")]
                    public static CoordinateSystem NAD1983HARNWisconsinCRSForestUSfeet
                    {
                        get
                        {
                            // Forest feet, 103420.
                            return CreateLightWeightInstance(103420);
                        }
                    }

                    /// <summary>
                    /// Grant takes suffix 21.
                    /// </summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.CountySystems.WisconsinCRS.Meters."), EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983HARNWisconsinCRSGrantMeters
                    {
                        get
                        {
                            // Grant meters, 103321.
                            return CreateLightWeightInstance(103321);
                        }
                    }

                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.WisconsinCRS.USFeet.NAD1983HARNWisconsinCRSGrantUSFeet instead."), EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983HARNWisconsinCRSGrantUSfeet
                    {
                        get
                        {
                            // Grant feet, 103421.
                            return CreateLightWeightInstance(103421);
                        }
                    }

                    /// <summary>
                    /// GreenLake is declared before Green, but its codes end in 23 while Green's
                    /// end in 22. The code value, not the declaration order, decides which system
                    /// is returned, so reordering these properties is harmless.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never), Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.CountySystems.WisconsinCRS.Meters.")]
                    public static CoordinateSystem NAD1983HARNWisconsinCRSGreenLakeMeters
                    {
                        get
                        {
                            // Green Lake meters, 103323. This is one above Green's 103322 further
                            // down, even though it appears first in the file.
                            return CreateLightWeightInstance(103323);
                        }
                    }

                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.WisconsinCRS.USFeet.NAD1983HARNWisconsinCRSGreenLakeUSFeet instead."), EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983HARNWisconsinCRSGreenLakeUSfeet
                    {
                        get
                        {
                            // Green Lake feet is 103423, which is 103323 + 100, keeping suffix 23.
                            return CreateLightWeightInstance(103423);
                        }
                    }

                    /// <summary>
                    /// Green takes suffix 22, between Grant's 21 and Green Lake's 23.
                    /// </summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.CountySystems.WisconsinCRS.Meters."), EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983HARNWisconsinCRSGreenMeters
                    {
                        get
                        {
                            // Green meters, 103322.
                            return CreateLightWeightInstance(103322);
                        }
                    }

                    [EditorBrowsable(EditorBrowsableState.Never), Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.WisconsinCRS.USFeet.NAD1983HARNWisconsinCRSGreenUSFeet instead.")]
                    public static CoordinateSystem NAD1983HARNWisconsinCRSGreenUSfeet
                    {
                        get
                        {
                            // Green feet, 103422. After this the run continues at 24 with Iowa.
                            return CreateLightWeightInstance(103422);
                        }
                    }

                    /// <summary>
                    /// Iowa takes suffix 24. This property is the Wisconsin county of that name,
                    /// not a state-level system.
                    /// </summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.CountySystems.WisconsinCRS.Meters."), EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983HARNWisconsinCRSIowaMeters
                    {
                        get
                        {
                            // Iowa meters, 103324.
                            return CreateLightWeightInstance(103324);
                        }
                    }

                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.WisconsinCRS.USFeet.NAD1983HARNWisconsinCRSIowaUSFeet instead."), EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983HARNWisconsinCRSIowaUSfeet
                    {
                        get
                        {
                            // Iowa feet, 103424.
                            return CreateLightWeightInstance(103424);
                        }
                    }

                    /// <summary>
                    /// Iron takes suffix 25.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never), Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.CountySystems.WisconsinCRS.Meters.")]
                    public static CoordinateSystem NAD1983HARNWisconsinCRSIronMeters
                    {
                        get
                        {
                            // Iron meters, 103325.
                            return CreateLightWeightInstance(103325);
                        }
                    }

                    [EditorBrowsable(EditorBrowsableState.Never), Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.WisconsinCRS.USFeet.NAD1983HARNWisconsinCRSIronUSFeet instead.")]
                    public static CoordinateSystem NAD1983HARNWisconsinCRSIronUSfeet
                    {
                        get
                        {
                            // Iron feet, 103425.
                            return CreateLightWeightInstance(103425);
                        }
                    }

                    /// <summary>
                    /// Jackson takes suffix 26.
                    /// </summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.CountySystems.WisconsinCRS.Meters."), EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983HARNWisconsinCRSJacksonMeters
                    {
                        get
                        {
                            // Jackson meters, 103326.
                            return CreateLightWeightInstance(103326);
                        }
                    }

                    [EditorBrowsable(EditorBrowsableState.Never), Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.WisconsinCRS.USFeet.NAD1983HARNWisconsinCRSJacksonUSFeet instead.")]
                    public static CoordinateSystem NAD1983HARNWisconsinCRSJacksonUSfeet
                    {
                        get
                        {
                            // Jackson feet, 103426.
                            return CreateLightWeightInstance(103426);
                        }
                    }

                    /// <summary>
                    /// Jefferson takes suffix 27.
                    /// </summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.CountySystems.WisconsinCRS.Meters."), EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983HARNWisconsinCRSJeffersonMeters
                    {
                        get
                        {
                            // Jefferson meters, 103327.
                            return CreateLightWeightInstance(103327);
                        }
                    }

                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.WisconsinCRS.USFeet.NAD1983HARNWisconsinCRSJeffersonUSFeet instead."), EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983HARNWisconsinCRSJeffersonUSfeet
                    {
                        get
                        {
                            // Jefferson feet, 103427.
                            return CreateLightWeightInstance(103427);
                        }
                    }

                    /// <summary>
                    /// Juneau takes suffix 28.
                    /// </summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.CountySystems.WisconsinCRS.Meters."), EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983HARNWisconsinCRSJuneauMeters
                    {
                        get
                        {
                            // Juneau meters, 103328.
                            return CreateLightWeightInstance(103328);
                        }
                    }

                    [EditorBrowsable(EditorBrowsableState.Never), Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.WisconsinCRS.USFeet.NAD1983HARNWisconsinCRSJuneauUSFeet instead.")]
                    public static CoordinateSystem NAD1983HARNWisconsinCRSJuneauUSfeet
                    {
                        get
                        {
                            // Juneau feet, 103428.
                            return CreateLightWeightInstance(103428);
                        }
                    }

                    /// <summary>
                    /// Kenosha takes suffix 29.
                    /// </summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.CountySystems.WisconsinCRS.Meters."), EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983HARNWisconsinCRSKenoshaMeters
                    {
                        get
                        {
                            // Kenosha meters, 103329.
                            return CreateLightWeightInstance(103329);
                        }
                    }

                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.WisconsinCRS.USFeet.NAD1983HARNWisconsinCRSKenoshaUSFeet instead."), EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983HARNWisconsinCRSKenoshaUSfeet
                    {
                        get
                        {
                            // Kenosha feet, 103429.
                            return CreateLightWeightInstance(103429);
                        }
                    }

                    /// <summary>
                    /// Kewaunee takes suffix 30 and is the last county declared in this class.
                    /// </summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.CountySystems.WisconsinCRS.Meters."), EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983HARNWisconsinCRSKewauneeMeters
                    {
                        get
                        {
                            // Kewaunee meters is 103330, the highest meters code here; the meters
                            // run covers suffixes 01 through 30.
                            return CreateLightWeightInstance(103330);
                        }
                    }

                    [EditorBrowsable(EditorBrowsableState.Never), Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.WisconsinCRS.USFeet.NAD1983HARNWisconsinCRSKewauneeUSFeet instead.")]
                    public static CoordinateSystem NAD1983HARNWisconsinCRSKewauneeUSfeet
                    {
                        get
                        {
                            // Kewaunee feet is 103430, the highest code in this class; the feet
                            // run covers 103400 through 103430.
                            return CreateLightWeightInstance(103430);
                        }
                    }
                }
            }
        }
    }
}
