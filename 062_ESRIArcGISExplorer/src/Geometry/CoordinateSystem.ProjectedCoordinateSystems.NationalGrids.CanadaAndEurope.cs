/*
 * Exposes named, read-only static properties, grouped under
 * ProjectedCoordinateSystems.NationalGrids into a Canada set and a Europe set. Each property
 * passes one fixed integer code to CreateLightWeightInstance and returns the CoordinateSystem that
 * call yields. No field stores a result, so every property read makes the call again, and whether
 * two reads give the same object is decided inside CreateLightWeightInstance. Codes cannot in
 * general be worked out from property names, though several families step arithmetically. The 22
 * obsolete Canada properties pass exactly the same code as the replacement their message names.
 */
using System;
using ESRI.ArcGISExplorer.Internal;

namespace ESRI.ArcGISExplorer.Geometry
{
    /// <summary>
    /// Coordinate system.
    /// </summary>
    public sealed partial class CoordinateSystem
    {
        /// <summary>
        /// Pre-defined ProjectedCoordinateSystem instances.
        /// </summary>
        public static partial class ProjectedCoordinateSystems
        {
            /// <summary>
            /// Pre-defined NationalGrids instances.
            /// </summary>
            public static partial class NationalGrids
            {
                /// <summary>
                /// Pre-defined Canada codes.
                /// </summary>
                public static partial class Canada
                {
                    /// <summary>
                    /// NAD 1927 MTM Zone 1.
                    /// </summary>
                    public static CoordinateSystem NAD1927MTM1
                    {
                        // The unqualified call binds to a static CreateLightWeightInstance
                        // reachable from the enclosing CoordinateSystem, since these nested static
                        // classes have no instance of their own. The NAD 1927 MTM zones here
                        // follow 32080 plus the zone number, so zone 1 gives 32080 + 1 = 32081.
                        get { return CreateLightWeightInstance(32081); }
                    }

                    /// <summary>
                    /// NAD 1927 MTM Zone 2.
                    /// </summary>
                    public static CoordinateSystem NAD1927MTM2
                    {
                        // Same rule as zone 1: 32080 + 2 = 32082. There is no backing field, so
                        // each read of this property calls CreateLightWeightInstance again.
                        get { return CreateLightWeightInstance(32082); }
                    }

                    /// <summary>
                    /// NAD 1927 MTM Zone 3.
                    /// </summary>
                    public static CoordinateSystem NAD1927MTM3
                    {
                        // Zone 3 under the 32080 + n rule gives 32083. The code differs from the
                        // NAD 1983 MTM 3 property (32183) by exactly 100.
                        get { return CreateLightWeightInstance(32083); }
                    }

                    /// <summary>
                    /// NAD 1927 MTM Zone 4.
                    /// </summary>
                    public static CoordinateSystem NAD1927MTM4
                    {
                        // Zone 4 gives 32080 + 4 = 32084. Keeping the rule means the NAD 1983
                        // counterpart, 32184, is again exactly 100 higher.
                        get { return CreateLightWeightInstance(32084); }
                    }

                    /// <summary>
                    /// NAD 1927 MTM Zone 5.
                    /// </summary>
                    public static CoordinateSystem NAD1927MTM5
                    {
                        // Zone 5 gives 32085 under the same 32080 + n rule used by every NAD 1927
                        // MTM property in this class.
                        get { return CreateLightWeightInstance(32085); }
                    }

                    /// <summary>
                    /// NAD 1927 MTM Zone 6.
                    /// </summary>
                    public static CoordinateSystem NAD1927MTM6
                    {
                        // Zone 6 gives 32086, which is the last NAD 1927 MTM zone declared in this
                        // class. Any further zone needs its own code checked, not one derived from
                        // the rule, because the block is shared with Quebec Lambert below.
                        get { return CreateLightWeightInstance(32086); }
                    }

                    /// <summary>
                    /// NAD 1927 MTQ Lambert.
                    /// </summary>
                    public static CoordinateSystem NAD1927MTQLambert
                    {
                        // 3797 is one below NAD1983MTQLambert (3798) and two below
                        // NAD1983CSRSMTQLambert (3799), so the three MTQ Lambert properties occupy
                        // consecutive codes.
                        get { return CreateLightWeightInstance(3797); }
                    }

                    /// <summary>
                    /// NAD 1927 Quebec Lambert.
                    /// </summary>
                    public static CoordinateSystem NAD1927QuebecLambert
                    {
                        // Shares the 320xx block with the NAD 1927 MTM zones. Extending 32080 + n
                        // to n = 18 would land on this same 32098, so a new zone property must not
                        // be derived by that formula. It sits exactly 100 below
                        // NAD1983QuebecLambert (32198).
                        get { return CreateLightWeightInstance(32098); }
                    }

                    /// <summary>
                    /// NAD 1983 10TM AEP Forest.
                    /// </summary>
                    public static CoordinateSystem NAD198310TMAEPForest
                    {
                        // The NAD 1983 10TM AEP pair uses 3400 for Forest and 3401 for Resource.
                        // The CSRS pair further down continues the run with 3402 and 3403.
                        get { return CreateLightWeightInstance(3400); }
                    }

                    /// <summary>
                    /// NAD 1983 10TM AEP Resource.
                    /// </summary>
                    public static CoordinateSystem NAD198310TMAEPResource
                    {
                        // Resource is Forest's code plus one: 3400 + 1 = 3401. It is distinct from
                        // the CSRS Resource property's 3403.
                        get { return CreateLightWeightInstance(3401); }
                    }

                    /// <summary>
                    /// NAD 1983 3TM 111.
                    /// </summary>
                    public static CoordinateSystem NAD19833TM111
                    {
                        // The NAD 1983 3TM properties for 111, 114 and 117 step by one code per
                        // three-degree step in the name: 3775, 3776, 3777.
                        get { return CreateLightWeightInstance(3775); }
                    }

                    /// <summary>
                    /// NAD 1983 3TM 114.
                    /// </summary>
                    public static CoordinateSystem NAD19833TM114
                    {
                        // Second member of the run: 3775 + 1 = 3776 for the 114 property.
                        get { return CreateLightWeightInstance(3776); }
                    }

                    /// <summary>
                    /// NAD 1983 3TM 117.
                    /// </summary>
                    public static CoordinateSystem NAD19833TM117
                    {
                        // Third member of the run: 3777 for 117. The next name step does not
                        // continue it, as the 120 property shows.
                        get { return CreateLightWeightInstance(3777); }
                    }

                    /// <summary>
                    /// NAD 1983 3TM 120.
                    /// </summary>
                    public static CoordinateSystem NAD19833TM120
                    {
                        // 120 breaks the run: continuing it would give 3778, but the code passed
                        // is 3801. It is one below the CSRS 3TM 120 property's 3802.
                        get { return CreateLightWeightInstance(3801); }
                    }

                    /// <summary>
                    /// NAD 1983 BC Environment Albers.
                    /// </summary>
                    public static CoordinateSystem NAD1983BCEnvironmentAlbers
                    {
                        // 3005 for the NAD 1983 BC Environment Albers property. Its CSRS
                        // counterpart passes 3153, so the two are not neighbours in code.
                        get { return CreateLightWeightInstance(3005); }
                    }

                    /// <summary>
                    /// NAD 1983 CSRS 10TM AEP Forest.
                    /// </summary>
                    public static CoordinateSystem NAD1983CSRS10TMAEPForest
                    {
                        // Continues the 10TM AEP run after the NAD 1983 pair (3400, 3401), giving
                        // 3402 for the CSRS Forest property.
                        get { return CreateLightWeightInstance(3402); }
                    }

                    /// <summary>
                    /// NAD 1983 CSRS 10TM AEP Resource.
                    /// </summary>
                    public static CoordinateSystem NAD1983CSRS10TMAEPResource
                    {
                        // 3402 + 1 = 3403 for CSRS Resource, closing the four-code run 3400 to
                        // 3403.
                        get { return CreateLightWeightInstance(3403); }
                    }

                    /// <summary>
                    /// NAD 1983 CSRS 3TM 111.
                    /// </summary>
                    public static CoordinateSystem NAD1983CSRS3TM111
                    {
                        // The CSRS 3TM run starts at 3779, four above the NAD 1983 3TM 111 code
                        // 3775. It steps by one for each three-degree step in the name.
                        get { return CreateLightWeightInstance(3779); }
                    }

                    /// <summary>
                    /// NAD 1983 CSRS 3TM 114.
                    /// </summary>
                    public static CoordinateSystem NAD1983CSRS3TM114
                    {
                        // Second code in the CSRS 3TM run: 3779 + 1 = 3780 for 114.
                        get { return CreateLightWeightInstance(3780); }
                    }

                    /// <summary>
                    /// NAD 1983 CSRS 3TM 117.
                    /// </summary>
                    public static CoordinateSystem NAD1983CSRS3TM117
                    {
                        // Third code in the run, 3781 for 117. As with the NAD 1983 set, the 120
                        // property leaves this run.
                        get { return CreateLightWeightInstance(3781); }
                    }

                    /// <summary>
                    /// NAD 1983 CSRS 3TM 120.
                    /// </summary>
                    public static CoordinateSystem NAD1983CSRS3TM120
                    {
                        // 3802, not the 3782 the run would give. It is one above the NAD 1983 3TM
                        // 120 property's 3801.
                        get { return CreateLightWeightInstance(3802); }
                    }

                    /// <summary>
                    /// NAD 1983 CSRS 98 MTM 10.
                    /// </summary>
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    [Obsolete("Use NAD1983CSRSMTM10 instead.")]
                    public static CoordinateSystem NAD1983CSRS98MTM10
                    {
                        // Obsolete alias: 2952 is the same code NAD1983CSRSMTM10 passes.
                        // EditorBrowsableState.Never hides the property from editor completion
                        // lists, and Obsolete without the error flag only raises a compiler
                        // warning, so callers still build.
                        get { return CreateLightWeightInstance(2952); }
                    }

                    /// <summary>
                    /// NAD 1983 CSRS 98 MTM 2 SCoPQ.
                    /// </summary>
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    [Obsolete("Use NAD1983CSRSMTM2SCoPQ instead.")]
                    public static CoordinateSystem NAD1983CSRS98MTM2SCoPQ
                    {
                        // Same code, 2944, as NAD1983CSRSMTM2SCoPQ. Moving a caller to the
                        // replacement named in the message does not change the code passed.
                        get { return CreateLightWeightInstance(2944); }
                    }

                    /// <summary>
                    /// NAD 1983 CSRS 98 MTM 3.
                    /// </summary>
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    [Obsolete("Use NAD1983CSRSMTM3 instead.")] 
                    public static CoordinateSystem NAD1983CSRS98MTM3
                    {
                        // Alias of NAD1983CSRSMTM3: both pass 2945. Reads compile with a warning
                        // carrying the message text, not an error.
                        get { return CreateLightWeightInstance(2945); }
                    }

                    /// <summary>
                    /// NAD 1983 CSRS 98 MTM 4.
                    /// </summary>
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    [Obsolete("Use NAD1983CSRSMTM4 instead.")]
                    public static CoordinateSystem NAD1983CSRS98MTM4
                    {
                        // Alias of NAD1983CSRSMTM4, with 2946 on both. This follows the
                        // replacement rule 2942 + n with n = 4.
                        get { return CreateLightWeightInstance(2946); }
                    }

                    /// <summary>
                    /// NAD 1983 CSRS 98 MTM 5.
                    /// </summary>
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    [Obsolete("Use NAD1983CSRSMTM5 instead.")]
                    public static CoordinateSystem NAD1983CSRS98MTM5
                    {
                        // 2947, identical to NAD1983CSRSMTM5. The Obsolete message is the only
                        // thing steering callers to the newer name.
                        get { return CreateLightWeightInstance(2947); }
                    }

                    /// <summary>
                    /// NAD 1983 CSRS 98 MTM 6.
                    /// </summary>
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    [Obsolete("Use NAD1983CSRSMTM6 instead.")]
                    public static CoordinateSystem NAD1983CSRS98MTM6
                    {
                        // 2948, identical to NAD1983CSRSMTM6. It is hidden from completion lists
                        // but still callable by name.
                        get { return CreateLightWeightInstance(2948); }
                    }

                    /// <summary>
                    /// NAD 1983 CSRS 98 MTM 7.
                    /// </summary>
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    [Obsolete("Use NAD1983CSRSMTM7 instead.")]
                    public static CoordinateSystem NAD1983CSRS98MTM7
                    {
                        // Alias of NAD1983CSRSMTM7; both pass 2949 (2942 + 7).
                        get { return CreateLightWeightInstance(2949); }
                    }

                    /// <summary>
                    /// NAD 1983 CSRS 98 MTM 8.
                    /// </summary>
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    [Obsolete("Use NAD1983CSRSMTM8 instead.")]
                    public static CoordinateSystem NAD1983CSRS98MTM8
                    {
                        // Alias of NAD1983CSRSMTM8; both pass 2950. Removing this property would
                        // break source that still names it, not change behaviour for callers of
                        // the replacement.
                        get { return CreateLightWeightInstance(2950); }
                    }

                    /// <summary>
                    /// NAD 1983 CSRS 98 MTM 9.
                    /// </summary>
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    [Obsolete("Use NAD1983CSRSMTM9 instead.")]
                    public static CoordinateSystem NAD1983CSRS98MTM9
                    {
                        // 2951, the same code NAD1983CSRSMTM9 passes, following 2942 + 9.
                        get { return CreateLightWeightInstance(2951); }
                    }

                    /// <summary>
                    /// NAD 1983 CSRS 98 New Brunswick Stereographic.
                    /// </summary>
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    [Obsolete("Use NAD1983CSRSNewBrunswickStereographic instead.")]
                    public static CoordinateSystem NAD1983CSRS98NewBrunswickStereographic
                    {
                        // Alias of NAD1983CSRSNewBrunswickStereographic; both pass 2953, the code
                        // right after the MTM 10 code 2952.
                        get { return CreateLightWeightInstance(2953); }
                    }

                    /// <summary>
                    /// NAD 1983 CSRS 98 Prince Edward Island.
                    /// </summary>
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    [Obsolete("Use NAD1983CSRSPrinceEdwardIsland instead.")]
                    public static CoordinateSystem NAD1983CSRS98PrinceEdwardIsland
                    {
                        // Alias of NAD1983CSRSPrinceEdwardIsland; both pass 2954. The older
                        // PrinceEdwardIslandStereographic property uses a different code, 2290.
                        get { return CreateLightWeightInstance(2954); }
                    }

                    /// <summary>
                    /// NAD 1983 CSRS 98 UTM Zone 11N.
                    /// </summary>
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    [Obsolete("Use NAD1983CSRSUTMZone11N instead.")]
                    public static CoordinateSystem NAD1983CSRS98UTMZone11N
                    {
                        // Alias of NAD1983CSRSUTMZone11N with 2955. This follows the replacement's
                        // 2944 + n rule for zones 11 to 13.
                        get { return CreateLightWeightInstance(2955); }
                    }

                    /// <summary>
                    /// NAD 1983 CSRS 98 UTM Zone 12N.
                    /// </summary>
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    [Obsolete("Use NAD1983CSRSUTMZone12N instead.")]
                    public static CoordinateSystem NAD1983CSRS98UTMZone12N
                    {
                        // 2956, identical to NAD1983CSRSUTMZone12N (2944 + 12).
                        get { return CreateLightWeightInstance(2956); }
                    }

                    /// <summary>
                    /// NAD 1983 CSRS 98 UTM Zone 13N.
                    /// </summary>
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    [Obsolete("Use NAD1983CSRSUTMZone13N instead.")]
                    public static CoordinateSystem NAD1983CSRS98UTMZone13N
                    {
                        // 2957, identical to NAD1983CSRSUTMZone13N. This is the last zone in the
                        // 2944 + n run.
                        get { return CreateLightWeightInstance(2957); }
                    }

                    /// <summary>
                    /// NAD 1983 CSRS 98 UTM Zone 14N.
                    /// </summary>
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    [Obsolete("Use NAD1983CSRSUTMZone14N instead.")]
                    public static CoordinateSystem NAD1983CSRS98UTMZone14N
                    {
                        // 3158, identical to NAD1983CSRSUTMZone14N. Zones 14 to 16 leave the 295x
                        // run for 3144 + n, so the zone number alone does not give the code.
                        get { return CreateLightWeightInstance(3158); }
                    }

                    /// <summary>
                    /// NAD 1983 CSRS 98 UTM Zone 15N.
                    /// </summary>
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    [Obsolete("Use NAD1983CSRSUTMZone15N instead.")]
                    public static CoordinateSystem NAD1983CSRS98UTMZone15N
                    {
                        // Alias of NAD1983CSRSUTMZone15N; both pass 3144 + 15 = 3159.
                        get { return CreateLightWeightInstance(3159); }
                    }

                    /// <summary>
                    /// NAD 1983 CSRS 98 UTM Zone 16N.
                    /// </summary>
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    [Obsolete("Use NAD1983CSRSUTMZone16N instead.")]
                    public static CoordinateSystem NAD1983CSRS98UTMZone16N
                    {
                        // Alias of NAD1983CSRSUTMZone16N; both pass 3160, the last code in the
                        // 3144 + n run.
                        get { return CreateLightWeightInstance(3160); }
                    }

                    /// <summary>
                    /// NAD 1983 CSRS 98 UTM Zone 17N.
                    /// </summary>
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    [Obsolete("Use NAD1983CSRSUTMZone17N instead.")]
                    public static CoordinateSystem NAD1983CSRS98UTMZone17N
                    {
                        // 2958, identical to NAD1983CSRSUTMZone17N. Zones 17 to 21 go back to the
                        // 295x/296x block as 2941 + n.
                        get { return CreateLightWeightInstance(2958); }
                    }

                    /// <summary>
                    /// NAD 1983 CSRS 98 UTM Zone 18N.
                    /// </summary>
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    [Obsolete("Use NAD1983CSRSUTMZone18N instead.")]
                    public static CoordinateSystem NAD1983CSRS98UTMZone18N
                    {
                        // Alias of NAD1983CSRSUTMZone18N; both pass 2941 + 18 = 2959.
                        get { return CreateLightWeightInstance(2959); }
                    }

                    /// <summary>
                    /// NAD 1983 CSRS 98 UTM Zone 19N.
                    /// </summary>
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    [Obsolete("Use NAD1983CSRSUTMZone19N instead.")]
                    public static CoordinateSystem NAD1983CSRS98UTMZone19N
                    {
                        // Alias of NAD1983CSRSUTMZone19N; both pass 2960.
                        get { return CreateLightWeightInstance(2960); }
                    }

                    /// <summary>
                    /// NAD 1983 CSRS 98 UTM Zone 20N.
                    /// </summary>
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    [Obsolete("Use NAD1983CSRSUTMZone20N instead.")]
                    public static CoordinateSystem NAD1983CSRS98UTMZone20N
                    {
                        // Alias of NAD1983CSRSUTMZone20N; both pass 2961.
                        get { return CreateLightWeightInstance(2961); }
                    }

                    /// <summary>
                    /// NAD 1983 CSRS 98 UTM Zone 21N.
                    /// </summary>
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    [Obsolete("Use NAD1983CSRSUTMZone21N instead.")]
                    public static CoordinateSystem NAD1983CSRS98UTMZone21N
                    {
                        // Alias of NAD1983CSRSUTMZone21N; both pass 2962. It is the highest code
                        // among the 22 obsolete properties, all of which match their named
                        // replacement.
                        get { return CreateLightWeightInstance(2962); }
                    }

                    /// <summary>
                    /// NAD 1983 CSRS BC Environment Albers.
                    /// </summary>
                    public static CoordinateSystem NAD1983CSRSBCEnvironmentAlbers
                    {
                        // 3153 for the CSRS BC Environment Albers property, one below the CSRS UTM
                        // 7N code 3154 rather than near the NAD 1983 BC Albers code 3005.
                        get { return CreateLightWeightInstance(3153); }
                    }
                    /// <summary>
                    /// NAD 1983 CSRS MTM 1.
                    /// </summary>
                    public static CoordinateSystem NAD1983CSRSMTM1
                    {
                        // CSRS MTM zones 1 and 2 use 26898 and 26899, while zones 11 to 17 use
                        // 26880 + n (26891 to 26897). So 26880 + n holds only from 11 upward, and
                        // n = 18 would collide with this zone 1 code.
                        get { return CreateLightWeightInstance(26898); }
                    }

                    /// <summary>
                    /// NAD 1983 CSRS MTM 10.
                    /// </summary>
                    public static CoordinateSystem NAD1983CSRSMTM10
                    {
                        // Zones 3 to 10 use 2942 + n, so zone 10 gives 2952. This is also the code
                        // the obsolete NAD1983CSRS98MTM10 passes.
                        get { return CreateLightWeightInstance(2952); }
                    }

                    /// <summary>
                    /// NAD 1983 CSRS MTM 11.
                    /// </summary>
                    public static CoordinateSystem NAD1983CSRSMTM11
                    {
                        // Zone 11 under 26880 + n: 26880 + 11 = 26891.
                        get { return CreateLightWeightInstance(26891); }
                    }

                    /// <summary>
                    /// NAD 1983 CSRS MTM 12.
                    /// </summary>
                    public static CoordinateSystem NAD1983CSRSMTM12
                    {
                        // 26880 + 12 = 26892 for zone 12.
                        get { return CreateLightWeightInstance(26892); }
                    }

                    /// <summary>
                    /// NAD 1983 CSRS MTM 13.
                    /// </summary>
                    public static CoordinateSystem NAD1983CSRSMTM13
                    {
                        // 26880 + 13 = 26893 for zone 13.
                        get { return CreateLightWeightInstance(26893); }
                    }

                    /// <summary>
                    /// NAD 1983 CSRS MTM 14.
                    /// </summary>
                    public static CoordinateSystem NAD1983CSRSMTM14
                    {
                        // 26880 + 14 = 26894 for zone 14.
                        get { return CreateLightWeightInstance(26894); }
                    }

                    /// <summary>
                    /// NAD 1983 CSRS MTM 15.
                    /// </summary>
                    public static CoordinateSystem NAD1983CSRSMTM15
                    {
                        // 26880 + 15 = 26895 for zone 15.
                        get { return CreateLightWeightInstance(26895); }
                    }

                    /// <summary>
                    /// NAD 1983 CSRS MTM 16.
                    /// </summary>
                    public static CoordinateSystem NAD1983CSRSMTM16
                    {
                        // 26880 + 16 = 26896 for zone 16.
                        get { return CreateLightWeightInstance(26896); }
                    }

                    /// <summary>
                    /// NAD 1983 CSRS MTM 17.
                    /// </summary>
                    public static CoordinateSystem NAD1983CSRSMTM17
                    {
                        // 26880 + 17 = 26897, the highest zone in this run. The next code, 26898,
                        // is already zone 1.
                        get { return CreateLightWeightInstance(26897); }
                    }

                    /// <summary>
                    /// NAD 1983 CSRS MTM 2.
                    /// </summary>
                    public static CoordinateSystem NAD1983CSRSMTM2
                    {
                        // 26899 for zone 2, directly after zone 1's 26898. The 2942 + n rule would
                        // give 2944 instead, which belongs to the SCoPQ variant below.
                        get { return CreateLightWeightInstance(26899); }
                    }

                    /// <summary>
                    /// NAD 1983 CSRS MTM 2 SCoPQ.
                    /// </summary>
                    public static CoordinateSystem NAD1983CSRSMTM2SCoPQ
                    {
                        // 2944 equals 2942 + 2, so within the 29xx run the SCoPQ variant takes
                        // zone 2's slot. The obsolete NAD1983CSRS98MTM2SCoPQ passes the same code.
                        get { return CreateLightWeightInstance(2944); }
                    }

                    /// <summary>
                    /// NAD 1983 CSRS MTM 3.
                    /// </summary>
                    public static CoordinateSystem NAD1983CSRSMTM3
                    {
                        // First of the 2942 + n run proper: 2942 + 3 = 2945, shared with the
                        // obsolete CSRS 98 MTM 3 alias.
                        get { return CreateLightWeightInstance(2945); }
                    }

                    /// <summary>
                    /// NAD 1983 CSRS MTM 4.
                    /// </summary>
                    public static CoordinateSystem NAD1983CSRSMTM4
                    {
                        // 2942 + 4 = 2946 for zone 4.
                        get { return CreateLightWeightInstance(2946); }
                    }

                    /// <summary>
                    /// NAD 1983 CSRS MTM 5.
                    /// </summary>
                    public static CoordinateSystem NAD1983CSRSMTM5
                    {
                        // 2942 + 5 = 2947 for zone 5.
                        get { return CreateLightWeightInstance(2947); }
                    }

                    /// <summary>
                    /// NAD 1983 CSRS MTM 6.
                    /// </summary>
                    public static CoordinateSystem NAD1983CSRSMTM6
                    {
                        // 2942 + 6 = 2948 for zone 6.
                        get { return CreateLightWeightInstance(2948); }
                    }

                    /// <summary>
                    /// NAD 1983 CSRS MTM 7.
                    /// </summary>
                    public static CoordinateSystem NAD1983CSRSMTM7
                    {
                        // 2942 + 7 = 2949 for zone 7.
                        get { return CreateLightWeightInstance(2949); }
                    }

                    /// <summary>
                    /// NAD 1983 CSRS MTM 8.
                    /// </summary>
                    public static CoordinateSystem NAD1983CSRSMTM8
                    {
                        // 2942 + 8 = 2950 for zone 8.
                        get { return CreateLightWeightInstance(2950); }
                    }

                    /// <summary>
                    /// NAD 1983 CSRS MTM 9.
                    /// </summary>
                    public static CoordinateSystem NAD1983CSRSMTM9
                    {
                        // 2942 + 9 = 2951 for zone 9. Zone 10 (2952) completes the run and was
                        // declared above, because the properties are ordered by name, not by code.
                        get { return CreateLightWeightInstance(2951); }
                    }
                    /// <summary>
                    /// NAD 1983 CSRS MTQ Lambert.
                    /// </summary>
                    public static CoordinateSystem NAD1983CSRSMTQLambert
                    {
                        // 3799, third in the consecutive MTQ Lambert codes after NAD 1927 (3797)
                        // and NAD 1983 (3798).
                        get { return CreateLightWeightInstance(3799); }
                    }

                    /// <summary>
                    /// NAD 1983 CSRS New Brunswick Stereographic.
                    /// </summary>
                    public static CoordinateSystem NAD1983CSRSNewBrunswickStereographic
                    {
                        // 2953, also passed by the obsolete CSRS 98 New Brunswick Stereographic
                        // alias.
                        get { return CreateLightWeightInstance(2953); }
                    }

                    /// <summary>
                    /// NAD 1983 CSRS Northwest Territories Lambert.
                    /// </summary>
                    public static CoordinateSystem NAD1983CSRSNorthwestTerritoriesLambert
                    {
                        // 3581 is one above the NAD 1983 Northwest Territories Lambert code 3580.
                        get { return CreateLightWeightInstance(3581); }
                    }

                    /// <summary>
                    /// NAD 1983 CSRS Ontario MNR Lambert.
                    /// </summary>
                    public static CoordinateSystem NAD1983CSRSOntarioMNRLambert
                    {
                        // 3162 is one above the NAD 1983 Ontario MNR Lambert code 3161.
                        get { return CreateLightWeightInstance(3162); }
                    }

                    /// <summary>
                    /// NAD 1983 CSRS Prince Edward Island.
                    /// </summary>
                    public static CoordinateSystem NAD1983CSRSPrinceEdwardIsland
                    {
                        // 2954, also passed by the obsolete CSRS 98 alias.
                        // PrinceEdwardIslandStereographic at the end of this class passes the
                        // unrelated 2290.
                        get { return CreateLightWeightInstance(2954); }
                    }

                    /// <summary>
                    /// NAD 1983 CSRS Statistics Canada Lambert.
                    /// </summary>
                    public static CoordinateSystem NAD1983CSRSStatisticsCanadaLambert
                    {
                        // 3348 is one above the NAD 1983 Statistics Canada Lambert code 3347.
                        get { return CreateLightWeightInstance(3348); }
                    }

                    /// <summary>
                    /// NAD 1983 CSRS UTM Zone 10N.
                    /// </summary>
                    public static CoordinateSystem NAD1983CSRSUTMZone10N
                    {
                        // Zones 7N to 10N run as 3147 + n, so 10N gives 3147 + 10 = 3157. Zone 11N
                        // then jumps back to 2955.
                        get { return CreateLightWeightInstance(3157); }
                    }

                    /// <summary>
                    /// NAD 1983 CSRS UTM Zone 11N.
                    /// </summary>
                    public static CoordinateSystem NAD1983CSRSUTMZone11N
                    {
                        // Zones 11N to 13N use 2944 + n: 2944 + 11 = 2955, shared with the
                        // obsolete CSRS 98 alias.
                        get { return CreateLightWeightInstance(2955); }
                    }

                    /// <summary>
                    /// NAD 1983 CSRS UTM Zone 12N.
                    /// </summary>
                    public static CoordinateSystem NAD1983CSRSUTMZone12N
                    {
                        // 2944 + 12 = 2956 for 12N.
                        get { return CreateLightWeightInstance(2956); }
                    }

                    /// <summary>
                    /// NAD 1983 CSRS UTM Zone 13N.
                    /// </summary>
                    public static CoordinateSystem NAD1983CSRSUTMZone13N
                    {
                        // 2944 + 13 = 2957 for 13N, the end of this run.
                        get { return CreateLightWeightInstance(2957); }
                    }

                    /// <summary>
                    /// NAD 1983 CSRS UTM Zone 14N.
                    /// </summary>
                    public static CoordinateSystem NAD1983CSRSUTMZone14N
                    {
                        // Zones 14N to 16N use 3144 + n, giving 3158 here. Using the 2944 + n rule
                        // would wrongly give 2958, which belongs to 17N.
                        get { return CreateLightWeightInstance(3158); }
                    }

                    /// <summary>
                    /// NAD 1983 CSRS UTM Zone 15N.
                    /// </summary>
                    public static CoordinateSystem NAD1983CSRSUTMZone15N
                    {
                        // 3144 + 15 = 3159 for 15N.
                        get { return CreateLightWeightInstance(3159); }
                    }

                    /// <summary>
                    /// NAD 1983 CSRS UTM Zone 16N.
                    /// </summary>
                    public static CoordinateSystem NAD1983CSRSUTMZone16N
                    {
                        // 3144 + 16 = 3160 for 16N, directly before the Ontario MNR codes 3161 and
                        // 3162.
                        get { return CreateLightWeightInstance(3160); }
                    }

                    /// <summary>
                    /// NAD 1983 CSRS UTM Zone 17N.
                    /// </summary>
                    public static CoordinateSystem NAD1983CSRSUTMZone17N
                    {
                        // Zones 17N to 21N use 2941 + n: 2941 + 17 = 2958.
                        get { return CreateLightWeightInstance(2958); }
                    }

                    /// <summary>
                    /// NAD 1983 CSRS UTM Zone 18N.
                    /// </summary>
                    public static CoordinateSystem NAD1983CSRSUTMZone18N
                    {
                        // 2941 + 18 = 2959 for 18N.
                        get { return CreateLightWeightInstance(2959); }
                    }

                    /// <summary>
                    /// NAD 1983 CSRS UTM Zone 19N.
                    /// </summary>
                    public static CoordinateSystem NAD1983CSRSUTMZone19N
                    {
                        // 2941 + 19 = 2960 for 19N.
                        get { return CreateLightWeightInstance(2960); }
                    }

                    /// <summary>
                    /// NAD 1983 CSRS UTM Zone 20N.
                    /// </summary>
                    public static CoordinateSystem NAD1983CSRSUTMZone20N
                    {
                        // 2941 + 20 = 2961 for 20N.
                        get { return CreateLightWeightInstance(2961); }
                    }

                    /// <summary>
                    /// NAD 1983 CSRS UTM Zone 21N.
                    /// </summary>
                    public static CoordinateSystem NAD1983CSRSUTMZone21N
                    {
                        // 2941 + 21 = 2962 for 21N, the last zone shared with an obsolete alias.
                        get { return CreateLightWeightInstance(2962); }
                    }

                    /// <summary>
                    /// NAD 1983 CSRS UTM Zone 22N.
                    /// </summary>
                    public static CoordinateSystem NAD1983CSRSUTMZone22N
                    {
                        // 3761 fits none of the four UTM runs (3147 + n, 2944 + n, 3144 + n, 2941
                        // + n). 22N has no obsolete CSRS 98 alias.
                        get { return CreateLightWeightInstance(3761); }
                    }

                    /// <summary>
                    /// NAD 1983 CSRS UTM Zone 7N.
                    /// </summary>
                    public static CoordinateSystem NAD1983CSRSUTMZone7N
                    {
                        // 3147 + 7 = 3154 for 7N, the lowest zone declared. It appears after 22N
                        // because properties are ordered by name text.
                        get { return CreateLightWeightInstance(3154); }
                    }

                    /// <summary>
                    /// NAD 1983 CSRS UTM Zone 8N.
                    /// </summary>
                    public static CoordinateSystem NAD1983CSRSUTMZone8N
                    {
                        // 3147 + 8 = 3155 for 8N.
                        get { return CreateLightWeightInstance(3155); }
                    }

                    /// <summary>
                    /// NAD 1983 CSRS UTM Zone 9N.
                    /// </summary>
                    public static CoordinateSystem NAD1983CSRSUTMZone9N
                    {
                        // 3147 + 9 = 3156 for 9N, one below 10N's 3157.
                        get { return CreateLightWeightInstance(3156); }
                    }

                    /// <summary>
                    /// NAD 1983 CSRS Yukon Albers.
                    /// </summary>
                    public static CoordinateSystem NAD1983CSRSYukonAlbers
                    {
                        // 3579 is one above the NAD 1983 Yukon Albers code 3578 and two below the
                        // CSRS Northwest Territories Lambert code 3581.
                        get { return CreateLightWeightInstance(3579); }
                    }

                    /// <summary>
                    /// NAD 1983 MTM 1.
                    /// </summary>
                    public static CoordinateSystem NAD1983MTM1
                    {
                        // NAD 1983 MTM zones follow 32180 + n, so zone 1 gives 32181. This is 100
                        // above the NAD 1927 zone 1 code 32081.
                        get { return CreateLightWeightInstance(32181); }
                    }

                    /// <summary>
                    /// NAD 1983 MTM 10.
                    /// </summary>
                    public static CoordinateSystem NAD1983MTM10
                    {
                        // 32180 + 10 = 32190. It is declared after zone 1 because "MTM10" sorts
                        // before "MTM2" as text.
                        get { return CreateLightWeightInstance(32190); }
                    }

                    /// <summary>
                    /// NAD 1983 MTM 11.
                    /// </summary>
                    public static CoordinateSystem NAD1983MTM11
                    {
                        // 32180 + 11 = 32191 for zone 11.
                        get { return CreateLightWeightInstance(32191); }
                    }

                    /// <summary>
                    /// NAD 1983 MTM 12.
                    /// </summary>
                    public static CoordinateSystem NAD1983MTM12
                    {
                        // 32180 + 12 = 32192 for zone 12.
                        get { return CreateLightWeightInstance(32192); }
                    }

                    /// <summary>
                    /// NAD 1983 MTM 13.
                    /// </summary>
                    public static CoordinateSystem NAD1983MTM13
                    {
                        // 32180 + 13 = 32193 for zone 13.
                        get { return CreateLightWeightInstance(32193); }
                    }

                    /// <summary>
                    /// NAD 1983 MTM 14.
                    /// </summary>
                    public static CoordinateSystem NAD1983MTM14
                    {
                        // 32180 + 14 = 32194 for zone 14.
                        get { return CreateLightWeightInstance(32194); }
                    }

                    /// <summary>
                    /// NAD 1983 MTM 15.
                    /// </summary>
                    public static CoordinateSystem NAD1983MTM15
                    {
                        // 32180 + 15 = 32195 for zone 15.
                        get { return CreateLightWeightInstance(32195); }
                    }

                    /// <summary>
                    /// NAD 1983 MTM 16.
                    /// </summary>
                    public static CoordinateSystem NAD1983MTM16
                    {
                        // 32180 + 16 = 32196 for zone 16.
                        get { return CreateLightWeightInstance(32196); }
                    }

                    /// <summary>
                    /// NAD 1983 MTM 17.
                    /// </summary>
                    public static CoordinateSystem NAD1983MTM17
                    {
                        // 32180 + 17 = 32197, the last zone. 32180 + 18 = 32198 is
                        // NAD1983QuebecLambert, so the rule cannot be extended.
                        get { return CreateLightWeightInstance(32197); }
                    }

                    /// <summary>
                    /// NAD 1983 MTM 2.
                    /// </summary>
                    public static CoordinateSystem NAD1983MTM2
                    {
                        // 32180 + 2 = 32182 for zone 2.
                        get { return CreateLightWeightInstance(32182); }
                    }

                    /// <summary>
                    /// NAD 1983 MTM 2 SCoPQ.
                    /// </summary>
                    public static CoordinateSystem NAD1983MTM2SCoPQ
                    {
                        // 32180 is the 32180 + n rule with n = 0, so the SCoPQ variant sits just
                        // below zone 1.
                        get { return CreateLightWeightInstance(32180); }
                    }

                    /// <summary>
                    /// NAD 1983 MTM 3.
                    /// </summary>
                    public static CoordinateSystem NAD1983MTM3
                    {
                        // 32180 + 3 = 32183 for zone 3.
                        get { return CreateLightWeightInstance(32183); }
                    }

                    /// <summary>
                    /// NAD 1983 MTM 4.
                    /// </summary>
                    public static CoordinateSystem NAD1983MTM4
                    {
                        // 32180 + 4 = 32184 for zone 4.
                        get { return CreateLightWeightInstance(32184); }
                    }

                    /// <summary>
                    /// NAD 1983 MTM 5.
                    /// </summary>
                    public static CoordinateSystem NAD1983MTM5
                    {
                        // 32180 + 5 = 32185 for zone 5.
                        get { return CreateLightWeightInstance(32185); }
                    }

                    /// <summary>
                    /// NAD 1983 MTM 6.
                    /// </summary>
                    public static CoordinateSystem NAD1983MTM6
                    {
                        // 32180 + 6 = 32186 for zone 6, 100 above the NAD 1927 zone 6 code 32086.
                        get { return CreateLightWeightInstance(32186); }
                    }

                    /// <summary>
                    /// NAD 1983 MTM 7.
                    /// </summary>
                    public static CoordinateSystem NAD1983MTM7
                    {
                        // 32180 + 7 = 32187 for zone 7. No NAD 1927 property exists in this class
                        // for zones above 6.
                        get { return CreateLightWeightInstance(32187); }
                    }

                    /// <summary>
                    /// NAD 1983 MTM 8.
                    /// </summary>
                    public static CoordinateSystem NAD1983MTM8
                    {
                        // 32180 + 8 = 32188 for zone 8.
                        get { return CreateLightWeightInstance(32188); }
                    }

                    /// <summary>
                    /// NAD 1983 MTM 9.
                    /// </summary>
                    public static CoordinateSystem NAD1983MTM9
                    {
                        // 32180 + 9 = 32189 for zone 9.
                        get { return CreateLightWeightInstance(32189); }
                    }

                    /// <summary>
                    /// NAD 1983 MTQ Lambert.
                    /// </summary>
                    public static CoordinateSystem NAD1983MTQLambert
                    {
                        // 3798, the middle of the three consecutive MTQ Lambert codes 3797 to
                        // 3799.
                        get { return CreateLightWeightInstance(3798); }
                    }

                    /// <summary>
                    /// NAD 1983 Northwest Territories Lambert.
                    /// </summary>
                    public static CoordinateSystem NAD1983NorthwestTerritoriesLambert
                    {
                        // 3580, with the CSRS variant one higher at 3581.
                        get { return CreateLightWeightInstance(3580); }
                    }

                    /// <summary>
                    /// NAD 1983 Ontario MNR Lambert.
                    /// </summary>
                    public static CoordinateSystem NAD1983OntarioMNRLambert
                    {
                        // 3161, with the CSRS variant one higher at 3162.
                        get { return CreateLightWeightInstance(3161); }
                    }

                    /// <summary>
                    /// NAD 1983 Quebec Lambert.
                    /// </summary>
                    public static CoordinateSystem NAD1983QuebecLambert
                    {
                        // 32198 is exactly 100 above NAD1927QuebecLambert (32098), the same offset
                        // that separates the NAD 1927 and NAD 1983 MTM zones. It also equals 32180
                        // + 18.
                        get { return CreateLightWeightInstance(32198); }
                    }

                    /// <summary>
                    /// NAD 1983 Statistics Canada Lambert.
                    /// </summary>
                    public static CoordinateSystem NAD1983StatisticsCanadaLambert
                    {
                        // 3347, with the CSRS variant one higher at 3348.
                        get { return CreateLightWeightInstance(3347); }
                    }

                    /// <summary>
                    /// NAD 1983 Yukon Albers.
                    /// </summary>
                    public static CoordinateSystem NAD1983YukonAlbers
                    {
                        // 3578, the lowest of the Yukon Albers and Northwest Territories Lambert
                        // codes 3578 to 3581.
                        get { return CreateLightWeightInstance(3578); }
                    }
                    /// <summary>
                    /// Prince Edward Island Stereographic.
                    /// </summary>
                    public static CoordinateSystem PrinceEdwardIslandStereographic
                    {
                        // 2290 is far from the CSRS Prince Edward Island code 2954. The two
                        // properties are therefore not aliases of each other, unlike the obsolete
                        // CSRS 98 pairs.
                        get { return CreateLightWeightInstance(2290); }
                    }
                }

                /// <summary>
                /// Pre-defined Europe codes.
                /// </summary>
                public static partial class Europe
                {
                    /// <summary>
                    /// Belge Lambert 1950.
                    /// </summary>
                    public static CoordinateSystem BelgeLambert1950
                    {
                        // The Belgian properties are not in code order: 21500, 31370, 3447 and
                        // 3812. Adding one means checking its code directly rather than continuing
                        // a sequence.
                        get { return CreateLightWeightInstance(21500); }
                    }

                    /// <summary>
                    /// Belge 1972 Lambert.
                    /// </summary>
                    public static CoordinateSystem BelgeLambert1972
                    {
                        // 31370 for the property whose summary reads Belge 1972 Lambert. The name
                        // and summary word order differ, but the code is the one this property
                        // returns.
                        get { return CreateLightWeightInstance(31370); }
                    }

                    /// <summary>
                    /// Belge Lambert 2005.
                    /// </summary>
                    public static CoordinateSystem BelgeLambert2005
                    {
                        // 3447 for the 2005 property, lower than both older Belgian codes.
                        get { return CreateLightWeightInstance(3447); }
                    }

                    /// <summary>
                    /// Belge Lambert 2008.
                    /// </summary>
                    public static CoordinateSystem BelgeLambert2008
                    {
                        // 3812 for the 2008 property, 365 above the 2005 code 3447.
                        get { return CreateLightWeightInstance(3812); }
                    }

                    /// <summary>
                    /// Bern 1898 (Bern) LV03C.
                    /// </summary>
                    public static CoordinateSystem Bern1898BernLV03C
                    {
                        // First of three consecutive Swiss codes: 21780 here, 21781 for CH1903LV03
                        // and 21782 for CH1903LV03CG.
                        get { return CreateLightWeightInstance(21780); }
                    }

                    /// <summary>
                    /// British National Grid.
                    /// </summary>
                    public static CoordinateSystem BritishNationalGrid
                    {
                        // 27700 for the British National Grid property, unrelated to any
                        // neighbouring code in this class.
                        get { return CreateLightWeightInstance(27700); }
                    }

                    /// <summary>
                    /// CGRS1993 LTM.
                    /// </summary>
                    public static CoordinateSystem CGRS1993LTM
                    {
                        // 102319 is one of four six-digit codes in the Europe class, along with
                        // 102060, 102160 and 102161. It still fits easily in an int.
                        get { return CreateLightWeightInstance(102319); }
                    }

                    /// <summary>
                    /// CH1903 LV03.
                    /// </summary>
                    public static CoordinateSystem CH1903LV03
                    {
                        // 21781, one above the Bern 1898 LV03C code 21780.
                        get { return CreateLightWeightInstance(21781); }
                    }

                    /// <summary>
                    /// CH1903 LV03C-G.
                    /// </summary>
                    public static CoordinateSystem CH1903LV03CG
                    {
                        // 21782 closes the 21780 to 21782 run.
                        get { return CreateLightWeightInstance(21782); }
                    }

                    /// <summary>
                    /// CH1903 LV95.
                    /// </summary>
                    public static CoordinateSystem CH1903LV95
                    {
                        // 2056 for LV95 lies outside the 2178x run used by the LV03 properties.
                        get { return CreateLightWeightInstance(2056); }
                    }

                    /// <summary>
                    /// D48 / Slovenia TM.
                    /// </summary>
                    public static CoordinateSystem D48SloveniaTM
                    {
                        // 102060, another six-digit code, sitting 100 below the Datum 73 Hayford
                        // Gauss pair.
                        get { return CreateLightWeightInstance(102060); }
                    }

                    /// <summary>
                    /// Datum 73 Hayford Gauss IGeoE.
                    /// </summary>
                    public static CoordinateSystem Datum73HayfordGaussIGeoE
                    {
                        // 102160 for IGeoE. The IPCC variant follows at 102161.
                        get { return CreateLightWeightInstance(102160); }
                    }

                    /// <summary>
                    /// Datum 73 Hayford Gauss IPCC.
                    /// </summary>
                    public static CoordinateSystem Datum73HayfordGaussIPCC
                    {
                        // 102161, one above the IGeoE variant's 102160.
                        get { return CreateLightWeightInstance(102161); }
                    }

                    /// <summary>
                    /// Datum 73 / Modified Portuguese Grid.
                    /// </summary>
                    public static CoordinateSystem Datum73ModifiedPortugueseGrid
                    {
                        // 27493 for the Modified Portuguese Grid property, unrelated to the
                        // six-digit Datum 73 codes above.
                        get { return CreateLightWeightInstance(27493); }
                    }

                    /// <summary>
                    /// ED 1950 TM 0 N.
                    /// </summary>
                    public static CoordinateSystem ED1950TM0N
                    {
                        // The two ED 1950 TM codes with letter suffixes are 23090 plus the number
                        // in the name: TM 0 N gives 23090 + 0.
                        get { return CreateLightWeightInstance(23090); }
                    }

                    /// <summary>
                    /// ED 1950 TM 27.
                    /// </summary>
                    public static CoordinateSystem ED1950TM27
                    {
                        // TM 27 to TM 45 step one code per three degrees in the name: 2319 + (n −
                        // 27) / 3, so 27 gives 2319.
                        get { return CreateLightWeightInstance(2319); }
                    }

                    /// <summary>
                    /// ED 1950 TM 30.
                    /// </summary>
                    public static CoordinateSystem ED1950TM30
                    {
                        // (30 − 27) / 3 = 1, so 2319 + 1 = 2320.
                        get { return CreateLightWeightInstance(2320); }
                    }

                    /// <summary>
                    /// ED 1950 TM 33.
                    /// </summary>
                    public static CoordinateSystem ED1950TM33
                    {
                        // (33 − 27) / 3 = 2, so 2319 + 2 = 2321.
                        get { return CreateLightWeightInstance(2321); }
                    }

                    /// <summary>
                    /// ED 1950 TM 36.
                    /// </summary>
                    public static CoordinateSystem ED1950TM36
                    {
                        // (36 − 27) / 3 = 3, so 2319 + 3 = 2322.
                        get { return CreateLightWeightInstance(2322); }
                    }

                    /// <summary>
                    /// ED 1950 TM 39.
                    /// </summary>
                    public static CoordinateSystem ED1950TM39
                    {
                        // (39 − 27) / 3 = 4, so 2319 + 4 = 2323.
                        get { return CreateLightWeightInstance(2323); }
                    }

                    /// <summary>
                    /// ED 1950 TM 42.
                    /// </summary>
                    public static CoordinateSystem ED1950TM42
                    {
                        // (42 − 27) / 3 = 5, so 2319 + 5 = 2324.
                        get { return CreateLightWeightInstance(2324); }
                    }

                    /// <summary>
                    /// ED 1950 TM 45.
                    /// </summary>
                    public static CoordinateSystem ED1950TM45
                    {
                        // (45 − 27) / 3 = 6, so 2319 + 6 = 2325, the end of the run.
                        get { return CreateLightWeightInstance(2325); }
                    }

                    /// <summary>
                    /// ED 1950 TM 5 NE.
                    /// </summary>
                    public static CoordinateSystem ED1950TM5NE
                    {
                        // 23090 + 5 = 23095, matching the number in TM 5 NE under the same rule as
                        // TM 0 N.
                        get { return CreateLightWeightInstance(23095); }
                    }

                    /// <summary>
                    /// ED 1950 Turkey 10.
                    /// </summary>
                    public static CoordinateSystem ED1950Turkey10
                    {
                        // The ED 1950 Turkey properties follow 2172 + n, so zone 10 gives 2182.
                        get { return CreateLightWeightInstance(2182); }
                    }

                    /// <summary>
                    /// ED 1950 Turkey 11.
                    /// </summary>
                    public static CoordinateSystem ED1950Turkey11
                    {
                        // 2172 + 11 = 2183 for Turkey 11.
                        get { return CreateLightWeightInstance(2183); }
                    }

                    /// <summary>
                    /// ED 1950 Turkey 12.
                    /// </summary>
                    public static CoordinateSystem ED1950Turkey12
                    {
                        // 2172 + 12 = 2184 for Turkey 12, the last property in the Europe class.
                        get { return CreateLightWeightInstance(2184); }
                    }
                }
            }
        }
    }
}
