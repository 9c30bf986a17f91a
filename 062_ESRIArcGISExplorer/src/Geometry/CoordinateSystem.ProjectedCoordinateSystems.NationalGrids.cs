/*
 * Provides hidden, obsolete static properties on the nested NationalGrids class, each of which
 * turns one fixed integer code into a CoordinateSystem by calling CreateLightWeightInstance and
 * returning its result. The getters share no state, read no fields and can be called in any order.
 * None checks its code, so how an unknown code is handled rests with CreateLightWeightInstance.
 * Every property carries Obsolete, which makes callers compile with a warning, and
 * EditorBrowsable(Never), which keeps it out of completion lists while leaving compiled callers
 * working. All but one Obsolete message names a regional grouping to move to; the remaining one
 * states the system is no longer valid.
 */
using System;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;
using ESRI.ArcGISExplorer.Internal;


namespace ESRI.ArcGISExplorer.Geometry
{
    public sealed partial class CoordinateSystem : IDisposableWrapper, IXmlSerializable
    {
        public static partial class ProjectedCoordinateSystems
        {
            public static partial class NationalGrids
            {

                /// <summary>
                /// Obsolete carries only a message and no error flag, so code that uses this
                /// property still compiles and gets warning CS0618 naming the Asia grouping.
                /// Promoting it to an error would break every caller that still references it.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Asia.")]
                public static CoordinateSystem DeirezZorSyriaLambert
                {
                    get
                    {
                        // No backing field exists, so each read of the property calls
                        // CreateLightWeightInstance with 22770 again. Callers that need the system
                        // repeatedly can keep the returned reference instead of reading the
                        // property again.
                        CoordinateSystem l_cs = CoordinateSystem.CreateLightWeightInstance(22770);
                        // The l_cs local only names the factory result. Returning the call
                        // expression directly would behave identically, and the same holds for
                        // every getter below.
                        return l_cs;
                    }
                }

                /// <summary>
                /// The attributes appear in the opposite order to the Syria entry. C# gives
                /// attribute order no meaning, so both forms behave the same. The message points to
                /// the Germany grouping.
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Germany.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem DHDNSoldnerBerlin
                {
                    get
                    {
                        // The property is static and has no setter, so it is read without any
                        // CoordinateSystem instance and any assignment to it is a compile error.
                        // 3068 is the only code it can yield.
                        CoordinateSystem l_cs = CoordinateSystem.CreateLightWeightInstance(3068);
                        return l_cs;
                    }
                }

                /// <summary>
                /// EditorBrowsable(Never) only filters completion lists in editors that load the
                /// compiled assembly, and source in the same solution may still see the member. The
                /// Obsolete warning is what actually reaches every caller.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Germany.")]
                public static CoordinateSystem DHDN3DegreeGaussZone1
                {
                    get
                    {
                        // The DHDN 3-degree zones do not share one formula. Zone 1 passes 31461,
                        // while zones 2 to 5 pass 31466 to 31469, so a zone's code cannot be
                        // derived from its number alone.
                        CoordinateSystem l_cs = CoordinateSystem.CreateLightWeightInstance(31461);
                        return l_cs;
                    }
                }

                [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Germany.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem DHDN3DegreeGaussZone2
                {
                    get
                    {
                        // Zone 2 starts a contiguous run in which the code equals 31464 plus the
                        // zone number: 31464 + 2 = 31466.
                        CoordinateSystem l_cs = CoordinateSystem.CreateLightWeightInstance(31466);
                        return l_cs;
                    }
                }

                [EditorBrowsable(EditorBrowsableState.Never)]
                [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Germany.")]
                public static CoordinateSystem DHDN3DegreeGaussZone3
                {
                    get
                    {
                        // Continuing the run, 31464 + 3 = 31467. The zone 1 entry above falls
                        // outside this rule.
                        CoordinateSystem l_cs = CoordinateSystem.CreateLightWeightInstance(31467);
                        return l_cs;
                    }
                }

                [EditorBrowsable(EditorBrowsableState.Never)]
                [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Germany.")]
                public static CoordinateSystem DHDN3DegreeGaussZone4
                {
                    get
                    {
                        // 31464 + 4 = 31468. Like every getter here, the literal is passed through
                        // untouched, with no lookup or validation before the call.
                        CoordinateSystem l_cs = CoordinateSystem.CreateLightWeightInstance(31468);
                        return l_cs;
                    }
                }

                [EditorBrowsable(EditorBrowsableState.Never)]
                [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Germany.")]
                public static CoordinateSystem DHDN3DegreeGaussZone5
                {
                    get
                    {
                        // Last of the DHDN 3-degree run: 31464 + 5 = 31469.
                        CoordinateSystem l_cs = CoordinateSystem.CreateLightWeightInstance(31469);
                        return l_cs;
                    }
                }

                [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Oceans.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem Dominica1945BritishWestIndiesGrid
                {
                    get
                    {
                        // This passes 2002, and the Grenada 1953 property passes 2003. They are
                        // neighbouring codes, each behind its own property, so editing one never
                        // changes the other.
                        CoordinateSystem l_cs = CoordinateSystem.CreateLightWeightInstance(2002);
                        return l_cs;
                    }
                }

                /// <summary>
                /// Points callers to the Africa grouping. Removing a public property like this
                /// would make already compiled callers fail with a missing-member error, whereas
                /// marking it Obsolete leaves them running.
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Africa.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem Douala1948AOFWest
                {
                    get
                    {
                        // 3119 is forwarded unchanged. No range or existence check happens before
                        // the call, so a bad code could only surface from
                        // CreateLightWeightInstance.
                        CoordinateSystem l_cs = CoordinateSystem.CreateLightWeightInstance(3119);
                        return l_cs;
                    }
                }

                /// <summary>
                /// This is the only ED1950 property whose message names Asia; every other property
                /// with that prefix names Europe.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Asia.")]
                public static CoordinateSystem ED1950JordanTM
                {
                    get
                    {
                        // Code 3066. The EUREF FIN property passes 3067, the next integer, yet the
                        // two sit far apart in the listing and their messages name different
                        // groupings.
                        CoordinateSystem l_cs = CoordinateSystem.CreateLightWeightInstance(3066);
                        return l_cs;
                    }
                }

                /// <summary>
                /// This passes 23090, and ED1950TM5NE passes 23095. Both lie outside the 2319 to
                /// 2325 range used by the numbered ED1950 TM properties that follow.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Europe.")]
                public static CoordinateSystem ED1950TM0N
                {
                    get
                    {
                        CoordinateSystem l_cs = CoordinateSystem.CreateLightWeightInstance(23090);
                        return l_cs;
                    }
                }

                /// <summary>
                /// ED1950TM27 through ED1950TM45 pass 2319 to 2325. The code rises by one per
                /// property while the number in the name rises by three, so TM33 gets 2319 + (33 -
                /// 27) / 3 = 2321.
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Europe.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem ED1950TM27
                {
                    get
                    {
                        CoordinateSystem l_cs = CoordinateSystem.CreateLightWeightInstance(2319);
                        return l_cs;
                    }
                }

                [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Europe.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem ED1950TM30
                {
                    get
                    {
                        // By the TM27 rule, TM30 gives 2319 + (30 - 27) / 3 = 2320.
                        CoordinateSystem l_cs = CoordinateSystem.CreateLightWeightInstance(2320);
                        return l_cs;
                    }
                }

                [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Europe.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem ED1950TM33
                {
                    get
                    {
                        // Gives 2321, matching the worked example noted with TM27.
                        CoordinateSystem l_cs = CoordinateSystem.CreateLightWeightInstance(2321);
                        return l_cs;
                    }
                }

                [EditorBrowsable(EditorBrowsableState.Never)]
                [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Europe.")]
                public static CoordinateSystem ED1950TM36
                {
                    get
                    {
                        // TM36 gives 2319 + (36 - 27) / 3 = 2322.
                        CoordinateSystem l_cs = CoordinateSystem.CreateLightWeightInstance(2322);
                        return l_cs;
                    }
                }

                [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Europe.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem ED1950TM39
                {
                    get
                    {
                        // TM39 gives 2319 + 4 = 2323.
                        CoordinateSystem l_cs = CoordinateSystem.CreateLightWeightInstance(2323);
                        return l_cs;
                    }
                }

                [EditorBrowsable(EditorBrowsableState.Never)]
                [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Europe.")]
                public static CoordinateSystem ED1950TM42
                {
                    get
                    {
                        // TM42 gives 2319 + 5 = 2324.
                        CoordinateSystem l_cs = CoordinateSystem.CreateLightWeightInstance(2324);
                        return l_cs;
                    }
                }

                [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Europe.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem ED1950TM45
                {
                    get
                    {
                        // TM45 ends the run at 2325. No property here covers a number outside 27
                        // to 45, so the rule should not be extended past it.
                        CoordinateSystem l_cs = CoordinateSystem.CreateLightWeightInstance(2325);
                        return l_cs;
                    }
                }

                /// <summary>
                /// Placed after TM45, although its code 23095 pairs with the TM0N code 23090 rather
                /// than the 2319 to 2325 run.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Europe.")]
                public static CoordinateSystem ED1950TM5NE
                {
                    get
                    {
                        CoordinateSystem l_cs = CoordinateSystem.CreateLightWeightInstance(23095);
                        return l_cs;
                    }
                }

                /// <summary>
                /// The ED1950 Turkey properties map suffixes 9 to 15 onto 2181 to 2187, so the code
                /// equals 2172 plus the suffix. For 10 that is 2182.
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Europe.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem ED1950Turkey10
                {
                    get
                    {
                        CoordinateSystem l_cs = CoordinateSystem.CreateLightWeightInstance(2182);
                        return l_cs;
                    }
                }

                [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Europe.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem ED1950Turkey11
                {
                    get
                    {
                        // 2172 + 11 = 2183.
                        CoordinateSystem l_cs = CoordinateSystem.CreateLightWeightInstance(2183);
                        return l_cs;
                    }
                }

                [EditorBrowsable(EditorBrowsableState.Never)]
                [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Europe.")]
                public static CoordinateSystem ED1950Turkey12
                {
                    get
                    {
                        // 2172 + 12 = 2184.
                        CoordinateSystem l_cs = CoordinateSystem.CreateLightWeightInstance(2184);
                        return l_cs;
                    }
                }

                [EditorBrowsable(EditorBrowsableState.Never)]
                [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Europe.")]
                public static CoordinateSystem ED1950Turkey13
                {
                    get
                    {
                        // 2172 + 13 = 2185.
                        CoordinateSystem l_cs = CoordinateSystem.CreateLightWeightInstance(2185);
                        return l_cs;
                    }
                }

                [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Europe.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem ED1950Turkey14
                {
                    get
                    {
                        // 2172 + 14 = 2186.
                        CoordinateSystem l_cs = CoordinateSystem.CreateLightWeightInstance(2186);
                        return l_cs;
                    }
                }

                [EditorBrowsable(EditorBrowsableState.Never)]
                [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Europe.")]
                public static CoordinateSystem ED1950Turkey15
                {
                    get
                    {
                        // 2172 + 15 = 2187, the top of the Turkey run.
                        CoordinateSystem l_cs = CoordinateSystem.CreateLightWeightInstance(2187);
                        return l_cs;
                    }
                }

                /// <summary>
                /// Listed after Turkey15, yet its code 2181 = 2172 + 9 is the lowest of the run.
                /// Position in this listing therefore says nothing about code order.
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Europe.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem ED1950Turkey9
                {
                    get
                    {
                        CoordinateSystem l_cs = CoordinateSystem.CreateLightWeightInstance(2181);
                        return l_cs;
                    }
                }

                /// <summary>
                /// Africa grouping. The Egypt belt properties other than Gulf of Suez use 22991 to
                /// 22994: Blue 22991, Red 22992, Purple 22993, Extended Purple 22994.
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Africa.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem EgyptBlueBelt
                {
                    get
                    {
                        CoordinateSystem l_cs = CoordinateSystem.CreateLightWeightInstance(22991);
                        return l_cs;
                    }
                }

                /// <summary>
                /// Passes 22994, the highest of the Egypt belt codes, even though it is listed
                /// second among them.
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Africa.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem EgyptExtendedPurpleBelt
                {
                    get
                    {
                        CoordinateSystem l_cs = CoordinateSystem.CreateLightWeightInstance(22994);
                        return l_cs;
                    }
                }

                /// <summary>
                /// The only Egypt entry outside 22991 to 22994. It passes 3355, so it cannot be
                /// reached by offsetting from the other belts.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Africa.")]
                public static CoordinateSystem EgyptGulfofSuezS650TLRedBelt
                {
                    get
                    {
                        CoordinateSystem l_cs = CoordinateSystem.CreateLightWeightInstance(3355);
                        return l_cs;
                    }
                }

                /// <summary>
                /// Passes 22993. Purple and Extended Purple differ by exactly one code.
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Africa.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem EgyptPurpleBelt
                {
                    get
                    {
                        CoordinateSystem l_cs = CoordinateSystem.CreateLightWeightInstance(22993);
                        return l_cs;
                    }
                }

                /// <summary>
                /// Passes 22992, which falls between Blue and Purple in code order.
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Africa.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem EgyptRedBelt
                {
                    get
                    {
                        CoordinateSystem l_cs = CoordinateSystem.CreateLightWeightInstance(22992);
                        return l_cs;
                    }
                }

                /// <summary>
                /// The 1997 system passes 3301 and the 1992 system that follows passes 3300, so the
                /// listing runs opposite to code order for this pair.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Europe.")]
                public static CoordinateSystem Estonia1997EstoniaNationalGrid
                {
                    get
                    {
                        CoordinateSystem l_cs = CoordinateSystem.CreateLightWeightInstance(3301);
                        return l_cs;
                    }
                }

                /// <summary>
                /// Europe grouping. Nothing here disposes or stores the returned system; the getter
                /// hands the factory result straight back.
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Europe.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem EstonianCoordinateSystemof1992
                {
                    get
                    {
                        CoordinateSystem l_cs = CoordinateSystem.CreateLightWeightInstance(3300);
                        return l_cs;
                    }
                }

                /// <summary>
                /// This is the only Obsolete message in the class that names no replacement
                /// grouping, so its warning gives callers no pointer to a successor. The getter
                /// still forwards its code like the others.
                /// </summary>
                [Obsolete("No longer a valid CoordinateSystem.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem ETRF1989TMBaltic1993
                {
                    get
                    {
                        // ETRF1989TMBaltic1993 and ETRS1989TMBaltic1993 differ by one letter but
                        // pass different codes, 103584 and 25884. Treating them as interchangeable
                        // would change which system callers receive.
                        CoordinateSystem l_cs = CoordinateSystem.CreateLightWeightInstance(103584);
                        return l_cs;
                    }
                }

                /// <summary>
                /// Passes 3108, while the separate GuernseyGrid property passes 102070. The two
                /// names lead to different codes and are not aliases.
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Europe.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem ETRS1989GuernseyGrid
                {
                    get
                    {
                        CoordinateSystem l_cs = CoordinateSystem.CreateLightWeightInstance(3108);
                        return l_cs;
                    }
                }

                [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Europe.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem ETRS1989JerseyTM
                {
                    get
                    {
                        // Passes 3109, one above the ETRS Guernsey code 3108.
                        CoordinateSystem l_cs = CoordinateSystem.CreateLightWeightInstance(3109);
                        return l_cs;
                    }
                }

                /// <summary>
                /// Codes in this class range from four to six digits, such as 102157 here. Each
                /// getter passes them as a plain int, and a read can fail only if
                /// CreateLightWeightInstance fails, since no getter catches anything.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Europe.")]
                public static CoordinateSystem ETRS1989KosovoGrid
                {
                    get
                    {
                        CoordinateSystem l_cs = CoordinateSystem.CreateLightWeightInstance(102157);
                        return l_cs;
                    }
                }

                /// <summary>
                /// The three Kp2000 properties are listed Bornholm, Jutland, Zealand, but their
                /// codes run Jutland 2196, Zealand 2197, Bornholm 2198.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Europe.")]
                public static CoordinateSystem ETRS1989Kp2000Bornholm
                {
                    get
                    {
                        CoordinateSystem l_cs = CoordinateSystem.CreateLightWeightInstance(2198);
                        return l_cs;
                    }
                }

                [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Europe.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem ETRS1989Kp2000Jutland
                {
                    get
                    {
                        // Passes 2196, the lowest Kp2000 code; Zealand takes 2197 next.
                        CoordinateSystem l_cs = CoordinateSystem.CreateLightWeightInstance(2196);
                        return l_cs;
                    }
                }

                [EditorBrowsable(EditorBrowsableState.Never)]
                [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Europe.")]
                public static CoordinateSystem ETRS1989Kp2000Zealand
                {
                    get
                    {
                        CoordinateSystem l_cs = CoordinateSystem.CreateLightWeightInstance(2197);
                        return l_cs;
                    }
                }

                /// <summary>
                /// Poland CS2000 zones 5 to 8 pass 2171 plus the zone number, so zone 5 gives 2176.
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Europe.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem ETRS1989PolandCS2000Zone5
                {
                    get
                    {
                        CoordinateSystem l_cs = CoordinateSystem.CreateLightWeightInstance(2176);
                        return l_cs;
                    }
                }

                [EditorBrowsable(EditorBrowsableState.Never)]
                [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Europe.")]
                public static CoordinateSystem ETRS1989PolandCS2000Zone6
                {
                    get
                    {
                        // 2171 + 6 = 2177.
                        CoordinateSystem l_cs = CoordinateSystem.CreateLightWeightInstance(2177);
                        return l_cs;
                    }
                }

                [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Europe.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem ETRS1989PolandCS2000Zone7
                {
                    get
                    {
                        // 2171 + 7 = 2178.
                        CoordinateSystem l_cs = CoordinateSystem.CreateLightWeightInstance(2178);
                        return l_cs;
                    }
                }

                [EditorBrowsable(EditorBrowsableState.Never)]
                [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Europe.")]
                public static CoordinateSystem ETRS1989PolandCS2000Zone8
                {
                    get
                    {
                        // 2171 + 8 = 2179. The CS92 entry that follows takes the next code, 2180.
                        CoordinateSystem l_cs = CoordinateSystem.CreateLightWeightInstance(2179);
                        return l_cs;
                    }
                }

                [EditorBrowsable(EditorBrowsableState.Never)]
                [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Europe.")]
                public static CoordinateSystem ETRS1989PolandCS92
                {
                    get
                    {
                        CoordinateSystem l_cs = CoordinateSystem.CreateLightWeightInstance(2180);
                        return l_cs;
                    }
                }

                /// <summary>
                /// Passes 3763. Because no getter caches, two reads of this property each make
                /// their own factory call.
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Europe.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem ETRS1989PortugalTM06
                {
                    get
                    {
                        CoordinateSystem l_cs = CoordinateSystem.CreateLightWeightInstance(3763);
                        return l_cs;
                    }
                }

                /// <summary>
                /// Passes 102109, which lies in the six-digit range also used by the Kosovo,
                /// Guernsey and UWPP entries.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Europe.")]
                public static CoordinateSystem ETRS1989SloveniaTM
                {
                    get
                    {
                        CoordinateSystem l_cs = CoordinateSystem.CreateLightWeightInstance(102109);
                        return l_cs;
                    }
                }

                /// <summary>
                /// Passes 2213. Despite the similar TM naming, this code is unrelated to the ED1950
                /// TM run of 2319 to 2325.
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Europe.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem ETRS1989TM30NE
                {
                    get
                    {
                        CoordinateSystem l_cs = CoordinateSystem.CreateLightWeightInstance(2213);
                        return l_cs;
                    }
                }

                /// <summary>
                /// Points to Europe, unlike the ETRF entry of nearly the same name, whose message
                /// says it is no longer valid.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Europe.")]
                public static CoordinateSystem ETRS1989TMBaltic1993
                {
                    get
                    {
                        CoordinateSystem l_cs = CoordinateSystem.CreateLightWeightInstance(25884);
                        return l_cs;
                    }
                }

                /// <summary>
                /// Passes 102173. The UWPP2000 PAS properties continue at 102174 to 102177, where
                /// the code equals 102169 plus the PAS number.
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Europe.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem ETRS1989UWPP1992
                {
                    get
                    {
                        CoordinateSystem l_cs = CoordinateSystem.CreateLightWeightInstance(102173);
                        return l_cs;
                    }
                }

                [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Europe.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem ETRS1989UWPP2000PAS5
                {
                    get
                    {
                        // 102169 + 5 = 102174.
                        CoordinateSystem l_cs = CoordinateSystem.CreateLightWeightInstance(102174);
                        return l_cs;
                    }
                }

                [EditorBrowsable(EditorBrowsableState.Never)]
                [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Europe.")]
                public static CoordinateSystem ETRS1989UWPP2000PAS6
                {
                    get
                    {
                        // 102169 + 6 = 102175.
                        CoordinateSystem l_cs = CoordinateSystem.CreateLightWeightInstance(102175);
                        return l_cs;
                    }
                }

                [EditorBrowsable(EditorBrowsableState.Never)]
                [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Europe.")]
                public static CoordinateSystem ETRS1989UWPP2000PAS7
                {
                    get
                    {
                        // 102169 + 7 = 102176.
                        CoordinateSystem l_cs = CoordinateSystem.CreateLightWeightInstance(102176);
                        return l_cs;
                    }
                }

                [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Europe.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem ETRS1989UWPP2000PAS8
                {
                    get
                    {
                        // 102169 + 8 = 102177, the last of the UWPP run.
                        CoordinateSystem l_cs = CoordinateSystem.CreateLightWeightInstance(102177);
                        return l_cs;
                    }
                }


                /// <summary>
                /// Passes 3067, next to the ED1950 Jordan code 3066, though the messages name
                /// different groupings: Europe here and Asia there.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Europe.")]
                public static CoordinateSystem EUREFFINTM35FIN
                {
                    get
                    {
                        CoordinateSystem l_cs = CoordinateSystem.CreateLightWeightInstance(3067);
                        return l_cs;
                    }
                }

                /// <summary>
                /// Asia grouping. 102061 is forwarded as is, and the getter performs no setup on
                /// the returned object before handing it back.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Asia.")]
                public static CoordinateSystem EverestModified1969RSOMalayaMeters
                {
                    get
                    {
                        CoordinateSystem l_cs = CoordinateSystem.CreateLightWeightInstance(102061);
                        return l_cs;
                    }
                }

                /// <summary>
                /// Asia grouping. Because the property runs its getter on each access, a loop that
                /// reads it makes one factory call with 3200 per iteration.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Asia.")]
                public static CoordinateSystem FD1958Iraq
                {
                    get
                    {
                        CoordinateSystem l_cs = CoordinateSystem.CreateLightWeightInstance(3200);
                        return l_cs;
                    }
                }

                /// <summary>
                /// Oceans grouping. The getter passes 3460 and, like the others, keeps no reference
                /// to what it returns.
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Oceans.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem Fiji1986FijiMapGrid
                {
                    get
                    {
                        CoordinateSystem l_cs = CoordinateSystem.CreateLightWeightInstance(3460);
                        return l_cs;
                    }
                }

                /// <summary>
                /// Finland zones 1 to 4 pass 2390 plus the zone number, so zone 1 gives 2391.
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Europe.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem FinlandZone1
                {
                    get
                    {
                        CoordinateSystem l_cs = CoordinateSystem.CreateLightWeightInstance(2391);
                        return l_cs;
                    }
                }

                [EditorBrowsable(EditorBrowsableState.Never)]
                [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Europe.")]
                public static CoordinateSystem FinlandZone2
                {
                    get
                    {
                        // 2390 + 2 = 2392.
                        CoordinateSystem l_cs = CoordinateSystem.CreateLightWeightInstance(2392);
                        return l_cs;
                    }
                }

                [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Europe.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem FinlandZone3
                {
                    get
                    {
                        // 2390 + 3 = 2393.
                        CoordinateSystem l_cs = CoordinateSystem.CreateLightWeightInstance(2393);
                        return l_cs;
                    }
                }

                [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Europe.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem FinlandZone4
                {
                    get
                    {
                        // 2390 + 4 = 2394.
                        CoordinateSystem l_cs = CoordinateSystem.CreateLightWeightInstance(2394);
                        return l_cs;
                    }
                }

                /// <summary>
                /// Germany zones 1 to 5 pass 31490 plus the zone number, so zone 1 gives 31491.
                /// This run is separate from the DHDN 3-degree zones at 31461 and 31466 to 31469.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Germany.")]
                public static CoordinateSystem GermanyZone1
                {
                    get
                    {
                        CoordinateSystem l_cs = CoordinateSystem.CreateLightWeightInstance(31491);
                        return l_cs;
                    }
                }

                [EditorBrowsable(EditorBrowsableState.Never)]
                [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Germany.")]
                public static CoordinateSystem GermanyZone2
                {
                    get
                    {
                        // 31490 + 2 = 31492.
                        CoordinateSystem l_cs = CoordinateSystem.CreateLightWeightInstance(31492);
                        return l_cs;
                    }
                }

                [EditorBrowsable(EditorBrowsableState.Never)]
                [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Germany.")]
                public static CoordinateSystem GermanyZone3
                {
                    get
                    {
                        // 31490 + 3 = 31493.
                        CoordinateSystem l_cs = CoordinateSystem.CreateLightWeightInstance(31493);
                        return l_cs;
                    }
                }

                [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Germany.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem GermanyZone4
                {
                    get
                    {
                        // 31490 + 4 = 31494.
                        CoordinateSystem l_cs = CoordinateSystem.CreateLightWeightInstance(31494);
                        return l_cs;
                    }
                }

                [EditorBrowsable(EditorBrowsableState.Never)]
                [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Germany.")]
                public static CoordinateSystem GermanyZone5
                {
                    get
                    {
                        // 31490 + 5 = 31495, the last Germany zone in this class.
                        CoordinateSystem l_cs = CoordinateSystem.CreateLightWeightInstance(31495);
                        return l_cs;
                    }
                }

                /// <summary>
                /// Africa grouping. 25000 is forwarded unchanged, with no check that the factory
                /// accepts it.
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Africa.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem GhanaMetreGrid
                {
                    get
                    {
                        CoordinateSystem l_cs = CoordinateSystem.CreateLightWeightInstance(25000);
                        return l_cs;
                    }
                }

                /// <summary>
                /// Europe grouping. The static getter can be read from any context without creating
                /// an instance, and it passes 2100 every time.
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Europe.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem GreekGrid
                {
                    get
                    {
                        CoordinateSystem l_cs = CoordinateSystem.CreateLightWeightInstance(2100);
                        return l_cs;
                    }
                }

                /// <summary>
                /// Oceans grouping. 2003 sits one above the Dominica code 2002.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Oceans.")]
                public static CoordinateSystem Grenada1953BritishWestIndiesGrid
                {
                    get
                    {
                        CoordinateSystem l_cs = CoordinateSystem.CreateLightWeightInstance(2003);
                        return l_cs;
                    }
                }

                /// <summary>
                /// Passes 102070, distinct from the ETRS 1989 Guernsey entry's 3108. Swapping the
                /// names without their codes would change which system callers receive.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Europe.")]
                public static CoordinateSystem GuernseyGrid
                {
                    get
                    {
                        CoordinateSystem l_cs = CoordinateSystem.CreateLightWeightInstance(102070);
                        return l_cs;
                    }
                }

                /// <summary>
                /// Asia grouping. Code 3106 sits two below the ETRS Guernsey code 3108, but nothing
                /// links the two properties.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Asia.")]
                public static CoordinateSystem Gulshan303BangladeshTM
                {
                    get
                    {
                        CoordinateSystem l_cs = CoordinateSystem.CreateLightWeightInstance(3106);
                        return l_cs;
                    }
                }

                /// <summary>
                /// Asia grouping. Passes 2093, and like every getter it returns whatever
                /// CreateLightWeightInstance produces.
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Asia.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem Hanoi1972GK106NE
                {
                    get
                    {
                        CoordinateSystem l_cs = CoordinateSystem.CreateLightWeightInstance(2093);
                        return l_cs;
                    }
                }

                /// <summary>
                /// Europe grouping. Passes 23700, a five-digit code in the same range as the ED1950
                /// TM0N and TM5NE entries but otherwise unrelated to them.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Europe.")]
                public static CoordinateSystem HD1972EgysegesOrszagosVetuleti
                {
                    get
                    {
                        CoordinateSystem l_cs = CoordinateSystem.CreateLightWeightInstance(23700);
                        return l_cs;
                    }
                }

                /// <summary>
                /// Europe grouping. 3058 is the last code forwarded here, and like every getter the
                /// result is returned without further setup.
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Europe.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem Helle1954JanMayenGrid
                {
                    get
                    {
                        CoordinateSystem l_cs = CoordinateSystem.CreateLightWeightInstance(3058);
                        return l_cs;
                    }
                }
            }
        }
    }
}
