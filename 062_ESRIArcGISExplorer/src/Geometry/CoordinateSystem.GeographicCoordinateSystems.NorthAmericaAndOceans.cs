/*
 * Exposes named geographic coordinate systems as static get-only properties, grouped into the
 * nested static classes NorthAmerica and Oceans. Each getter passes one fixed integer code to
 * CreateLightWeightInstance and returns the result. No field or cache is declared here, so every
 * property read makes a fresh call and no call order or setup is needed. Several properties are
 * alternate names for a code another property already uses; these carry Obsolete and
 * EditorBrowsable(Never) so older callers still compile, with a warning, while editors hide them.
 * Oceans keeps names whose Obsolete messages point callers to other regional classes.
 */
using System;
using System.ComponentModel;

namespace ESRI.ArcGISExplorer.Geometry
{
    public sealed partial class CoordinateSystem
    {
        public static partial class GeographicCoordinateSystems
        {
            /// <summary>
            /// Holds no state: each member is a read-only property, so a caller writes
            /// NorthAmerica.NAD1983 and gets whatever CreateLightWeightInstance yields for 4269.
            /// Public names here form part of the library surface, so renaming one breaks callers;
            /// the file instead adds a new name and marks the old one Obsolete with the same code.
            /// </summary>
            public static class NorthAmerica
            {
                /// <summary>
                /// Shares code 37260 with Oceans.AlaskanIslands further down, so both names resolve
                /// through the same call and argument. Changing the number here without changing
                /// that alias would make the two properties disagree.
                /// </summary>
                public static CoordinateSystem AlaskanIslands
                {
                    get
                    {
                        // The integer is the only input CreateLightWeightInstance receives, so
                        // this literal alone decides which coordinate system the property
                        // describes.
                        return CreateLightWeightInstance(37260);
                    }
                }

                /// <summary>
                /// Uses 4169, the same code as the hidden Oceans.AmericanSamoa1962, whose Obsolete
                /// message points back to this class.
                /// </summary>
                public static CoordinateSystem AmericanSamoa1962
                {
                    get
                    {
                        return CreateLightWeightInstance(4169);
                    }
                }

                /// <summary>
                /// Plain entry with no alias anywhere in this file; its code 4196 appears only
                /// once.
                /// </summary>
                public static CoordinateSystem Ammassalik1958
                {
                    get
                    {
                        return CreateLightWeightInstance(4196);
                    }
                }

                /// <summary>
                /// Hidden alias kept for compatibility: it returns the same code, 4122, as
                /// AverageTerrestrialSystem1977 just below. Because the Obsolete attribute has no
                /// error flag, a call site compiles with a warning rather than failing, and
                /// EditorBrowsable(Never) keeps the name out of IntelliSense for other assemblies.
                /// </summary>
                [Obsolete("Use AverageTerrestrialSystem1977 instead.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem ATS1977
                {
                    get
                    {
                        // Must stay equal to the code in AverageTerrestrialSystem1977; if the two
                        // drift apart, code that migrates per the Obsolete message would silently
                        // get a different coordinate system.
                        return CreateLightWeightInstance(4122);
                    }
                }

                /// <summary>
                /// Current name for code 4122; the ATS1977 property above forwards nothing and
                /// simply repeats the same literal.
                /// </summary>
                public static CoordinateSystem AverageTerrestrialSystem1977
                {
                    get
                    {
                        return CreateLightWeightInstance(4122);
                    }
                }

                /// <summary>
                /// Code 4212 also appears under Oceans.Barbados1938, so both names make the same
                /// call.
                /// </summary>
                public static CoordinateSystem Barbados1938
                {
                    get
                    {
                        return CreateLightWeightInstance(4212);
                    }
                }

                /// <summary>
                /// Code 4216 is repeated by the hidden Oceans.Bermuda1957 property.
                /// </summary>
                public static CoordinateSystem Bermuda1957
                {
                    get
                    {
                        return CreateLightWeightInstance(4216);
                    }
                }

                /// <summary>
                /// Code 4762 is repeated by the hidden Oceans.Bermuda2000, whose Obsolete message
                /// names NorthAmerica.
                /// </summary>
                public static CoordinateSystem Bermuda2000
                {
                    get
                    {
                        return CreateLightWeightInstance(4762);
                    }
                }

                /// <summary>
                /// Code 4717 occurs once in this file.
                /// </summary>
                public static CoordinateSystem CapeCanaveral
                {
                    get
                    {
                        return CreateLightWeightInstance(4717);
                    }
                }

                /// <summary>
                /// Takes a six-digit code, 104143; the getter treats it the same as the four-digit
                /// codes and passes it straight to CreateLightWeightInstance.
                /// </summary>
                public static CoordinateSystem CR05
                {
                    get
                    {
                        return CreateLightWeightInstance(104143);
                    }
                }

                /// <summary>
                /// Hidden and Obsolete, yet still returns a usable instance for 4723, so existing
                /// callers keep working; the message directs them to the Caribbean class instead.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.Caribbean.")]
                public static CoordinateSystem GrandCayman1961
                {
                    get
                    {
                        return CreateLightWeightInstance(4723);
                    }
                }

                /// <summary>
                /// Code 4747 is unique within this file.
                /// </summary>
                public static CoordinateSystem Greenland1996
                {
                    get
                    {
                        return CreateLightWeightInstance(4747);
                    }
                }

                /// <summary>
                /// Same code, 4675, as the hidden Oceans.Guam1963 alias.
                /// </summary>
                public static CoordinateSystem Guam1963
                {
                    get
                    {
                        return CreateLightWeightInstance(4675);
                    }
                }

                /// <summary>
                /// Code 4660 is unique within this file.
                /// </summary>
                public static CoordinateSystem Helle1954
                {
                    get
                    {
                        return CreateLightWeightInstance(4660);
                    }
                }

                /// <summary>
                /// Like the other Caribbean-bound entries here, the getter body is unchanged; only
                /// the attributes mark it for migration, so removing the attributes would make it
                /// visible and warning-free again.
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.Caribbean.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem JAD2001
                {
                    get
                    {
                        return CreateLightWeightInstance(4758);
                    }
                }

                /// <summary>
                /// Code 4241 is repeated by Oceans.Jamaica1875, which carries the same Obsolete
                /// message.
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.Caribbean.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem Jamaica1875
                {
                    get
                    {
                        return CreateLightWeightInstance(4241);
                    }
                }

                /// <summary>
                /// Code 4242 is repeated by Oceans.Jamaica1969.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.Caribbean.")]
                public static CoordinateSystem Jamaica1969
                {
                    get
                    {
                        return CreateLightWeightInstance(4242);
                    }
                }

                /// <summary>
                /// Hidden Caribbean-bound entry; code 4726 appears only here.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.Caribbean.")]
                public static CoordinateSystem LittleCayman1961
                {
                    get
                    {
                        return CreateLightWeightInstance(4726);
                    }
                }

                /// <summary>
                /// Code 4483 is unique within this file.
                /// </summary>
                public static CoordinateSystem MexicanDatumof1993
                {
                    get
                    {
                        return CreateLightWeightInstance(4483);
                    }
                }

                /// <summary>
                /// Current name for 4267; the hidden NorthAmericanDatum1927 property further down
                /// returns the same code.
                /// </summary>
                public static CoordinateSystem NAD1927
                {
                    get
                    {
                        return CreateLightWeightInstance(4267);
                    }
                }

                /// <summary>
                /// Code 4609 appears once; it differs from NAD1927's 4267, so the two names yield
                /// different coordinate systems.
                /// </summary>
                public static CoordinateSystem NAD1927CGQ77
                {
                    get
                    {
                        return CreateLightWeightInstance(4609);
                    }
                }

                /// <summary>
                /// Code 4608, distinct from both NAD1927 (4267) and NAD1927CGQ77 (4609).
                /// </summary>
                public static CoordinateSystem NAD1927Definition1976
                {
                    get
                    {
                        return CreateLightWeightInstance(4608);
                    }
                }

                /// <summary>
                /// Current name for 4269; NorthAmericanDatum1983 below is a hidden alias for the
                /// same code.
                /// </summary>
                public static CoordinateSystem NAD1983
                {
                    get
                    {
                        return CreateLightWeightInstance(4269);
                    }
                }

                /// <summary>
                /// Uses a six-digit code, 104223, unlike NAD1983's 4269.
                /// </summary>
                public static CoordinateSystem NAD1983CORS96
                {
                    get
                    {
                        return CreateLightWeightInstance(104223);
                    }
                }

                /// <summary>
                /// Current name for 4617; NorthAmerican1983CSRS98 below repeats this code under an
                /// Obsolete name.
                /// </summary>
                public static CoordinateSystem NAD1983CSRS
                {
                    get
                    {
                        return CreateLightWeightInstance(4617);
                    }
                }

                /// <summary>
                /// Current name for 4152; the hidden NorthAmerican1983HARN repeats the same code.
                /// </summary>
                public static CoordinateSystem NAD1983HARN
                {
                    get
                    {
                        return CreateLightWeightInstance(4152);
                    }
                }

                /// <summary>
                /// Code 4759 is unique within this file.
                /// </summary>
                public static CoordinateSystem NAD1983NSRS2007
                {
                    get
                    {
                        return CreateLightWeightInstance(4759);
                    }
                }

                /// <summary>
                /// The Obsolete message says the name is no longer valid, yet the getter still
                /// calls CreateLightWeightInstance with 4268 and returns its result; only a
                /// compiler warning signals the deprecation to callers.
                /// </summary>
                [Obsolete("No longer a valid CoordinateSystem.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem NADMichigan
                {
                    get
                    {
                        return CreateLightWeightInstance(4268);
                    }
                }

                /// <summary>
                /// Alias of NAD1983CSRS: both pass 4617, so migrating a call site as the message
                /// suggests yields the same argument.
                /// </summary>
                [Obsolete("Use NAD1983CSRS instead.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem NorthAmerican1983CSRS98
                {
                    get
                    {
                        return CreateLightWeightInstance(4617);
                    }
                }

                /// <summary>
                /// Alias of NAD1983HARN: both pass 4152.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [Obsolete("Use NAD1983HARN instead.")]
                public static CoordinateSystem NorthAmerican1983HARN
                {
                    get
                    {
                        return CreateLightWeightInstance(4152);
                    }
                }

                /// <summary>
                /// Alias of NAD1927: both pass 4267.
                /// </summary>
                [Obsolete("Use NAD1927 instead.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem NorthAmericanDatum1927
                {
                    get
                    {
                        return CreateLightWeightInstance(4267);
                    }
                }

                /// <summary>
                /// Alias of NAD1983: both pass 4269.
                /// </summary>
                [Obsolete("Use NAD1983 instead.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem NorthAmericanDatum1983
                {
                    get
                    {
                        return CreateLightWeightInstance(4269);
                    }
                }

                /// <summary>
                /// Another six-digit code, 104132, handled identically to the rest.
                /// </summary>
                public static CoordinateSystem Ocotepeque1935
                {
                    get
                    {
                        return CreateLightWeightInstance(104132);
                    }
                }

                /// <summary>
                /// Code 4135; OldHawaiianIntl1924 below uses a different code, 104138, so the two
                /// names do not alias each other.
                /// </summary>
                public static CoordinateSystem OldHawaiian
                {
                    get
                    {
                        return CreateLightWeightInstance(4135);
                    }
                }

                /// <summary>
                /// Code 104138, distinct from OldHawaiian's 4135.
                /// </summary>
                public static CoordinateSystem OldHawaiianIntl1924
                {
                    get
                    {
                        return CreateLightWeightInstance(104138);
                    }
                }

                /// <summary>
                /// Code 4139 is unique within this file.
                /// </summary>
                public static CoordinateSystem PuertoRico
                {
                    get
                    {
                        return CreateLightWeightInstance(4139);
                    }
                }

                /// <summary>
                /// Code 4287; Qornoq1927 below uses 4194, so the two are separate entries, not
                /// aliases.
                /// </summary>
                public static CoordinateSystem Qornoq
                {
                    get
                    {
                        return CreateLightWeightInstance(4287);
                    }
                }

                /// <summary>
                /// Code 4194, distinct from Qornoq's 4287.
                /// </summary>
                public static CoordinateSystem Qornoq1927
                {
                    get
                    {
                        return CreateLightWeightInstance(4194);
                    }
                }

                /// <summary>
                /// Code 4638 is unique within this file.
                /// </summary>
                public static CoordinateSystem SaintPierreetMiquelon1950
                {
                    get
                    {
                        return CreateLightWeightInstance(4638);
                    }
                }

                /// <summary>
                /// Code 4195 is unique within this file.
                /// </summary>
                public static CoordinateSystem Scoresbysund1952
                {
                    get
                    {
                        return CreateLightWeightInstance(4195);
                    }
                }

                /// <summary>
                /// Codes 4138, 4136 and 4137 for this and the next two island properties are all
                /// different, so none of the three aliases another.
                /// </summary>
                public static CoordinateSystem StGeorgeIsland
                {
                    get
                    {
                        return CreateLightWeightInstance(4138);
                    }
                }

                /// <summary>
                /// Code 4136, distinct from StGeorgeIsland (4138) and StPaulIsland (4137).
                /// </summary>
                public static CoordinateSystem StLawrenceIsland
                {
                    get
                    {
                        return CreateLightWeightInstance(4136);
                    }
                }

                /// <summary>
                /// Code 4137, the last NorthAmerica entry.
                /// </summary>
                public static CoordinateSystem StPaulIsland
                {
                    get
                    {
                        return CreateLightWeightInstance(4137);
                    }
                }
            }

            [Obsolete("This class contains only obsolete CoordinateSystems, and/or obsolete nested classes.")]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public static partial class Oceans
            {
                /// <summary>
                /// Each property declared in Oceans here carries both Obsolete and
                /// EditorBrowsable(Never), and the class itself is marked Obsolete, so merely
                /// naming Oceans produces a warning. Getters still return live instances from
                /// CreateLightWeightInstance, so old code keeps running; the message on each names
                /// the class callers should switch to. This entry uses 37260, matching
                /// NorthAmerica.AlaskanIslands.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.NorthAmerica.")]
                public static CoordinateSystem AlaskanIslands
                {
                    get
                    {
                        // Keep in step with NorthAmerica.AlaskanIslands; both must pass 37260 for
                        // the move described in the Obsolete message to be behavior-preserving.
                        return CreateLightWeightInstance(37260);
                    }
                }

                /// <summary>
                /// Matches NorthAmerica.AmericanSamoa1962 on code 4169.
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.NorthAmerica.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem AmericanSamoa1962
                {
                    get
                    {
                        return CreateLightWeightInstance(4169);
                    }
                }

                /// <summary>
                /// Code 4600 does not appear elsewhere in this file; the message names the
                /// Caribbean class as its new home.
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.Caribbean.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem Anguilla1957
                {
                    get
                    {
                        return CreateLightWeightInstance(4600);
                    }
                }

                /// <summary>
                /// Code 4708; the message points to the IndianOcean class.
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.IndianOcean.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem Anna1Astro1965
                {
                    get
                    {
                        return CreateLightWeightInstance(4708);
                    }
                }

                /// <summary>
                /// Code 4601, pointed to the Caribbean class.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.Caribbean.")]
                public static CoordinateSystem Antigua1943
                {
                    get
                    {
                        return CreateLightWeightInstance(4601);
                    }
                }

                /// <summary>
                /// Code 4712, pointed to the AtlanticOcean class.
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.AtlanticOcean.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem AscensionIsland1958
                {
                    get
                    {
                        return CreateLightWeightInstance(4712);
                    }
                }

                /// <summary>
                /// Code 4709, pointed to the PacificOcean class.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.PacificOcean.")]
                public static CoordinateSystem AstroBeaconE1945
                {
                    get
                    {
                        return CreateLightWeightInstance(4709);
                    }
                }

                /// <summary>
                /// Code 4710, pointed to the AtlanticOcean class.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.AtlanticOcean.")]
                public static CoordinateSystem AstroDOS714
                {
                    get
                    {
                        return CreateLightWeightInstance(4710);
                    }
                }

                /// <summary>
                /// Code 4711, pointed to the PacificOcean class.
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.PacificOcean.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem AstronomicalStation1952
                {
                    get
                    {
                        return CreateLightWeightInstance(4711);
                    }
                }

                /// <summary>
                /// The five Azores properties use five different codes (4183, 4665, 4182, 4184,
                /// 4664), so none of them aliases another.
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.AtlanticOcean.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem AzoresCentral1948
                {
                    get
                    {
                        return CreateLightWeightInstance(4183);
                    }
                }

                /// <summary>
                /// Code 4665, distinct from AzoresCentral1948's 4183.
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.AtlanticOcean.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem AzoresCentral1995
                {
                    get
                    {
                        return CreateLightWeightInstance(4665);
                    }
                }

                /// <summary>
                /// Code 4182.
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.AtlanticOcean.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem AzoresOccidental1939
                {
                    get
                    {
                        return CreateLightWeightInstance(4182);
                    }
                }

                /// <summary>
                /// Code 4184; AzoresOriental1995 below uses 4664.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.AtlanticOcean.")]
                public static CoordinateSystem AzoresOriental1940
                {
                    get
                    {
                        return CreateLightWeightInstance(4184);
                    }
                }

                /// <summary>
                /// Code 4664.
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.AtlanticOcean.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem AzoresOriental1995
                {
                    get
                    {
                        return CreateLightWeightInstance(4664);
                    }
                }

                /// <summary>
                /// Six-digit code 104112, pointed to the PacificOcean class.
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.PacificOcean.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem BabSouth
                {
                    get
                    {
                        return CreateLightWeightInstance(104112);
                    }
                }

                /// <summary>
                /// Same code, 4212, as NorthAmerica.Barbados1938; the message here names the
                /// Caribbean class.
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.Caribbean.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem Barbados1938
                {
                    get
                    {
                        return CreateLightWeightInstance(4212);
                    }
                }

                /// <summary>
                /// Code 4714, pointed to the PacificOcean class.
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.PacificOcean.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem BellevueIGN
                {
                    get
                    {
                        return CreateLightWeightInstance(4714);
                    }
                }

                /// <summary>
                /// Same code, 4216, as NorthAmerica.Bermuda1957; the message here names the
                /// AtlanticOcean class.
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.AtlanticOcean.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem Bermuda1957
                {
                    get
                    {
                        return CreateLightWeightInstance(4216);
                    }
                }

                /// <summary>
                /// Same code, 4762, as NorthAmerica.Bermuda2000, the class its message names.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.NorthAmerica.")]
                public static CoordinateSystem Bermuda2000
                {
                    get
                    {
                        return CreateLightWeightInstance(4762);
                    }
                }

                /// <summary>
                /// Code 4716, pointed to the PacificOcean class.
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.PacificOcean.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem CantonAstro1966
                {
                    get
                    {
                        return CreateLightWeightInstance(4716);
                    }
                }

                /// <summary>
                /// Code 4672, pointed to the PacificOcean class.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.PacificOcean.")]
                public static CoordinateSystem ChathamIslandAstro1971
                {
                    get
                    {
                        return CreateLightWeightInstance(4672);
                    }
                }

                /// <summary>
                /// Code 4632, pointed to the IndianOcean class.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.IndianOcean.")]
                public static CoordinateSystem Combani1950
                {
                    get
                    {
                        return CreateLightWeightInstance(4632);
                    }
                }

                /// <summary>
                /// Code 4623; this entry's message names the SouthAmerica class.
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.SouthAmerica.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem CSG1967
                {
                    get
                    {
                        return CreateLightWeightInstance(4623);
                    }
                }

                /// <summary>
                /// Code 4602, pointed to the Caribbean class.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.Caribbean.")]
                public static CoordinateSystem Dominica1945
                {
                    get
                    {
                        return CreateLightWeightInstance(4602);
                    }
                }

                /// <summary>
                /// Five-digit code 37218, pointed to the PacificOcean class.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.PacificOcean.")]
                public static CoordinateSystem DOS1968
                {
                    get
                    {
                        return CreateLightWeightInstance(37218);
                    }
                }

                /// <summary>
                /// Code 4719, pointed to the PacificOcean class.
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.PacificOcean.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem EasterIsland1967
                {
                    get
                    {
                        return CreateLightWeightInstance(4719);
                    }
                }

                /// <summary>
                /// Code 4688, pointed to the PacificOcean class.
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.PacificOcean.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem FatuIva1972
                {
                    get
                    {
                        return CreateLightWeightInstance(4688);
                    }
                }

                /// <summary>
                /// Fiji1956 and Fiji1986 use different codes, 4721 and 4720, so they are separate
                /// systems rather than aliases.
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.PacificOcean.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem Fiji1956
                {
                    get
                    {
                        return CreateLightWeightInstance(4721);
                    }
                }

                /// <summary>
                /// Code 4720.
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.PacificOcean.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem Fiji1986
                {
                    get
                    {
                        return CreateLightWeightInstance(4720);
                    }
                }

                /// <summary>
                /// Code 4625; FortMarigot (4621) and FortThomas1955 (37240) below are distinct
                /// codes.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.Caribbean.")]
                public static CoordinateSystem FortDesaix
                {
                    get
                    {
                        return CreateLightWeightInstance(4625);
                    }
                }

                /// <summary>
                /// Code 4621.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.Caribbean.")]
                public static CoordinateSystem FortMarigot
                {
                    get
                    {
                        return CreateLightWeightInstance(4621);
                    }
                }

                /// <summary>
                /// Code 37240.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.Caribbean.")]
                public static CoordinateSystem FortThomas1955
                {
                    get
                    {
                        return CreateLightWeightInstance(37240);
                    }
                }

                /// <summary>
                /// Code 4684, pointed to the IndianOcean class.
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.IndianOcean.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem Gan1970
                {
                    get
                    {
                        return CreateLightWeightInstance(4684);
                    }
                }

                /// <summary>
                /// Code 37241, pointed to the AtlanticOcean class.
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.AtlanticOcean.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem GraciosaBaseSW1948
                {
                    get
                    {
                        return CreateLightWeightInstance(37241);
                    }
                }

                /// <summary>
                /// Code 4646, pointed to the IndianOcean class.
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.IndianOcean.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem GrandComoros
                {
                    get
                    {
                        return CreateLightWeightInstance(4646);
                    }
                }

                /// <summary>
                /// Code 4603, pointed to the Caribbean class.
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.Caribbean.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem Grenada1953
                {
                    get
                    {
                        return CreateLightWeightInstance(4603);
                    }
                }

                /// <summary>
                /// Same code, 4675, as NorthAmerica.Guam1963, the class its message names.
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.NorthAmerica.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem Guam1963
                {
                    get
                    {
                        return CreateLightWeightInstance(4675);
                    }
                }

                /// <summary>
                /// Code 37221, pointed to the PacificOcean class.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.PacificOcean.")]
                public static CoordinateSystem GUX1Astro
                {
                    get
                    {
                        return CreateLightWeightInstance(37221);
                    }
                }

                /// <summary>
                /// Code 4658; this entry's message names the Europe class.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.Europe.")]
                public static CoordinateSystem Hjorsey1955
                {
                    get
                    {
                        return CreateLightWeightInstance(4658);
                    }
                }

                /// <summary>
                /// The four IGN properties that follow use four different codes (4641, 4633, 4689,
                /// 4662), plus 4630 for IGN72NukuHiva.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.PacificOcean.")]
                public static CoordinateSystem IGN53Mare
                {
                    get
                    {
                        return CreateLightWeightInstance(4641);
                    }
                }

                /// <summary>
                /// Code 4633.
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.PacificOcean.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem IGN56Lifou
                {
                    get
                    {
                        return CreateLightWeightInstance(4633);
                    }
                }

                /// <summary>
                /// Code 4689.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.PacificOcean.")]
                public static CoordinateSystem IGN63HivaOa
                {
                    get
                    {
                        return CreateLightWeightInstance(4689);
                    }
                }

                /// <summary>
                /// Code 4662.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.PacificOcean.")]
                public static CoordinateSystem IGN72GrandeTerre
                {
                    get
                    {
                        return CreateLightWeightInstance(4662);
                    }
                }

                /// <summary>
                /// Code 4630.
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.PacificOcean.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem IGN72NukuHiva
                {
                    get
                    {
                        return CreateLightWeightInstance(4630);
                    }
                }

                /// <summary>
                /// Code 4722, pointed to the AtlanticOcean class, while ISTS073Astro1969 below uses
                /// 4724 and points to IndianOcean.
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.AtlanticOcean.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem ISTS061Astro1968
                {
                    get
                    {
                        return CreateLightWeightInstance(4722);
                    }
                }

                /// <summary>
                /// Code 4724.
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.IndianOcean.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem ISTS073Astro1969
                {
                    get
                    {
                        return CreateLightWeightInstance(4724);
                    }
                }

                /// <summary>
                /// Same code, 4241, as NorthAmerica.Jamaica1875, with an identical Obsolete
                /// message.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.Caribbean.")]
                public static CoordinateSystem Jamaica1875
                {
                    get
                    {
                        return CreateLightWeightInstance(4241);
                    }
                }

                /// <summary>
                /// Same code, 4242, as NorthAmerica.Jamaica1969.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.Caribbean.")]
                public static CoordinateSystem Jamaica1969
                {
                    get
                    {
                        return CreateLightWeightInstance(4242);
                    }
                }

                /// <summary>
                /// Code 4725, pointed to the PacificOcean class.
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.PacificOcean.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem JohnstonIsland1961
                {
                    get
                    {
                        return CreateLightWeightInstance(4725);
                    }
                }

                /// <summary>
                /// Alias of KerguelenIsland1949 just below: both pass 4698. Its message names a
                /// full replacement path rather than only a class, so callers should switch to that
                /// fully qualified property.
                /// </summary>
                [Obsolete("Use CoordinateSystem.GeographicCoordinateSystems.IndianOcean.KerguelenIsland1949 instead.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem K01949
                {
                    get
                    {
                        return CreateLightWeightInstance(4698);
                    }
                }

                /// <summary>
                /// Code 4698, shared with K01949; its own message moves it on to the IndianOcean
                /// class.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.IndianOcean.")]
                public static CoordinateSystem KerguelenIsland1949
                {
                    get
                    {
                        return CreateLightWeightInstance(4698);
                    }
                }

                /// <summary>
                /// Code 4735, pointed to the PacificOcean class.
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.PacificOcean.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem KusaieAstro1951
                {
                    get
                    {
                        return CreateLightWeightInstance(4735);
                    }
                }

                /// <summary>
                /// Last Oceans entry, code 37243, pointed to the Caribbean class.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.Caribbean.")]
                public static CoordinateSystem LC5Astro1961
                {
                    get
                    {
                        return CreateLightWeightInstance(37243);
                    }
                }
            }
        }
    }
}
