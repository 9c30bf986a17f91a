/*
 * Exposes predefined coordinate systems as static read-only properties, nested by projection
 * family, State Plane and datum. Every getter passes one fixed integer ID to
 * CoordinateSystem.CreateLightWeightInstance and returns the result. Nothing is cached, so each
 * read calls the factory again. Every member of the NAD1927 class is marked Obsolete and hidden
 * from editor completion, and each one sends callers to NAD1927USFeet. In NAD1927USFeet, each
 * member's ID matches the EPSG code in its summary. The properties share no state and need no call
 * order.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using ESRI.ArcGISExplorer.Internal;

namespace ESRI.ArcGISExplorer.Geometry
{
	/// <summary>
	/// <para>Contains well-known <see cref="CoordinateSystem"/> definitions.</para>
	/// </summary>
	public sealed partial class CoordinateSystem : IDisposableWrapper, IXmlSerializable
	{
        /// <summary>
        /// <para>Specifies <see cref="CoordinateSystem"/> objects that are based on a particular projection method.</para>
        /// </summary>
        public static partial class ProjectedCoordinateSystems
        {
            /// <summary>
            /// <para>Specifies <see cref="CoordinateSystem"/> objects that conform to various State Plane standards.</para>
            /// </summary>
            public static partial class StatePlane
            {
                /// <summary>
                /// <para>This class contains only obsolete CoordinateSystems, and/or obsolete nested classes.</para>
                /// </summary>
                public static partial class NAD1927
                {
                    /// <summary>
                    /// <para>Obsolete: Use <see cref="CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet.NAD1927StatePlaneNewYorkLongIslFIPS3104"/> instead.</para>
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet.NAD1927StatePlaneNewYorkLongIslFIPS3104 instead.")]
                    public static CoordinateSystem NAD1927StatePlaneNewYorkLongIslandFIPS3104
                    {
                        // The getter has no backing field. Every read of this property makes a new
                        // call to the factory, and the property itself keeps no result between
                        // reads.
                        get
                        {
                            // Returns the instance built from ID 32018. The replacement name
                            // shortens LongIsland to LongIsl, so the Obsolete message spells out
                            // the full replacement member. It does not just name the class, as the
                            // "Moved to" entries do.
                            return CoordinateSystem.CreateLightWeightInstance(32018);
                        }
                    }

                    /// <summary>
                    /// <para>Obsolete: Moved to <see cref="CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet"/></para>
                    /// </summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1927StatePlaneNewYorkWestFIPS3103
                    {
                        // Obsolete with a message only produces a compiler warning, not an error,
                        // so existing callers still build. EditorBrowsable(Never) just hides the
                        // member from completion lists.
                        get
                        {
                            // Uses ID 32017, one below New York Long Island's 32018. It is still
                            // listed after that entry because the members are ordered by name, not
                            // by ID.
                            return CoordinateSystem.CreateLightWeightInstance(32017);
                        }
                    }

                    /// <summary>
                    /// <para>Obsolete: Moved to <see cref="CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet"/></para>
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet.")]
                    public static CoordinateSystem NAD1927StatePlaneNorthCarolinaFIPS3200
                    {
                        // The order of the Obsolete and EditorBrowsable attributes differs between
                        // members. Attribute order has no effect on either one.
                        get
                        {
                            // Returns the instance for ID 32019. The name carries FIPS3200, but
                            // the ID cannot be worked out from that code. Nothing in the getter
                            // maps one to the other; the integer is simply hard-coded.
                            return CoordinateSystem.CreateLightWeightInstance(32019);
                        }
                    }

                    /// <summary>
                    /// <para>Obsolete: Use <see cref="CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet.NAD1927StatePlaneNorthDakotaNFIPS3301"/> instead.</para>
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet.NAD1927StatePlaneNorthDakotaNFIPS3301 instead.")]
                    public static CoordinateSystem NAD1927StatePlaneNorthDakotaNorthFIPS3301
                    {
                        // Like every getter here, this runs the factory only when the property is
                        // read. A failure inside the factory therefore shows up at the caller's
                        // read, not when the class loads.
                        get
                        {
                            // Uses ID 32020. The Obsolete text names NorthDakotaNFIPS3301 with the
                            // abbreviated "N", so changing that member's name means changing both
                            // the attribute string and the summary cref.
                            return CoordinateSystem.CreateLightWeightInstance(32020);
                        }
                    }

                    /// <summary>
                    /// <para>Obsolete: Use <see cref="CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet.NAD1927StatePlaneNorthDakotaSFIPS3302"/> instead.</para>
                    /// </summary>
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet.NAD1927StatePlaneNorthDakotaSFIPS3302 instead.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1927StatePlaneNorthDakotaSouthFIPS3302
                    {
                        // A getter with no setter, so callers cannot assign a different coordinate
                        // system through this name.
                        get
                        {
                            // Returns the instance for ID 32021, one above the North Dakota North
                            // entry's 32020. This is one of the entries whose message names an
                            // exact replacement member.
                            return CoordinateSystem.CreateLightWeightInstance(32021);
                        }
                    }

                    /// <summary>
                    /// <para>Obsolete: Moved to <see cref="CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet"/></para>
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet.")]
                    public static CoordinateSystem NAD1927StatePlaneOhioNorthFIPS3401
                    {
                        // Callers that need the same object more than once should keep the
                        // returned value. Reading the property again makes a separate factory
                        // call.
                        get
                        {
                            // Uses ID 32022. The message says only "Moved to" the NAD1927USFeet
                            // class and names no member, unlike the North Dakota entries above.
                            return CoordinateSystem.CreateLightWeightInstance(32022);
                        }
                    }

                    /// <summary>
                    /// <para>Obsolete: Moved to <see cref="CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet"/></para>
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet.")]
                    public static CoordinateSystem NAD1927StatePlaneOhioSouthFIPS3402
                    {
                        // As with the other obsolete entries, the getter body matches the live
                        // entries in NAD1927USFeet. Only the attributes and the ID set this one
                        // apart.
                        get
                        {
                            // Returns the instance for ID 32023, the next integer after Ohio
                            // North's 32022.
                            return CoordinateSystem.CreateLightWeightInstance(32023);
                        }
                    }

                    /// <summary>
                    /// <para>Obsolete: Moved to <see cref="CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet"/></para>
                    /// </summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1927StatePlaneOklahomaNorthFIPS3501
                    {
                        // The Obsolete attribute takes a single string here. The warning it raises
                        // names the NAD1927USFeet class for callers who move their code.
                        get
                        {
                            // Uses ID 32024. Its FIPS3501 name suffix has no arithmetic link to
                            // the integer passed.
                            return CoordinateSystem.CreateLightWeightInstance(32024);
                        }
                    }

                    /// <summary>
                    /// <para>Obsolete: Moved to <see cref="CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet"/></para>
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet.")]
                    public static CoordinateSystem NAD1927StatePlaneOklahomaSouthFIPS3502
                    {
                        // There is no argument checking or branching. The getter always passes the
                        // same literal, so the result depends only on what the factory returns for
                        // it.
                        get
                        {
                            // Returns the instance for ID 32025, paired with Oklahoma North's
                            // 32024.
                            return CoordinateSystem.CreateLightWeightInstance(32025);
                        }
                    }

                    /// <summary>
                    /// <para>Obsolete: Moved to <see cref="CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet"/></para>
                    /// </summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1927StatePlaneOregonNorthFIPS3601
                    {
                        // The getter always calls the same factory, so a change to how
                        // CreateLightWeightInstance treats its ID affects every entry in this file
                        // at once.
                        get
                        {
                            // Uses ID 32026. It is hard-coded, so a typo here would silently
                            // return a different coordinate system without any compile error.
                            return CoordinateSystem.CreateLightWeightInstance(32026);
                        }
                    }

                    /// <summary>
                    /// <para>Obsolete: Moved to <see cref="CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet"/></para>
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet.")]
                    public static CoordinateSystem NAD1927StatePlaneOregonSouthFIPS3602
                    {
                        // The hidden, obsolete status does not change behaviour at run time.
                        // Reading the property still builds and returns an instance.
                        get
                        {
                            // Returns the instance for ID 32027, one above Oregon North's 32026.
                            return CoordinateSystem.CreateLightWeightInstance(32027);
                        }
                    }

                    /// <summary>
                    /// <para>Obsolete: Moved to <see cref="CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet"/></para>
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet.")]
                    public static CoordinateSystem NAD1927StatePlanePennsylvaniaNorthFIPS3701
                    {
                        // This is a static property on a static class, so no instance of the
                        // enclosing types is needed to read it.
                        get
                        {
                            // Uses ID 32028, which follows Oregon South's 32027 in the running
                            // sequence of obsolete IDs.
                            return CoordinateSystem.CreateLightWeightInstance(32028);
                        }
                    }

                    /// <summary>
                    /// <para>Obsolete: Moved to <see cref="CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet"/></para>
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet.")]
                    public static CoordinateSystem NAD1927StatePlanePennsylvaniaSouthFIPS3702
                    {
                        // The getter has no state to reset or dispose of. Ownership of whatever
                        // the factory returns passes straight to the caller.
                        get
                        {
                            // Returns the instance for ID 32029. The next entry by name, Puerto
                            // Rico, jumps to 32059, so nearby IDs do not follow listing order.
                            return CoordinateSystem.CreateLightWeightInstance(32029);
                        }
                    }

                    /// <summary>
                    /// <para>Obsolete: Moved to <see cref="CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet"/></para>
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet.")]
                    public static CoordinateSystem NAD1927StatePlanePuertoRicoFIPS5201
                    {
                        // Ordered by name, Puerto Rico sits between Pennsylvania and Rhode Island
                        // even though its ID is the highest in this class.
                        get
                        {
                            // Uses ID 32059, the largest value among the obsolete entries. Any
                            // range-based assumption about these IDs must allow for it.
                            return CoordinateSystem.CreateLightWeightInstance(32059);
                        }
                    }

                    /// <summary>
                    /// <para>Obsolete: Moved to <see cref="CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet"/></para>
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet.")]
                    public static CoordinateSystem NAD1927StatePlaneRhodeIslandFIPS3800
                    {
                        // The summary and the Obsolete message here both just name the target
                        // class, so they stay in step without naming a member.
                        get
                        {
                            // Returns the instance for ID 32030. This resumes the run after
                            // Pennsylvania South's 32029.
                            return CoordinateSystem.CreateLightWeightInstance(32030);
                        }
                    }

                    /// <summary>
                    /// <para>Obsolete: Use <see cref="CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet.NAD1927StatePlaneSouthCarolinaNFIPS3901"/> instead.</para>
                    /// </summary>
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet.NAD1927StatePlaneSouthCarolinaNFIPS3901 instead.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1927StatePlaneSouthCarolinaNorthFIPS3901
                    {
                        // One of the entries whose Obsolete text names an exact replacement,
                        // because the replacement shortens "North" to "N".
                        get
                        {
                            // Uses ID 32031. The South Carolina South entry uses 32033, so the two
                            // are not adjacent integers.
                            return CoordinateSystem.CreateLightWeightInstance(32031);
                        }
                    }

                    /// <summary>
                    /// <para>Obsolete: Use <see cref="CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet.NAD1927StatePlaneSouthCarolinaSFIPS3902"/> instead.</para>
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet.NAD1927StatePlaneSouthCarolinaSFIPS3902 instead.")]
                    public static CoordinateSystem NAD1927StatePlaneSouthCarolinaSouthFIPS3902
                    {
                        // The message points to SouthCarolinaSFIPS3902. A rename of that target
                        // must be copied into both the attribute string and the summary cref.
                        get
                        {
                            // Returns the instance for ID 32033. It comes after North's 32031 with
                            // a gap of two, so do not fill in this value by adding one to the
                            // previous entry.
                            return CoordinateSystem.CreateLightWeightInstance(32033);
                        }
                    }

                    /// <summary>
                    /// <para>Obsolete: Use <see cref="CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet.NAD1927StatePlaneSouthDakotaNFIPS4001"/> instead.</para>
                    /// </summary>
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet.NAD1927StatePlaneSouthDakotaNFIPS4001 instead.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1927StatePlaneSouthDakotaNorthFIPS4001
                    {
                        // The obsolete name spells out "North", while the replacement named in the
                        // message uses "N". Callers switching over need the shorter name.
                        get
                        {
                            // Uses ID 32034, the next integer after South Carolina South's 32033.
                            return CoordinateSystem.CreateLightWeightInstance(32034);
                        }
                    }

                    /// <summary>
                    /// <para>Obsolete: Use <see cref="CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet.NAD1927StatePlaneSouthDakotaSFIPS4002"/> instead.</para>
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet.NAD1927StatePlaneSouthDakotaSFIPS4002 instead.")]
                    public static CoordinateSystem NAD1927StatePlaneSouthDakotaSouthFIPS4002
                    {
                        // The getter has no side effects of its own apart from the factory call it
                        // makes.
                        get
                        {
                            // Returns the instance for ID 32035, one above South Dakota North's
                            // 32034.
                            return CoordinateSystem.CreateLightWeightInstance(32035);
                        }
                    }

                    /// <summary>
                    /// <para>Obsolete: Moved to <see cref="CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet"/></para>
                    /// </summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1927StatePlaneTennesseeFIPS4100
                    {
                        // The getter follows the same single-call pattern as every other entry,
                        // but its literal comes from a different number range.
                        get
                        {
                            // Uses ID 2204, a four-digit value, while every other obsolete entry
                            // uses a five-digit 32xxx value. Code that checks or rebuilds these
                            // IDs by pattern must treat this entry separately.
                            return CoordinateSystem.CreateLightWeightInstance(2204);
                        }
                    }

                    /// <summary>
                    /// <para>Obsolete: Moved to <see cref="CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet"/></para>
                    /// </summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1927StatePlaneTexasCentralFIPS4203
                    {
                        // Texas Central is listed before Texas North Central because the entries
                        // are ordered by name, not by ID.
                        get
                        {
                            // Returns the instance for ID 32039. Its neighbour by name, North
                            // Central, has the lower 32038, and North has 32037.
                            return CoordinateSystem.CreateLightWeightInstance(32039);
                        }
                    }

                    /// <summary>
                    /// <para>Obsolete: Use <see cref="CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet.NAD1927StatePlaneTexasNCentralFIPS4202"/> instead.</para>
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet.NAD1927StatePlaneTexasNCentralFIPS4202 instead.")]
                    public static CoordinateSystem NAD1927StatePlaneTexasNorthCentralFIPS4202
                    {
                        // The message names TexasNCentralFIPS4202, the abbreviated replacement. It
                        // does not say "Moved to" as the Texas Central entry does.
                        get
                        {
                            // Uses ID 32038, between Texas North's 32037 and Texas Central's
                            // 32039.
                            return CoordinateSystem.CreateLightWeightInstance(32038);
                        }
                    }

                    /// <summary>
                    /// <para>Obsolete: Moved to <see cref="CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet"/></para>
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet.")]
                    public static CoordinateSystem NAD1927StatePlaneTexasNorthFIPS4201
                    {
                        // Texas North comes after North Central in the listing because of name
                        // ordering. Its ID is still the lowest of the Texas group.
                        get
                        {
                            // Returns the instance for ID 32037, the lowest of the five Texas
                            // entries (32037 to 32041).
                            return CoordinateSystem.CreateLightWeightInstance(32037);
                        }
                    }

                    /// <summary>
                    /// <para>Obsolete: Use <see cref="CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet.NAD1927StatePlaneTexasSCentralFIPS4204"/> instead.</para>
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet.NAD1927StatePlaneTexasSCentralFIPS4204 instead.")]
                    public static CoordinateSystem NAD1927StatePlaneTexasSouthCentralFIPS4204
                    {
                        // Another entry with an exact replacement in its message,
                        // TexasSCentralFIPS4204, where "South" becomes "S".
                        get
                        {
                            // Uses ID 32040, one above Texas Central's 32039.
                            return CoordinateSystem.CreateLightWeightInstance(32040);
                        }
                    }

                    /// <summary>
                    /// <para>Obsolete: Moved to <see cref="CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet"/></para>
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet.")]
                    public static CoordinateSystem NAD1927StatePlaneTexasSouthFIPS4205
                    {
                        // The only change from the South Central entry is the ID and the message
                        // form. The getter structure is the same.
                        get
                        {
                            // Returns the instance for ID 32041, the highest of the Texas group.
                            return CoordinateSystem.CreateLightWeightInstance(32041);
                        }
                    }

                    /// <summary>
                    /// <para>Obsolete: Moved to <see cref="CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet"/></para>
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet.")]
                    public static CoordinateSystem NAD1927StatePlaneUtahCentralFIPS4302
                    {
                        // Utah Central is listed first of the three Utah entries, but its ID falls
                        // in the middle.
                        get
                        {
                            // Uses ID 32043. North is 32042 and South is 32044, so by ID the order
                            // is North, Central, South.
                            return CoordinateSystem.CreateLightWeightInstance(32043);
                        }
                    }

                    /// <summary>
                    /// <para>Obsolete: Moved to <see cref="CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet"/></para>
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet.")]
                    public static CoordinateSystem NAD1927StatePlaneUtahNorthFIPS4301
                    {
                        // As with every entry, the getter body is one return statement. Adding
                        // caching here would change how often the factory is called for this name
                        // only.
                        get
                        {
                            // Returns the instance for ID 32042, the lowest of the Utah group.
                            return CoordinateSystem.CreateLightWeightInstance(32042);
                        }
                    }

                    /// <summary>
                    /// <para>Obsolete: Moved to <see cref="CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet"/></para>
                    /// </summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1927StatePlaneUtahSouthFIPS4303
                    {
                        // The name ends in FIPS4303, but the getter uses the unrelated integer
                        // below. The name is a label, not an input.
                        get
                        {
                            // Uses ID 32044, the last of the Utah group and one below Vermont's
                            // 32045.
                            return CoordinateSystem.CreateLightWeightInstance(32044);
                        }
                    }

                    /// <summary>
                    /// <para>Obsolete: Moved to <see cref="CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet"/></para>
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet.")]
                    public static CoordinateSystem NAD1927StatePlaneVermontFIPS3400
                    {
                        // Vermont has a single zone here, so there is no North or South pairing as
                        // with the surrounding states.
                        get
                        {
                            // Returns the instance for ID 32045.
                            return CoordinateSystem.CreateLightWeightInstance(32045);
                        }
                    }

                    /// <summary>
                    /// <para>Obsolete: Moved to <see cref="CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet"/></para>
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet.")]
                    public static CoordinateSystem NAD1927StatePlaneVirginiaNorthFIPS4501
                    {
                        // The Virginia entries differ only in the literal passed. Swapping the two
                        // literals would swap the zones with no compile error.
                        get
                        {
                            // Uses ID 32046, paired with Virginia South's 32047.
                            return CoordinateSystem.CreateLightWeightInstance(32046);
                        }
                    }

                    /// <summary>
                    /// <para>Obsolete: Moved to <see cref="CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet"/></para>
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet.")]
                    public static CoordinateSystem NAD1927StatePlaneVirginiaSouthFIPS4502
                    {
                        // The getter is never reached through completion lists because of
                        // EditorBrowsable(Never), but direct calls in source still compile with a
                        // warning.
                        get
                        {
                            // Returns the instance for ID 32047.
                            return CoordinateSystem.CreateLightWeightInstance(32047);
                        }
                    }

                    /// <summary>
                    /// <para>Obsolete: Moved to <see cref="CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet"/></para>
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet.")]
                    public static CoordinateSystem NAD1927StatePlaneWashingtonNorthFIPS4601
                    {
                        // The Washington entries use the "Moved to" message, so they name no
                        // replacement member.
                        get
                        {
                            // Uses ID 32048, paired with Washington South's 32049.
                            return CoordinateSystem.CreateLightWeightInstance(32048);
                        }
                    }

                    /// <summary>
                    /// <para>Obsolete: Moved to <see cref="CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet"/></para>
                    /// </summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1927StatePlaneWashingtonSouthFIPS4602
                    {
                        // Like its neighbours, this property allocates nothing itself. Any cost
                        // comes from the factory.
                        get
                        {
                            // Returns the instance for ID 32049, directly before West Virginia
                            // North's 32050.
                            return CoordinateSystem.CreateLightWeightInstance(32049);
                        }
                    }

                    /// <summary>
                    /// <para>Obsolete: Use <see cref="CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet.NAD1927StatePlaneWestVirginiaNFIPS4701"/> instead.</para>
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet.NAD1927StatePlaneWestVirginiaNFIPS4701 instead.")]
                    public static CoordinateSystem NAD1927StatePlaneWestVirginiaNorthFIPS4701
                    {
                        // The message names WestVirginiaNFIPS4701, so this entry falls in the
                        // group whose replacements use abbreviated names.
                        get
                        {
                            // Uses ID 32050, paired with West Virginia South's 32051.
                            return CoordinateSystem.CreateLightWeightInstance(32050);
                        }
                    }

                    /// <summary>
                    /// <para>Obsolete: Use <see cref="CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet.NAD1927StatePlaneWestVirginiaSFIPS4702"/> instead.</para>
                    /// </summary>
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet.NAD1927StatePlaneWestVirginiaSFIPS4702 instead.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1927StatePlaneWestVirginiaSouthFIPS4702
                    {
                        // The Obsolete attribute and the summary cref both name
                        // WestVirginiaSFIPS4702. They must be changed together if that member is
                        // renamed.
                        get
                        {
                            // Returns the instance for ID 32051.
                            return CoordinateSystem.CreateLightWeightInstance(32051);
                        }
                    }

                    /// <summary>
                    /// <para>Obsolete: Moved to <see cref="CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet"/></para>
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet.")]
                    public static CoordinateSystem NAD1927StatePlaneWisconsinCentralFIPS4802
                    {
                        // Wisconsin Central comes first by name, but its ID is in the middle of
                        // the three Wisconsin entries.
                        get
                        {
                            // Uses ID 32053. North is 32052 and South is 32054.
                            return CoordinateSystem.CreateLightWeightInstance(32053);
                        }
                    }

                    /// <summary>
                    /// <para>Obsolete: Moved to <see cref="CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet"/></para>
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet.")]
                    public static CoordinateSystem NAD1927StatePlaneWisconsinNorthFIPS4801
                    {
                        // The getter runs the factory on every read, so two reads of this property
                        // are two separate factory calls.
                        get
                        {
                            // Returns the instance for ID 32052, the lowest of the Wisconsin
                            // group.
                            return CoordinateSystem.CreateLightWeightInstance(32052);
                        }
                    }

                    /// <summary>
                    /// <para>Obsolete: Moved to <see cref="CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet"/></para>
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet.")]
                    public static CoordinateSystem NAD1927StatePlaneWisconsinSouthFIPS4803
                    {
                        // As with every obsolete entry, there is no forwarding call to the named
                        // target class. The literal is repeated here directly.
                        get
                        {
                            // Uses ID 32054, the highest of the Wisconsin group.
                            return CoordinateSystem.CreateLightWeightInstance(32054);
                        }
                    }

                    /// <summary>
                    /// <para>Obsolete: Use <see cref="CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet.NAD1927StatePlaneWyomingECentralFIPS4902"/> instead.</para>
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet.NAD1927StatePlaneWyomingECentralFIPS4902 instead.")]
                    public static CoordinateSystem NAD1927StatePlaneWyomingEastCentralFIPS4902
                    {
                        // The message names WyomingECentralFIPS4902, which abbreviates "East" to
                        // "E" in the replacement name.
                        get
                        {
                            // Returns the instance for ID 32056. Wyoming East, listed next, has
                            // the lower 32055.
                            return CoordinateSystem.CreateLightWeightInstance(32056);
                        }
                    }

                    /// <summary>
                    /// <para>Obsolete: Moved to <see cref="CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet"/></para>
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet.")]
                    public static CoordinateSystem NAD1927StatePlaneWyomingEastFIPS4901
                    {
                        // Listed after East Central because of name ordering, though its zone and
                        // ID come first.
                        get
                        {
                            // Uses ID 32055, the lowest of the four Wyoming entries (32055 to
                            // 32058).
                            return CoordinateSystem.CreateLightWeightInstance(32055);
                        }
                    }

                    /// <summary>
                    /// <para>Obsolete: Use <see cref="CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet.NAD1927StatePlaneWyomingWCentralFIPS4903"/> instead.</para>
                    /// </summary>
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet.NAD1927StatePlaneWyomingWCentralFIPS4903 instead.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1927StatePlaneWyomingWestCentralFIPS4903
                    {
                        // The message names WyomingWCentralFIPS4903 as the exact replacement.
                        get
                        {
                            // Returns the instance for ID 32057.
                            return CoordinateSystem.CreateLightWeightInstance(32057);
                        }
                    }

                    /// <summary>
                    /// <para>Obsolete: Moved to <see cref="CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet"/></para>
                    /// </summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1927StatePlaneWyomingWestFIPS4904
                    {
                        // This is the last obsolete entry. The getter pattern matches every other
                        // member of this class.
                        get
                        {
                            // Uses ID 32058, the highest of the Wyoming group.
                            return CoordinateSystem.CreateLightWeightInstance(32058);
                        }
                    }
                }

                /// <summary>
                /// <para>Specifies <see cref="CoordinateSystem"/> objects that correspond to coordinate systems from NAD1927 and historically named in US Feet.</para>
                /// </summary>
                public static partial class NAD1927USFeet
                {
                    /// <summary>
                    /// <para>NAD1927Alabama: <see href="http://www.spatialreference.org/ref/epsg/26729/">EPSG:26729</see></para>
                    /// </summary>
                    public static CoordinateSystem NAD1927StatePlaneAlabamaEastFIPS0101
                    {
                        // Unlike the members above, the entries in NAD1927USFeet carry no Obsolete
                        // or EditorBrowsable attributes, so they appear in completion lists and
                        // compile without warnings.
                        get
                        {
                            // Returns the instance for 26729, the same number as the EPSG code in
                            // the summary. Keep the literal and the summary in step when editing.
                            return CoordinateSystem.CreateLightWeightInstance(26729);
                        }
                    }

                    /// <summary>
                    /// <para>NAD1927Alabama: <see href="http://www.spatialreference.org/ref/epsg/26730/">EPSG:26730</see></para>
                    /// </summary>
                    public static CoordinateSystem NAD1927StatePlaneAlabamaWestFIPS0102
                    {
                        // The getter keeps no state, so reading it from several places makes one
                        // factory call per read.
                        get
                        {
                            // Uses 26730, one above Alabama East's 26729. The summary gives the
                            // same EPSG code.
                            return CoordinateSystem.CreateLightWeightInstance(26730);
                        }
                    }

                    /// <summary>
                    /// <para>NAD1927Alaska: <see href="http://www.spatialreference.org/ref/epsg/26740/">EPSG:26740</see></para>
                    /// </summary>
                    public static CoordinateSystem NAD1927StatePlaneAlaska10FIPS5010
                    {
                        // Zone 10 is listed before zone 1 because of name ordering: "Alaska10"
                        // sorts before "Alaska1F", since the character '0' comes before 'F'.
                        get
                        {
                            // Returns the instance for 26740, the highest of the Alaska run. Zones
                            // 1 to 9 use 26731 to 26739.
                            return CoordinateSystem.CreateLightWeightInstance(26740);
                        }
                    }

                    /// <summary>
                    /// <para>NAD1927Alaska: <see href="http://www.spatialreference.org/ref/epsg/26731/">EPSG:26731</see></para>
                    /// </summary>
                    public static CoordinateSystem NAD1927StatePlaneAlaska1FIPS5001
                    {
                        // The first Alaska zone by number, though it appears after zone 10 in the
                        // listing.
                        get
                        {
                            // Uses 26731. Zones 1 to 9 map to 26731 to 26739 in order, so zone n
                            // here uses 26730 + n.
                            return CoordinateSystem.CreateLightWeightInstance(26731);
                        }
                    }

                    /// <summary>
                    /// <para>NAD1927Alaska: <see href="http://www.spatialreference.org/ref/epsg/26732/">EPSG:26732</see></para>
                    /// </summary>
                    public static CoordinateSystem NAD1927StatePlaneAlaska2FIPS5002
                    {
                        // The same single-return getter as the other Alaska zones. Only the
                        // literal changes.
                        get
                        {
                            // Returns the instance for 26732 (zone 2: 26730 + 2).
                            return CoordinateSystem.CreateLightWeightInstance(26732);
                        }
                    }

                    /// <summary>
                    /// <para>NAD1927Alaska: <see href="http://www.spatialreference.org/ref/epsg/26733/">EPSG:26733</see></para>
                    /// </summary>
                    public static CoordinateSystem NAD1927StatePlaneAlaska3FIPS5003
                    {
                        // Each Alaska getter passes its own literal. None computes the ID from the
                        // zone number at run time.
                        get
                        {
                            // Uses 26733 (zone 3: 26730 + 3), matching the summary's EPSG code.
                            return CoordinateSystem.CreateLightWeightInstance(26733);
                        }
                    }

                    /// <summary>
                    /// <para>NAD1927Alaska: <see href="http://www.spatialreference.org/ref/epsg/26734/">EPSG:26734</see></para>
                    /// </summary>
                    public static CoordinateSystem NAD1927StatePlaneAlaska4FIPS5004
                    {
                        // Changing one Alaska literal does not shift the others, because each
                        // property stands alone.
                        get
                        {
                            // Returns the instance for 26734 (zone 4: 26730 + 4).
                            return CoordinateSystem.CreateLightWeightInstance(26734);
                        }
                    }

                    /// <summary>
                    /// <para>NAD1927Alaska: <see href="http://www.spatialreference.org/ref/epsg/26735/">EPSG:26735</see></para>
                    /// </summary>
                    public static CoordinateSystem NAD1927StatePlaneAlaska5FIPS5005
                    {
                        // The property is read-only and static, like every entry in this class.
                        get
                        {
                            // Uses 26735 (zone 5: 26730 + 5).
                            return CoordinateSystem.CreateLightWeightInstance(26735);
                        }
                    }

                    /// <summary>
                    /// <para>NAD1927Alaska: <see href="http://www.spatialreference.org/ref/epsg/26736/">EPSG:26736</see></para>
                    /// </summary>
                    public static CoordinateSystem NAD1927StatePlaneAlaska6FIPS5006
                    {
                        // The zone number in the name and the FIPS suffix (5006) both end in the
                        // same digit for zones 1 to 9. Neither is used by the getter.
                        get
                        {
                            // Returns the instance for 26736 (zone 6: 26730 + 6).
                            return CoordinateSystem.CreateLightWeightInstance(26736);
                        }
                    }

                    /// <summary>
                    /// <para>NAD1927Alaska: <see href="http://www.spatialreference.org/ref/epsg/26737/">EPSG:26737</see></para>
                    /// </summary>
                    public static CoordinateSystem NAD1927StatePlaneAlaska7FIPS5007
                    {
                        // The getter runs no checks, so it returns whatever the factory produces
                        // for the literal.
                        get
                        {
                            // Uses 26737 (zone 7: 26730 + 7).
                            return CoordinateSystem.CreateLightWeightInstance(26737);
                        }
                    }

                    /// <summary>
                    /// <para>NAD1927Alaska: <see href="http://www.spatialreference.org/ref/epsg/26738/">EPSG:26738</see></para>
                    /// </summary>
                    public static CoordinateSystem NAD1927StatePlaneAlaska8FIPS5008
                    {
                        // As with the other zones, the summary repeats the literal as its EPSG
                        // code.
                        get
                        {
                            // Returns the instance for 26738 (zone 8: 26730 + 8).
                            return CoordinateSystem.CreateLightWeightInstance(26738);
                        }
                    }

                    /// <summary>
                    /// <para>NAD1927Alaska: <see href="http://www.spatialreference.org/ref/epsg/26739/">EPSG:26739</see></para>
                    /// </summary>
                    public static CoordinateSystem NAD1927StatePlaneAlaska9FIPS5009
                    {
                        // The last single-digit Alaska zone. Zone 10 breaks the 26730 + n rule
                        // because it sits at the start of the listing and uses 26740.
                        get
                        {
                            // Uses 26739 (zone 9: 26730 + 9).
                            return CoordinateSystem.CreateLightWeightInstance(26739);
                        }
                    }

                    /// <summary>
                    /// <para>NAD1927Arizona: <see href="http://www.spatialreference.org/ref/epsg/26749/">EPSG:26749</see></para>
                    /// </summary>
                    public static CoordinateSystem NAD1927StatePlaneArizonaCentralFIPS0202
                    {
                        // Arizona Central is listed first by name, but its ID sits between East
                        // and West.
                        get
                        {
                            // Returns the instance for 26749. East uses 26748 and West uses 26750,
                            // so by ID the order is East, Central, West.
                            return CoordinateSystem.CreateLightWeightInstance(26749);
                        }
                    }

                    /// <summary>
                    /// <para>NAD1927Arizona: <see href="http://www.spatialreference.org/ref/epsg/26748/">EPSG:26748</see></para>
                    /// </summary>
                    public static CoordinateSystem NAD1927StatePlaneArizonaEastFIPS0201
                    {
                        // By name, East comes after Central, though it carries the lowest Arizona
                        // ID.
                        get
                        {
                            // Uses 26748, the lowest of the three Arizona entries.
                            return CoordinateSystem.CreateLightWeightInstance(26748);
                        }
                    }

                    /// <summary>
                    /// <para>NAD1927Arizona: <see href="http://www.spatialreference.org/ref/epsg/26750/">EPSG:26750</see></para>
                    /// </summary>
                    public static CoordinateSystem NAD1927StatePlaneArizonaWestFIPS0203
                    {
                        // The getter follows the same one-line pattern as its Arizona neighbours.
                        get
                        {
                            // Returns the instance for 26750, one above Central's 26749.
                            return CoordinateSystem.CreateLightWeightInstance(26750);
                        }
                    }

                    /// <summary>
                    /// <para>NAD1927Arkansas: <see href="http://www.spatialreference.org/ref/epsg/26751/">EPSG:26751</see></para>
                    /// </summary>
                    public static CoordinateSystem NAD1927StatePlaneArkansasNorthFIPS0301
                    {
                        // The Arkansas entries sit right after Arizona in both name order and ID
                        // order.
                        get
                        {
                            // Uses 26751, following Arizona West's 26750.
                            return CoordinateSystem.CreateLightWeightInstance(26751);
                        }
                    }

                    /// <summary>
                    /// <para>NAD1927Arkansas: <see href="http://www.spatialreference.org/ref/epsg/26752/">EPSG:26752</see></para>
                    /// </summary>
                    public static CoordinateSystem NAD1927StatePlaneArkansasSouthFIPS0302
                    {
                        // The property has no setter, and the literal cannot be changed at run
                        // time.
                        get
                        {
                            // Returns the instance for 26752. The California entries that follow
                            // go back to 26741, so the IDs are not in listing order here.
                            return CoordinateSystem.CreateLightWeightInstance(26752);
                        }
                    }

                    /// <summary>
                    /// <para>NAD1927California: <see href="http://www.spatialreference.org/ref/epsg/26741/">EPSG:26741</see></para>
                    /// </summary>
                    public static CoordinateSystem NAD1927StatePlaneCaliforniaIFIPS0401
                    {
                        get
                        {
                            return CoordinateSystem.CreateLightWeightInstance(26741);
                        }
                    }

                    /// <summary>
                    /// <para>NAD1927California: <see href="http://www.spatialreference.org/ref/epsg/26742/">EPSG:26742</see></para>
                    /// </summary>
                    public static CoordinateSystem NAD1927StatePlaneCaliforniaIIFIPS0402
                    {
                        // As with each California entry, only the literal and the summary code
                        // differ from the neighbours.
                        get
                        {
                            // Returns the instance for 26742 (zone II).
                            return CoordinateSystem.CreateLightWeightInstance(26742);
                        }
                    }

                    /// <summary>
                    /// <para>NAD1927California: <see href="http://www.spatialreference.org/ref/epsg/26743/">EPSG:26743</see></para>
                    /// </summary>
                    public static CoordinateSystem NAD1927StatePlaneCaliforniaIIIFIPS0403
                    {
                        // The getter keeps no result, so each read of zone III makes one call to
                        // the factory.
                        get
                        {
                            // Uses 26743 (zone III).
                            return CoordinateSystem.CreateLightWeightInstance(26743);
                        }
                    }

                    /// <summary>
                    /// <para>NAD1927California: <see href="http://www.spatialreference.org/ref/epsg/26744/">EPSG:26744</see></para>
                    /// </summary>
                    public static CoordinateSystem NAD1927StatePlaneCaliforniaIVFIPS0404
                    {
                        // Zone IV follows zone III in the listing and in ID.
                        get
                        {
                            // Returns the instance for 26744 (zone IV).
                            return CoordinateSystem.CreateLightWeightInstance(26744);
                        }
                    }

                    /// <summary>
                    /// <para>NAD1927California: <see href="http://www.spatialreference.org/ref/epsg/26745/">EPSG:26745</see></para>
                    /// </summary>
                    public static CoordinateSystem NAD1927StatePlaneCaliforniaVFIPS0405
                    {
                        // The name for zone V appears twice in this class: once with FIPS0405
                        // here, and once with a Ventura suffix and a different ID further down.
                        get
                        {
                            // Uses 26745 (zone V). This is not the same ID as the Ventura entry's
                            // 102699.
                            return CoordinateSystem.CreateLightWeightInstance(26745);
                        }
                    }

                    /// <summary>
                    /// <para>NAD1927California: <see href="http://www.spatialreference.org/ref/epsg/26746/">EPSG:26746</see></para>
                    /// </summary>
                    public static CoordinateSystem NAD1927StatePlaneCaliforniaVIFIPS0406
                    {
                        // Zone VI is the last of the California zones whose IDs run in sequence.
                        get
                        {
                            // Returns the instance for 26746 (zone VI).
                            return CoordinateSystem.CreateLightWeightInstance(26746);
                        }
                    }

                    /// <summary>
                    /// <para>NAD1927California: <see href="http://www.spatialreference.org/ref/epsg/26799/">EPSG:26799</see></para>
                    /// </summary>
                    public static CoordinateSystem NAD1927StatePlaneCaliforniaVIIFIPS0407
                    {
                        // Zone VII does not continue the run, so its ID should not be inferred
                        // from zone VI.
                        get
                        {
                            // Uses 26799, not 26747. The summary gives the same code, so follow
                            // the summary when checking this value.
                            return CoordinateSystem.CreateLightWeightInstance(26799);
                        }
                    }

                    /// <summary>
                    /// <para>NAD1927California: <see href="http://www.spatialreference.org/ref/epsg/102699/">EPSG:102699</see></para>
                    /// </summary>
                    public static CoordinateSystem NAD1927StatePlaneCaliforniaVVentura
                    {
                        // This entry has no FIPS suffix in its name, unlike every other entry in
                        // this class.
                        get
                        {
                            // Returns the instance for 102699, a six-digit ID. Every other entry
                            // in this class has five digits, so code that assumes a fixed digit
                            // count will not match this one.
                            return CoordinateSystem.CreateLightWeightInstance(102699);
                        }
                    }

                    /// <summary>
                    /// <para>NAD1927Colorado: <see href="http://www.spatialreference.org/ref/epsg/26754/">EPSG:26754</see></para>
                    /// </summary>
                    public static CoordinateSystem NAD1927StatePlaneColoradoCentralFIPS0502
                    {
                        // Colorado Central is listed first by name, but North holds the lowest
                        // Colorado ID.
                        get
                        {
                            // Uses 26754, between North's 26753 and South's 26755.
                            return CoordinateSystem.CreateLightWeightInstance(26754);
                        }
                    }

                    /// <summary>
                    /// <para>NAD1927Colorado: <see href="http://www.spatialreference.org/ref/epsg/26753/">EPSG:26753</see></para>
                    /// </summary>
                    public static CoordinateSystem NAD1927StatePlaneColoradoNorthFIPS0501
                    {
                        // The summary gives 26753, matching the literal below.
                        get
                        {
                            // Returns the instance for 26753, the lowest of the Colorado group.
                            return CoordinateSystem.CreateLightWeightInstance(26753);
                        }
                    }

                    /// <summary>
                    /// <para>NAD1927Colorado: <see href="http://www.spatialreference.org/ref/epsg/26755/">EPSG:26755</see></para>
                    /// </summary>
                    public static CoordinateSystem NAD1927StatePlaneColoradoSouthFIPS0503
                    {
                        // Same pattern as the other Colorado entries. Only the literal differs.
                        get
                        {
                            // Uses 26755, the highest of the Colorado group.
                            return CoordinateSystem.CreateLightWeightInstance(26755);
                        }
                    }

                    /// <summary>
                    /// <para>NAD1927Connecticut: <see href="http://www.spatialreference.org/ref/epsg/26756/">EPSG:26756</see></para>
                    /// </summary>
                    public static CoordinateSystem NAD1927StatePlaneConnecticutFIPS0600
                    {
                        // Connecticut has a single entry. Its FIPS suffix ends in 00, like the
                        // other single-entry states in this file.
                        get
                        {
                            // Returns the instance for 26756, directly after Colorado South's
                            // 26755.
                            return CoordinateSystem.CreateLightWeightInstance(26756);
                        }
                    }

                    /// <summary>
                    /// <para>NAD1927Delaware: <see href="http://www.spatialreference.org/ref/epsg/26757/">EPSG:26757</see></para>
                    /// </summary>
                    public static CoordinateSystem NAD1927StatePlaneDelawareFIPS0700
                    {
                        // Delaware also has one zone, so there are no neighbours to pair it with.
                        get
                        {
                            // Uses 26757, one above Connecticut's 26756.
                            return CoordinateSystem.CreateLightWeightInstance(26757);
                        }
                    }

                    /// <summary>
                    /// <para>NAD1927Florida: <see href="http://www.spatialreference.org/ref/epsg/26758/">EPSG:26758</see></para>
                    /// </summary>
                    public static CoordinateSystem NAD1927StatePlaneFloridaEastFIPS0901
                    {
                        // The Florida entries are listed East, North, West by name. By ID the
                        // order is East, West, North.
                        get
                        {
                            // Returns the instance for 26758, the lowest of the Florida group.
                            return CoordinateSystem.CreateLightWeightInstance(26758);
                        }
                    }

                    /// <summary>
                    /// <para>NAD1927Florida: <see href="http://www.spatialreference.org/ref/epsg/26760/">EPSG:26760</see></para>
                    /// </summary>
                    public static CoordinateSystem NAD1927StatePlaneFloridaNorthFIPS0903
                    {
                        // Listed second by name, but this entry holds the highest Florida ID.
                        get
                        {
                            // Uses 26760. West, listed after it, has 26759.
                            return CoordinateSystem.CreateLightWeightInstance(26760);
                        }
                    }

                    /// <summary>
                    /// <para>NAD1927Florida: <see href="http://www.spatialreference.org/ref/epsg/26759/">EPSG:26759</see></para>
                    /// </summary>
                    public static CoordinateSystem NAD1927StatePlaneFloridaWestFIPS0902
                    {
                        // Same getter shape as the other Florida entries. Only the literal tells
                        // them apart.
                        get
                        {
                            // Returns the instance for 26759, between East's 26758 and North's
                            // 26760.
                            return CoordinateSystem.CreateLightWeightInstance(26759);
                        }
                    }

                    /// <summary>
                    /// <para>NAD1927Georgia: <see href="http://www.spatialreference.org/ref/epsg/26766/">EPSG:26766</see></para>
                    /// </summary>
                    public static CoordinateSystem NAD1927StatePlaneGeorgiaEastFIPS1001
                    {
                        // The Georgia IDs do not follow straight on from Florida's 26760, so there
                        // is a gap in the sequence here.
                        get
                        {
                            // Uses 26766, paired with Georgia West's 26767.
                            return CoordinateSystem.CreateLightWeightInstance(26766);
                        }
                    }

                    /// <summary>
                    /// <para>NAD1927Georgia: <see href="http://www.spatialreference.org/ref/epsg/26767/">EPSG:26767</see></para>
                    /// </summary>
                    public static CoordinateSystem NAD1927StatePlaneGeorgiaWestFIPS1002
                    {
                        // As with every entry, reading this property has no effect on any other
                        // property's result.
                        get
                        {
                            // Returns the instance for 26767.
                            return CoordinateSystem.CreateLightWeightInstance(26767);
                        }
                    }

                    /// <summary>
                    /// <para>NAD1927Guam: <see href="http://www.spatialreference.org/ref/epsg/65061/">EPSG:65061</see></para>
                    /// </summary>
                    public static CoordinateSystem NAD1927StatePlaneGuamFIPS5400
                    {
                        // Guam sits between Georgia and Idaho only because of name ordering. Its
                        // ID comes from an unrelated range.
                        get
                        {
                            // Uses 65061, which is well outside the 267xx values around it. The
                            // summary gives the same code.
                            return CoordinateSystem.CreateLightWeightInstance(65061);
                        }
                    }

                    /// <summary>
                    /// <para>NAD1927Idaho: <see href="http://www.spatialreference.org/ref/epsg/26769/">EPSG:26769</see></para>
                    /// </summary>
                    public static CoordinateSystem NAD1927StatePlaneIdahoCentralFIPS1102
                    {
                        // Idaho Central is listed first, but East holds the lowest Idaho ID.
                        get
                        {
                            // Returns the instance for 26769, between East's 26768 and West's
                            // 26770.
                            return CoordinateSystem.CreateLightWeightInstance(26769);
                        }
                    }

                    /// <summary>
                    /// <para>NAD1927Idaho: <see href="http://www.spatialreference.org/ref/epsg/26768/">EPSG:26768</see></para>
                    /// </summary>
                    public static CoordinateSystem NAD1927StatePlaneIdahoEastFIPS1101
                    {
                        // By name, East follows Central, though its ID comes first.
                        get
                        {
                            // Uses 26768, the lowest of the Idaho group, which picks up after
                            // Georgia West's 26767.
                            return CoordinateSystem.CreateLightWeightInstance(26768);
                        }
                    }

                    /// <summary>
                    /// <para>NAD1927Idaho: <see href="http://www.spatialreference.org/ref/epsg/26770/">EPSG:26770</see></para>
                    /// </summary>
                    public static CoordinateSystem NAD1927StatePlaneIdahoWestFIPS1103
                    {
                        // The getter is one return statement, like all the others, and holds no
                        // cached value.
                        get
                        {
                            // Returns the instance for 26770, the highest of the Idaho group.
                            return CoordinateSystem.CreateLightWeightInstance(26770);
                        }
                    }

                    /// <summary>
                    /// <para>NAD1927Illinois: <see href="http://www.spatialreference.org/ref/epsg/26771/">EPSG:26771</see></para>
                    /// </summary>
                    public static CoordinateSystem NAD1927StatePlaneIllinoisEastFIPS1201
                    {
                        // Illinois East and West are listed in the same order as their IDs.
                        get
                        {
                            // Uses 26771, directly after Idaho West's 26770.
                            return CoordinateSystem.CreateLightWeightInstance(26771);
                        }
                    }

                    /// <summary>
                    /// <para>NAD1927Illinois: <see href="http://www.spatialreference.org/ref/epsg/26772/">EPSG:26772</see></para>
                    /// </summary>
                    public static CoordinateSystem NAD1927StatePlaneIllinoisWestFIPS1202
                    {
                        // The summary gives 26772, matching the literal below.
                        get
                        {
                            // Returns the instance for 26772.
                            return CoordinateSystem.CreateLightWeightInstance(26772);
                        }
                    }

                    /// <summary>
                    /// <para>NAD1927Indiana: <see href="http://www.spatialreference.org/ref/epsg/26773/">EPSG:26773</see></para>
                    /// </summary>
                    public static CoordinateSystem NAD1927StatePlaneIndianaEastFIPS1301
                    {
                        // Indiana continues the unbroken run of IDs from Illinois.
                        get
                        {
                            // Uses 26773, one above Illinois West's 26772.
                            return CoordinateSystem.CreateLightWeightInstance(26773);
                        }
                    }

                    /// <summary>
                    /// <para>NAD1927Indiana: <see href="http://www.spatialreference.org/ref/epsg/26774/">EPSG:26774</see></para>
                    /// </summary>
                    public static CoordinateSystem NAD1927StatePlaneIndianaWestFIPS1302
                    {
                        // As with each paired state, swapping the two literals would silently swap
                        // the zones.
                        get
                        {
                            // Returns the instance for 26774.
                            return CoordinateSystem.CreateLightWeightInstance(26774);
                        }
                    }

                    /// <summary>
                    /// <para>NAD1927Iowa: <see href="http://www.spatialreference.org/ref/epsg/26775/">EPSG:26775</see></para>
                    /// </summary>
                    public static CoordinateSystem NAD1927StatePlaneIowaNorthFIPS1401
                    {
                        // Iowa North and South are listed in ID order, following on from Indiana.
                        get
                        {
                            // Uses 26775, directly after Indiana West's 26774.
                            return CoordinateSystem.CreateLightWeightInstance(26775);
                        }
                    }

                    /// <summary>
                    /// <para>NAD1927Iowa: <see href="http://www.spatialreference.org/ref/epsg/26776/">EPSG:26776</see></para>
                    /// </summary>
                    public static CoordinateSystem NAD1927StatePlaneIowaSouthFIPS1402
                    {
                        // Same single-return getter as its North partner. Only the literal and the
                        // summary code change.
                        get
                        {
                            // Returns the instance for 26776.
                            return CoordinateSystem.CreateLightWeightInstance(26776);
                        }
                    }

                    /// <summary>
                    /// <para>NAD1927Kansas: <see href="http://www.spatialreference.org/ref/epsg/26777/">EPSG:26777</see></para>
                    /// </summary>
                    public static CoordinateSystem NAD1927StatePlaneKansasNorthFIPS1501
                    {
                        // Kansas North is the last entry in this class. From Idaho to here, each
                        // ID is one above the one before it.
                        get
                        {
                            // Uses 26777, one above Iowa South's 26776, and the summary gives the
                            // same EPSG code.
                            return CoordinateSystem.CreateLightWeightInstance(26777);
                        }
                    }
                }
            }
        }
	}
}
