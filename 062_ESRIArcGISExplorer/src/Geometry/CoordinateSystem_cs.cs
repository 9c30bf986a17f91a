/*
 * Exposes Wisconsin county coordinate systems as static read-only properties nested under
 * CoordinateSystem.ProjectedCoordinateSystems.CountySystems.WisconsinCRS. Each getter passes a
 * fixed integer code to the factory CreateLightWeightInstance and returns whatever it gives back.
 * The properties come in meters and US-feet pairs. The meters codes run consecutively from 103331
 * to 103361 in the order listed, and each US-feet code is its meters partner plus 100. Nothing is
 * stored or cached here, so no call order matters. Every property is marked Obsolete and hidden
 * from editor completion, and the attribute messages point to nested Meters and USFeet classes as
 * the new locations.
 */
using System;
using ESRI.ArcGISExplorer.Internal;
using System.ComponentModel;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace ESRI.ArcGISExplorer.Geometry
{
    /// <summary>
    /// CoordinateSystem defines the underlying projection of spatial objects. This includes properties such as units, linear, and angular units.
    /// </summary>
    public sealed partial class CoordinateSystem : IDisposableWrapper, IXmlSerializable
    {
        #region Coordinate Systems
        /// <summary>Some projected coordinate systems with preset transformations</summary>
        public static partial class ProjectedCoordinateSystems
        {
            /// <summary>US county projected coordinate systems</summary>
            public static partial class CountySystems
            {
                /// <summary>Wisconsin CRS per county</summary>
                public static partial class WisconsinCRS
                {
                    /// <summary>NAD1983HARNWisconsinCRSLaCrosseMeters coordinate system.</summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.CountySystems.WisconsinCRS.Meters.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983HARNWisconsinCRSLaCrosseMeters
                    {
                        // Reading this property still works, but it raises an Obsolete compiler
                        // warning, and EditorBrowsableState.Never keeps it out of completion
                        // lists. The getter has no backing field, so it runs in full on every
                        // read.
                        get
                        {
                            // 103331 is the first meters code in the listing, and each later
                            // meters property adds one in the order shown. Lafayette is therefore
                            // 103332, and Trempealeau, the thirty-first county, is 103331 + 30 =
                            // 103361.
                            CoordinateSystem wkid = CreateLightWeightInstance(103331);
                            // The local variable only names the factory's result. The caller
                            // receives exactly what CreateLightWeightInstance returns, so whether
                            // two reads share an instance is decided inside that factory, not
                            // here.
                            return wkid;
                        }
                    }

                    /// <summary>
                    /// NAD1983HARNWisconsinCRSLaCrosseUSfeet coordinate system.
                    /// </summary>
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.WisconsinCRS.USFeet.NAD1983HARNWisconsinCRSLaCrosseUSFeet instead.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983HARNWisconsinCRSLaCrosseUSfeet
                    {
                        // US-feet partner of the LaCrosse meters property. Its Obsolete message
                        // names a property of the same county inside a nested USFeet class,
                        // spelled with a capital F, as the place callers should move to.
                        get
                        {
                            // 103431 is 103331 + 100. Every US-feet code in this class sits
                            // exactly 100 above the meters code of the same county, which gives a
                            // quick check when either literal is edited.
                            CoordinateSystem wkid = CreateLightWeightInstance(103431);
                            return wkid;
                        }
                    }

                    /// <summary>NAD1983HARNWisconsinCRSLafayetteMeters coordinate system.</summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.CountySystems.WisconsinCRS.Meters.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983HARNWisconsinCRSLafayetteMeters
                    {
                        // Lafayette is second in the listing, so its code is 103331 + 1. Only the
                        // integer literal decides which coordinate system comes back; renaming or
                        // moving the property changes nothing about the result.
                        get
                        {
                            // 103332 is the partner of the US-feet code 103432 further down. If
                            // this value is changed, the matching feet property should keep the
                            // 100 offset so the pair stays consistent.
                            CoordinateSystem wkid = CreateLightWeightInstance(103332);
                            return wkid;
                        }
                    }

                    /// <summary>
                    /// NAD1983HARNWisconsinCRSLafayetteUSfeet coordinate system.
                    /// </summary>
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.WisconsinCRS.USFeet.NAD1983HARNWisconsinCRSLafayetteUSFeet instead.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983HARNWisconsinCRSLafayetteUSfeet
                    {
                        // Same shape as its meters partner: one factory call and a pass-through
                        // return, differing only in the integer passed.
                        get
                        {
                            // 103432 = 103332 + 100, the US-feet form of the Lafayette entry.
                            CoordinateSystem wkid = CreateLightWeightInstance(103432);
                            return wkid;
                        }
                    }

                    /// <summary>NAD1983HARNWisconsinCRSLangladeMeters coordinate system.</summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.CountySystems.WisconsinCRS.Meters.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983HARNWisconsinCRSLangladeMeters
                    {
                        // Langlade, third in the listing, gets 103331 + 2 = 103333. Existing
                        // callers still receive a working CoordinateSystem; the attributes only
                        // steer new code toward the replacement location.
                        get
                        {
                            // The code is passed as a plain int with no range check in this
                            // getter, so any validation of the value is left to
                            // CreateLightWeightInstance.
                            CoordinateSystem wkid = CreateLightWeightInstance(103333);
                            return wkid;
                        }
                    }

                    /// <summary>
                    /// NAD1983HARNWisconsinCRSLangladeUSfeet coordinate system.
                    /// </summary>
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.WisconsinCRS.USFeet.NAD1983HARNWisconsinCRSLangladeUSFeet instead.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983HARNWisconsinCRSLangladeUSfeet
                    {
                        // Hidden, obsolete US-feet variant for Langlade. Its message names the
                        // USFeet class replacement, while the meters properties point only to the
                        // Meters class.
                        get
                        {
                            // 103433 is Langlade's meters code 103333 plus the fixed 100 offset
                            // used by all feet entries here.
                            CoordinateSystem wkid = CreateLightWeightInstance(103433);
                            return wkid;
                        }
                    }

                    /// <summary>NAD1983HARNWisconsinCRSLincolnMeters coordinate system.</summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.CountySystems.WisconsinCRS.Meters.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983HARNWisconsinCRSLincolnMeters
                    {
                        // Lincoln is the fourth county, so its meters code is 103331 + 3 = 103334.
                        get
                        {
                            // Each read makes a fresh call to the factory with this literal.
                            // Because this class keeps no static field, repeated reads cost one
                            // factory call each.
                            CoordinateSystem wkid = CreateLightWeightInstance(103334);
                            return wkid;
                        }
                    }

                    /// <summary>
                    /// NAD1983HARNWisconsinCRSLincolnUSfeet coordinate system.
                    /// </summary>
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.WisconsinCRS.USFeet.NAD1983HARNWisconsinCRSLincolnUSFeet instead.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983HARNWisconsinCRSLincolnUSfeet
                    {
                        // US-feet counterpart of the Lincoln entry; apart from the integer, the
                        // body is identical to the meters form.
                        get
                        {
                            // 103434 = 103334 + 100.
                            CoordinateSystem wkid = CreateLightWeightInstance(103434);
                            return wkid;
                        }
                    }

                    /// <summary>NAD1983HARNWisconsinCRSManitowocMeters coordinate system.</summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.CountySystems.WisconsinCRS.Meters.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983HARNWisconsinCRSManitowocMeters
                    {
                        // Manitowoc, fifth in the listing: 103331 + 4 = 103335.
                        get
                        {
                            // The value reaches the factory unchanged. No unit conversion happens
                            // in this class; the units come from the coordinate system that the
                            // code selects.
                            CoordinateSystem wkid = CreateLightWeightInstance(103335);
                            return wkid;
                        }
                    }

                    /// <summary>
                    /// NAD1983HARNWisconsinCRSManitowocUSfeet coordinate system.
                    /// </summary>
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.WisconsinCRS.USFeet.NAD1983HARNWisconsinCRSManitowocUSFeet instead.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983HARNWisconsinCRSManitowocUSfeet
                    {
                        // Feet variant for Manitowoc. Like every property in this class, it
                        // carries both Obsolete and EditorBrowsable(Never), so it stays callable
                        // but hidden.
                        get
                        {
                            // 103435 keeps the +100 relation to Manitowoc's meters code 103335.
                            CoordinateSystem wkid = CreateLightWeightInstance(103435);
                            return wkid;
                        }
                    }

                    /// <summary>NAD1983HARNWisconsinCRSMarathonMeters coordinate system.</summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.CountySystems.WisconsinCRS.Meters.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983HARNWisconsinCRSMarathonMeters
                    {
                        // Marathon is sixth, so 103331 + 5 = 103336.
                        get
                        {
                            // To check a code while editing, count the county's place in the
                            // listing from zero and add it to 103331; for Marathon that gives 5
                            // and 103336.
                            CoordinateSystem wkid = CreateLightWeightInstance(103336);
                            return wkid;
                        }
                    }

                    /// <summary>
                    /// NAD1983HARNWisconsinCRSMarathonUSfeet coordinate system.
                    /// </summary>
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.WisconsinCRS.USFeet.NAD1983HARNWisconsinCRSMarathonUSFeet instead.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983HARNWisconsinCRSMarathonUSfeet
                    {
                        // US-feet form for Marathon.
                        get
                        {
                            // 103436 = 103336 + 100.
                            CoordinateSystem wkid = CreateLightWeightInstance(103436);
                            return wkid;
                        }
                    }

                    /// <summary>NAD1983HARNWisconsinCRSMarinetteMeters coordinate system.</summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.CountySystems.WisconsinCRS.Meters.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983HARNWisconsinCRSMarinetteMeters
                    {
                        // Marinette, seventh in order: 103331 + 6 = 103337.
                        get
                        {
                            // The factory call is the only work done. Any exception it throws
                            // propagates straight to the property reader, because nothing here
                            // catches it.
                            CoordinateSystem wkid = CreateLightWeightInstance(103337);
                            return wkid;
                        }
                    }

                    /// <summary>
                    /// NAD1983HARNWisconsinCRSMarinetteUSfeet coordinate system.
                    /// </summary>
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.WisconsinCRS.USFeet.NAD1983HARNWisconsinCRSMarinetteUSFeet instead.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983HARNWisconsinCRSMarinetteUSfeet
                    {
                        // Feet variant for Marinette; its Obsolete message names the matching
                        // USFeet property.
                        get
                        {
                            // 103437 sits 100 above 103337.
                            CoordinateSystem wkid = CreateLightWeightInstance(103437);
                            return wkid;
                        }
                    }

                    /// <summary>NAD1983HARNWisconsinCRSMarquetteMeters coordinate system.</summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.CountySystems.WisconsinCRS.Meters.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983HARNWisconsinCRSMarquetteMeters
                    {
                        // Marquette, eighth: 103331 + 7 = 103338.
                        get
                        {
                            // Marquette follows Marinette alphabetically, and its code follows by
                            // one, keeping the listing order and the code order in step.
                            CoordinateSystem wkid = CreateLightWeightInstance(103338);
                            return wkid;
                        }
                    }

                    /// <summary>
                    /// NAD1983HARNWisconsinCRSMarquetteUSfeet coordinate system.
                    /// </summary>
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.WisconsinCRS.USFeet.NAD1983HARNWisconsinCRSMarquetteUSFeet instead.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983HARNWisconsinCRSMarquetteUSfeet
                    {
                        // US-feet partner of Marquette.
                        get
                        {
                            // 103438 = 103338 + 100.
                            CoordinateSystem wkid = CreateLightWeightInstance(103438);
                            return wkid;
                        }
                    }

                    /// <summary>NAD1983HARNWisconsinCRSMenomineeMeters coordinate system.</summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.CountySystems.WisconsinCRS.Meters.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983HARNWisconsinCRSMenomineeMeters
                    {
                        // Menominee, ninth: 103331 + 8 = 103339.
                        get
                        {
                            // The result is produced on demand at read time, never while the class
                            // is being initialized, because the class has no static fields or
                            // constructor.
                            CoordinateSystem wkid = CreateLightWeightInstance(103339);
                            return wkid;
                        }
                    }

                    /// <summary>
                    /// NAD1983HARNWisconsinCRSMenomineeUSfeet coordinate system.
                    /// </summary>
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.WisconsinCRS.USFeet.NAD1983HARNWisconsinCRSMenomineeUSFeet instead.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983HARNWisconsinCRSMenomineeUSfeet
                    {
                        // Feet variant for Menominee.
                        get
                        {
                            // 103439 = 103339 + 100; the last digit pairs the feet code with its
                            // meters partner.
                            CoordinateSystem wkid = CreateLightWeightInstance(103439);
                            return wkid;
                        }
                    }

                    /// <summary>NAD1983HARNWisconsinCRSMilwaukeeMeters coordinate system.</summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.CountySystems.WisconsinCRS.Meters.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983HARNWisconsinCRSMilwaukeeMeters
                    {
                        // Milwaukee, tenth: 103331 + 9 = 103340. The run crosses from 1033 3x to
                        // 1033 4x here without a gap.
                        get
                        {
                            // 103340 directly follows Menominee's 103339, so the consecutive
                            // meters sequence holds across the decade boundary.
                            CoordinateSystem wkid = CreateLightWeightInstance(103340);
                            return wkid;
                        }
                    }

                    /// <summary>
                    /// NAD1983HARNWisconsinCRSMilwaukeeUSfeet coordinate system.
                    /// </summary>
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.WisconsinCRS.USFeet.NAD1983HARNWisconsinCRSMilwaukeeUSFeet instead.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983HARNWisconsinCRSMilwaukeeUSfeet
                    {
                        // US-feet form for Milwaukee.
                        get
                        {
                            // 103440 = 103340 + 100.
                            CoordinateSystem wkid = CreateLightWeightInstance(103440);
                            return wkid;
                        }
                    }

                    /// <summary>NAD1983HARNWisconsinCRSMonroeMeters coordinate system.</summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.CountySystems.WisconsinCRS.Meters.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983HARNWisconsinCRSMonroeMeters
                    {
                        // Monroe, eleventh: 103331 + 10 = 103341.
                        get
                        {
                            // Only this literal distinguishes Monroe from its neighbours; a copied
                            // getter with an unchanged literal would silently return another
                            // county's system.
                            CoordinateSystem wkid = CreateLightWeightInstance(103341);
                            return wkid;
                        }
                    }

                    /// <summary>
                    /// NAD1983HARNWisconsinCRSMonroeUSfeet coordinate system.
                    /// </summary>
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.WisconsinCRS.USFeet.NAD1983HARNWisconsinCRSMonroeUSFeet instead.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983HARNWisconsinCRSMonroeUSfeet
                    {
                        // Feet variant for Monroe.
                        get
                        {
                            // 103441 = 103341 + 100.
                            CoordinateSystem wkid = CreateLightWeightInstance(103441);
                            return wkid;
                        }
                    }

                    /// <summary>NAD1983HARNWisconsinCRSOcontoMeters coordinate system.</summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.CountySystems.WisconsinCRS.Meters.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983HARNWisconsinCRSOcontoMeters
                    {
                        // Oconto, twelfth: 103331 + 11 = 103342.
                        get
                        {
                            // Passed to the same factory as every other entry in this class, so
                            // all of them share whatever lifetime and disposal rules that
                            // factory's CoordinateSystem objects have.
                            CoordinateSystem wkid = CreateLightWeightInstance(103342);
                            return wkid;
                        }
                    }

                    /// <summary>
                    /// NAD1983HARNWisconsinCRSOcontoUSfeet coordinate system.
                    /// </summary>
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.WisconsinCRS.USFeet.NAD1983HARNWisconsinCRSOcontoUSFeet instead.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983HARNWisconsinCRSOcontoUSfeet
                    {
                        // US-feet partner of Oconto.
                        get
                        {
                            // 103442 = 103342 + 100.
                            CoordinateSystem wkid = CreateLightWeightInstance(103442);
                            return wkid;
                        }
                    }

                    /// <summary>NAD1983HARNWisconsinCRSOneidaMeters coordinate system.</summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.CountySystems.WisconsinCRS.Meters.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983HARNWisconsinCRSOneidaMeters
                    {
                        // Oneida, thirteenth: 103331 + 12 = 103343.
                        get
                        {
                            // The getter does not depend on any earlier property read; the entries
                            // are independent and can be read in any order.
                            CoordinateSystem wkid = CreateLightWeightInstance(103343);
                            return wkid;
                        }
                    }

                    /// <summary>
                    /// NAD1983HARNWisconsinCRSOneidaUSfeet coordinate system.
                    /// </summary>
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.WisconsinCRS.USFeet.NAD1983HARNWisconsinCRSOneidaUSFeet instead.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983HARNWisconsinCRSOneidaUSfeet
                    {
                        // Feet variant for Oneida.
                        get
                        {
                            // 103443 = 103343 + 100.
                            CoordinateSystem wkid = CreateLightWeightInstance(103443);
                            return wkid;
                        }
                    }

                    /// <summary>NAD1983HARNWisconsinCRSOutagamieMeters coordinate system.</summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.CountySystems.WisconsinCRS.Meters.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983HARNWisconsinCRSOutagamieMeters
                    {
                        // Outagamie, fourteenth: 103331 + 13 = 103344.
                        get
                        {
                            // Sequence check: Oneida 103343, Outagamie 103344, Ozaukee 103345.
                            CoordinateSystem wkid = CreateLightWeightInstance(103344);
                            return wkid;
                        }
                    }

                    /// <summary>
                    /// NAD1983HARNWisconsinCRSOutagamieUSfeet coordinate system.
                    /// </summary>
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.WisconsinCRS.USFeet.NAD1983HARNWisconsinCRSOutagamieUSFeet instead.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983HARNWisconsinCRSOutagamieUSfeet
                    {
                        // US-feet form for Outagamie.
                        get
                        {
                            // 103444 = 103344 + 100.
                            CoordinateSystem wkid = CreateLightWeightInstance(103444);
                            return wkid;
                        }
                    }

                    /// <summary>NAD1983HARNWisconsinCRSOzaukeeMeters coordinate system.</summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.CountySystems.WisconsinCRS.Meters.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983HARNWisconsinCRSOzaukeeMeters
                    {
                        // Ozaukee, fifteenth: 103331 + 14 = 103345.
                        get
                        {
                            // Callers that compare results from two reads of this property compare
                            // two factory results, so equality depends on how CoordinateSystem
                            // defines it, not on this getter.
                            CoordinateSystem wkid = CreateLightWeightInstance(103345);
                            return wkid;
                        }
                    }

                    /// <summary>
                    /// NAD1983HARNWisconsinCRSOzaukeeUSfeet coordinate system.
                    /// </summary>
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.WisconsinCRS.USFeet.NAD1983HARNWisconsinCRSOzaukeeUSFeet instead.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983HARNWisconsinCRSOzaukeeUSfeet
                    {
                        // Feet variant for Ozaukee.
                        get
                        {
                            // 103445 = 103345 + 100.
                            CoordinateSystem wkid = CreateLightWeightInstance(103445);
                            return wkid;
                        }
                    }

                    /// <summary>NAD1983HARNWisconsinCRSPepinMeters coordinate system.</summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.CountySystems.WisconsinCRS.Meters.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983HARNWisconsinCRSPepinMeters
                    {
                        // Pepin, sixteenth: 103331 + 15 = 103346.
                        get
                        {
                            // Same single-expression pattern; the wkid local can be inlined
                            // without changing behaviour.
                            CoordinateSystem wkid = CreateLightWeightInstance(103346);
                            return wkid;
                        }
                    }

                    /// <summary>
                    /// NAD1983HARNWisconsinCRSPepinUSfeet coordinate system.
                    /// </summary>
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.WisconsinCRS.USFeet.NAD1983HARNWisconsinCRSPepinUSFeet instead.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983HARNWisconsinCRSPepinUSfeet
                    {
                        // US-feet partner of Pepin.
                        get
                        {
                            // 103446 = 103346 + 100.
                            CoordinateSystem wkid = CreateLightWeightInstance(103446);
                            return wkid;
                        }
                    }

                    /// <summary>NAD1983HARNWisconsinCRSPierceMeters coordinate system.</summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.CountySystems.WisconsinCRS.Meters.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983HARNWisconsinCRSPierceMeters
                    {
                        // Pierce, seventeenth: 103331 + 16 = 103347.
                        get
                        {
                            // The literal is the only data this property owns.
                            CoordinateSystem wkid = CreateLightWeightInstance(103347);
                            return wkid;
                        }
                    }

                    /// <summary>
                    /// NAD1983HARNWisconsinCRSPierceUSfeet coordinate system.
                    /// </summary>
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.WisconsinCRS.USFeet.NAD1983HARNWisconsinCRSPierceUSFeet instead.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983HARNWisconsinCRSPierceUSfeet
                    {
                        // Feet variant for Pierce.
                        get
                        {
                            // 103447 = 103347 + 100.
                            CoordinateSystem wkid = CreateLightWeightInstance(103447);
                            return wkid;
                        }
                    }

                    /// <summary>NAD1983HARNWisconsinCRSPolkMeters coordinate system.</summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.CountySystems.WisconsinCRS.Meters.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983HARNWisconsinCRSPolkMeters
                    {
                        // Polk, eighteenth: 103331 + 17 = 103348.
                        get
                        {
                            // 103348 sits between Pierce's 103347 and Portage's 103349, matching
                            // the alphabetical neighbours.
                            CoordinateSystem wkid = CreateLightWeightInstance(103348);
                            return wkid;
                        }
                    }

                    /// <summary>
                    /// NAD1983HARNWisconsinCRSPolkUSfeet coordinate system.
                    /// </summary>
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.WisconsinCRS.USFeet.NAD1983HARNWisconsinCRSPolkUSFeet instead.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983HARNWisconsinCRSPolkUSfeet
                    {
                        // US-feet form for Polk.
                        get
                        {
                            // 103448 = 103348 + 100.
                            CoordinateSystem wkid = CreateLightWeightInstance(103448);
                            return wkid;
                        }
                    }

                    /// <summary>NAD1983HARNWisconsinCRSPortageMeters coordinate system.</summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.CountySystems.WisconsinCRS.Meters.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983HARNWisconsinCRSPortageMeters
                    {
                        // Portage, nineteenth: 103331 + 18 = 103349.
                        get
                        {
                            // Because the property is static and has only a getter, callers cannot
                            // assign a different system to it; a change means editing this
                            // literal.
                            CoordinateSystem wkid = CreateLightWeightInstance(103349);
                            return wkid;
                        }
                    }

                    /// <summary>
                    /// NAD1983HARNWisconsinCRSPortageUSfeet coordinate system.
                    /// </summary>
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.WisconsinCRS.USFeet.NAD1983HARNWisconsinCRSPortageUSFeet instead.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983HARNWisconsinCRSPortageUSfeet
                    {
                        // Feet variant for Portage.
                        get
                        {
                            // 103449 = 103349 + 100.
                            CoordinateSystem wkid = CreateLightWeightInstance(103449);
                            return wkid;
                        }
                    }

                    /// <summary>NAD1983HARNWisconsinCRSPriceMeters coordinate system.</summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.CountySystems.WisconsinCRS.Meters.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983HARNWisconsinCRSPriceMeters
                    {
                        // Price, twentieth: 103331 + 19 = 103350.
                        get
                        {
                            // 103350 marks the midpoint between the next-to-last decade and the
                            // final codes in the run; the +1 step holds here as everywhere else.
                            CoordinateSystem wkid = CreateLightWeightInstance(103350);
                            return wkid;
                        }
                    }

                    /// <summary>NAD1983HARNWisconsinCRSPriceUSfeet coordinate system.</summary>
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.WisconsinCRS.USFeet.NAD1983HARNWisconsinCRSPriceUSFeet instead.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983HARNWisconsinCRSPriceUSfeet
                    {
                        // US-feet partner of Price; its message, like the others, names the USFeet
                        // class property.
                        get
                        {
                            // 103450 = 103350 + 100.
                            CoordinateSystem wkid = CreateLightWeightInstance(103450);
                            return wkid;
                        }
                    }

                    /// <summary>NAD1983HARNWisconsinCRSRacineMeters coordinate system.</summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.CountySystems.WisconsinCRS.Meters.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983HARNWisconsinCRSRacineMeters
                    {
                        // Racine, twenty-first: 103331 + 20 = 103351.
                        get
                        {
                            // The factory receives Racine's code on every read, so a long-running
                            // caller that reads this in a loop makes one factory call per
                            // iteration.
                            CoordinateSystem wkid = CreateLightWeightInstance(103351);
                            return wkid;
                        }
                    }

                    /// <summary>
                    /// NAD1983HARNWisconsinCRSRacineUSfeet coordinate system.
                    /// </summary>
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.WisconsinCRS.USFeet.NAD1983HARNWisconsinCRSRacineUSFeet instead.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983HARNWisconsinCRSRacineUSfeet
                    {
                        // Feet variant for Racine.
                        get
                        {
                            // 103451 = 103351 + 100.
                            CoordinateSystem wkid = CreateLightWeightInstance(103451);
                            return wkid;
                        }
                    }

                    /// <summary>NAD1983HARNWisconsinCRSRichlandMeters coordinate system.</summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.CountySystems.WisconsinCRS.Meters.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983HARNWisconsinCRSRichlandMeters
                    {
                        // Richland, twenty-second: 103331 + 21 = 103352.
                        get
                        {
                            // Richland's code follows Racine's by one, so the listing order still
                            // matches the code order.
                            CoordinateSystem wkid = CreateLightWeightInstance(103352);
                            return wkid;
                        }
                    }

                    /// <summary>
                    /// NAD1983HARNWisconsinCRSRichlandUSfeet coordinate system.
                    /// </summary>
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.WisconsinCRS.USFeet.NAD1983HARNWisconsinCRSRichlandUSFeet instead.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983HARNWisconsinCRSRichlandUSfeet
                    {
                        // US-feet form for Richland.
                        get
                        {
                            // 103452 = 103352 + 100.
                            CoordinateSystem wkid = CreateLightWeightInstance(103452);
                            return wkid;
                        }
                    }

                    /// <summary>NAD1983HARNWisconsinCRSRockMeters coordinate system.</summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.CountySystems.WisconsinCRS.Meters.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983HARNWisconsinCRSRockMeters
                    {
                        // Rock, twenty-third: 103331 + 22 = 103353.
                        get
                        {
                            // The result is returned as the CoordinateSystem static type; this
                            // getter does no downcasting or inspection.
                            CoordinateSystem wkid = CreateLightWeightInstance(103353);
                            return wkid;
                        }
                    }

                    /// <summary>
                    /// NAD1983HARNWisconsinCRSRockUSfeet coordinate system.
                    /// </summary>
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.WisconsinCRS.USFeet.NAD1983HARNWisconsinCRSRockUSFeet instead.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983HARNWisconsinCRSRockUSfeet
                    {
                        // Feet variant for Rock.
                        get
                        {
                            // 103453 = 103353 + 100.
                            CoordinateSystem wkid = CreateLightWeightInstance(103453);
                            return wkid;
                        }
                    }

                    /// <summary>NAD1983HARNWisconsinCRSRuskMeters coordinate system.</summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.CountySystems.WisconsinCRS.Meters.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983HARNWisconsinCRSRuskMeters
                    {
                        // Rusk, twenty-fourth: 103331 + 23 = 103354.
                        get
                        {
                            // Each property is an independent expression, so removing one leaves
                            // the others' codes unchanged.
                            CoordinateSystem wkid = CreateLightWeightInstance(103354);
                            return wkid;
                        }
                    }

                    /// <summary>
                    /// NAD1983HARNWisconsinCRSRuskUSfeet coordinate system.
                    /// </summary>
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.WisconsinCRS.USFeet.NAD1983HARNWisconsinCRSRuskUSFeet instead.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983HARNWisconsinCRSRuskUSfeet
                    {
                        // US-feet partner of Rusk.
                        get
                        {
                            // 103454 = 103354 + 100.
                            CoordinateSystem wkid = CreateLightWeightInstance(103454);
                            return wkid;
                        }
                    }

                    /// <summary>NAD1983HARNWisconsinCRSSaukMeters coordinate system.</summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.CountySystems.WisconsinCRS.Meters.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983HARNWisconsinCRSSaukMeters
                    {
                        // Sauk, twenty-fifth: 103331 + 24 = 103355.
                        get
                        {
                            // Sauk keeps the +1 step after Rusk.
                            CoordinateSystem wkid = CreateLightWeightInstance(103355);
                            return wkid;
                        }
                    }

                    /// <summary>
                    /// NAD1983HARNWisconsinCRSSaukUSfeet coordinate system.
                    /// </summary>
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.WisconsinCRS.USFeet.NAD1983HARNWisconsinCRSSaukUSFeet instead.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983HARNWisconsinCRSSaukUSfeet
                    {
                        // Feet variant for Sauk.
                        get
                        {
                            // 103455 = 103355 + 100.
                            CoordinateSystem wkid = CreateLightWeightInstance(103455);
                            return wkid;
                        }
                    }

                    /// <summary>NAD1983HARNWisconsinCRSSawyerMeters coordinate system.</summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.CountySystems.WisconsinCRS.Meters.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983HARNWisconsinCRSSawyerMeters
                    {
                        // Sawyer, twenty-sixth: 103331 + 25 = 103356.
                        get
                        {
                            // Passed unchanged to CreateLightWeightInstance, like every code here.
                            CoordinateSystem wkid = CreateLightWeightInstance(103356);
                            return wkid;
                        }
                    }

                    /// <summary>NAD1983HARNWisconsinCRSSawyerUSFeet coordinate system.</summary>
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.WisconsinCRS.USFeet.NAD1983HARNWisconsinCRSSawyerUSFeet instead.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983HARNWisconsinCRSSawyerUSfeet
                    {
                        // US-feet form for Sawyer. The member name ends in USfeet like the other
                        // feet entries, so callers must match that spelling.
                        get
                        {
                            // 103456 = 103356 + 100.
                            CoordinateSystem wkid = CreateLightWeightInstance(103456);
                            return wkid;
                        }
                    }

                    /// <summary>NAD1983HARNWisconsinCRSShawanoMeters coordinate system.</summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.CountySystems.WisconsinCRS.Meters.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983HARNWisconsinCRSShawanoMeters
                    {
                        // Shawano, twenty-seventh: 103331 + 26 = 103357.
                        get
                        {
                            // Only the integer varies from the surrounding entries; the getter's
                            // structure is identical across the class.
                            CoordinateSystem wkid = CreateLightWeightInstance(103357);
                            return wkid;
                        }
                    }

                    /// <summary>
                    /// NAD1983HARNWisconsinCRSShawanoUSfeet coordinate system.
                    /// </summary>
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.WisconsinCRS.USFeet.NAD1983HARNWisconsinCRSShawanoUSFeet instead.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983HARNWisconsinCRSShawanoUSfeet
                    {
                        // Feet variant for Shawano.
                        get
                        {
                            // 103457 = 103357 + 100.
                            CoordinateSystem wkid = CreateLightWeightInstance(103457);
                            return wkid;
                        }
                    }

                    /// <summary>NAD1983HARNWisconsinCRSSheboyganMeters coordinate system.</summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.CountySystems.WisconsinCRS.Meters.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983HARNWisconsinCRSSheboyganMeters
                    {
                        // Sheboygan, twenty-eighth: 103331 + 27 = 103358.
                        get
                        {
                            // Sheboygan comes after Shawano alphabetically and one code higher.
                            CoordinateSystem wkid = CreateLightWeightInstance(103358);
                            return wkid;
                        }
                    }

                    /// <summary>
                    /// NAD1983HARNWisconsinCRSSheboyganUSfeet coordinate system.
                    /// </summary>
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.WisconsinCRS.USFeet.NAD1983HARNWisconsinCRSSheboyganUSFeet instead.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983HARNWisconsinCRSSheboyganUSfeet
                    {
                        // US-feet partner of Sheboygan.
                        get
                        {
                            // 103458 = 103358 + 100.
                            CoordinateSystem wkid = CreateLightWeightInstance(103458);
                            return wkid;
                        }
                    }

                    /// <summary>NAD1983HARNWisconsinCRSStCroixMeters coordinate system.</summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.CountySystems.WisconsinCRS.Meters.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983HARNWisconsinCRSStCroixMeters
                    {
                        // StCroix, twenty-ninth: 103331 + 28 = 103359. The name is sorted as
                        // written, after Sheboygan.
                        get
                        {
                            // The code follows Sheboygan's 103358 by one.
                            CoordinateSystem wkid = CreateLightWeightInstance(103359);
                            return wkid;
                        }
                    }

                    /// <summary>
                    /// NAD1983HARNWisconsinCRSStCroixUSfeet coordinate system.
                    /// </summary>
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.WisconsinCRS.USFeet.NAD1983HARNWisconsinCRSStCroixUSFeet instead.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983HARNWisconsinCRSStCroixUSfeet
                    {
                        // Feet variant for StCroix.
                        get
                        {
                            // 103459 = 103359 + 100.
                            CoordinateSystem wkid = CreateLightWeightInstance(103459);
                            return wkid;
                        }
                    }

                    /// <summary>NAD1983HARNWisconsinCRSTaylorMeters coordinate system.</summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.CountySystems.WisconsinCRS.Meters.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983HARNWisconsinCRSTaylorMeters
                    {
                        // Taylor, thirtieth: 103331 + 29 = 103360.
                        get
                        {
                            // Reaches the factory the same way as every earlier entry.
                            CoordinateSystem wkid = CreateLightWeightInstance(103360);
                            return wkid;
                        }
                    }

                    /// <summary>
                    /// NAD1983HARNWisconsinCRSTaylorUSfeet coordinate system.
                    /// </summary>
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.WisconsinCRS.USFeet.NAD1983HARNWisconsinCRSTaylorUSFeet instead.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983HARNWisconsinCRSTaylorUSfeet
                    {
                        // US-feet form for Taylor, the last feet entry in this listing.
                        get
                        {
                            // 103460 = 103360 + 100, the highest feet code in this class.
                            CoordinateSystem wkid = CreateLightWeightInstance(103460);
                            return wkid;
                        }
                    }

                    /// <summary>NAD1983HARNWisconsinCRSTrempealeauMeters coordinate system.</summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.CountySystems.WisconsinCRS.Meters.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983HARNWisconsinCRSTrempealeauMeters
                    {
                        // Trempealeau is the thirty-first and last meters entry, so its code is
                        // 103331 + 30 = 103361, the top of the consecutive meters run.
                        get
                        {
                            // 103361 is the highest meters code in the class.
                            CoordinateSystem wkid = CreateLightWeightInstance(103361);
                            // Returned unchanged to the caller, ending the last getter in the
                            // WisconsinCRS class.
                            return wkid;
                        }
                    }
                }

            }

        }
        #endregion
    }
}
