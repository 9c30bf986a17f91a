/*
 * Exposes static, read-only CoordinateSystem properties for NAD 1983 State Plane zones in feet and
 * NAD 1983 HARN zones, grouped in nested static classes inside the partial CoordinateSystem class.
 * Every getter follows the same pattern: it passes one hard-coded integer code to
 * CoordinateSystem.CreateLightWeightInstance and returns the result unchanged, so construction,
 * caching and failure are all decided by that factory. These classes keep no fields or shared
 * state, and no getter needs another to be called first. Every property is marked Obsolete, with a
 * message naming its replacement, and is hidden from code completion, so existing callers still
 * compile but get a warning.
 */
namespace ESRI.ArcGISExplorer.Geometry {
    /// <summary>
    /// Object that represents a valid coordinate system published by the system.
    /// </summary>
    public sealed partial class CoordinateSystem : ESRI.ArcGISExplorer.Internal.IDisposableWrapper, System.Xml.Serialization.IXmlSerializable {
        /// <summary>
        /// Projected coordinate systems with origin types.
        /// </summary>
        public static partial class ProjectedCoordinateSystems {
            /// <summary>
            /// State Plane coordinate systems.
            /// </summary>
            public static partial class StatePlane {
                /// <summary>
                /// Obsolete State Plane coordinate systems.
                /// </summary>
                public static partial class NAD1983Feet {
                    /// <summary>
                    /// NAD 1983 StatePlane New York East FIPS 3101
                    /// </summary>
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983USFeet.NAD1983StatePlaneNewYorkEastFIPS3101USFeet instead.")]
                    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983StatePlaneNewYorkEastFIPS3101Feet {
                        // The only input to this getter is the constant 2260 passed to the
                        // factory. Nothing here checks it, so if the factory cannot build a system
                        // for that code, whatever it throws reaches the caller uncaught at the
                        // property read.
                        get {
                            CoordinateSystem coordinateSystemInstance;
                            coordinateSystemInstance = CoordinateSystem.CreateLightWeightInstance(2260);
                            return coordinateSystemInstance;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 StatePlane New York Long Island FIPS 3104
                    /// </summary>
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983USFeet.NAD1983StatePlaneNewYorkLongIslFIPS3104USFeet instead.")]
                    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983StatePlaneNewYorkLongIslandFIPS3104Feet {
                        // Long Island is listed second, but its code, 2263, is the highest of the
                        // three New York zones (East 2260, West 2262). The codes follow the FIPS
                        // suffix in each name (3101, 3103, 3104), not the order of the members, so
                        // copying a neighbour and adding one would give the wrong system.
                        get {
                            CoordinateSystem coordinateSystemInstance;
                            coordinateSystemInstance = CoordinateSystem.CreateLightWeightInstance(2263);
                            return coordinateSystemInstance;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 StatePlane New York West FIPS 3103
                    /// </summary>
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983USFeet.NAD1983StatePlaneNewYorkWestFIPS3103USFeet instead.")]
                    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983StatePlaneNewYorkWestFIPS3103Feet {
                        // The replacement in the Obsolete message is a plain string. The compiler
                        // does not check that
                        // NAD1983USFeet.NAD1983StatePlaneNewYorkWestFIPS3103USFeet exists, so
                        // renaming that member would leave this message pointing at nothing, with
                        // no build error.
                        get {
                            CoordinateSystem coordinateSystemInstance;
                            coordinateSystemInstance = CoordinateSystem.CreateLightWeightInstance(2262);
                            return coordinateSystemInstance;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 StatePlane North Carolina FIPS 3200
                    /// </summary>
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983USFeet.NAD1983StatePlaneNorthCarolinaFIPS3200USFeet instead.")]
                    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983StatePlaneNorthCarolinaFIPS3200Feet {
                        // EditorBrowsableState.Never hides this property from code-completion
                        // lists in projects that consume the compiled assembly, while Obsolete
                        // only warns. Together they keep existing calls compiling and steer new
                        // code to the replacement; neither attribute changes what the getter
                        // returns.
                        get {
                            CoordinateSystem coordinateSystemInstance;
                            coordinateSystemInstance = CoordinateSystem.CreateLightWeightInstance(2264);
                            return coordinateSystemInstance;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 StatePlane North Dakota North FIPS 3301
                    /// </summary>
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983USFeet.NAD1983StatePlaneNorthDakotaNFIPS3301USFeet instead.")]
                    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983StatePlaneNorthDakotaNorthFIPS3301Feet {
                        // North Dakota North passes the six-digit code 102720, whereas most
                        // neighbours use four digits. The getter passes it like any other, so the
                        // factory, not this class, must accept codes of both sizes. The
                        // replacement's name shortens North to N, which matters when searching for
                        // it.
                        get {
                            CoordinateSystem coordinateSystemInstance;
                            coordinateSystemInstance = CoordinateSystem.CreateLightWeightInstance(102720);
                            return coordinateSystemInstance;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 StatePlane North Dakota South FIPS 3302
                    /// </summary>
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983USFeet.NAD1983StatePlaneNorthDakotaSFIPS3302USFeet instead.")]
                    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983StatePlaneNorthDakotaSouthFIPS3302Feet {
                        // 102721 is one above North Dakota North's 102720, matching FIPS order
                        // 3301 then 3302. The local variable only aids readability: returning the
                        // factory call directly would behave the same, exceptions included.
                        get {
                            CoordinateSystem coordinateSystemInstance;
                            coordinateSystemInstance = CoordinateSystem.CreateLightWeightInstance(102721);
                            return coordinateSystemInstance;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 StatePlane Ohio North FIPS 3401
                    /// </summary>
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983USFeet.NAD1983StatePlaneOhioNorthFIPS3401USFeet instead.")]
                    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983StatePlaneOhioNorthFIPS3401Feet {
                        // Each read of this property calls the factory again, because nothing here
                        // caches the result. Callers that need the system inside a loop can read
                        // it once into a local instead of evaluating the property on every pass.
                        get {
                            CoordinateSystem coordinateSystemInstance;
                            coordinateSystemInstance = CoordinateSystem.CreateLightWeightInstance(3734);
                            return coordinateSystemInstance;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 StatePlane Ohio South FIPS 3402
                    /// </summary>
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983USFeet.NAD1983StatePlaneOhioSouthFIPS3402USFeet instead.")]
                    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983StatePlaneOhioSouthFIPS3402Feet {
                        // Ohio South passes 3735, one above Ohio North's 3734. Whether two reads
                        // return the same object, or objects that compare equal, is decided inside
                        // CreateLightWeightInstance. Code that compares these results by reference
                        // cannot rely on either outcome from this getter.
                        get {
                            CoordinateSystem coordinateSystemInstance;
                            coordinateSystemInstance = CoordinateSystem.CreateLightWeightInstance(3735);
                            return coordinateSystemInstance;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 StatePlane Oklahoma North FIPS 3501
                    /// </summary>
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983USFeet.NAD1983StatePlaneOklahomaNorthFIPS3501USFeet instead.")]
                    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983StatePlaneOklahomaNorthFIPS3501Feet {
                        // The codes in this class are not contiguous. Oklahoma North follows
                        // Ohio's 3734 and 3735 in the listing but drops back to 2267, so no
                        // arithmetic on a member's position can recover its code; each literal has
                        // to be read where it stands.
                        get {
                            CoordinateSystem coordinateSystemInstance;
                            coordinateSystemInstance = CoordinateSystem.CreateLightWeightInstance(2267);
                            return coordinateSystemInstance;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 StatePlane Oklahoma South FIPS 3502
                    /// </summary>
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983USFeet.NAD1983StatePlaneOklahomaSouthFIPS3502USFeet instead.")]
                    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983StatePlaneOklahomaSouthFIPS3502Feet {
                        // 2268 pairs with Oklahoma North's 2267 in FIPS order (3501, 3502). The
                        // getter takes no arguments and touches no state, so concurrent reads
                        // cannot interfere with each other in this code; any sharing would happen
                        // inside the factory.
                        get {
                            CoordinateSystem coordinateSystemInstance;
                            coordinateSystemInstance = CoordinateSystem.CreateLightWeightInstance(2268);
                            return coordinateSystemInstance;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 StatePlane Oregon North FIPS 3601
                    /// </summary>
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983USFeet.NAD1983StatePlaneOregonNorthFIPS3601USFeet instead.")]
                    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983StatePlaneOregonNorthFIPS3601Feet {
                        // Oregon North passes 102726. Because the property is static and has no
                        // setter, callers cannot substitute another code. Changing which system
                        // this name yields means editing the literal here, which changes the
                        // result for every existing caller at once.
                        get {
                            CoordinateSystem coordinateSystemInstance;
                            coordinateSystemInstance = CoordinateSystem.CreateLightWeightInstance(102726);
                            return coordinateSystemInstance;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 StatePlane Oregon South FIPS 3602
                    /// </summary>
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983USFeet.NAD1983StatePlaneOregonSouthFIPS3602USFeet instead.")]
                    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983StatePlaneOregonSouthFIPS3602Feet {
                        // Oregon South's 102727 follows North's 102726. The Obsolete attribute
                        // sets no error flag, so using this property produces a compiler warning,
                        // not an error. Builds that treat warnings as errors will still stop on
                        // it.
                        get {
                            CoordinateSystem coordinateSystemInstance;
                            coordinateSystemInstance = CoordinateSystem.CreateLightWeightInstance(102727);
                            return coordinateSystemInstance;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 StatePlane Pennsylvania North FIPS 3701
                    /// </summary>
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983USFeet.NAD1983StatePlanePennsylvaniaNorthFIPS3701USFeet instead.")]
                    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983StatePlanePennsylvaniaNorthFIPS3701Feet {
                        // Pennsylvania North passes 2271, and South passes 2272. The getter adds
                        // no null handling of its own: it returns exactly what the factory
                        // returns, so any null check a caller needs depends on
                        // CreateLightWeightInstance, not on this code.
                        get {
                            CoordinateSystem coordinateSystemInstance;
                            coordinateSystemInstance = CoordinateSystem.CreateLightWeightInstance(2271);
                            return coordinateSystemInstance;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 StatePlane Pennsylvania South FIPS 3702
                    /// </summary>
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983USFeet.NAD1983StatePlanePennsylvaniaSouthFIPS3702USFeet instead.")]
                    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983StatePlanePennsylvaniaSouthFIPS3702Feet {
                        get {
                            CoordinateSystem coordinateSystemInstance;
                            // Keeping this member hidden and obsolete, rather than deleting it,
                            // lets source that still names it keep compiling. It also lets
                            // already-compiled callers that bind to the public property keep
                            // working; removing it would break both.
                            coordinateSystemInstance = CoordinateSystem.CreateLightWeightInstance(2272);
                            return coordinateSystemInstance;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 StatePlane Puerto Rico Virgin Isl FIPS 5200
                    /// </summary>
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983USFeet.NAD1983StatePlanePuertoRicoVirginIslFIPS5200USFeet instead.")]
                    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983StatePlanePRVirginIslandsFIPS5200Feet {
                        // The property name abbreviates to PRVirginIslands, while its summary and
                        // the replacement NAD1983StatePlanePuertoRicoVirginIslFIPS5200USFeet spell
                        // out Puerto Rico, so a search for one spelling misses the other. The code
                        // passed here is the six-digit 102761.
                        get {
                            CoordinateSystem coordinateSystemInstance;
                            coordinateSystemInstance = CoordinateSystem.CreateLightWeightInstance(102761);
                            return coordinateSystemInstance;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 StatePlane Rhode Island FIPS 3800
                    /// </summary>
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983USFeet.NAD1983StatePlaneRhodeIslandFIPS3800USFeet instead.")]
                    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983StatePlaneRhodeIslandFIPS3800Feet {
                        // Rhode Island passes 3438, outside the 22xx range many of its neighbours
                        // use. As in every getter here, this literal alone defines which system
                        // the property means, so it is worth checking against the replacement
                        // member whenever either one is edited.
                        get {
                            CoordinateSystem coordinateSystemInstance;
                            coordinateSystemInstance = CoordinateSystem.CreateLightWeightInstance(3438);
                            return coordinateSystemInstance;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 StatePlane South Carolina FIPS 3900
                    /// </summary>
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983USFeet.NAD1983StatePlaneSouthCarolinaFIPS3900USFeet instead.")]
                    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983StatePlaneSouthCarolinaFIPS3900Feet {
                        // South Carolina has a single property, with code 102733. Nothing in the
                        // class ties the zones of one state together; they are separate properties
                        // linked only by a shared name prefix, so adding or removing one zone
                        // never affects another.
                        get {
                            CoordinateSystem coordinateSystemInstance;
                            coordinateSystemInstance = CoordinateSystem.CreateLightWeightInstance(102733);
                            return coordinateSystemInstance;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 StatePlane South Dakota North FIPS 4001
                    /// </summary>
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983USFeet.NAD1983StatePlaneSouthDakotaNFIPS4001USFeet instead.")]
                    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983StatePlaneSouthDakotaNorthFIPS4001Feet {
                        // South Dakota North passes 3454 and South passes 3455, following FIPS
                        // 4001 then 4002. The replacement names shorten the zone words to
                        // SouthDakotaN and SouthDakotaS, unlike the full North and South used in
                        // these property names.
                        get {
                            CoordinateSystem coordinateSystemInstance;
                            coordinateSystemInstance = CoordinateSystem.CreateLightWeightInstance(3454);
                            return coordinateSystemInstance;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 StatePlane South Dakota South FIPS 4002
                    /// </summary>
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983USFeet.NAD1983StatePlaneSouthDakotaSFIPS4002USFeet instead.")]
                    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983StatePlaneSouthDakotaSouthFIPS4002Feet {
                        // Any exception the factory raises for 3455 surfaces at the property read,
                        // inside whatever expression reads it. Because this is a property rather
                        // than a method, callers may treat it like a field and not expect it to
                        // throw.
                        get {
                            CoordinateSystem coordinateSystemInstance;
                            coordinateSystemInstance = CoordinateSystem.CreateLightWeightInstance(3455);
                            return coordinateSystemInstance;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 StatePlane Tennessee FIPS 4100
                    /// </summary>
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983USFeet.NAD1983StatePlaneTennesseeFIPS4100USFeet instead.")]
                    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983StatePlaneTennesseeFIPS4100Feet {
                        // Tennessee passes 2274. The work is delegated to
                        // CreateLightWeightInstance, a member of the enclosing CoordinateSystem
                        // class. Nested types can reach their container's members even when those
                        // are not public, so this call compiles whatever that factory's
                        // accessibility is.
                        get {
                            CoordinateSystem coordinateSystemInstance;
                            coordinateSystemInstance = CoordinateSystem.CreateLightWeightInstance(2274);
                            return coordinateSystemInstance;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 StatePlane Texas Central FIPS 4203
                    /// </summary>
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983USFeet.NAD1983StatePlaneTexasCentralFIPS4203USFeet instead.")]
                    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983StatePlaneTexasCentralFIPS4203Feet {
                        // Texas Central passes 2277 although it is listed first. The Texas zones
                        // here are ordered alphabetically by name, but their codes follow FIPS
                        // 4201 to 4205: North 2275, North Central 2276, Central 2277, South
                        // Central 2278, South 2279.
                        get {
                            CoordinateSystem coordinateSystemInstance;
                            coordinateSystemInstance = CoordinateSystem.CreateLightWeightInstance(2277);
                            return coordinateSystemInstance;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 StatePlane Texas North Central FIPS 4202
                    /// </summary>
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983USFeet.NAD1983StatePlaneTexasNCentralFIPS4202USFeet instead.")]
                    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983StatePlaneTexasNorthCentralFIPS4202Feet {
                        // North Central, FIPS 4202, passes 2276, between North's 2275 and
                        // Central's 2277. Its replacement is named TexasNCentral rather than
                        // TexasNorthCentral, so searching for the full word will not find it.
                        get {
                            CoordinateSystem coordinateSystemInstance;
                            coordinateSystemInstance = CoordinateSystem.CreateLightWeightInstance(2276);
                            return coordinateSystemInstance;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 StatePlane Texas North FIPS 4201
                    /// </summary>
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983USFeet.NAD1983StatePlaneTexasNorthFIPS4201USFeet instead.")]
                    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983StatePlaneTexasNorthFIPS4201Feet {
                        // Texas North passes 2275, the lowest of the five Texas codes, even though
                        // it sits third in the listing. It pairs with FIPS 4201, the first Texas
                        // zone number.
                        get {
                            CoordinateSystem coordinateSystemInstance;
                            coordinateSystemInstance = CoordinateSystem.CreateLightWeightInstance(2275);
                            return coordinateSystemInstance;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 StatePlane Texas South Central FIPS 4204
                    /// </summary>
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983USFeet.NAD1983StatePlaneTexasSCentralFIPS4204USFeet instead.")]
                    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983StatePlaneTexasSouthCentralFIPS4204Feet {
                        // South Central, FIPS 4204, passes 2278, one below South's 2279. Its
                        // replacement shortens the name to TexasSCentral, in the same way North
                        // Central becomes TexasNCentral.
                        get {
                            CoordinateSystem coordinateSystemInstance;
                            coordinateSystemInstance = CoordinateSystem.CreateLightWeightInstance(2278);
                            return coordinateSystemInstance;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 StatePlane Texas South FIPS 4205
                    /// </summary>
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983USFeet.NAD1983StatePlaneTexasSouthFIPS4205USFeet instead.")]
                    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983StatePlaneTexasSouthFIPS4205Feet {
                        // 2279 ends the run of Texas codes from 2275 to 2279. A further Texas
                        // property would need its own literal, checked on its own, rather than one
                        // derived from these.
                        get {
                            CoordinateSystem coordinateSystemInstance;
                            coordinateSystemInstance = CoordinateSystem.CreateLightWeightInstance(2279);
                            return coordinateSystemInstance;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 StatePlane Utah Central FIPS 4302
                    /// </summary>
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983USFeet.NAD1983StatePlaneUtahCentralFIPS4302USFeet instead.")]
                    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983StatePlaneUtahCentralFIPS4302Feet {
                        // Utah Central passes 3566, while Utah North passes 3560. The gap between
                        // North and Central is six, but South's 3567 follows Central directly, so
                        // the Utah codes are not evenly spaced either.
                        get {
                            CoordinateSystem coordinateSystemInstance;
                            coordinateSystemInstance = CoordinateSystem.CreateLightWeightInstance(3566);
                            return coordinateSystemInstance;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 StatePlane Utah North FIPS 4301
                    /// </summary>
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983USFeet.NAD1983StatePlaneUtahNorthFIPS4301USFeet instead.")]
                    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983StatePlaneUtahNorthFIPS4301Feet {
                        // Utah North, FIPS 4301, passes 3560, the lowest Utah code, although the
                        // listing puts it after Central. Swapping the literals of the Utah getters
                        // would silently return the wrong zone, with no compile-time sign.
                        get {
                            CoordinateSystem coordinateSystemInstance;
                            coordinateSystemInstance = CoordinateSystem.CreateLightWeightInstance(3560);
                            return coordinateSystemInstance;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 StatePlane Utah South FIPS 4303
                    /// </summary>
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983USFeet.NAD1983StatePlaneUtahSouthFIPS4303USFeet instead.")]
                    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983StatePlaneUtahSouthFIPS4303Feet {
                        // Utah South, FIPS 4303, passes 3567. Like every getter in this class it
                        // has no parameters, so the same code is sent to the factory on every
                        // read.
                        get {
                            CoordinateSystem coordinateSystemInstance;
                            coordinateSystemInstance = CoordinateSystem.CreateLightWeightInstance(3567);
                            return coordinateSystemInstance;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 StatePlane Vermont FIPS 4400
                    /// </summary>
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983USFeet.NAD1983StatePlaneVermontFIPS4400USFeet instead.")]
                    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983StatePlaneVermontFIPS4400Feet {
                        // Vermont passes the six-digit 102745. The getter treats it exactly like a
                        // four-digit code, so whether this value is accepted is settled entirely
                        // by CreateLightWeightInstance.
                        get {
                            CoordinateSystem coordinateSystemInstance;
                            coordinateSystemInstance = CoordinateSystem.CreateLightWeightInstance(102745);
                            return coordinateSystemInstance;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 StatePlane Virginia North FIPS 4501
                    /// </summary>
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983USFeet.NAD1983StatePlaneVirginiaNorthFIPS4501USFeet instead.")]
                    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983StatePlaneVirginiaNorthFIPS4501Feet {
                        // Virginia North passes 2283 and South passes 2284, in FIPS order 4501
                        // then 4502. Both replacements keep the full North and South words, so
                        // their names differ from these only by the USFeet ending and the
                        // NAD1983USFeet class.
                        get {
                            CoordinateSystem coordinateSystemInstance;
                            coordinateSystemInstance = CoordinateSystem.CreateLightWeightInstance(2283);
                            return coordinateSystemInstance;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 StatePlane Virginia South FIPS 4502
                    /// </summary>
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983USFeet.NAD1983StatePlaneVirginiaSouthFIPS4502USFeet instead.")]
                    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983StatePlaneVirginiaSouthFIPS4502Feet {
                        // Virginia South's 2284 is one above North's 2283. The Obsolete message is
                        // compiled into the assembly's metadata, so a caller's warning shows this
                        // exact text, including the replacement path.
                        get {
                            CoordinateSystem coordinateSystemInstance;
                            coordinateSystemInstance = CoordinateSystem.CreateLightWeightInstance(2284);
                            return coordinateSystemInstance;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 StatePlane Washington North FIPS 4601
                    /// </summary>
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983USFeet.NAD1983StatePlaneWashingtonNorthFIPS4601USFeet instead.")]
                    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983StatePlaneWashingtonNorthFIPS4601Feet {
                        // Washington North passes 2285, and South passes 2286, matching FIPS 4601
                        // and 4602. Both getters repeat the same two-statement body used
                        // throughout the class.
                        get {
                            CoordinateSystem coordinateSystemInstance;
                            coordinateSystemInstance = CoordinateSystem.CreateLightWeightInstance(2285);
                            return coordinateSystemInstance;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 StatePlane Washington South FIPS 4602
                    /// </summary>
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983USFeet.NAD1983StatePlaneWashingtonSouthFIPS4602USFeet instead.")]
                    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983StatePlaneWashingtonSouthFIPS4602Feet {
                        // Washington South passes 2286. A wrong code here would not fail to
                        // compile; the factory receives whatever literal is written, so mistakes
                        // only show up in the system the caller gets back.
                        get {
                            CoordinateSystem coordinateSystemInstance;
                            coordinateSystemInstance = CoordinateSystem.CreateLightWeightInstance(2286);
                            return coordinateSystemInstance;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 StatePlane West Virginia North FIPS 4701
                    /// </summary>
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983USFeet.NAD1983StatePlaneWestVirginiaNFIPS4701USFeet instead.")]
                    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983StatePlaneWestVirginiaNorthFIPS4701Feet {
                        // West Virginia North passes the five-digit 26853, a third code size next
                        // to the four-digit and six-digit ones elsewhere in the class. Its
                        // replacement shortens the name to WestVirginiaN.
                        get {
                            CoordinateSystem coordinateSystemInstance;
                            coordinateSystemInstance = CoordinateSystem.CreateLightWeightInstance(26853);
                            return coordinateSystemInstance;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 StatePlane West Virginia South FIPS 4702
                    /// </summary>
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983USFeet.NAD1983StatePlaneWestVirginiaSFIPS4702USFeet instead.")]
                    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983StatePlaneWestVirginiaSouthFIPS4702Feet {
                        // West Virginia South passes 26854, one above North. Its replacement,
                        // WestVirginiaS, uses the same shortened form, so both West Virginia
                        // members change name spelling as well as class when callers migrate.
                        get {
                            CoordinateSystem coordinateSystemInstance;
                            coordinateSystemInstance = CoordinateSystem.CreateLightWeightInstance(26854);
                            return coordinateSystemInstance;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 StatePlane Wisconsin Central FIPS 4802
                    /// </summary>
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983USFeet.NAD1983StatePlaneWisconsinCentralFIPS4802USFeet instead.")]
                    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983StatePlaneWisconsinCentralFIPS4802Feet {
                        // Wisconsin Central passes 2288 and is listed first. North's 2287 and
                        // South's 2289 sit on either side of it because the codes follow FIPS 4801
                        // to 4803, not the alphabetical listing.
                        get {
                            CoordinateSystem coordinateSystemInstance;
                            coordinateSystemInstance = CoordinateSystem.CreateLightWeightInstance(2288);
                            return coordinateSystemInstance;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 StatePlane Wisconsin North FIPS 4801
                    /// </summary>
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983USFeet.NAD1983StatePlaneWisconsinNorthFIPS4801USFeet instead.")]
                    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983StatePlaneWisconsinNorthFIPS4801Feet {
                        // Wisconsin North, FIPS 4801, passes 2287, the lowest Wisconsin code. The
                        // getter holds no reference after returning, so the lifetime of the result
                        // is up to the caller and the factory.
                        get {
                            CoordinateSystem coordinateSystemInstance;
                            coordinateSystemInstance = CoordinateSystem.CreateLightWeightInstance(2287);
                            return coordinateSystemInstance;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 StatePlane Wisconsin South FIPS 4803
                    /// </summary>
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983USFeet.NAD1983StatePlaneWisconsinSouthFIPS4803USFeet instead.")]
                    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983StatePlaneWisconsinSouthFIPS4803Feet {
                        // Wisconsin South, FIPS 4803, passes 2289, ending the Wisconsin run from
                        // 2287 to 2289.
                        get {
                            CoordinateSystem coordinateSystemInstance;
                            coordinateSystemInstance = CoordinateSystem.CreateLightWeightInstance(2289);
                            return coordinateSystemInstance;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 StatePlane Wyoming East Central FIPS 4902
                    /// </summary>
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983USFeet.NAD1983StatePlaneWyomingECentralFIPS4902USFeet instead.")]
                    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983StatePlaneWyomingEastCentralFIPS4902Feet {
                        // Wyoming East Central passes 3737. Wyoming's four codes follow FIPS 4901
                        // to 4904: East 3736, East Central 3737, West Central 3738, West 3739. The
                        // alphabetical listing interleaves them.
                        get {
                            CoordinateSystem coordinateSystemInstance;
                            coordinateSystemInstance = CoordinateSystem.CreateLightWeightInstance(3737);
                            return coordinateSystemInstance;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 StatePlane Wyoming East FIPS 4901
                    /// </summary>
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983USFeet.NAD1983StatePlaneWyomingEastFIPS4901USFeet instead.")]
                    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983StatePlaneWyomingEastFIPS4901Feet {
                        // Wyoming East, FIPS 4901, passes 3736, the lowest Wyoming code, though it
                        // is listed second. Its replacement keeps the full word East, unlike East
                        // Central, whose replacement is shortened to WyomingECentral.
                        get {
                            CoordinateSystem coordinateSystemInstance;
                            coordinateSystemInstance = CoordinateSystem.CreateLightWeightInstance(3736);
                            return coordinateSystemInstance;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 StatePlane Wyoming West Central FIPS 4903
                    /// </summary>
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983USFeet.NAD1983StatePlaneWyomingWCentralFIPS4903USFeet instead.")]
                    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983StatePlaneWyomingWestCentralFIPS4903Feet {
                        // Wyoming West Central passes 3738. Its replacement is named
                        // WyomingWCentral, so the property name and the replacement differ in more
                        // than the USFeet suffix.
                        get {
                            CoordinateSystem coordinateSystemInstance;
                            coordinateSystemInstance = CoordinateSystem.CreateLightWeightInstance(3738);
                            return coordinateSystemInstance;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 StatePlane Wyoming West FIPS 4904
                    /// </summary>
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983USFeet.NAD1983StatePlaneWyomingWestFIPS4904USFeet instead.")]
                    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983StatePlaneWyomingWestFIPS4904Feet {
                        // Wyoming West, FIPS 4904, passes 3739, the last code in the NAD1983Feet
                        // class. A getter added here would need both attributes and its own
                        // replacement message to match the pattern of the others.
                        get {
                            CoordinateSystem coordinateSystemInstance;
                            coordinateSystemInstance = CoordinateSystem.CreateLightWeightInstance(3739);
                            return coordinateSystemInstance;
                        }
                    }
                }

                /// <summary>
                /// Obsolete High Accuracy Reference Network State Plane coordinate systems.
                /// </summary>
                [System.Obsolete("This class contains only obsolete CoordinateSystems, and/or obsolete nested classes.")]
                [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
                public static partial class NAD1983HARN {
                    /// <summary>
                    /// NAD 1983 HARN Maine 2000 Central Zone
                    /// </summary>
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNMaine2000CentralZoneMeters instead.")]
                    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983HARNMaine2000CentralZone {
                        // Maine Central passes 3464, far from East's 3075 and West's 3077. Because
                        // the NAD1983HARN class is itself obsolete, naming it in a member access
                        // warns as well, and attributes on a partial class apply across all of its
                        // declarations.
                        get {
                            CoordinateSystem coordinateSystemInstance;
                            coordinateSystemInstance = CoordinateSystem.CreateLightWeightInstance(3464);
                            return coordinateSystemInstance;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 HARN Maine 2000 East Zone
                    /// </summary>
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNMaine2000EastZoneMeters instead.")]
                    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983HARNMaine2000EastZone {
                        // Maine East passes 3075, and West passes 3077. The HARN property names
                        // carry no unit suffix; each replacement adds Meters and lives in the
                        // NAD1983HARNMeters class.
                        get {
                            CoordinateSystem coordinateSystemInstance;
                            coordinateSystemInstance = CoordinateSystem.CreateLightWeightInstance(3075);
                            return coordinateSystemInstance;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 HARN Maine 2000 West Zone
                    /// </summary>
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNMaine2000WestZoneMeters instead.")]
                    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983HARNMaine2000WestZone {
                        // Maine West passes 3077, two above East. In the HARN class, the
                        // properties' own summaries are the only description; the getter body
                        // gives no detail beyond the code it sends to the factory.
                        get {
                            CoordinateSystem coordinateSystemInstance;
                            coordinateSystemInstance = CoordinateSystem.CreateLightWeightInstance(3077);
                            return coordinateSystemInstance;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 HARN StatePlane Alabama East FIPS 0101
                    /// </summary>
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlaneAlabamaEastFIPS0101Meters instead.")]
                    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983HARNStatePlaneAlabamaEastFIPS0101 {
                        // Alabama East passes 2759, and West passes 2760. Each HARN replacement is
                        // this property's name plus Meters, in NAD1983HARNMeters, so migrating
                        // callers changes both the class and the member name.
                        get {
                            CoordinateSystem coordinateSystemInstance;
                            coordinateSystemInstance = CoordinateSystem.CreateLightWeightInstance(2759);
                            return coordinateSystemInstance;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 HARN StatePlane Alabama West FIPS 0102
                    /// </summary>
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlaneAlabamaWestFIPS0102Meters instead.")]
                    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983HARNStatePlaneAlabamaWestFIPS0102 {
                        // Alabama West, FIPS 0102, passes 2760, one above East. The value returned
                        // is whatever the factory builds; nothing in this getter changes or checks
                        // it before it reaches the caller.
                        get {
                            CoordinateSystem coordinateSystemInstance;
                            coordinateSystemInstance = CoordinateSystem.CreateLightWeightInstance(2760);
                            return coordinateSystemInstance;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 HARN StatePlane Arizona Central FIPS 0202
                    /// </summary>
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlaneArizonaCentralFIPS0202Meters instead.")]
                    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983HARNStatePlaneArizonaCentralFIPS0202 {
                        // Arizona Central passes 2762 although it is listed first. Arizona's codes
                        // follow FIPS 0201 to 0203 (East 2761, Central 2762, West 2763), while the
                        // listing is alphabetical.
                        get {
                            CoordinateSystem coordinateSystemInstance;
                            coordinateSystemInstance = CoordinateSystem.CreateLightWeightInstance(2762);
                            return coordinateSystemInstance;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 HARN StatePlane Arizona East FIPS 0201
                    /// </summary>
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlaneArizonaEastFIPS0201Meters instead.")]
                    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983HARNStatePlaneArizonaEastFIPS0201 {
                        // Arizona East, FIPS 0201, passes 2761, the lowest Arizona code. Swapping
                        // this literal with Central's would compile cleanly and return the wrong
                        // zone.
                        get {
                            CoordinateSystem coordinateSystemInstance;
                            coordinateSystemInstance = CoordinateSystem.CreateLightWeightInstance(2761);
                            return coordinateSystemInstance;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 HARN StatePlane Arizona West FIPS 0203
                    /// </summary>
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlaneArizonaWestFIPS0203Meters instead.")]
                    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983HARNStatePlaneArizonaWestFIPS0203 {
                        // Arizona West, FIPS 0203, passes 2763, closing the Arizona run. The next
                        // getter, Arkansas North, continues with 2764.
                        get {
                            CoordinateSystem coordinateSystemInstance;
                            coordinateSystemInstance = CoordinateSystem.CreateLightWeightInstance(2763);
                            return coordinateSystemInstance;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 HARN StatePlane Arkansas North FIPS 0301
                    /// </summary>
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlaneArkansasNorthFIPS0301Meters instead.")]
                    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983HARNStatePlaneArkansasNorthFIPS0301 {
                        // Arkansas North passes 2764, and South passes 2765, in FIPS order 0301
                        // then 0302. Nothing here caches either result, so each read asks the
                        // factory again.
                        get {
                            CoordinateSystem coordinateSystemInstance;
                            coordinateSystemInstance = CoordinateSystem.CreateLightWeightInstance(2764);
                            return coordinateSystemInstance;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 HARN StatePlane Arkansas South FIPS 0302
                    /// </summary>
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlaneArkansasSouthFIPS0302Meters instead.")]
                    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983HARNStatePlaneArkansasSouthFIPS0302 {
                        // Arkansas South passes 2765. Like every HARN getter, it has no argument
                        // the caller can vary, so this property can only ever request this one
                        // code.
                        get {
                            CoordinateSystem coordinateSystemInstance;
                            coordinateSystemInstance = CoordinateSystem.CreateLightWeightInstance(2765);
                            return coordinateSystemInstance;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 HARN StatePlane California I FIPS 0401
                    /// </summary>
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlaneCaliforniaIFIPS0401Meters instead.")]
                    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983HARNStatePlaneCaliforniaIFIPS0401 {
                        get {
                            CoordinateSystem coordinateSystemInstance;
                            coordinateSystemInstance = CoordinateSystem.CreateLightWeightInstance(2766);
                            return coordinateSystemInstance;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 HARN StatePlane California II FIPS 0402
                    /// </summary>
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlaneCaliforniaIIFIPS0402Meters instead.")]
                    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983HARNStatePlaneCaliforniaIIFIPS0402 {
                        // California II, FIPS 0402, passes 2767. Its replacement is
                        // NAD1983HARNStatePlaneCaliforniaIIFIPS0402Meters, following the same
                        // name-plus-Meters rule as the other HARN members.
                        get {
                            CoordinateSystem coordinateSystemInstance;
                            coordinateSystemInstance = CoordinateSystem.CreateLightWeightInstance(2767);
                            return coordinateSystemInstance;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 HARN StatePlane California III FIPS 0403
                    /// </summary>
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlaneCaliforniaIIIFIPS0403Meters instead.")]
                    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983HARNStatePlaneCaliforniaIIIFIPS0403 {
                        // California III, FIPS 0403, passes 2768. Any failure from the factory for
                        // this code propagates to the caller unchanged, since the getter has no
                        // try block.
                        get {
                            CoordinateSystem coordinateSystemInstance;
                            coordinateSystemInstance = CoordinateSystem.CreateLightWeightInstance(2768);
                            return coordinateSystemInstance;
                        }
                    }

                    /// <summary>
                    /// NAD 1983 HARN StatePlane California IV FIPS 0404
                    /// </summary>
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlaneCaliforniaIVFIPS0404Meters instead.")]
                    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983HARNStatePlaneCaliforniaIVFIPS0404 {
                        // California IV passes 2769, the last code in the NAD1983HARN class. As
                        // elsewhere, the property's meaning rests wholly on this literal and its
                        // summary, so both need to change together if either is edited.
                        get {
                            CoordinateSystem coordinateSystemInstance;
                            coordinateSystemInstance = CoordinateSystem.CreateLightWeightInstance(2769);
                            return coordinateSystemInstance;
                        }
                    }
                }
            }
        }
    }
}
