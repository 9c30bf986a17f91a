/*
 * Exposes a fixed catalogue of WGS 1984 UTM projected coordinate systems as static read-only
 * properties nested under CoordinateSystem. Each property passes one integer code to
 * CreateLightWeightInstance and returns whatever that call yields. The nested NorthernHemisphere
 * and SouthernHemisphere classes hold the current entry points. The WGS1984 class itself still
 * carries flat, zone-named properties marked obsolete, and these pass the very same codes as their
 * hemisphere counterparts. No property keeps a field or cache, so every read is an independent
 * call and no call order is required. The codes follow a visible scheme: standard northern zones
 * pass 32600 plus the zone and southern zones pass 32700 plus the zone, while the BLM and Complex
 * variants use their own blocks.
 */
using System.ComponentModel;
using System.Data.SqlTypes;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Schema;
using System.Xml.Serialization;
using ESRI.ArcGISExplorer;
using ESRI.ArcGISExplorer.Internal;
using System;

namespace ESRI.ArcGISExplorer.Geometry
{
    public sealed partial class CoordinateSystem : IDisposableWrapper, IXmlSerializable
    {
        public static partial class ProjectedCoordinateSystems
        {
            public static partial class UTM
            {
                public static partial class WGS1984
                {
                    #region targets
                    /// <summary>
                    /// The obsolete block below keeps the old flat names compiling. Obsolete with
                    /// only a message raises a compiler warning, not an error, and
                    /// EditorBrowsable(Never) hides each member from IntelliSense lists in code
                    /// that references the assembly. Zone 51 south: 32700 + 51 = 32751.
                    /// </summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1984.SouthernHemisphere.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem WGS1984UTMZone51S
                    {
                        // Getter only, with no setter and no backing field, so the property cannot
                        // be reassigned and every read goes straight to CreateLightWeightInstance.
                        get
                        {
                            // The local only carries the result of CreateLightWeightInstance to
                            // the return statement; nothing is checked or changed on the way.
                            CoordinateSystem projectedCoordinateSystem =
                                CreateLightWeightInstance(32751);
                            return projectedCoordinateSystem;
                        }
                    }

                    /// <summary>
                    /// Zone 52 north: 32600 + 52 = 32652, the same code
                    /// NorthernHemisphere.WGS1984UTMZone52N passes, so the old name and its
                    /// replacement make identical calls.
                    /// </summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1984.NorthernHemisphere.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem WGS1984UTMZone52N
                    {
                        get
                        {
                            CoordinateSystem projectedCoordinateSystem =
                                CreateLightWeightInstance(32652);
                            return projectedCoordinateSystem;
                        }
                    }

                    /// <summary>
                    /// Zone 52 south: 32700 + 52 = 32752; only the hundreds digit separates it from
                    /// the northern 32652, with 6 for north and 7 for south.
                    /// </summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1984.SouthernHemisphere.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem WGS1984UTMZone52S
                    {
                        get
                        {
                            CoordinateSystem projectedCoordinateSystem =
                                CreateLightWeightInstance(32752);
                            return projectedCoordinateSystem;
                        }
                    }

                    /// <summary>
                    /// Zone 53 north, 32600 + 53 = 32653, matching
                    /// NorthernHemisphere.WGS1984UTMZone53N; new code should use that property to
                    /// avoid the obsolete warning.
                    /// </summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1984.NorthernHemisphere.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem WGS1984UTMZone53N
                    {
                        get
                        {
                            CoordinateSystem projectedCoordinateSystem =
                                CreateLightWeightInstance(32653);
                            return projectedCoordinateSystem;
                        }
                    }

                    /// <summary>
                    /// Zone 53 south, 32700 + 53 = 32753; the attribute message points callers to
                    /// SouthernHemisphere.
                    /// </summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1984.SouthernHemisphere.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem WGS1984UTMZone53S
                    {
                        get
                        {
                            CoordinateSystem projectedCoordinateSystem =
                                CreateLightWeightInstance(32753);
                            return projectedCoordinateSystem;
                        }
                    }

                    /// <summary>
                    /// Zone 54 north, 32654, the same code as NorthernHemisphere.WGS1984UTMZone54N.
                    /// </summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1984.NorthernHemisphere.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem WGS1984UTMZone54N
                    {
                        get
                        {
                            CoordinateSystem projectedCoordinateSystem =
                                CreateLightWeightInstance(32654);
                            return projectedCoordinateSystem;
                        }
                    }

                    /// <summary>
                    /// Zone 54 south, 32700 + 54 = 32754.
                    /// </summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1984.SouthernHemisphere.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem WGS1984UTMZone54S
                    {
                        get
                        {
                            CoordinateSystem projectedCoordinateSystem =
                                CreateLightWeightInstance(32754);
                            return projectedCoordinateSystem;
                        }
                    }

                    /// <summary>
                    /// Zone 55 north, 32600 + 55 = 32655, shared with
                    /// NorthernHemisphere.WGS1984UTMZone55N; editing one literal without the other
                    /// would make the alias and its replacement return different systems.
                    /// </summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1984.NorthernHemisphere.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem WGS1984UTMZone55N
                    {
                        get
                        {
                            CoordinateSystem projectedCoordinateSystem =
                                CreateLightWeightInstance(32655);
                            return projectedCoordinateSystem;
                        }
                    }

                    /// <summary>
                    /// Zone 55 south, 32700 + 55 = 32755.
                    /// </summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1984.SouthernHemisphere.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem WGS1984UTMZone55S
                    {
                        get
                        {
                            CoordinateSystem projectedCoordinateSystem =
                                CreateLightWeightInstance(32755);
                            return projectedCoordinateSystem;
                        }
                    }

                    /// <summary>
                    /// Zone 56 north, 32656, mirrored by NorthernHemisphere.WGS1984UTMZone56N.
                    /// </summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1984.NorthernHemisphere.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem WGS1984UTMZone56N
                    {
                        get
                        {
                            CoordinateSystem projectedCoordinateSystem =
                                CreateLightWeightInstance(32656);
                            return projectedCoordinateSystem;
                        }
                    }

                    /// <summary>
                    /// Zone 56 south, 32700 + 56 = 32756.
                    /// </summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1984.SouthernHemisphere.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem WGS1984UTMZone56S
                    {
                        get
                        {
                            CoordinateSystem projectedCoordinateSystem =
                                CreateLightWeightInstance(32756);
                            return projectedCoordinateSystem;
                        }
                    }

                    /// <summary>
                    /// Zone 57 north, 32657, as in NorthernHemisphere.WGS1984UTMZone57N.
                    /// </summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1984.NorthernHemisphere.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem WGS1984UTMZone57N
                    {
                        get
                        {
                            CoordinateSystem projectedCoordinateSystem =
                                CreateLightWeightInstance(32657);
                            return projectedCoordinateSystem;
                        }
                    }

                    /// <summary>
                    /// Zone 57 south, 32700 + 57 = 32757.
                    /// </summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1984.SouthernHemisphere.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem WGS1984UTMZone57S
                    {
                        get
                        {
                            CoordinateSystem projectedCoordinateSystem =
                                CreateLightWeightInstance(32757);
                            return projectedCoordinateSystem;
                        }
                    }

                    /// <summary>
                    /// Zone 58 north, 32600 + 58 = 32658, equal to the code in
                    /// NorthernHemisphere.WGS1984UTMZone58N.
                    /// </summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1984.NorthernHemisphere.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem WGS1984UTMZone58N
                    {
                        get
                        {
                            CoordinateSystem projectedCoordinateSystem =
                                CreateLightWeightInstance(32658);
                            return projectedCoordinateSystem;
                        }
                    }

                    /// <summary>
                    /// Zone 58 south, 32700 + 58 = 32758.
                    /// </summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1984.SouthernHemisphere.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem WGS1984UTMZone58S
                    {
                        get
                        {
                            CoordinateSystem projectedCoordinateSystem =
                                CreateLightWeightInstance(32758);
                            return projectedCoordinateSystem;
                        }
                    }

                    /// <summary>
                    /// Zone 59 north, 32659, matching NorthernHemisphere.WGS1984UTMZone59N.
                    /// </summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1984.NorthernHemisphere.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem WGS1984UTMZone59N
                    {
                        get
                        {
                            CoordinateSystem projectedCoordinateSystem =
                                CreateLightWeightInstance(32659);
                            return projectedCoordinateSystem;
                        }
                    }

                    /// <summary>
                    /// Zone 59 south, 32700 + 59 = 32759.
                    /// </summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1984.SouthernHemisphere.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem WGS1984UTMZone59S
                    {
                        get
                        {
                            CoordinateSystem projectedCoordinateSystem =
                                CreateLightWeightInstance(32759);
                            return projectedCoordinateSystem;
                        }
                    }

                    /// <summary>
                    /// Names are ordered as text, so zone 5 follows 59 and precedes 60. Zone 5
                    /// north passes 32600 + 5 = 32605, the same as
                    /// NorthernHemisphere.WGS1984UTMZone5N. Single-digit zones still give
                    /// five-digit codes because the zone is added, not appended: 32605, not 3265.
                    /// </summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1984.NorthernHemisphere.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem WGS1984UTMZone5N
                    {
                        get
                        {
                            CoordinateSystem projectedCoordinateSystem =
                                CreateLightWeightInstance(32605);
                            return projectedCoordinateSystem;
                        }
                    }

                    /// <summary>
                    /// Zone 5 south, 32700 + 5 = 32705, mirroring 32605 for the north.
                    /// </summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1984.SouthernHemisphere.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem WGS1984UTMZone5S
                    {
                        get
                        {
                            CoordinateSystem projectedCoordinateSystem =
                                CreateLightWeightInstance(32705);
                            return projectedCoordinateSystem;
                        }
                    }

                    /// <summary>
                    /// Zone 60 north, 32600 + 60 = 32660, the highest standard northern code in the
                    /// file and the same as NorthernHemisphere.WGS1984UTMZone60N.
                    /// </summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1984.NorthernHemisphere.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem WGS1984UTMZone60N
                    {
                        get
                        {
                            CoordinateSystem projectedCoordinateSystem =
                                CreateLightWeightInstance(32660);
                            return projectedCoordinateSystem;
                        }
                    }

                    /// <summary>
                    /// Zone 60 south, 32700 + 60 = 32760, the highest standard southern code here.
                    /// </summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1984.SouthernHemisphere.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem WGS1984UTMZone60S
                    {
                        get
                        {
                            CoordinateSystem projectedCoordinateSystem =
                                CreateLightWeightInstance(32760);
                            return projectedCoordinateSystem;
                        }
                    }

                    /// <summary>
                    /// Zone 6 north, 32606, an alias of NorthernHemisphere.WGS1984UTMZone6N.
                    /// </summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1984.NorthernHemisphere.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem WGS1984UTMZone6N
                    {
                        get
                        {
                            CoordinateSystem projectedCoordinateSystem =
                                CreateLightWeightInstance(32606);
                            return projectedCoordinateSystem;
                        }
                    }

                    /// <summary>
                    /// Zone 6 south, 32700 + 6 = 32706.
                    /// </summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1984.SouthernHemisphere.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem WGS1984UTMZone6S
                    {
                        get
                        {
                            CoordinateSystem projectedCoordinateSystem =
                                CreateLightWeightInstance(32706);
                            return projectedCoordinateSystem;
                        }
                    }

                    /// <summary>
                    /// Zone 7 north, 32607, shared with NorthernHemisphere.WGS1984UTMZone7N.
                    /// </summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1984.NorthernHemisphere.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem WGS1984UTMZone7N
                    {
                        get
                        {
                            CoordinateSystem projectedCoordinateSystem =
                                CreateLightWeightInstance(32607);
                            return projectedCoordinateSystem;
                        }
                    }

                    /// <summary>
                    /// Zone 7 south, 32700 + 7 = 32707.
                    /// </summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1984.SouthernHemisphere.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem WGS1984UTMZone7S
                    {
                        get
                        {
                            CoordinateSystem projectedCoordinateSystem =
                                CreateLightWeightInstance(32707);
                            return projectedCoordinateSystem;
                        }
                    }

                    /// <summary>
                    /// Zone 8 north, 32608, the same as NorthernHemisphere.WGS1984UTMZone8N.
                    /// </summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1984.NorthernHemisphere.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem WGS1984UTMZone8N
                    {
                        get
                        {
                            CoordinateSystem projectedCoordinateSystem =
                                CreateLightWeightInstance(32608);
                            return projectedCoordinateSystem;
                        }
                    }

                    /// <summary>
                    /// Zone 8 south, 32700 + 8 = 32708.
                    /// </summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1984.SouthernHemisphere.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem WGS1984UTMZone8S
                    {
                        get
                        {
                            CoordinateSystem projectedCoordinateSystem =
                                CreateLightWeightInstance(32708);
                            return projectedCoordinateSystem;
                        }
                    }

                    /// <summary>
                    /// Zone 9 north, 32609, the same as NorthernHemisphere.WGS1984UTMZone9N.
                    /// </summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1984.NorthernHemisphere.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem WGS1984UTMZone9N
                    {
                        get
                        {
                            CoordinateSystem projectedCoordinateSystem =
                                CreateLightWeightInstance(32609);
                            return projectedCoordinateSystem;
                        }
                    }

                    /// <summary>
                    /// Zone 9 south, 32709, the last obsolete alias; the non-obsolete nested
                    /// classes follow.
                    /// </summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1984.SouthernHemisphere.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem WGS1984UTMZone9S
                    {
                        get
                        {
                            // As in every getter here, nothing is kept between reads, so two reads
                            // of this property are two separate CreateLightWeightInstance calls.
                            CoordinateSystem projectedCoordinateSystem =
                                CreateLightWeightInstance(32709);
                            return projectedCoordinateSystem;
                        }
                    }
                    #endregion

                    /// <summary>
                    /// Static class, so it cannot be instantiated and holds no state. It groups
                    /// four BLM US-feet entries, eleven Complex UTM entries and all sixty standard
                    /// zones from 1N to 60N, listed by name in text order rather than by zone
                    /// number.
                    /// </summary>
                    public static class NorthernHemisphere
                    {
                        /// <summary>
                        /// Passes 32664 for zone 14. The BLM codes follow 32650 plus the zone (50 +
                        /// 14 = 64), which places them in the same 326xx block as the standard
                        /// northern codes but above 32660, the highest standard one.
                        /// </summary>
                        public static CoordinateSystem WGS1984BLMZone14NUSFeet
                        {
                            get
                            {
                                // Same pass-through pattern as the other properties: one call, no
                                // caching, result returned as is.
                                CoordinateSystem projectedCoordinateSystem = CreateLightWeightInstance(32664);
                                return projectedCoordinateSystem;
                            }
                        }

                        /// <summary>
                        /// BLM zone 15, 32650 + 15 = 32665, one above zone 14's code.
                        /// </summary>
                        public static CoordinateSystem WGS1984BLMZone15NUSFeet
                        {
                            get
                            {
                                CoordinateSystem projectedCoordinateSystem = CreateLightWeightInstance(32665);
                                return projectedCoordinateSystem;
                            }
                        }

                        /// <summary>
                        /// BLM zone 16, 32650 + 16 = 32666.
                        /// </summary>
                        public static CoordinateSystem WGS1984BLMZone16NUSFeet
                        {
                            get
                            {
                                CoordinateSystem projectedCoordinateSystem = CreateLightWeightInstance(32666);
                                return projectedCoordinateSystem;
                            }
                        }

                        /// <summary>
                        /// BLM zone 17, 32667, the last BLM entry. The four codes 32664 to 32667
                        /// sit just above the standard range 32601 to 32660, so any new entry in
                        /// either group needs a value outside the other group's range, or two
                        /// differently named properties would make the same call.
                        /// </summary>
                        public static CoordinateSystem WGS1984BLMZone17NUSFeet
                        {
                            get
                            {
                                CoordinateSystem projectedCoordinateSystem = CreateLightWeightInstance(32667);
                                return projectedCoordinateSystem;
                            }
                        }

                        /// <summary>
                        /// Complex zone 20 passes 102570, which is 102550 + 20. This six-digit
                        /// block cannot overlap the five-digit 326xx and 327xx codes used elsewhere
                        /// in the file.
                        /// </summary>
                        public static CoordinateSystem WGS1984ComplexUTMZone20N
                        {
                            get
                            {
                                CoordinateSystem projectedCoordinateSystem = CreateLightWeightInstance(102570);
                                return projectedCoordinateSystem;
                            }
                        }

                        /// <summary>
                        /// Complex zone 21, 102550 + 21 = 102571.
                        /// </summary>
                        public static CoordinateSystem WGS1984ComplexUTMZone21N
                        {
                            get
                            {
                                CoordinateSystem projectedCoordinateSystem = CreateLightWeightInstance(102571);
                                return projectedCoordinateSystem;
                            }
                        }

                        /// <summary>
                        /// Complex zone 22, 102572.
                        /// </summary>
                        public static CoordinateSystem WGS1984ComplexUTMZone22N
                        {
                            get
                            {
                                CoordinateSystem projectedCoordinateSystem = CreateLightWeightInstance(102572);
                                return projectedCoordinateSystem;
                            }
                        }

                        /// <summary>
                        /// Complex zone 23, 102550 + 23 = 102573.
                        /// </summary>
                        public static CoordinateSystem WGS1984ComplexUTMZone23N
                        {
                            get
                            {
                                CoordinateSystem projectedCoordinateSystem = CreateLightWeightInstance(102573);
                                return projectedCoordinateSystem;
                            }
                        }

                        /// <summary>
                        /// Complex zone 24, 102574.
                        /// </summary>
                        public static CoordinateSystem WGS1984ComplexUTMZone24N
                        {
                            get
                            {
                                CoordinateSystem projectedCoordinateSystem = CreateLightWeightInstance(102574);
                                return projectedCoordinateSystem;
                            }
                        }

                        /// <summary>
                        /// Complex zone 25, 102575.
                        /// </summary>
                        public static CoordinateSystem WGS1984ComplexUTMZone25N
                        {
                            get
                            {
                                CoordinateSystem projectedCoordinateSystem = CreateLightWeightInstance(102575);
                                return projectedCoordinateSystem;
                            }
                        }

                        /// <summary>
                        /// Complex zone 26, 102550 + 26 = 102576.
                        /// </summary>
                        public static CoordinateSystem WGS1984ComplexUTMZone26N
                        {
                            get
                            {
                                CoordinateSystem projectedCoordinateSystem = CreateLightWeightInstance(102576);
                                return projectedCoordinateSystem;
                            }
                        }

                        /// <summary>
                        /// Complex zone 27, 102577.
                        /// </summary>
                        public static CoordinateSystem WGS1984ComplexUTMZone27N
                        {
                            get
                            {
                                CoordinateSystem projectedCoordinateSystem = CreateLightWeightInstance(102577);
                                return projectedCoordinateSystem;
                            }
                        }

                        /// <summary>
                        /// Complex zone 28, 102578.
                        /// </summary>
                        public static CoordinateSystem WGS1984ComplexUTMZone28N
                        {
                            get
                            {
                                CoordinateSystem projectedCoordinateSystem = CreateLightWeightInstance(102578);
                                return projectedCoordinateSystem;
                            }
                        }

                        /// <summary>
                        /// Complex zone 29, 102550 + 29 = 102579.
                        /// </summary>
                        public static CoordinateSystem WGS1984ComplexUTMZone29N
                        {
                            get
                            {
                                CoordinateSystem projectedCoordinateSystem = CreateLightWeightInstance(102579);
                                return projectedCoordinateSystem;
                            }
                        }

                        /// <summary>
                        /// Complex zone 30, 102580, closing a contiguous run of eleven codes from
                        /// 102570 to 102580, one per zone from 20 to 30.
                        /// </summary>
                        public static CoordinateSystem WGS1984ComplexUTMZone30N
                        {
                            get
                            {
                                CoordinateSystem projectedCoordinateSystem = CreateLightWeightInstance(102580);
                                return projectedCoordinateSystem;
                            }
                        }

                        /// <summary>
                        /// The standard zones start at 10 because names sort as text; zone 10 north
                        /// passes 32600 + 10 = 32610.
                        /// </summary>
                        public static CoordinateSystem WGS1984UTMZone10N
                        {
                            get
                            {
                                CoordinateSystem projectedCoordinateSystem = CreateLightWeightInstance(32610);
                                return projectedCoordinateSystem;
                            }
                        }

                        /// <summary>
                        /// Zone 11 north, 32600 + 11 = 32611.
                        /// </summary>
                        public static CoordinateSystem WGS1984UTMZone11N
                        {
                            get
                            {
                                CoordinateSystem projectedCoordinateSystem = CreateLightWeightInstance(32611);
                                return projectedCoordinateSystem;
                            }
                        }

                        /// <summary>
                        /// Zone 12 north, 32612.
                        /// </summary>
                        public static CoordinateSystem WGS1984UTMZone12N
                        {
                            get
                            {
                                CoordinateSystem projectedCoordinateSystem = CreateLightWeightInstance(32612);
                                return projectedCoordinateSystem;
                            }
                        }

                        /// <summary>
                        /// Zone 13 north, 32613.
                        /// </summary>
                        public static CoordinateSystem WGS1984UTMZone13N
                        {
                            get
                            {
                                CoordinateSystem projectedCoordinateSystem = CreateLightWeightInstance(32613);
                                return projectedCoordinateSystem;
                            }
                        }

                        /// <summary>
                        /// Zone 14 north, 32614, distinct from the BLM zone 14 code 32664 even
                        /// though both names carry zone 14.
                        /// </summary>
                        public static CoordinateSystem WGS1984UTMZone14N
                        {
                            get
                            {
                                CoordinateSystem projectedCoordinateSystem = CreateLightWeightInstance(32614);
                                return projectedCoordinateSystem;
                            }
                        }

                        /// <summary>
                        /// Zone 15 north, 32615; the BLM entry for the same zone uses 32665.
                        /// </summary>
                        public static CoordinateSystem WGS1984UTMZone15N
                        {
                            get
                            {
                                CoordinateSystem projectedCoordinateSystem = CreateLightWeightInstance(32615);
                                return projectedCoordinateSystem;
                            }
                        }

                        /// <summary>
                        /// Zone 16 north, 32600 + 16 = 32616.
                        /// </summary>
                        public static CoordinateSystem WGS1984UTMZone16N
                        {
                            get
                            {
                                CoordinateSystem projectedCoordinateSystem = CreateLightWeightInstance(32616);
                                return projectedCoordinateSystem;
                            }
                        }

                        /// <summary>
                        /// Zone 17 north, 32617, fifty below the BLM zone 17 code 32667.
                        /// </summary>
                        public static CoordinateSystem WGS1984UTMZone17N
                        {
                            get
                            {
                                CoordinateSystem projectedCoordinateSystem = CreateLightWeightInstance(32617);
                                return projectedCoordinateSystem;
                            }
                        }

                        /// <summary>
                        /// Zone 18 north, 32618.
                        /// </summary>
                        public static CoordinateSystem WGS1984UTMZone18N
                        {
                            get
                            {
                                CoordinateSystem projectedCoordinateSystem = CreateLightWeightInstance(32618);
                                return projectedCoordinateSystem;
                            }
                        }

                        /// <summary>
                        /// Zone 19 north, 32619.
                        /// </summary>
                        public static CoordinateSystem WGS1984UTMZone19N
                        {
                            get
                            {
                                CoordinateSystem projectedCoordinateSystem = CreateLightWeightInstance(32619);
                                return projectedCoordinateSystem;
                            }
                        }

                        /// <summary>
                        /// Zone 1 sorts after 19 as text; 32600 + 1 = 32601, the lowest standard
                        /// northern code.
                        /// </summary>
                        public static CoordinateSystem WGS1984UTMZone1N
                        {
                            get
                            {
                                CoordinateSystem projectedCoordinateSystem = CreateLightWeightInstance(32601);
                                return projectedCoordinateSystem;
                            }
                        }

                        /// <summary>
                        /// Zone 20 north, 32620, unrelated to the Complex zone 20 code 102570
                        /// despite the shared zone number.
                        /// </summary>
                        public static CoordinateSystem WGS1984UTMZone20N
                        {
                            get
                            {
                                CoordinateSystem projectedCoordinateSystem = CreateLightWeightInstance(32620);
                                return projectedCoordinateSystem;
                            }
                        }

                        /// <summary>
                        /// Zone 21 north, 32621; the Complex entry for the same zone passes 102571.
                        /// </summary>
                        public static CoordinateSystem WGS1984UTMZone21N
                        {
                            get
                            {
                                CoordinateSystem projectedCoordinateSystem = CreateLightWeightInstance(32621);
                                return projectedCoordinateSystem;
                            }
                        }

                        /// <summary>
                        /// Zone 22 north, 32600 + 22 = 32622.
                        /// </summary>
                        public static CoordinateSystem WGS1984UTMZone22N
                        {
                            get
                            {
                                CoordinateSystem projectedCoordinateSystem = CreateLightWeightInstance(32622);
                                return projectedCoordinateSystem;
                            }
                        }

                        /// <summary>
                        /// Zone 23 north, 32623.
                        /// </summary>
                        public static CoordinateSystem WGS1984UTMZone23N
                        {
                            get
                            {
                                CoordinateSystem projectedCoordinateSystem = CreateLightWeightInstance(32623);
                                return projectedCoordinateSystem;
                            }
                        }

                        /// <summary>
                        /// Zone 24 north, 32624.
                        /// </summary>
                        public static CoordinateSystem WGS1984UTMZone24N
                        {
                            get
                            {
                                CoordinateSystem projectedCoordinateSystem = CreateLightWeightInstance(32624);
                                return projectedCoordinateSystem;
                            }
                        }

                        /// <summary>
                        /// Zone 25 north, 32625.
                        /// </summary>
                        public static CoordinateSystem WGS1984UTMZone25N
                        {
                            get
                            {
                                CoordinateSystem projectedCoordinateSystem = CreateLightWeightInstance(32625);
                                return projectedCoordinateSystem;
                            }
                        }

                        /// <summary>
                        /// Zone 26 north, 32600 + 26 = 32626.
                        /// </summary>
                        public static CoordinateSystem WGS1984UTMZone26N
                        {
                            get
                            {
                                CoordinateSystem projectedCoordinateSystem = CreateLightWeightInstance(32626);
                                return projectedCoordinateSystem;
                            }
                        }

                        /// <summary>
                        /// Zone 27 north, 32627.
                        /// </summary>
                        public static CoordinateSystem WGS1984UTMZone27N
                        {
                            get
                            {
                                CoordinateSystem projectedCoordinateSystem = CreateLightWeightInstance(32627);
                                return projectedCoordinateSystem;
                            }
                        }

                        /// <summary>
                        /// Zone 28 north, 32628.
                        /// </summary>
                        public static CoordinateSystem WGS1984UTMZone28N
                        {
                            get
                            {
                                CoordinateSystem projectedCoordinateSystem = CreateLightWeightInstance(32628);
                                return projectedCoordinateSystem;
                            }
                        }

                        /// <summary>
                        /// Zone 29 north, 32629.
                        /// </summary>
                        public static CoordinateSystem WGS1984UTMZone29N
                        {
                            get
                            {
                                CoordinateSystem projectedCoordinateSystem = CreateLightWeightInstance(32629);
                                return projectedCoordinateSystem;
                            }
                        }

                        /// <summary>
                        /// Zone 2 sorts after 29; 32600 + 2 = 32602.
                        /// </summary>
                        public static CoordinateSystem WGS1984UTMZone2N
                        {
                            get
                            {
                                CoordinateSystem projectedCoordinateSystem = CreateLightWeightInstance(32602);
                                return projectedCoordinateSystem;
                            }
                        }

                        /// <summary>
                        /// Zone 30 north, 32630; the Complex zone 30 entry, by contrast, passes
                        /// 102580.
                        /// </summary>
                        public static CoordinateSystem WGS1984UTMZone30N
                        {
                            get
                            {
                                CoordinateSystem projectedCoordinateSystem = CreateLightWeightInstance(32630);
                                return projectedCoordinateSystem;
                            }
                        }

                        /// <summary>
                        /// Zone 31 north, 32600 + 31 = 32631.
                        /// </summary>
                        public static CoordinateSystem WGS1984UTMZone31N
                        {
                            get
                            {
                                CoordinateSystem projectedCoordinateSystem = CreateLightWeightInstance(32631);
                                return projectedCoordinateSystem;
                            }
                        }

                        /// <summary>
                        /// Zone 32 north, 32632.
                        /// </summary>
                        public static CoordinateSystem WGS1984UTMZone32N
                        {
                            get
                            {
                                CoordinateSystem projectedCoordinateSystem = CreateLightWeightInstance(32632);
                                return projectedCoordinateSystem;
                            }
                        }

                        /// <summary>
                        /// Zone 33 north, 32633.
                        /// </summary>
                        public static CoordinateSystem WGS1984UTMZone33N
                        {
                            get
                            {
                                CoordinateSystem projectedCoordinateSystem = CreateLightWeightInstance(32633);
                                return projectedCoordinateSystem;
                            }
                        }

                        /// <summary>
                        /// Zone 34 north, 32634.
                        /// </summary>
                        public static CoordinateSystem WGS1984UTMZone34N
                        {
                            get
                            {
                                CoordinateSystem projectedCoordinateSystem = CreateLightWeightInstance(32634);
                                return projectedCoordinateSystem;
                            }
                        }

                        /// <summary>
                        /// Zone 35 north, 32600 + 35 = 32635.
                        /// </summary>
                        public static CoordinateSystem WGS1984UTMZone35N
                        {
                            get
                            {
                                CoordinateSystem projectedCoordinateSystem = CreateLightWeightInstance(32635);
                                return projectedCoordinateSystem;
                            }
                        }

                        /// <summary>
                        /// Zone 36 north, 32636.
                        /// </summary>
                        public static CoordinateSystem WGS1984UTMZone36N
                        {
                            get
                            {
                                CoordinateSystem projectedCoordinateSystem = CreateLightWeightInstance(32636);
                                return projectedCoordinateSystem;
                            }
                        }

                        /// <summary>
                        /// Zone 37 north, 32637.
                        /// </summary>
                        public static CoordinateSystem WGS1984UTMZone37N
                        {
                            get
                            {
                                CoordinateSystem projectedCoordinateSystem = CreateLightWeightInstance(32637);
                                return projectedCoordinateSystem;
                            }
                        }

                        /// <summary>
                        /// Zone 38 north, 32638.
                        /// </summary>
                        public static CoordinateSystem WGS1984UTMZone38N
                        {
                            get
                            {
                                CoordinateSystem projectedCoordinateSystem = CreateLightWeightInstance(32638);
                                return projectedCoordinateSystem;
                            }
                        }

                        /// <summary>
                        /// Zone 39 north, 32600 + 39 = 32639.
                        /// </summary>
                        public static CoordinateSystem WGS1984UTMZone39N
                        {
                            get
                            {
                                CoordinateSystem projectedCoordinateSystem = CreateLightWeightInstance(32639);
                                return projectedCoordinateSystem;
                            }
                        }

                        /// <summary>
                        /// Zone 3 sorts after 39; 32600 + 3 = 32603.
                        /// </summary>
                        public static CoordinateSystem WGS1984UTMZone3N
                        {
                            get
                            {
                                CoordinateSystem projectedCoordinateSystem = CreateLightWeightInstance(32603);
                                return projectedCoordinateSystem;
                            }
                        }

                        /// <summary>
                        /// Zone 40 north, 32640.
                        /// </summary>
                        public static CoordinateSystem WGS1984UTMZone40N
                        {
                            get
                            {
                                CoordinateSystem projectedCoordinateSystem = CreateLightWeightInstance(32640);
                                return projectedCoordinateSystem;
                            }
                        }

                        /// <summary>
                        /// Zone 41 north, 32600 + 41 = 32641.
                        /// </summary>
                        public static CoordinateSystem WGS1984UTMZone41N
                        {
                            get
                            {
                                CoordinateSystem projectedCoordinateSystem = CreateLightWeightInstance(32641);
                                return projectedCoordinateSystem;
                            }
                        }

                        /// <summary>
                        /// Zone 42 north, 32642.
                        /// </summary>
                        public static CoordinateSystem WGS1984UTMZone42N
                        {
                            get
                            {
                                CoordinateSystem projectedCoordinateSystem = CreateLightWeightInstance(32642);
                                return projectedCoordinateSystem;
                            }
                        }

                        /// <summary>
                        /// Zone 43 north, 32643.
                        /// </summary>
                        public static CoordinateSystem WGS1984UTMZone43N
                        {
                            get
                            {
                                CoordinateSystem projectedCoordinateSystem = CreateLightWeightInstance(32643);
                                return projectedCoordinateSystem;
                            }
                        }

                        /// <summary>
                        /// Zone 44 north, 32644.
                        /// </summary>
                        public static CoordinateSystem WGS1984UTMZone44N
                        {
                            get
                            {
                                CoordinateSystem projectedCoordinateSystem = CreateLightWeightInstance(32644);
                                return projectedCoordinateSystem;
                            }
                        }

                        /// <summary>
                        /// Zone 45 north, 32600 + 45 = 32645.
                        /// </summary>
                        public static CoordinateSystem WGS1984UTMZone45N
                        {
                            get
                            {
                                CoordinateSystem projectedCoordinateSystem = CreateLightWeightInstance(32645);
                                return projectedCoordinateSystem;
                            }
                        }

                        /// <summary>
                        /// Zone 46 north, 32646.
                        /// </summary>
                        public static CoordinateSystem WGS1984UTMZone46N
                        {
                            get
                            {
                                CoordinateSystem projectedCoordinateSystem = CreateLightWeightInstance(32646);
                                return projectedCoordinateSystem;
                            }
                        }

                        /// <summary>
                        /// Zone 47 north, 32647.
                        /// </summary>
                        public static CoordinateSystem WGS1984UTMZone47N
                        {
                            get
                            {
                                CoordinateSystem projectedCoordinateSystem = CreateLightWeightInstance(32647);
                                return projectedCoordinateSystem;
                            }
                        }

                        /// <summary>
                        /// Zone 48 north, 32648.
                        /// </summary>
                        public static CoordinateSystem WGS1984UTMZone48N
                        {
                            get
                            {
                                CoordinateSystem projectedCoordinateSystem = CreateLightWeightInstance(32648);
                                return projectedCoordinateSystem;
                            }
                        }

                        /// <summary>
                        /// Zone 49 north, 32600 + 49 = 32649.
                        /// </summary>
                        public static CoordinateSystem WGS1984UTMZone49N
                        {
                            get
                            {
                                CoordinateSystem projectedCoordinateSystem = CreateLightWeightInstance(32649);
                                return projectedCoordinateSystem;
                            }
                        }

                        /// <summary>
                        /// Zone 4 sorts after 49; 32600 + 4 = 32604.
                        /// </summary>
                        public static CoordinateSystem WGS1984UTMZone4N
                        {
                            get
                            {
                                CoordinateSystem projectedCoordinateSystem = CreateLightWeightInstance(32604);
                                return projectedCoordinateSystem;
                            }
                        }

                        /// <summary>
                        /// Zone 50 north, 32650; this value is also the base the BLM entries add
                        /// their zone to.
                        /// </summary>
                        public static CoordinateSystem WGS1984UTMZone50N
                        {
                            get
                            {
                                CoordinateSystem projectedCoordinateSystem = CreateLightWeightInstance(32650);
                                return projectedCoordinateSystem;
                            }
                        }

                        /// <summary>
                        /// Zone 51 north, 32651.
                        /// </summary>
                        public static CoordinateSystem WGS1984UTMZone51N
                        {
                            get
                            {
                                CoordinateSystem projectedCoordinateSystem = CreateLightWeightInstance(32651);
                                return projectedCoordinateSystem;
                            }
                        }

                        /// <summary>
                        /// Zone 52 north, 32652, the replacement for the obsolete
                        /// WGS1984.WGS1984UTMZone52N, which passes the same code.
                        /// </summary>
                        public static CoordinateSystem WGS1984UTMZone52N
                        {
                            get
                            {
                                CoordinateSystem projectedCoordinateSystem = CreateLightWeightInstance(32652);
                                return projectedCoordinateSystem;
                            }
                        }

                        /// <summary>
                        /// Zone 53 north, 32653, also passed by the obsolete alias of the same
                        /// name.
                        /// </summary>
                        public static CoordinateSystem WGS1984UTMZone53N
                        {
                            get
                            {
                                CoordinateSystem projectedCoordinateSystem = CreateLightWeightInstance(32653);
                                return projectedCoordinateSystem;
                            }
                        }

                        /// <summary>
                        /// Zone 54 north, 32654, the replacement for the obsolete zone 54 north
                        /// property.
                        /// </summary>
                        public static CoordinateSystem WGS1984UTMZone54N
                        {
                            get
                            {
                                CoordinateSystem projectedCoordinateSystem = CreateLightWeightInstance(32654);
                                return projectedCoordinateSystem;
                            }
                        }

                        /// <summary>
                        /// Zone 55 north, 32600 + 55 = 32655; keep it in step with the obsolete
                        /// alias.
                        /// </summary>
                        public static CoordinateSystem WGS1984UTMZone55N
                        {
                            get
                            {
                                CoordinateSystem projectedCoordinateSystem = CreateLightWeightInstance(32655);
                                return projectedCoordinateSystem;
                            }
                        }

                        /// <summary>
                        /// Zone 56 north, 32656, shared with the obsolete alias.
                        /// </summary>
                        public static CoordinateSystem WGS1984UTMZone56N
                        {
                            get
                            {
                                CoordinateSystem projectedCoordinateSystem = CreateLightWeightInstance(32656);
                                return projectedCoordinateSystem;
                            }
                        }

                        /// <summary>
                        /// Zone 57 north, 32657.
                        /// </summary>
                        public static CoordinateSystem WGS1984UTMZone57N
                        {
                            get
                            {
                                CoordinateSystem projectedCoordinateSystem = CreateLightWeightInstance(32657);
                                return projectedCoordinateSystem;
                            }
                        }

                        /// <summary>
                        /// Zone 58 north, 32658.
                        /// </summary>
                        public static CoordinateSystem WGS1984UTMZone58N
                        {
                            get
                            {
                                CoordinateSystem projectedCoordinateSystem = CreateLightWeightInstance(32658);
                                return projectedCoordinateSystem;
                            }
                        }

                        /// <summary>
                        /// Zone 59 north, 32600 + 59 = 32659.
                        /// </summary>
                        public static CoordinateSystem WGS1984UTMZone59N
                        {
                            get
                            {
                                CoordinateSystem projectedCoordinateSystem = CreateLightWeightInstance(32659);
                                return projectedCoordinateSystem;
                            }
                        }

                        /// <summary>
                        /// Zone 5 sorts after 59; 32600 + 5 = 32605, matching the obsolete zone 5
                        /// north alias.
                        /// </summary>
                        public static CoordinateSystem WGS1984UTMZone5N
                        {
                            get
                            {
                                CoordinateSystem projectedCoordinateSystem = CreateLightWeightInstance(32605);
                                return projectedCoordinateSystem;
                            }
                        }

                        /// <summary>
                        /// Zone 60 north, 32660, the top of the standard northern range that starts
                        /// at 32601.
                        /// </summary>
                        public static CoordinateSystem WGS1984UTMZone60N
                        {
                            get
                            {
                                CoordinateSystem projectedCoordinateSystem = CreateLightWeightInstance(32660);
                                return projectedCoordinateSystem;
                            }
                        }

                        /// <summary>
                        /// Zone 6 north, 32606.
                        /// </summary>
                        public static CoordinateSystem WGS1984UTMZone6N
                        {
                            get
                            {
                                CoordinateSystem projectedCoordinateSystem = CreateLightWeightInstance(32606);
                                return projectedCoordinateSystem;
                            }
                        }

                        /// <summary>
                        /// Zone 7 north, 32607.
                        /// </summary>
                        public static CoordinateSystem WGS1984UTMZone7N
                        {
                            get
                            {
                                CoordinateSystem projectedCoordinateSystem = CreateLightWeightInstance(32607);
                                return projectedCoordinateSystem;
                            }
                        }

                        /// <summary>
                        /// Zone 8 north, 32608.
                        /// </summary>
                        public static CoordinateSystem WGS1984UTMZone8N
                        {
                            get
                            {
                                CoordinateSystem projectedCoordinateSystem = CreateLightWeightInstance(32608);
                                return projectedCoordinateSystem;
                            }
                        }

                        /// <summary>
                        /// Zone 9 north, 32600 + 9 = 32609, the last northern entry in text order.
                        /// </summary>
                        public static CoordinateSystem WGS1984UTMZone9N
                        {
                            get
                            {
                                CoordinateSystem projectedCoordinateSystem = CreateLightWeightInstance(32609);
                                return projectedCoordinateSystem;
                            }
                        }
                    }

                    public static partial class SouthernHemisphere
                    {
                        /// <summary>
                        /// The southern properties below cover zones 1S to 25S in the same text
                        /// order and pass 32700 plus the zone; zone 10 south gives 32700 + 10 =
                        /// 32710, exactly 100 above its northern twin 32610.
                        /// </summary>
                        public static CoordinateSystem WGS1984UTMZone10S
                        {
                            get
                            {
                                CoordinateSystem projectedCoordinateSystem = CreateLightWeightInstance(32710);
                                return projectedCoordinateSystem;
                            }
                        }

                        /// <summary>
                        /// Zone 11 south, 32700 + 11 = 32711.
                        /// </summary>
                        public static CoordinateSystem WGS1984UTMZone11S
                        {
                            get
                            {
                                CoordinateSystem projectedCoordinateSystem = CreateLightWeightInstance(32711);
                                return projectedCoordinateSystem;
                            }
                        }

                        /// <summary>
                        /// Zone 12 south, 32712.
                        /// </summary>
                        public static CoordinateSystem WGS1984UTMZone12S
                        {
                            get
                            {
                                CoordinateSystem projectedCoordinateSystem = CreateLightWeightInstance(32712);
                                return projectedCoordinateSystem;
                            }
                        }

                        /// <summary>
                        /// Zone 13 south, 32713.
                        /// </summary>
                        public static CoordinateSystem WGS1984UTMZone13S
                        {
                            get
                            {
                                CoordinateSystem projectedCoordinateSystem = CreateLightWeightInstance(32713);
                                return projectedCoordinateSystem;
                            }
                        }

                        /// <summary>
                        /// Zone 14 south, 32714, compared with 32614 for zone 14 north.
                        /// </summary>
                        public static CoordinateSystem WGS1984UTMZone14S
                        {
                            get
                            {
                                CoordinateSystem projectedCoordinateSystem = CreateLightWeightInstance(32714);
                                return projectedCoordinateSystem;
                            }
                        }

                        /// <summary>
                        /// Zone 15 south, 32700 + 15 = 32715.
                        /// </summary>
                        public static CoordinateSystem WGS1984UTMZone15S
                        {
                            get
                            {
                                CoordinateSystem projectedCoordinateSystem = CreateLightWeightInstance(32715);
                                return projectedCoordinateSystem;
                            }
                        }

                        /// <summary>
                        /// Zone 16 south, 32716.
                        /// </summary>
                        public static CoordinateSystem WGS1984UTMZone16S
                        {
                            get
                            {
                                CoordinateSystem projectedCoordinateSystem = CreateLightWeightInstance(32716);
                                return projectedCoordinateSystem;
                            }
                        }

                        /// <summary>
                        /// Zone 17 south, 32717.
                        /// </summary>
                        public static CoordinateSystem WGS1984UTMZone17S
                        {
                            get
                            {
                                CoordinateSystem projectedCoordinateSystem = CreateLightWeightInstance(32717);
                                return projectedCoordinateSystem;
                            }
                        }

                        /// <summary>
                        /// Zone 18 south, 32718.
                        /// </summary>
                        public static CoordinateSystem WGS1984UTMZone18S
                        {
                            get
                            {
                                CoordinateSystem projectedCoordinateSystem = CreateLightWeightInstance(32718);
                                return projectedCoordinateSystem;
                            }
                        }

                        /// <summary>
                        /// Zone 19 south, 32700 + 19 = 32719.
                        /// </summary>
                        public static CoordinateSystem WGS1984UTMZone19S
                        {
                            get
                            {
                                CoordinateSystem projectedCoordinateSystem = CreateLightWeightInstance(32719);
                                return projectedCoordinateSystem;
                            }
                        }

                        /// <summary>
                        /// Zone 1 sorts after 19; 32700 + 1 = 32701, the lowest southern code.
                        /// </summary>
                        public static CoordinateSystem WGS1984UTMZone1S
                        {
                            get
                            {
                                CoordinateSystem projectedCoordinateSystem = CreateLightWeightInstance(32701);
                                return projectedCoordinateSystem;
                            }
                        }

                        /// <summary>
                        /// Zone 20 south, 32720.
                        /// </summary>
                        public static CoordinateSystem WGS1984UTMZone20S
                        {
                            get
                            {
                                CoordinateSystem projectedCoordinateSystem = CreateLightWeightInstance(32720);
                                return projectedCoordinateSystem;
                            }
                        }

                        /// <summary>
                        /// Zone 21 south, 32700 + 21 = 32721.
                        /// </summary>
                        public static CoordinateSystem WGS1984UTMZone21S
                        {
                            get
                            {
                                CoordinateSystem projectedCoordinateSystem = CreateLightWeightInstance(32721);
                                return projectedCoordinateSystem;
                            }
                        }

                        /// <summary>
                        /// Zone 22 south, 32722.
                        /// </summary>
                        public static CoordinateSystem WGS1984UTMZone22S
                        {
                            get
                            {
                                CoordinateSystem projectedCoordinateSystem = CreateLightWeightInstance(32722);
                                return projectedCoordinateSystem;
                            }
                        }

                        /// <summary>
                        /// Zone 23 south, 32723.
                        /// </summary>
                        public static CoordinateSystem WGS1984UTMZone23S
                        {
                            get
                            {
                                CoordinateSystem projectedCoordinateSystem = CreateLightWeightInstance(32723);
                                return projectedCoordinateSystem;
                            }
                        }

                        /// <summary>
                        /// Zone 24 south, 32724.
                        /// </summary>
                        public static CoordinateSystem WGS1984UTMZone24S
                        {
                            get
                            {
                                CoordinateSystem projectedCoordinateSystem = CreateLightWeightInstance(32724);
                                return projectedCoordinateSystem;
                            }
                        }

                        /// <summary>
                        /// Zone 25 south, 32700 + 25 = 32725, the last southern entry in this
                        /// class; as with every property here, each read is a fresh
                        /// CreateLightWeightInstance call.
                        /// </summary>
                        public static CoordinateSystem WGS1984UTMZone25S
                        {
                            get
                            {
                                CoordinateSystem projectedCoordinateSystem = CreateLightWeightInstance(32725);
                                return projectedCoordinateSystem;
                            }
                        }
                    }
                }
            }
        }
    }
}
