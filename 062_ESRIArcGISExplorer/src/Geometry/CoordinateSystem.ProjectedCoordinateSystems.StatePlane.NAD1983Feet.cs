/*
 * Exposes NAD 1983 State Plane coordinate systems in feet as static, read-only properties nested
 * under CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983Feet. Every getter works the
 * same way: it calls CoordinateSystem.CreateLightWeightInstance with one hard-coded integer and
 * returns whatever that call gives back, so the integer is the only thing that tells the
 * properties apart. Nothing is cached and no field is shared. No call order is needed, and each
 * read makes a new factory call. Every property is marked Obsolete and hidden from the editor, and
 * each names a NAD1983USFeet property to use instead. The classes are partial, so other files can
 * add members to them.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;

using System.ComponentModel;

namespace ESRI.ArcGISExplorer.Geometry
{
    /// <summary>
    /// <para>CoordinateSystems are the geodetic specifications that allow a coordinate in a vector or raster structure to represent a location on the ground surface of the Earth. While CoordinateSystems do evolve and are frequently refined to allow for a more consistent and accurate reference surface, storage and interaction with the coordinates in Geometry structures are in a CoordinateSystem independent way.</para>
    /// <para><img src="explorerpro/_images/CoordinateSystem1.gif"/></para>
    /// </summary>
    public sealed partial class CoordinateSystem : ESRI.ArcGISExplorer.Internal.IDisposableWrapper, IXmlSerializable
     {
        /// <summary>
        /// <para>A projected CoordinateSystem is a planar cartesian CoordinateSystem with a fixed origin and x-axis derived from the geographic CoordinateSystem through a "forward" projection. The geographic CoordinateSystem provides the interface for how the spherical or ellipsoidal earth is linked to a cartesian plane. A projected CoordinateSystem must be the same "datum" or refer to the same geographic CoordinateSystem ellipsoid as the geographic coordinate system. A number of different ProjectionTypes are supported. Each specifies a different method for cutting up the 3d roundness of the earth into a 2D Cartesian plane. Some projections are best at preserving angular relations, others preserve area relations, while others still provide bounded relationships of both. For each projection, different projection parameters can be specified. The most common parameters control the orientation of the cutting plane, or the central axis of the projected CoordinateSystem. For each projection, different false easting and false northing values can also be specified. These values are used to push the origin off the center of the projection area to prevent negative coordinate values in the native units of the projected CoordinateSystem. For additional information on map projections, see Map Projections: A Working Manual by John P Snyder, US Geological Survey Professional Paper 1395.</para>
        /// <para><img src="explorerpro/_images/CoordinateSystem_ProjectedCoordinateSystems.gif"/></para>
        /// </summary>
        public static partial class ProjectedCoordinateSystems
        {
            /// <summary>
            /// <para>StatePlane</para>
            /// <para><img src="explorerpro/_images/CoordinateSystem_ProjectedCoordinateSystems_StatePlane.gif"/></para>
            /// </summary>
            public static partial class StatePlane
            {
                #region NAD1983Feet

                /// <summary>
                /// <para>NAD1983Feet</para>
                /// </summary>
                public static partial class NAD1983Feet
                {
                    /// <summary>
                    /// <para>NAD83 / Connecticut (ftUS) Feet</para>
                    /// <para><img src="explorerpro/_images/CoordinateSystem_ProjectedCoordinateSystems_StatePlane_NAD1983Feet_NAD1983StatePlaneConnecticutFIPS0600Feet.gif"/></para>
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983USFeet.NAD1983StatePlaneConnecticutFIPS0600USFeet instead.")]
                    public static CoordinateSystem NAD1983StatePlaneConnecticutFIPS0600Feet
                    {
                        // No backing field stands behind this getter, so each read runs the body
                        // again. Obsolete is applied without its error flag, so callers still
                        // compile and only get a warning that points them to
                        // NAD1983StatePlaneConnecticutFIPS0600USFeet.
                        get
                        {
                            // 2234 is the only input that selects Connecticut. It is not built
                            // from the FIPS digits 0600 in the name, so renaming the property
                            // never changes the system that is created, while editing the number
                            // changes it for every existing caller.
                            CoordinateSystem result = CoordinateSystem.CreateLightWeightInstance(2234);
                            // The factory result is returned untouched. What kind of object comes
                            // back, and whether repeated reads share one instance, is decided
                            // inside CreateLightWeightInstance, not here.
                            return result;
                        }
                    }

                    /// <summary>
                    /// <para>NAD83 / Delaware (ftUS) Feet</para>
                    /// <para><img src="explorerpro/_images/CoordinateSystem_ProjectedCoordinateSystems_StatePlane_NAD1983Feet_NAD1983StatePlaneDelawareFIPS0700Feet.gif"/></para>
                    /// </summary>
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983USFeet.NAD1983StatePlaneDelawareFIPS0700USFeet instead.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983StatePlaneDelawareFIPS0700Feet
                    {
                        // This getter takes no arguments and holds no state, so it needs no setup
                        // call first. Reading it twice makes two separate factory calls, each with
                        // 2235.
                        get
                        {
                            // 2235 is one above Connecticut's 2234. Up to this point the integers
                            // rise with the alphabetical order of the properties, but the pattern
                            // breaks at Florida, so never infer a value from its neighbours.
                            CoordinateSystem result = CoordinateSystem.CreateLightWeightInstance(2235);
                            return result;
                        }
                    }

                    /// <summary>
                    /// <para>NAD83 / Florida East (ftUS) Feet</para>
                    /// <para><img src="explorerpro/_images/CoordinateSystem_ProjectedCoordinateSystems_StatePlane_NAD1983Feet_NAD1983StatePlaneFloridaEastFIPS0901Feet.gif"/></para>
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983USFeet.NAD1983StatePlaneFloridaEastFIPS0901USFeet instead.")]
                    public static CoordinateSystem NAD1983StatePlaneFloridaEastFIPS0901Feet
                    {
                        // Hidden by EditorBrowsableState.Never, this property does not show up in
                        // code completion, but it can still be called by its full name. When that
                        // happens the Obsolete warning points to
                        // NAD1983StatePlaneFloridaEastFIPS0901USFeet.
                        get
                        {
                            // 2236 follows Delaware's 2235. Florida East is zone 0901, the lowest
                            // of the three Florida zones, and it also gets the lowest of the three
                            // Florida integers.
                            CoordinateSystem result = CoordinateSystem.CreateLightWeightInstance(2236);
                            return result;
                        }
                    }

                    /// <summary>
                    /// <para>NAD83 / Florida North (ftUS) Feet</para>
                    /// <para><img src="explorerpro/_images/CoordinateSystem_ProjectedCoordinateSystems_StatePlane_NAD1983Feet_NAD1983StatePlaneFloridaNorthFIPS0903Feet.gif"/></para>
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983USFeet.NAD1983StatePlaneFloridaNorthFIPS0903USFeet instead.")]
                    public static CoordinateSystem NAD1983StatePlaneFloridaNorthFIPS0903Feet
                    {
                        // This property is listed before Florida West because the list is
                        // alphabetical. That listing order has no effect on the value it returns.
                        get
                        {
                            // Florida North gets 2238 while Florida West, listed after it, gets
                            // 2237. The integers follow the FIPS zone order 0901, 0902, 0903
                            // (2236, 2237, 2238), not the order of the properties in this file.
                            CoordinateSystem result = CoordinateSystem.CreateLightWeightInstance(2238);
                            return result;
                        }
                    }

                    /// <summary>
                    /// <para>NAD83 / Florida West (ftUS) Feet</para>
                    /// <para><img src="explorerpro/_images/CoordinateSystem_ProjectedCoordinateSystems_StatePlane_NAD1983Feet_NAD1983StatePlaneFloridaWestFIPS0902Feet.gif"/></para>
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983USFeet.NAD1983StatePlaneFloridaWestFIPS0902USFeet instead.")]
                    public static CoordinateSystem NAD1983StatePlaneFloridaWestFIPS0902Feet
                    {
                        // No try or catch surrounds the body, so any exception thrown by
                        // CreateLightWeightInstance reaches the caller directly from the property
                        // read.
                        get
                        {
                            // 2237 belongs to zone 0902 and falls between East's 2236 and North's
                            // 2238. Swapping it with North's value would silently exchange the two
                            // systems for every caller that uses these names.
                            CoordinateSystem result = CoordinateSystem.CreateLightWeightInstance(2237);
                            return result;
                        }
                    }

                    /// <summary>
                    /// <para>NAD83 / Georgia East (ftUS) Feet</para>
                    /// <para><img src="explorerpro/_images/CoordinateSystem_ProjectedCoordinateSystems_StatePlane_NAD1983Feet_NAD1983StatePlaneGeorgiaEastFIPS1001Feet.gif"/></para>
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983USFeet.NAD1983StatePlaneGeorgiaEastFIPS1001USFeet instead.")]
                    public static CoordinateSystem NAD1983StatePlaneGeorgiaEastFIPS1001Feet
                    {
                        // The getter touches no static field, so concurrent reads share nothing
                        // inside this file. Any sharing between the results can only come from the
                        // factory.
                        get
                        {
                            // Georgia East, zone 1001, passes 2239. That continues the run
                            // directly after Florida North's 2238.
                            CoordinateSystem result = CoordinateSystem.CreateLightWeightInstance(2239);
                            return result;
                        }
                    }

                    /// <summary>
                    /// <para>NAD83 / Georgia West (ftUS) Feet</para>
                    /// <para><img src="explorerpro/_images/CoordinateSystem_ProjectedCoordinateSystems_StatePlane_NAD1983Feet_NAD1983StatePlaneGeorgiaWestFIPS1002Feet.gif"/></para>
                    /// </summary>
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983USFeet.NAD1983StatePlaneGeorgiaWestFIPS1002USFeet instead.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983StatePlaneGeorgiaWestFIPS1002Feet
                    {
                        // The Obsolete message for this property names
                        // NAD1983StatePlaneGeorgiaWestFIPS1002USFeet. That name mirrors this one,
                        // with Feet replaced by USFeet.
                        get
                        {
                            // 2240 is one above Georgia East's 2239, in step with zone 1002
                            // following zone 1001.
                            CoordinateSystem result = CoordinateSystem.CreateLightWeightInstance(2240);
                            return result;
                        }
                    }

                    /// <summary>
                    /// <para>NAD83(HARN) / Guam Plane 1 (ftUS) Feet</para>
                    /// <para><img src="explorerpro/_images/CoordinateSystem_ProjectedCoordinateSystems_StatePlane_NAD1983Feet_NAD1983StatePlaneGuamFIPS5400Feet.gif"/></para>
                    /// </summary>
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983USFeet.NAD1983StatePlaneGuamFIPS5400USFeet instead.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983StatePlaneGuamFIPS5400Feet
                    {
                        // Like its siblings, the getter is static, so it is read from the nested
                        // class without creating a CoordinateSystem. No instance member of the
                        // enclosing class is involved.
                        get
                        {
                            // Guam passes 102766, a six-digit value well outside the four-digit
                            // run of the states around it. The factory takes an int either way,
                            // and nothing in this file treats the larger numbers differently.
                            CoordinateSystem result = CoordinateSystem.CreateLightWeightInstance(102766);
                            return result;
                        }
                    }

                    /// <summary>
                    /// <para>NAD83(HARN) / Hawaii zone 1 (ftUS) Feet</para>
                    /// <para><img src="explorerpro/_images/CoordinateSystem_ProjectedCoordinateSystems_StatePlane_NAD1983Feet_NAD1983StatePlaneHawaii1FIPS5101Feet.gif"/></para>
                    /// </summary>
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983USFeet.NAD1983StatePlaneHawaii1FIPS5101USFeet instead.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983StatePlaneHawaii1FIPS5101Feet
                    {
                        // The five Hawaii properties differ only in the integer they pass. A
                        // maintainer adding or changing one must check that integer alone, because
                        // the bodies are otherwise identical.
                        get
                        {
                            // Zone 1 (5101) passes 102661. Zones 2, 4 and 5 use 102662, 102664 and
                            // 102665, so the last digit follows the zone in those four cases.
                            CoordinateSystem result = CoordinateSystem.CreateLightWeightInstance(102661);
                            return result;
                        }
                    }

                    /// <summary>
                    /// <para>NAD83(HARN) / Hawaii zone 2 (ftUS) Feet</para>
                    /// <para><img src="explorerpro/_images/CoordinateSystem_ProjectedCoordinateSystems_StatePlane_NAD1983Feet_NAD1983StatePlaneHawaii2FIPS5102Feet.gif"/></para>
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983USFeet.NAD1983StatePlaneHawaii2FIPS5102USFeet instead.")]
                    public static CoordinateSystem NAD1983StatePlaneHawaii2FIPS5102Feet
                    {
                        // Each read of this property calls the factory again, so code that reads
                        // it inside a loop makes one call per iteration.
                        get
                        {
                            // 102662 continues the six-digit Hawaii run for zone 2 (5102), one
                            // above zone 1's 102661.
                            CoordinateSystem result = CoordinateSystem.CreateLightWeightInstance(102662);
                            return result;
                        }
                    }

                    /// <summary>
                    /// <para>NAD83(HARN) / Hawaii zone 3 (ftUS) Feet</para>
                    /// <para><img src="explorerpro/_images/CoordinateSystem_ProjectedCoordinateSystems_StatePlane_NAD1983Feet_NAD1983StatePlaneHawaii3FIPS5103Feet.gif"/></para>
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983USFeet.NAD1983StatePlaneHawaii3FIPS5103USFeet instead.")]
                    public static CoordinateSystem NAD1983StatePlaneHawaii3FIPS5103Feet
                    {
                        // The replacement named in the Obsolete message is
                        // NAD1983StatePlaneHawaii3FIPS5103USFeet, in the NAD1983USFeet class.
                        get
                        {
                            // Zone 3 breaks the Hawaii pattern by passing 3759 instead of a 10266x
                            // value. The integer for a zone therefore cannot be computed from a
                            // base number plus the zone digit.
                            CoordinateSystem result = CoordinateSystem.CreateLightWeightInstance(3759);
                            return result;
                        }
                    }

                    /// <summary>
                    /// <para>NAD83(HARN) / Hawaii zone 4 (ftUS) Feet</para>
                    /// <para><img src="explorerpro/_images/CoordinateSystem_ProjectedCoordinateSystems_StatePlane_NAD1983Feet_NAD1983StatePlaneHawaii4FIPS5104Feet.gif"/></para>
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983USFeet.NAD1983StatePlaneHawaii4FIPS5104USFeet instead.")]
                    public static CoordinateSystem NAD1983StatePlaneHawaii4FIPS5104Feet
                    {
                        // As with the other Hawaii zones, the getter returns exactly what the
                        // factory returns, without any check or conversion of its own.
                        get
                        {
                            // 102664 resumes the six-digit run after zone 3's exception: zone 4
                            // (5104) gets the number ending in 4.
                            CoordinateSystem result = CoordinateSystem.CreateLightWeightInstance(102664);
                            return result;
                        }
                    }

                    /// <summary>
                    /// <para>NAD83(HARN) / Hawaii zone 5 (ftUS) Feet</para>
                    /// <para><img src="explorerpro/_images/CoordinateSystem_ProjectedCoordinateSystems_StatePlane_NAD1983Feet_NAD1983StatePlaneHawaii5FIPS5105Feet.gif"/></para>
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983USFeet.NAD1983StatePlaneHawaii5FIPS5105USFeet instead.")]
                    public static CoordinateSystem NAD1983StatePlaneHawaii5FIPS5105Feet
                    {
                        // This is the last Hawaii property. Reading it brings the same Obsolete
                        // warning, naming NAD1983StatePlaneHawaii5FIPS5105USFeet.
                        get
                        {
                            // 102665 completes the Hawaii run. Together, zones 1, 2, 4 and 5 here
                            // pass 102661, 102662, 102664 and 102665.
                            CoordinateSystem result = CoordinateSystem.CreateLightWeightInstance(102665);
                            return result;
                        }
                    }

                    /// <summary>
                    /// <para>NAD83 / Idaho Central (ftUS) Feet</para>
                    /// <para><img src="explorerpro/_images/CoordinateSystem_ProjectedCoordinateSystems_StatePlane_NAD1983Feet_NAD1983StatePlaneIdahoCentralFIPS1102Feet.gif"/></para>
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983USFeet.NAD1983StatePlaneIdahoCentralFIPS1102USFeet instead.")]
                    public static CoordinateSystem NAD1983StatePlaneIdahoCentralFIPS1102Feet
                    {
                        // Idaho Central comes first among the Idaho properties only because of
                        // alphabetical order. Its value belongs to the middle zone.
                        get
                        {
                            // 2242 sits between Idaho East's 2241 and Idaho West's 2243, matching
                            // Central's zone 1102 lying between 1101 and 1103.
                            CoordinateSystem result = CoordinateSystem.CreateLightWeightInstance(2242);
                            return result;
                        }
                    }

                    /// <summary>
                    /// <para>NAD83 / Idaho East (ftUS) Feet</para>
                    /// <para><img src="explorerpro/_images/CoordinateSystem_ProjectedCoordinateSystems_StatePlane_NAD1983Feet_NAD1983StatePlaneIdahoEastFIPS1101Feet.gif"/></para>
                    /// </summary>
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983USFeet.NAD1983StatePlaneIdahoEastFIPS1101USFeet instead.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983StatePlaneIdahoEastFIPS1101Feet
                    {
                        // The replacement property named here is
                        // NAD1983StatePlaneIdahoEastFIPS1101USFeet. Calling it removes the
                        // Obsolete warning, though this file does not show what that property
                        // returns.
                        get
                        {
                            // 2241 is the lowest of the three Idaho values and goes with zone
                            // 1101, even though this property is listed second.
                            CoordinateSystem result = CoordinateSystem.CreateLightWeightInstance(2241);
                            return result;
                        }
                    }

                    /// <summary>
                    /// <para>NAD83 / Idaho West (ftUS) Feet</para>
                    /// <para><img src="explorerpro/_images/CoordinateSystem_ProjectedCoordinateSystems_StatePlane_NAD1983Feet_NAD1983StatePlaneIdahoWestFIPS1103Feet.gif"/></para>
                    /// </summary>
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983USFeet.NAD1983StatePlaneIdahoWestFIPS1103USFeet instead.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983StatePlaneIdahoWestFIPS1103Feet
                    {
                        // Listed last among the Idaho properties, this getter also has the highest
                        // Idaho value, so for Idaho West the file order and the numeric order
                        // agree.
                        get
                        {
                            // 2243 goes with zone 1103 and is one above Central's 2242. Kentucky
                            // North's 2246 is the next value in this numbering used in the file.
                            CoordinateSystem result = CoordinateSystem.CreateLightWeightInstance(2243);
                            return result;
                        }
                    }

                    /// <summary>
                    /// <para>NAD83 / Illinois East (ftUS) Feet</para>
                    /// <para><img src="explorerpro/_images/CoordinateSystem_ProjectedCoordinateSystems_StatePlane_NAD1983Feet_NAD1983StatePlaneIllinoisEastFIPS1201Feet.gif"/></para>
                    /// </summary>
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983USFeet.NAD1983StatePlaneIllinoisEastFIPS1201USFeet instead.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983StatePlaneIllinoisEastFIPS1201Feet
                    {
                        // Illinois leaves the 22xx numbering used by the states before it. The
                        // getter itself is unchanged; only its integer differs.
                        get
                        {
                            // Illinois East, zone 1201, passes 3435. That is one below West's
                            // 3436, so East comes first, in step with the zone digits.
                            CoordinateSystem result = CoordinateSystem.CreateLightWeightInstance(3435);
                            return result;
                        }
                    }

                    /// <summary>
                    /// <para>NAD83 / Illinois West (ftUS) Feet</para>
                    /// <para><img src="explorerpro/_images/CoordinateSystem_ProjectedCoordinateSystems_StatePlane_NAD1983Feet_NAD1983StatePlaneIllinoisWestFIPS1202Feet.gif"/></para>
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983USFeet.NAD1983StatePlaneIllinoisWestFIPS1202USFeet instead.")]
                    public static CoordinateSystem NAD1983StatePlaneIllinoisWestFIPS1202Feet
                    {
                        // The EditorBrowsable attribute only affects tools such as code
                        // completion. At run time this getter behaves exactly like an unhidden
                        // one.
                        get
                        {
                            // 3436 goes with zone 1202. New Hampshire, later in the file, passes
                            // 3437, which is the next value after this one.
                            CoordinateSystem result = CoordinateSystem.CreateLightWeightInstance(3436);
                            return result;
                        }
                    }

                    /// <summary>
                    /// <para>NAD83 / Indiana East (ftUS) Feet</para>
                    /// <para><img src="explorerpro/_images/CoordinateSystem_ProjectedCoordinateSystems_StatePlane_NAD1983Feet_NAD1983StatePlaneIndianaEastFIPS1301Feet.gif"/></para>
                    /// </summary>
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983USFeet.NAD1983StatePlaneIndianaEastFIPS1301USFeet instead.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983StatePlaneIndianaEastFIPS1301Feet
                    {
                        // The Obsolete message names NAD1983StatePlaneIndianaEastFIPS1301USFeet as
                        // the replacement. Code still compiles with this property, with a warning.
                        get
                        {
                            // Indiana uses 2965 and 2966, a pair that falls in neither the 22xx
                            // run nor the 34xx run. East, zone 1301, takes the lower value.
                            CoordinateSystem result = CoordinateSystem.CreateLightWeightInstance(2965);
                            return result;
                        }
                    }

                    /// <summary>
                    /// <para>NAD83 / Indiana West (ftUS) Feet</para>
                    /// <para><img src="explorerpro/_images/CoordinateSystem_ProjectedCoordinateSystems_StatePlane_NAD1983Feet_NAD1983StatePlaneIndianaWestFIPS1302Feet.gif"/></para>
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983USFeet.NAD1983StatePlaneIndianaWestFIPS1302USFeet instead.")]
                    public static CoordinateSystem NAD1983StatePlaneIndianaWestFIPS1302Feet
                    {
                        // Because nothing here is cached, any change to the integer below takes
                        // effect on the next read, with no stale value left in this class.
                        get
                        {
                            // 2966 is one above Indiana East's 2965, in step with zone 1302
                            // following 1301.
                            CoordinateSystem result = CoordinateSystem.CreateLightWeightInstance(2966);
                            return result;
                        }
                    }

                    /// <summary>
                    /// <para>NAD83 / Iowa North (ftUS) Feet</para>
                    /// <para><img src="explorerpro/_images/CoordinateSystem_ProjectedCoordinateSystems_StatePlane_NAD1983Feet_NAD1983StatePlaneIowaNorthFIPS1401Feet.gif"/></para>
                    /// </summary>
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983USFeet.NAD1983StatePlaneIowaNorthFIPS1401USFeet instead.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983StatePlaneIowaNorthFIPS1401Feet
                    {
                        // Iowa North reads the same way as every sibling: a single factory call
                        // and no local logic that could change the result.
                        get
                        {
                            // Iowa North, zone 1401, passes 3417. Iowa and Kansas together use the
                            // consecutive block 3417 through 3420.
                            CoordinateSystem result = CoordinateSystem.CreateLightWeightInstance(3417);
                            return result;
                        }
                    }

                    /// <summary>
                    /// <para>NAD83 / Iowa South (ftUS) Feet</para>
                    /// <para><img src="explorerpro/_images/CoordinateSystem_ProjectedCoordinateSystems_StatePlane_NAD1983Feet_NAD1983StatePlaneIowaSouthFIPS1402Feet.gif"/></para>
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983USFeet.NAD1983StatePlaneIowaSouthFIPS1402USFeet instead.")]
                    public static CoordinateSystem NAD1983StatePlaneIowaSouthFIPS1402Feet
                    {
                        // Two reads of this property hand 3418 to the factory twice. Whether the
                        // two results are the same object depends entirely on
                        // CreateLightWeightInstance.
                        get
                        {
                            // 3418 goes with zone 1402 and is one above Iowa North's 3417. Kansas
                            // North picks up the block at 3419.
                            CoordinateSystem result = CoordinateSystem.CreateLightWeightInstance(3418);
                            return result;
                        }
                    }

                    /// <summary>
                    /// <para>NAD83 / Kansas North (ftUS) Feet</para>
                    /// <para><img src="explorerpro/_images/CoordinateSystem_ProjectedCoordinateSystems_StatePlane_NAD1983Feet_NAD1983StatePlaneKansasNorthFIPS1501Feet.gif"/></para>
                    /// </summary>
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983USFeet.NAD1983StatePlaneKansasNorthFIPS1501USFeet instead.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983StatePlaneKansasNorthFIPS1501Feet
                    {
                        // The replacement named for this property is
                        // NAD1983StatePlaneKansasNorthFIPS1501USFeet.
                        get
                        {
                            // 3419 continues straight on from Iowa South's 3418. Here the
                            // alphabetical order and the numbers happen to run together.
                            CoordinateSystem result = CoordinateSystem.CreateLightWeightInstance(3419);
                            return result;
                        }
                    }

                    /// <summary>
                    /// <para>NAD83 / Kansas South (ftUS) Feet</para>
                    /// <para><img src="explorerpro/_images/CoordinateSystem_ProjectedCoordinateSystems_StatePlane_NAD1983Feet_NAD1983StatePlaneKansasSouthFIPS1502Feet.gif"/></para>
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983USFeet.NAD1983StatePlaneKansasSouthFIPS1502USFeet instead.")]
                    public static CoordinateSystem NAD1983StatePlaneKansasSouthFIPS1502Feet
                    {
                        // Hidden from completion, this member is reachable only when a caller
                        // types the full path or already has code that uses it.
                        get
                        {
                            // 3420 closes the block 3417 to 3420 used by Iowa and Kansas. Nevada
                            // East starts the next related block at 3421.
                            CoordinateSystem result = CoordinateSystem.CreateLightWeightInstance(3420);
                            return result;
                        }
                    }

                    /// <summary>
                    /// <para>NAD83 / Kentucky (ftUS) Feet</para>
                    /// <para><img src="explorerpro/_images/CoordinateSystem_ProjectedCoordinateSystems_StatePlane_NAD1983Feet_NAD1983StatePlaneKentuckyFIPS1600Feet.gif"/></para>
                    /// </summary>
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983USFeet.NAD1983StatePlaneKentuckyFIPS1600USFeet instead.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983StatePlaneKentuckyFIPS1600Feet
                    {
                        // Kentucky has three properties here: a single statewide zone, plus North
                        // and South. Each one calls the factory separately.
                        get
                        {
                            // The statewide Kentucky zone 1600 passes 3089. That value is
                            // unrelated to the 2246 and 2247 used by the North and South zones
                            // below.
                            CoordinateSystem result = CoordinateSystem.CreateLightWeightInstance(3089);
                            return result;
                        }
                    }

                    /// <summary>
                    /// <para>NAD83 / Kentucky North (ftUS) Feet</para>
                    /// <para><img src="explorerpro/_images/CoordinateSystem_ProjectedCoordinateSystems_StatePlane_NAD1983Feet_NAD1983StatePlaneKentuckyNorthFIPS1601Feet.gif"/></para>
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983USFeet.NAD1983StatePlaneKentuckyNorthFIPS1601USFeet instead.")]
                    public static CoordinateSystem NAD1983StatePlaneKentuckyNorthFIPS1601Feet
                    {
                        // The Obsolete message points to
                        // NAD1983StatePlaneKentuckyNorthFIPS1601USFeet, whose name mirrors this
                        // one apart from USFeet.
                        get
                        {
                            // 2246 goes with zone 1601 and sits in the same 22xx run as Idaho and
                            // Maryland, not next to the statewide zone's 3089.
                            CoordinateSystem result = CoordinateSystem.CreateLightWeightInstance(2246);
                            return result;
                        }
                    }

                    /// <summary>
                    /// <para>NAD83 / Kentucky South (ftUS) Feet</para>
                    /// <para><img src="explorerpro/_images/CoordinateSystem_ProjectedCoordinateSystems_StatePlane_NAD1983Feet_NAD1983StatePlaneKentuckySouthFIPS1602Feet.gif"/></para>
                    /// </summary>
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983USFeet.NAD1983StatePlaneKentuckySouthFIPS1602USFeet instead.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983StatePlaneKentuckySouthFIPS1602Feet
                    {
                        // The body adds no condition or fallback, so whatever the factory produces
                        // for 2247 is what the caller receives.
                        get
                        {
                            // 2247 is one above Kentucky North's 2246, in step with zone 1602
                            // following 1601.
                            CoordinateSystem result = CoordinateSystem.CreateLightWeightInstance(2247);
                            return result;
                        }
                    }

                    /// <summary>
                    /// <para>NAD83 / Louisiana North (ftUS) Feet</para>
                    /// <para><img src="explorerpro/_images/CoordinateSystem_ProjectedCoordinateSystems_StatePlane_NAD1983Feet_NAD1983StatePlaneLouisianaNorthFIPS1701Feet.gif"/></para>
                    /// </summary>
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983USFeet.NAD1983StatePlaneLouisianaNorthFIPS1701USFeet instead.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983StatePlaneLouisianaNorthFIPS1701Feet
                    {
                        // Louisiana has three zones here, and their alphabetical order (North,
                        // Offshore, South) differs from their FIPS order (1701, 1702, 1703).
                        get
                        {
                            // Louisiana North, zone 1701, passes 3451, the lowest of the three
                            // Louisiana values.
                            CoordinateSystem result = CoordinateSystem.CreateLightWeightInstance(3451);
                            return result;
                        }
                    }

                    /// <summary>
                    /// <para>NAD83 / Louisiana Offshore (ftUS) Feet</para>
                    /// <para><img src="explorerpro/_images/CoordinateSystem_ProjectedCoordinateSystems_StatePlane_NAD1983Feet_NAD1983StatePlaneLouisianaOffshoreFIPS1703Feet.gif"/></para>
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983USFeet.NAD1983StatePlaneLouisianaOffshoreFIPS1703USFeet instead.")]
                    public static CoordinateSystem NAD1983StatePlaneLouisianaOffshoreFIPS1703Feet
                    {
                        // Offshore is listed second only because of alphabetical order. Its zone,
                        // 1703, is the last of the three.
                        get
                        {
                            // 3453 is the highest Louisiana value, matching zone 1703. South's
                            // 3452, listed after this, belongs to zone 1702.
                            CoordinateSystem result = CoordinateSystem.CreateLightWeightInstance(3453);
                            return result;
                        }
                    }

                    /// <summary>
                    /// <para>NAD83 / Louisiana South (ftUS) Feet</para>
                    /// <para><img src="explorerpro/_images/CoordinateSystem_ProjectedCoordinateSystems_StatePlane_NAD1983Feet_NAD1983StatePlaneLouisianaSouthFIPS1702Feet.gif"/></para>
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983USFeet.NAD1983StatePlaneLouisianaSouthFIPS1702USFeet instead.")]
                    public static CoordinateSystem NAD1983StatePlaneLouisianaSouthFIPS1702Feet
                    {
                        // The replacement named here is
                        // NAD1983StatePlaneLouisianaSouthFIPS1702USFeet, found in the
                        // NAD1983USFeet class.
                        get
                        {
                            // 3452 sits between North's 3451 and Offshore's 3453. As with Florida,
                            // Idaho and later states, the integers follow zone order rather than
                            // listing order.
                            CoordinateSystem result = CoordinateSystem.CreateLightWeightInstance(3452);
                            return result;
                        }
                    }

                    /// <summary>
                    /// <para>NAD83 / Maine East (ftUS) Feet</para>
                    /// <para><img src="explorerpro/_images/CoordinateSystem_ProjectedCoordinateSystems_StatePlane_NAD1983Feet_NAD1983StatePlaneMaineEastFIPS1801Feet.gif"/></para>
                    /// </summary>
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983USFeet.NAD1983StatePlaneMaineEastFIPS1801USFeet instead.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983StatePlaneMaineEastFIPS1801Feet
                    {
                        // Maine moves to five-digit values. The getter is the same single call,
                        // and only the integer width differs.
                        get
                        {
                            // Maine East, zone 1801, passes 26847. Maine West and the three
                            // Minnesota properties continue upward from it.
                            CoordinateSystem result = CoordinateSystem.CreateLightWeightInstance(26847);
                            return result;
                        }
                    }

                    /// <summary>
                    /// <para>NAD83 / Maine West (ftUS) Feet</para>
                    /// <para><img src="explorerpro/_images/CoordinateSystem_ProjectedCoordinateSystems_StatePlane_NAD1983Feet_NAD1983StatePlaneMaineWestFIPS1802Feet.gif"/></para>
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983USFeet.NAD1983StatePlaneMaineWestFIPS1802USFeet instead.")]
                    public static CoordinateSystem NAD1983StatePlaneMaineWestFIPS1802Feet
                    {
                        // Reading this property brings the Obsolete warning naming
                        // NAD1983StatePlaneMaineWestFIPS1802USFeet.
                        get
                        {
                            // 26848 is one above Maine East's 26847. Minnesota North continues the
                            // run at 26849.
                            CoordinateSystem result = CoordinateSystem.CreateLightWeightInstance(26848);
                            return result;
                        }
                    }

                    /// <summary>
                    /// <para>NAD83 / Maryland (ftUS) Feet</para>
                    /// <para><img src="explorerpro/_images/CoordinateSystem_ProjectedCoordinateSystems_StatePlane_NAD1983Feet_NAD1983StatePlaneMarylandFIPS1900Feet.gif"/></para>
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983USFeet.NAD1983StatePlaneMarylandFIPS1900USFeet instead.")]
                    public static CoordinateSystem NAD1983StatePlaneMarylandFIPS1900Feet
                    {
                        // Maryland has a single statewide zone, 1900, so no sibling property in
                        // this class shares its state.
                        get
                        {
                            // 2248 continues the 22xx run after Kentucky South's 2247.
                            // Massachusetts Mainland uses the next value, 2249.
                            CoordinateSystem result = CoordinateSystem.CreateLightWeightInstance(2248);
                            return result;
                        }
                    }

                    /// <summary>
                    /// <para>NAD83 / Massachusetts Island (ftUS) Feet</para>
                    /// <para><img src="explorerpro/_images/CoordinateSystem_ProjectedCoordinateSystems_StatePlane_NAD1983Feet_NAD1983StatePlaneMassachusettsIslandFIPS2002Feet.gif"/></para>
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983USFeet.NAD1983StatePlaneMassachusettsIslFIPS2002USFeet instead.")]
                    public static CoordinateSystem NAD1983StatePlaneMassachusettsIslandFIPS2002Feet
                    {
                        // This property's replacement name is
                        // NAD1983StatePlaneMassachusettsIslFIPS2002USFeet, which shortens Island
                        // to Isl. A search for the full word will not find it.
                        get
                        {
                            // Massachusetts Island, zone 2002, passes 2250. That is one above
                            // Mainland's 2249, so the values follow zone order, not listing order.
                            CoordinateSystem result = CoordinateSystem.CreateLightWeightInstance(2250);
                            return result;
                        }
                    }

                    /// <summary>
                    /// <para>NAD83 / Massachusetts Mainland (ftUS) Feet</para>
                    /// <para><img src="explorerpro/_images/CoordinateSystem_ProjectedCoordinateSystems_StatePlane_NAD1983Feet_NAD1983StatePlaneMassachusettsMainlandFIPS2001Feet.gif"/></para>
                    /// </summary>
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983USFeet.NAD1983StatePlaneMassachusettsFIPS2001USFeet instead.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983StatePlaneMassachusettsMainlandFIPS2001Feet
                    {
                        // The replacement named here is
                        // NAD1983StatePlaneMassachusettsFIPS2001USFeet, which drops the word
                        // Mainland. Match on the FIPS code, not the region word, when moving
                        // callers over.
                        get
                        {
                            // 2249 goes with zone 2001, the lower Massachusetts zone. Island's
                            // 2250 goes with zone 2002.
                            CoordinateSystem result = CoordinateSystem.CreateLightWeightInstance(2249);
                            return result;
                        }
                    }

                    /// <summary>
                    /// <para>NAD83(HARN) / Michigan Central (ft) Feet</para>
                    /// <para><img src="explorerpro/_images/CoordinateSystem_ProjectedCoordinateSystems_StatePlane_NAD1983Feet_NAD1983StatePlaneMichiganCentralFIPS2112Feet.gif"/></para>
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983USFeet.NAD1983StatePlaneMichiganCentralFIPS2112USFeet instead.")]
                    public static CoordinateSystem NAD1983StatePlaneMichiganCentralFIPS2112Feet
                    {
                        // The Michigan properties use six-digit values like Hawaii's. The getter
                        // body, though, is the same as for the four-digit cases.
                        get
                        {
                            // Michigan Central, zone 2112, passes 102689 and sits between North's
                            // 102688 and South's 102690.
                            CoordinateSystem result = CoordinateSystem.CreateLightWeightInstance(102689);
                            return result;
                        }
                    }

                    /// <summary>
                    /// <para>NAD83(HARN) / Michigan North (ft) Feet</para>
                    /// <para><img src="explorerpro/_images/CoordinateSystem_ProjectedCoordinateSystems_StatePlane_NAD1983Feet_NAD1983StatePlaneMichiganNorthFIPS2111Feet.gif"/></para>
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983USFeet.NAD1983StatePlaneMichiganNorthFIPS2111USFeet instead.")]
                    public static CoordinateSystem NAD1983StatePlaneMichiganNorthFIPS2111Feet
                    {
                        // Although it is listed second, this property has the lowest Michigan
                        // value, because the integers follow the zone codes.
                        get
                        {
                            // 102688 goes with zone 2111, the first Michigan zone, and is one
                            // below Central's 102689.
                            CoordinateSystem result = CoordinateSystem.CreateLightWeightInstance(102688);
                            return result;
                        }
                    }

                    /// <summary>
                    /// <para>NAD83(HARN) / Michigan South (ft) Feet</para>
                    /// <para><img src="explorerpro/_images/CoordinateSystem_ProjectedCoordinateSystems_StatePlane_NAD1983Feet_NAD1983StatePlaneMichiganSouthFIPS2113Feet.gif"/></para>
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983USFeet.NAD1983StatePlaneMichiganSouthFIPS2113USFeet instead.")]
                    public static CoordinateSystem NAD1983StatePlaneMichiganSouthFIPS2113Feet
                    {
                        // The replacement for this property is
                        // NAD1983StatePlaneMichiganSouthFIPS2113USFeet.
                        get
                        {
                            // 102690 goes with zone 2113, the highest Michigan zone, and completes
                            // the run 102688 to 102690.
                            CoordinateSystem result = CoordinateSystem.CreateLightWeightInstance(102690);
                            return result;
                        }
                    }

                    /// <summary>
                    /// <para>NAD83 / Minnesota Central (ftUS) Feet</para>
                    /// <para><img src="explorerpro/_images/CoordinateSystem_ProjectedCoordinateSystems_StatePlane_NAD1983Feet_NAD1983StatePlaneMinnesotaCentralFIPS2202Feet.gif"/></para>
                    /// </summary>
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983USFeet.NAD1983StatePlaneMinnesotaCentralFIPS2202USFeet instead.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983StatePlaneMinnesotaCentralFIPS2202Feet
                    {
                        // Minnesota Central comes first among the Minnesota properties only
                        // because of alphabetical order. Its value sits in the middle.
                        get
                        {
                            // Central, zone 2202, passes 26850. That is between North's 26849 and
                            // South's 26851, continuing the five-digit run begun by Maine.
                            CoordinateSystem result = CoordinateSystem.CreateLightWeightInstance(26850);
                            return result;
                        }
                    }

                    /// <summary>
                    /// <para>NAD83 / Minnesota North (ftUS) Feet</para>
                    /// <para><img src="explorerpro/_images/CoordinateSystem_ProjectedCoordinateSystems_StatePlane_NAD1983Feet_NAD1983StatePlaneMinnesotaNorthFIPS2201Feet.gif"/></para>
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983USFeet.NAD1983StatePlaneMinnesotaNorthFIPS2201USFeet instead.")]
                    public static CoordinateSystem NAD1983StatePlaneMinnesotaNorthFIPS2201Feet
                    {
                        // This getter, like every other in the class, cannot be assigned, since no
                        // setter is declared.
                        get
                        {
                            // 26849 goes with zone 2201 and follows Maine West's 26848 directly.
                            CoordinateSystem result = CoordinateSystem.CreateLightWeightInstance(26849);
                            return result;
                        }
                    }

                    /// <summary>
                    /// <para>NAD83 / Minnesota South (ftUS) Feet</para>
                    /// <para><img src="explorerpro/_images/CoordinateSystem_ProjectedCoordinateSystems_StatePlane_NAD1983Feet_NAD1983StatePlaneMinnesotaSouthFIPS2203Feet.gif"/></para>
                    /// </summary>
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983USFeet.NAD1983StatePlaneMinnesotaSouthFIPS2203USFeet instead.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983StatePlaneMinnesotaSouthFIPS2203Feet
                    {
                        // The Obsolete message for this property names
                        // NAD1983StatePlaneMinnesotaSouthFIPS2203USFeet.
                        get
                        {
                            // 26851 goes with zone 2203 and is the highest Minnesota value.
                            // Nebraska continues the run at 26852.
                            CoordinateSystem result = CoordinateSystem.CreateLightWeightInstance(26851);
                            return result;
                        }
                    }

                    /// <summary>
                    /// <para>NAD83 / Mississippi East (ftUS) Feet</para>
                    /// <para><img src="explorerpro/_images/CoordinateSystem_ProjectedCoordinateSystems_StatePlane_NAD1983Feet_NAD1983StatePlaneMississippiEastFIPS2301Feet.gif"/></para>
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983USFeet.NAD1983StatePlaneMississippiEastFIPS2301USFeet instead.")]
                    public static CoordinateSystem NAD1983StatePlaneMississippiEastFIPS2301Feet
                    {
                        // Mississippi returns to the four-digit 22xx run. The call shape is the
                        // same as for every other property.
                        get
                        {
                            // Mississippi East, zone 2301, passes 2254. That is one below West's
                            // 2255, so the zone order and the listing order agree here.
                            CoordinateSystem result = CoordinateSystem.CreateLightWeightInstance(2254);
                            return result;
                        }
                    }

                    /// <summary>
                    /// <para>NAD83 / Mississippi West (ftUS) Feet</para>
                    /// <para><img src="explorerpro/_images/CoordinateSystem_ProjectedCoordinateSystems_StatePlane_NAD1983Feet_NAD1983StatePlaneMississippiWestFIPS2302Feet.gif"/></para>
                    /// </summary>
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983USFeet.NAD1983StatePlaneMississippiWestFIPS2302USFeet instead.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983StatePlaneMississippiWestFIPS2302Feet
                    {
                        // Reading this property brings the Obsolete warning naming
                        // NAD1983StatePlaneMississippiWestFIPS2302USFeet.
                        get
                        {
                            // 2255 goes with zone 2302. New Mexico East, later in the file, picks
                            // up the 22xx run at 2257.
                            CoordinateSystem result = CoordinateSystem.CreateLightWeightInstance(2255);
                            return result;
                        }
                    }

                    /// <summary>
                    /// <para>NAD83(HARN) / Missouri Central (ft) Feet</para>
                    /// <para><img src="explorerpro/_images/CoordinateSystem_ProjectedCoordinateSystems_StatePlane_NAD1983Feet_NAD1983StatePlaneMissouriCentralFIPS2402Feet.gif"/></para>
                    /// </summary>
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983USFeet.NAD1983StatePlaneMissouriCentralFIPS2402USFeet instead.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983StatePlaneMissouriCentralFIPS2402Feet
                    {
                        // Missouri again uses six-digit values, and its alphabetical order differs
                        // from its zone order.
                        get
                        {
                            // Missouri Central, zone 2402, passes 102697, between East's 102696
                            // and West's 102698.
                            CoordinateSystem result = CoordinateSystem.CreateLightWeightInstance(102697);
                            return result;
                        }
                    }

                    /// <summary>
                    /// <para>NAD83(HARN) / Missouri East (ft) Feet</para>
                    /// <para><img src="explorerpro/_images/CoordinateSystem_ProjectedCoordinateSystems_StatePlane_NAD1983Feet_NAD1983StatePlaneMissouriEastFIPS2401Feet.gif"/></para>
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983USFeet.NAD1983StatePlaneMissouriEastFIPS2401USFeet instead.")]
                    public static CoordinateSystem NAD1983StatePlaneMissouriEastFIPS2401Feet
                    {
                        // This getter has no state of its own, so the warning from its Obsolete
                        // attribute is its only side effect at compile time.
                        get
                        {
                            // 102696 goes with zone 2401 and is the lowest Missouri value,
                            // although East is listed second.
                            CoordinateSystem result = CoordinateSystem.CreateLightWeightInstance(102696);
                            return result;
                        }
                    }

                    /// <summary>
                    /// <para>NAD83(HARN) / Missouri West (ft) Feet</para>
                    /// <para><img src="explorerpro/_images/CoordinateSystem_ProjectedCoordinateSystems_StatePlane_NAD1983Feet_NAD1983StatePlaneMissouriWestFIPS2403Feet.gif"/></para>
                    /// </summary>
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983USFeet.NAD1983StatePlaneMissouriWestFIPS2403USFeet instead.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983StatePlaneMissouriWestFIPS2403Feet
                    {
                        // The replacement named here is
                        // NAD1983StatePlaneMissouriWestFIPS2403USFeet.
                        get
                        {
                            // 102698 goes with zone 2403 and completes the Missouri run 102696 to
                            // 102698.
                            CoordinateSystem result = CoordinateSystem.CreateLightWeightInstance(102698);
                            return result;
                        }
                    }

                    /// <summary>
                    /// <para>NAD83(HARN) / Montana (ft) Feet</para>
                    /// <para><img src="explorerpro/_images/CoordinateSystem_ProjectedCoordinateSystems_StatePlane_NAD1983Feet_NAD1983StatePlaneMontanaFIPS2500Feet.gif"/></para>
                    /// </summary>
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983USFeet.NAD1983StatePlaneMontanaFIPS2500USFeet instead.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983StatePlaneMontanaFIPS2500Feet
                    {
                        // Montana has a single zone here, 2500, so its value stands alone rather
                        // than inside a state's run.
                        get
                        {
                            // Montana passes 102700, which is two above Missouri West's 102698.
                            // Neighbouring six-digit values therefore do not always step by one.
                            CoordinateSystem result = CoordinateSystem.CreateLightWeightInstance(102700);
                            return result;
                        }
                    }

                    /// <summary>
                    /// <para>NAD83 / Nebraska (ftUS) Feet</para>
                    /// <para><img src="explorerpro/_images/CoordinateSystem_ProjectedCoordinateSystems_StatePlane_NAD1983Feet_NAD1983StatePlaneNebraskaFIPS2600Feet.gif"/></para>
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983USFeet.NAD1983StatePlaneNebraskaFIPS2600USFeet instead.")]
                    public static CoordinateSystem NAD1983StatePlaneNebraskaFIPS2600Feet
                    {
                        // Hidden from the editor and obsolete, this property can still be called.
                        // Its replacement is NAD1983StatePlaneNebraskaFIPS2600USFeet.
                        get
                        {
                            // Nebraska's single zone, 2600, passes 26852. That is one above
                            // Minnesota South's 26851 and continues the five-digit run.
                            CoordinateSystem result = CoordinateSystem.CreateLightWeightInstance(26852);
                            return result;
                        }
                    }

                    /// <summary>
                    /// <para>NAD83 / Nevada Central (ftUS) Feet</para>
                    /// <para><img src="explorerpro/_images/CoordinateSystem_ProjectedCoordinateSystems_StatePlane_NAD1983Feet_NAD1983StatePlaneNevadaCentralFIPS2702Feet.gif"/></para>
                    /// </summary>
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983USFeet.NAD1983StatePlaneNevadaCentralFIPS2702USFeet instead.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983StatePlaneNevadaCentralFIPS2702Feet
                    {
                        // Nevada Central comes first among the Nevada properties only because of
                        // alphabetical order. Its value lies in the middle of the three.
                        get
                        {
                            // Central, zone 2702, passes 3422, between East's 3421 and West's
                            // 3423. That is just above the Kansas South value of 3420.
                            CoordinateSystem result = CoordinateSystem.CreateLightWeightInstance(3422);
                            return result;
                        }
                    }

                    /// <summary>
                    /// <para>NAD83 / Nevada East (ftUS) Feet</para>
                    /// <para><img src="explorerpro/_images/CoordinateSystem_ProjectedCoordinateSystems_StatePlane_NAD1983Feet_NAD1983StatePlaneNevadaEastFIPS2701Feet.gif"/></para>
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983USFeet.NAD1983StatePlaneNevadaEastFIPS2701USFeet instead.")]
                    public static CoordinateSystem NAD1983StatePlaneNevadaEastFIPS2701Feet
                    {
                        // A failure inside the factory for this value goes straight to the reader,
                        // since no error handling wraps the call.
                        get
                        {
                            // 3421 goes with zone 2701 and is the lowest Nevada value, although
                            // East is listed second.
                            CoordinateSystem result = CoordinateSystem.CreateLightWeightInstance(3421);
                            return result;
                        }
                    }

                    /// <summary>
                    /// <para>NAD83 / Nevada West (ftUS) Feet</para>
                    /// <para><img src="explorerpro/_images/CoordinateSystem_ProjectedCoordinateSystems_StatePlane_NAD1983Feet_NAD1983StatePlaneNevadaWestFIPS2703Feet.gif"/></para>
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983USFeet.NAD1983StatePlaneNevadaWestFIPS2703USFeet instead.")]
                    public static CoordinateSystem NAD1983StatePlaneNevadaWestFIPS2703Feet
                    {
                        // The Obsolete message for this property names
                        // NAD1983StatePlaneNevadaWestFIPS2703USFeet.
                        get
                        {
                            // 3423 goes with zone 2703 and closes the Nevada block. New Jersey's
                            // 3424 follows it.
                            CoordinateSystem result = CoordinateSystem.CreateLightWeightInstance(3423);
                            return result;
                        }
                    }

                    /// <summary>
                    /// <para>NAD83 / New Hampshire (ftUS) Feet</para>
                    /// <para><img src="explorerpro/_images/CoordinateSystem_ProjectedCoordinateSystems_StatePlane_NAD1983Feet_NAD1983StatePlaneNewHampshireFIPS2800Feet.gif"/></para>
                    /// </summary>
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983USFeet.NAD1983StatePlaneNewHampshireFIPS2800USFeet instead.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983StatePlaneNewHampshireFIPS2800Feet
                    {
                        // New Hampshire has a single zone here, 2800, so its getter has no sibling
                        // from the same state in this class.
                        get
                        {
                            // 3437 is one above Illinois West's 3436, so the values for two states
                            // far apart in this list sit side by side.
                            CoordinateSystem result = CoordinateSystem.CreateLightWeightInstance(3437);
                            return result;
                        }
                    }

                    /// <summary>
                    /// <para>NAD83 / New Jersey (ftUS) Feet</para>
                    /// <para><img src="explorerpro/_images/CoordinateSystem_ProjectedCoordinateSystems_StatePlane_NAD1983Feet_NAD1983StatePlaneNewJerseyFIPS2900Feet.gif"/></para>
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983USFeet.NAD1983StatePlaneNewJerseyFIPS2900USFeet instead.")]
                    public static CoordinateSystem NAD1983StatePlaneNewJerseyFIPS2900Feet
                    {
                        // Reading this property brings the Obsolete warning naming
                        // NAD1983StatePlaneNewJerseyFIPS2900USFeet.
                        get
                        {
                            // New Jersey's single zone, 2900, passes 3424, which comes straight
                            // after Nevada West's 3423.
                            CoordinateSystem result = CoordinateSystem.CreateLightWeightInstance(3424);
                            return result;
                        }
                    }

                    /// <summary>
                    /// <para>NAD83 / New Mexico Central (ftUS) Feet</para>
                    /// <para><img src="explorerpro/_images/CoordinateSystem_ProjectedCoordinateSystems_StatePlane_NAD1983Feet_NAD1983StatePlaneNewMexicoCentralFIPS3002Feet.gif"/></para>
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983USFeet.NAD1983StatePlaneNewMexicoCentralFIPS3002USFeet instead.")]
                    public static CoordinateSystem NAD1983StatePlaneNewMexicoCentralFIPS3002Feet
                    {
                        // New Mexico Central is listed first among the New Mexico properties only
                        // because of alphabetical order. Its value is the middle one.
                        get
                        {
                            // Central, zone 3002, passes 2258, between East's 2257 and West's
                            // 2259.
                            CoordinateSystem result = CoordinateSystem.CreateLightWeightInstance(2258);
                            return result;
                        }
                    }

                    /// <summary>
                    /// <para>NAD83 / New Mexico East (ftUS) Feet</para>
                    /// <para><img src="explorerpro/_images/CoordinateSystem_ProjectedCoordinateSystems_StatePlane_NAD1983Feet_NAD1983StatePlaneNewMexicoEastFIPS3001Feet.gif"/></para>
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983USFeet.NAD1983StatePlaneNewMexicoEastFIPS3001USFeet instead.")]
                    public static CoordinateSystem NAD1983StatePlaneNewMexicoEastFIPS3001Feet
                    {
                        // The replacement named here is
                        // NAD1983StatePlaneNewMexicoEastFIPS3001USFeet.
                        get
                        {
                            // 2257 goes with zone 3001 and is the lowest New Mexico value,
                            // although East is listed second.
                            CoordinateSystem result = CoordinateSystem.CreateLightWeightInstance(2257);
                            return result;
                        }
                    }

                    /// <summary>
                    /// <para>NAD83 / New Mexico West (ftUS) Feet</para>
                    /// <para><img src="explorerpro/_images/CoordinateSystem_ProjectedCoordinateSystems_StatePlane_NAD1983Feet_NAD1983StatePlaneNewMexicoWestFIPS3003Feet.gif"/></para>
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983USFeet.NAD1983StatePlaneNewMexicoWestFIPS3003USFeet instead.")]
                    public static CoordinateSystem NAD1983StatePlaneNewMexicoWestFIPS3003Feet
                    {
                        // This getter returns the factory's result with no extra step, like every
                        // other property in this class.
                        get
                        {
                            // 2259 goes with zone 3003 and completes the New Mexico run. New York
                            // Central uses 2261.
                            CoordinateSystem result = CoordinateSystem.CreateLightWeightInstance(2259);
                            return result;
                        }
                    }

                    /// <summary>
                    /// <para>NAD83 / New York Central (ftUS) Feet</para>
                    /// <para><img src="explorerpro/_images/CoordinateSystem_ProjectedCoordinateSystems_StatePlane_NAD1983Feet_NAD1983StatePlaneNewYorkCentralFIPS3102Feet.gif"/></para>
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983USFeet.NAD1983StatePlaneNewYorkCentralFIPS3102USFeet instead.")]
                    public static CoordinateSystem NAD1983StatePlaneNewYorkCentralFIPS3102Feet
                    {
                        // This is the last property in this class. Its Obsolete message names
                        // NAD1983StatePlaneNewYorkCentralFIPS3102USFeet.
                        get
                        {
                            // New York Central, zone 3102, passes 2261. As with every property
                            // here, changing this one integer changes which coordinate system all
                            // existing callers receive.
                            CoordinateSystem result = CoordinateSystem.CreateLightWeightInstance(2261);
                            // The local result only holds the factory's value until it is
                            // returned, and nothing inspects or changes it in between.
                            return result;
                        }
                    }
                }

                #endregion
            }
        }
    }
}
