using ESRI.ArcGISExplorer.Internal;
using System;

namespace ESRI.ArcGISExplorer.Geometry
{
    public sealed partial class CoordinateSystem
    {
        /// <summary>
        /// A set of predefined coordinate systems.
        ///
        /// </summary>
        /// <since>2.0</since>
        public static partial class ProjectedCoordinateSystems
        {
            /// <summary>
            /// A set of predefined coordinate systems.
            ///
            /// </summary>
            /// <remarks>These predefined coordinate systems provide accurate positions in a localized area using a national grid.
            /// </remarks>
            /// <since>2.0</since>
            public static partial class NationalGrids
            {
                /// <summary>
                /// A pre-defined CoordinateSystem.
                /// A Transverse Mercator coordinate system for Costa Rica based on the WGS 1984 datum.
                ///
                /// </summary>
                /// <since>2.0</since>
                [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                [System.Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.NorthAmerica.")]
                public static CoordinateSystem WGS1984CostaRicaTM90
                {
                    // The factory is called on every read, and nothing here caches the result.
                    // Compare results by their value, not by reference.
                    get
                    {
                        // This reads the same code as the Costa Rica entry in the NorthAmerica
                        // group. Keep this hidden, obsolete alias returning that same code, or
                        // callers compiled against it will get a different system.
                        var cs = CreateLightWeightInstance(102223);
                        return cs;
                    }
                }

                /// <summary>
                /// A pre-defined CoordinateSystem.
                /// </summary>
                /// <since>2.0</since>
                [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                [System.Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Africa.")]
                public static CoordinateSystem SudAlgerieAncienneDegree
                {
                    get
                    {
                        // This code also appears in Africa.SudAlgerieAncienneDegree. The two must
                        // stay equal, because the Obsolete message promises the entry only moved.
                        var cs = CreateLightWeightInstance(102492);
                        return cs;
                    }
                }

                /// <summary>
                /// A pre-defined CoordinateSystem.
                /// </summary>
                /// <since>2.0</since>
                [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                [System.Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Africa.")]
                public static CoordinateSystem SudAlgerieDegrees
                {
                    get
                    {
                        // This code also appears in Africa.SudAlgerieDegrees. Change both or
                        // neither.
                        var cs = CreateLightWeightInstance(102592);
                        return cs;
                    }
                }

                /// <summary>
                /// A pre-defined CoordinateSystem.
                /// </summary>
                /// <since>2.0</since>
                [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                [System.Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Africa.")]
                public static CoordinateSystem SudMarocDegrees
                {
                    get
                    {
                        // This code also appears in Africa.SudMarocDegrees. Change both or
                        // neither.
                        var cs = CreateLightWeightInstance(102192);
                        return cs;
                    }
                }

                /// <summary>
                /// A pre-defined CoordinateSystem.
                /// </summary>
                /// <since>2.0</since>
                [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                [System.Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.MalaysiaSingapore.")]
                public static CoordinateSystem SVY21SingaporeTM
                {
                    get
                    {
                        // This must match the SVY21 entry in the MalaysiaSingapore group that the
                        // Obsolete message points to.
                        var cs = CreateLightWeightInstance(3414);
                        return cs;
                    }
                }

                /// <summary>
                /// A pre-defined CoordinateSystem.
                /// A territorial, local coordinate system based on the Swedish national grid.
                ///
                /// </summary>
                /// <since>2.0</since>
                [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                [System.Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Europe.")]
                public static CoordinateSystem SwedishNationalGrid
                {
                    get
                    {
                        // This must match the Swedish grid entry in the Europe group that the
                        // Obsolete message points to.
                        var cs = CreateLightWeightInstance(30800);
                        return cs;
                    }
                }

                /// <summary>
                /// A pre-defined CoordinateSystem.
                /// A national grid system used for mapping in Ireland.  Units in meters.
                /// </summary>
                /// <remarks>A national grid system used for mapping in Ireland.  Also known as Transverse Mercator 1975 Irish Grid. Units in Meters.
                /// </remarks>
                /// <since>2.0</since>
                [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                [System.Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Europe.")]
                public static CoordinateSystem TM75IrishGrid
                {
                    get
                    {
                        // This must match the Irish Grid entry in the Europe group named by the
                        // Obsolete message.
                        var cs = CreateLightWeightInstance(29903);
                        return cs;
                    }
                }

                /// <summary>
                /// A pre-defined CoordinateSystem.
                /// A projected coordinate system used in Trinidad and Tobago.
                /// </summary>
                /// <since>2.0</since>
                [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.SouthAmerica.Trinidad1903TrinidadGridLinksClarke instead.")]
                public static CoordinateSystem Trinidad1903TrinidadGrid
                {
                    get
                    {
                        // Unlike the other hidden entries, the Obsolete message names a
                        // differently titled replacement, Trinidad1903TrinidadGridLinksClarke.
                        // Whether the code matches that entry can only be checked there.
                        var cs = CreateLightWeightInstance(30200);
                        return cs;
                    }
                }

                /// <summary>
                /// A pre-defined CoordinateSystem.
                /// A projected coordinate system in Clarke's feet used in Trinidad and Tobago.
                /// </summary>
                /// <since>2.0</since>
                [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.SouthAmerica.Trinidad1903TrinidadGridClarkeFeet instead.")]
                [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                public static CoordinateSystem Trinidad1903TrinidadGridFeetClarke
                {
                    get
                    {
                        // The replacement named in the Obsolete message has a different property
                        // name, Trinidad1903TrinidadGridClarkeFeet. Keep the two codes equal if
                        // the replacement is meant as a rename only.
                        var cs = CreateLightWeightInstance(2314);
                        return cs;
                    }
                }

                /// <summary>
                /// A pre-defined CoordinateSystem.
                /// A coordinate system, zone for the Taiwan area in units of meters.
                ///
                /// </summary>
                /// <remarks>Units are meters. This coordinate system is based upon the 1967 Geodetic Datum defined for the Peng_Hu islands.
                /// </remarks>
                /// <since>2.0</since>
                [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                [System.Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Asia.")]
                public static CoordinateSystem TWD1967TMPenghu
                {
                    get
                    {
                        // The Penghu and Taiwan variants do not follow name order. TWD1967 Taiwan
                        // is 102441 and Penghu is 102442, while TWD1997 Taiwan is 102443 and
                        // Penghu is 102444. Check each code against its own name rather than
                        // inferring it from a neighbour.
                        var cs = CreateLightWeightInstance(102442);
                        return cs;
                    }
                }

                /// <summary>
                /// A pre-defined CoordinateSystem.
                /// A coordinate system, zone for the Taiwan area in units of meters.
                ///
                /// </summary>
                /// <remarks>Units are meters. This coordinate system is based upon the 1967 Geodetic Datum defined for Taiwan.
                /// </remarks>
                /// <since>2.0</since>
                [System.Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Asia.")]
                [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                public static CoordinateSystem TWD1967TMTaiwan
                {
                    get
                    {
                        // This is the TWD1967 Taiwan entry. It is one below the Penghu code above,
                        // even though it is listed after it.
                        var cs = CreateLightWeightInstance(102441);
                        return cs;
                    }
                }

                /// <summary>
                /// A pre-defined CoordinateSystem.
                /// A coordinate system, based upon the 1997 Taiwan Datum, for the Taiwan area in units of meters.
                /// </summary>
                /// <remarks>Units are meters. This coordinate system is based upon the 1997 Geodetic Datum defined for the Peng_Hu islands.
                /// </remarks>
                /// <since>2.0</since>
                [System.Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Asia.")]
                [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                public static CoordinateSystem TWD1997TMPenghu
                {
                    get
                    {
                        // This is TWD1997 Penghu. It is one above the Taiwan code that follows.
                        var cs = CreateLightWeightInstance(102444);
                        return cs;
                    }
                }

                /// <summary>
                /// A pre-defined CoordinateSystem.
                /// A coordinate system, based upon the 1997 Taiwan Datum, for the Taiwan area in units of meters.
                ///
                /// </summary>
                /// <remarks>Units are meters. This coordinate system is based upon the 1997 Geodetic Datum defined for the Taiwan.
                /// </remarks>
                /// <since>2.0</since>
                [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                [System.Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Asia.")]
                public static CoordinateSystem TWD1997TMTaiwan
                {
                    get
                    {
                        // This must match the TWD1997TMTaiwan entry in the Asia group.
                        var cs = CreateLightWeightInstance(102443);
                        return cs;
                    }
                }

                /// <summary>
                /// A pre-defined CoordinateSystem.
                /// </summary>
                /// <since>2.0</since>
                [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                [System.Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Europe.")]
                public static CoordinateSystem UWPP1992
                {
                    get
                    {
                        // The UWPP entries form one consecutive run. 1992 is 102194, and the 2000
                        // zones pas5 to pas8 are 102195 to 102198, so zone n of 2000 is 102190 +
                        // n.
                        var cs = CreateLightWeightInstance(102194);
                        return cs;
                    }
                }

                /// <summary>
                /// A pre-defined CoordinateSystem.
                /// </summary>
                /// <since>2.0</since>
                [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                [System.Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Europe.")]
                public static CoordinateSystem UWPP2000pas5
                {
                    get
                    {
                        // This is zone 5, so 102190 + 5 = 102195.
                        var cs = CreateLightWeightInstance(102195);
                        return cs;
                    }
                }

                /// <summary>
                /// A pre-defined CoordinateSystem.
                /// </summary>
                /// <since>2.0</since>
                [System.Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Europe.")]
                [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                public static CoordinateSystem UWPP2000pas6
                {
                    get
                    {
                        // This is zone 6, so 102190 + 6 = 102196.
                        var cs = CreateLightWeightInstance(102196);
                        return cs;
                    }
                }

                /// <summary>
                /// A pre-defined CoordinateSystem.
                /// </summary>
                /// <since>2.0</since>
                [System.Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Europe.")]
                [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                public static CoordinateSystem UWPP2000pas7
                {
                    get
                    {
                        // This is zone 7, so 102190 + 7 = 102197.
                        var cs = CreateLightWeightInstance(102197);
                        return cs;
                    }
                }

                /// <summary>
                /// A pre-defined CoordinateSystem.
                /// </summary>
                /// <since>2.0</since>
                [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                [System.Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Europe.")]
                public static CoordinateSystem UWPP2000pas8
                {
                    get
                    {
                        // This is zone 8, so 102190 + 8 = 102198.
                        var cs = CreateLightWeightInstance(102198);
                        return cs;
                    }
                }

                /// <summary>
                /// A pre-defined CoordinateSystem.
                /// A Lambert Conformal Conic coordinate system for the South China Sea based on the WGS 1972 BE datum.
                ///
                /// </summary>
                /// <since>2.0</since>
                [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                [System.Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Asia.")]
                public static CoordinateSystem WGS1972BESouthChinaSeaLambert
                {
                    get
                    {
                        // This must match the South China Sea entry in the Asia group named by the
                        // Obsolete message.
                        var cs = CreateLightWeightInstance(3415);
                        return cs;
                    }
                }

                /// <summary>
                /// A pre-defined CoordinateSystem.
                /// A Transverse Mercator coordinate system based on the WGS 1972 BE datum.
                ///
                /// </summary>
                /// <remarks>The central meridian is 106 degrees East.
                /// </remarks>
                /// <since>2.0</since>
                [System.Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Asia.")]
                [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                public static CoordinateSystem WGS1972TM106NE
                {
                    get
                    {
                        // This must match the WGS1972TM106NE entry in the Asia group.
                        var cs = CreateLightWeightInstance(2094);
                        return cs;
                    }
                }

                /// <summary>
                /// A pre-defined CoordinateSystem.
                /// A national grid system for South Georgia, including the island and islets. Units are in meters.
                ///
                /// </summary>
                /// <remarks>Uses a Lambert Conformal Conic projection with a double standard parallel. The island and islets lie within the governance of the United Kingdom.
                /// </remarks>
                /// <since>2.0</since>
                [System.Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Oceans.")]
                [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                public static CoordinateSystem WGS1984SouthGeorgiaLambert
                {
                    get
                    {
                        // This must match the South Georgia entry in the Oceans group.
                        var cs = CreateLightWeightInstance(3762);
                        return cs;
                    }
                }

                /// <summary>
                /// A pre-defined CoordinateSystem.
                /// A Transverse Mercator coordinate system based on the WGS 1984 datum. Units are in meters.
                /// </summary>
                /// <remarks>The central meridian is at 36 degrees East.
                /// </remarks>
                /// <since>2.0</since>
                [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                [System.Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Africa.")]
                public static CoordinateSystem WGS1984TM36SE
                {
                    get
                    {
                        // This also appears in Africa.WGS1984TM36SE. Change both or neither.
                        var cs = CreateLightWeightInstance(32766);
                        return cs;
                    }
                }

                /// <summary>
                /// A pre-defined CoordinateSystem.
                /// A Suriname old national grid.  Units are in meters.
                /// </summary>
                /// <remarks>The datum transformations for this system are only applicable within Suriname.
                /// </remarks>
                /// <since>2.0</since>
                [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                [System.Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.SouthAmerica.")]
                public static CoordinateSystem ZanderijSurinameOldTM
                {
                    get
                    {
                        // The Zanderij entries in the SouthAmerica group must carry the same
                        // codes. Old TM is 31170 and TM is 31171.
                        var cs = CreateLightWeightInstance(31170);
                        return cs;
                    }
                }

                /// <summary>
                /// A pre-defined CoordinateSystem.
                /// A Suriname national grid based on the Zanderij datum. Units are in meters.
                /// </summary>
                /// <remarks>This coordinate system uses a Transverse Mercator projection.
            /// The datum transformations for this system are only applicable within Suriname.
                /// </remarks>
                /// <since>2.0</since>
                [System.Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.SouthAmerica.")]
                [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                public static CoordinateSystem ZanderijSurinameTM
                {
                    get
                    {
                        // This is one above ZanderijSurinameOldTM. The two Suriname TM variants
                        // differ only by this code.
                        var cs = CreateLightWeightInstance(31171);
                        return cs;
                    }
                }

                /// <summary>
                /// A pre-defined CoordinateSystem.
                /// A national grid for Suriname.
                /// </summary>
                /// <remarks>This coordinate system uses the Transverse Mercator projection. Coordinates are in meters. The origin is the intersection of the 54 degree West meridian and the Equator.
                /// </remarks>
                /// <since>2.0</since>
                [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                [System.Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.SouthAmerica.")]
                public static CoordinateSystem ZanderijTM54NW
                {
                    get
                    {
                        // This must match ZanderijTM54NW in the SouthAmerica group.
                        var cs = CreateLightWeightInstance(31154);
                        return cs;
                    }
                }

                /// <summary>
                /// This is the current home of the African grids. The hidden top-level aliases
                /// above that point here must keep returning the same codes as the entries in this
                /// class.
                /// </summary>
                public static class Africa
                {
                    /// <summary>
                    /// A pre-defined CoordinateSystem.
                    /// A projected coordinate system used in Ivory Coast/Cote d'Ivoire.
                    /// </summary>
                    /// <remarks>This grid system is based upon the 1987 Abidjan datum. The central meridian is 5 degrees West, the latitude of origin is 0 degrees North. Units are meters.
                    /// </remarks>
                    /// <since>2.0</since>
                    public static CoordinateSystem Abidjan1987TM5NW
                    {
                        get
                        {
                            // This is one above Locodjo1965TM5NW (2164). The two Ivory Coast grids
                            // share a meridian and origin and differ by datum only.
                            var cs = CreateLightWeightInstance(2165);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// A pre-defined CoordinateSystem.
                    /// A projected coordinate system used in Ghana.
                    /// </summary>
                    /// <since>2.0</since>
                    public static CoordinateSystem AccraGhanaGrid
                    {
                        get
                        {
                            // AccraGhanaGrid and AccraTM1NW are consecutive codes, 2136 and 2137.
                            // Do not swap them when reordering.
                            var cs = CreateLightWeightInstance(2136);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// A pre-defined CoordinateSystem.
                    /// A projected coordinate system used in Ghana.
                    /// </summary>
                    /// <remarks>A Transverse Mercator Projection with a central meridian at 1 degree West. Units are in meters.
                    /// </remarks>
                    /// <since>2.0</since>
                    public static CoordinateSystem AccraTM1NW
                    {
                        get
                        {
                            var cs = CreateLightWeightInstance(2137);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// A pre-defined CoordinateSystem.
                    /// </summary>
                    /// <since>2.0</since>
                    public static CoordinateSystem BeduaramTM13NE
                    {
                        get
                        {
                            var cs = CreateLightWeightInstance(2931);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// A pre-defined CoordinateSystem.
                    /// </summary>
                    /// <since>2.0</since>
                    public static CoordinateSystem CamacupaTM1130SE
                    {
                        get
                        {
                            // The two Camacupa zones are consecutive, 22091 and 22092, in the same
                            // order as their names.
                            var cs = CreateLightWeightInstance(22091);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// A pre-defined CoordinateSystem.
                    /// </summary>
                    /// <since>2.0</since>
                    public static CoordinateSystem CamacupaTM12SE
                    {
                        get
                        {
                            var cs = CreateLightWeightInstance(22092);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// A pre-defined CoordinateSystem.
                    /// </summary>
                    /// <since>2.0</since>
                    public static CoordinateSystem CarthageTM11NE
                    {
                        get
                        {
                            var cs = CreateLightWeightInstance(2088);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// A pre-defined CoordinateSystem.
                    /// </summary>
                    /// <since>2.0</since>
                    public static CoordinateSystem Douala1948AOFWest
                    {
                        get
                        {
                            var cs = CreateLightWeightInstance(3119);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// A pre-defined CoordinateSystem.
                    /// </summary>
                    /// <since>2.0</since>
                    public static CoordinateSystem EgyptBlueBelt
                    {
                        get
                        {
                            // The Egypt belts are not in name order. Blue is 22991, Red is 22992,
                            // Purple is 22993 and Extended Purple is 22994. Check each against
                            // this table rather than sorting.
                            var cs = CreateLightWeightInstance(22991);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// A pre-defined CoordinateSystem.
                    /// </summary>
                    /// <since>2.0</since>
                    public static CoordinateSystem EgyptExtendedPurpleBelt
                    {
                        get
                        {
                            // Extended Purple is 22994, the last of the belt run, even though it
                            // is listed before Purple.
                            var cs = CreateLightWeightInstance(22994);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// A pre-defined CoordinateSystem.
                    /// </summary>
                    /// <since>2.0</since>
                    public static CoordinateSystem EgyptGulfofSuezS650TLRedBelt
                    {
                        get
                        {
                            var cs = CreateLightWeightInstance(3355);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// A pre-defined CoordinateSystem.
                    /// </summary>
                    /// <since>2.0</since>
                    public static CoordinateSystem EgyptPurpleBelt
                    {
                        get
                        {
                            // Purple is 22993, one below Extended Purple.
                            var cs = CreateLightWeightInstance(22993);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// A pre-defined CoordinateSystem.
                    /// </summary>
                    /// <since>2.0</since>
                    public static CoordinateSystem EgyptRedBelt
                    {
                        get
                        {
                            // Red is 22992, between Blue and Purple.
                            var cs = CreateLightWeightInstance(22992);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// A pre-defined CoordinateSystem.
                    /// </summary>
                    /// <since>2.0</since>
                    public static CoordinateSystem GhanaMetreGrid
                    {
                        get
                        {
                            var cs = CreateLightWeightInstance(25000);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// A pre-defined CoordinateSystem.
                    /// </summary>
                    /// <since>2.0</since>
                    public static CoordinateSystem IGC1962CongoTMZone12
                    {
                        get
                        {
                            // The IGC1962 Congo zones step by 2 in name but by 1 in code. Zone z
                            // maps to 3318 + (z - 12) / 2. For example, zone 20 gives 3318 + 4 =
                            // 3322, and zone 30 gives 3327.
                            var cs = CreateLightWeightInstance(3318);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// A pre-defined CoordinateSystem.
                    /// </summary>
                    /// <since>2.0</since>
                    public static CoordinateSystem IGC1962CongoTMZone14
                    {
                        get
                        {
                            var cs = CreateLightWeightInstance(3319);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// A pre-defined CoordinateSystem.
                    /// </summary>
                    /// <since>2.0</since>
                    public static CoordinateSystem IGC1962CongoTMZone16
                    {
                        get
                        {
                            var cs = CreateLightWeightInstance(3320);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// A pre-defined CoordinateSystem.
                    /// </summary>
                    /// <since>2.0</since>
                    public static CoordinateSystem IGC1962CongoTMZone18
                    {
                        get
                        {
                            var cs = CreateLightWeightInstance(3321);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// A pre-defined CoordinateSystem.
                    /// </summary>
                    /// <since>2.0</since>
                    public static CoordinateSystem IGC1962CongoTMZone20
                    {
                        get
                        {
                            // Zone 20 gives 3318 + (20 - 12) / 2 = 3322.
                            var cs = CreateLightWeightInstance(3322);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// A pre-defined CoordinateSystem.
                    /// </summary>
                    /// <since>2.0</since>
                    public static CoordinateSystem IGC1962CongoTMZone22
                    {
                        get
                        {
                            var cs = CreateLightWeightInstance(3323);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// A pre-defined CoordinateSystem.
                    /// </summary>
                    /// <since>2.0</since>
                    public static CoordinateSystem IGC1962CongoTMZone24
                    {
                        get
                        {
                            var cs = CreateLightWeightInstance(3324);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// A pre-defined CoordinateSystem.
                    /// </summary>
                    /// <since>2.0</since>
                    public static CoordinateSystem IGC1962CongoTMZone26
                    {
                        get
                        {
                            var cs = CreateLightWeightInstance(3325);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// A pre-defined CoordinateSystem.
                    /// </summary>
                    /// <since>2.0</since>
                    public static CoordinateSystem IGC1962CongoTMZone28
                    {
                        get
                        {
                            var cs = CreateLightWeightInstance(3326);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// A pre-defined CoordinateSystem.
                    /// </summary>
                    /// <since>2.0</since>
                    public static CoordinateSystem IGC1962CongoTMZone30
                    {
                        get
                        {
                            // Zone 30 is the last of the run, giving 3318 + 9 = 3327.
                            var cs = CreateLightWeightInstance(3327);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// A pre-defined CoordinateSystem.
                    /// </summary>
                    /// <since>2.0</since>
                    public static CoordinateSystem IGCB1955CongoTMZone12
                    {
                        get
                        {
                            // The IGCB1955 zones use the same formula with base 3339, covering
                            // zones 12, 14 and 16 only. Zone 16 gives 3341.
                            var cs = CreateLightWeightInstance(3339);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// A pre-defined CoordinateSystem.
                    /// </summary>
                    /// <since>2.0</since>
                    public static CoordinateSystem IGCB1955CongoTMZone14
                    {
                        get
                        {
                            var cs = CreateLightWeightInstance(3340);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// A pre-defined CoordinateSystem.
                    /// </summary>
                    /// <since>2.0</since>
                    public static CoordinateSystem IGCB1955CongoTMZone16
                    {
                        get
                        {
                            var cs = CreateLightWeightInstance(3341);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// A pre-defined CoordinateSystem.
                    /// </summary>
                    /// <since>2.0</since>
                    public static CoordinateSystem Kasai1953CongoTMZone22
                    {
                        get
                        {
                            // The Kasai1953 zones 22 and 24 are 3316 and 3317, just below the
                            // IGC1962 run.
                            var cs = CreateLightWeightInstance(3316);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// A pre-defined CoordinateSystem.
                    /// </summary>
                    /// <since>2.0</since>
                    public static CoordinateSystem Kasai1953CongoTMZone24
                    {
                        get
                        {
                            var cs = CreateLightWeightInstance(3317);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// A pre-defined CoordinateSystem.
                    /// </summary>
                    /// <since>2.0</since>
                    public static CoordinateSystem Katanga1955KatangaGaussA
                    {
                        get
                        {
                            // Katanga Gauss zones A to D are consecutive, 3986 to 3989. The
                            // Lambert and TM variants below use unrelated codes.
                            var cs = CreateLightWeightInstance(3986);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// A pre-defined CoordinateSystem.
                    /// </summary>
                    /// <since>2.0</since>
                    public static CoordinateSystem Katanga1955KatangaGaussB
                    {
                        get
                        {
                            var cs = CreateLightWeightInstance(3987);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// A pre-defined CoordinateSystem.
                    /// </summary>
                    /// <since>2.0</since>
                    public static CoordinateSystem Katanga1955KatangaGaussC
                    {
                        get
                        {
                            var cs = CreateLightWeightInstance(3988);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// A pre-defined CoordinateSystem.
                    /// </summary>
                    /// <since>2.0</since>
                    public static CoordinateSystem Katanga1955KatangaGaussD
                    {
                        get
                        {
                            var cs = CreateLightWeightInstance(3989);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// A pre-defined CoordinateSystem.
                    /// </summary>
                    /// <since>2.0</since>
                    public static CoordinateSystem Katanga1955KatangaLambert
                    {
                        get
                        {
                            var cs = CreateLightWeightInstance(102762);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// A pre-defined CoordinateSystem.
                    /// </summary>
                    /// <since>2.0</since>
                    public static CoordinateSystem Katanga1955KatangaTM
                    {
                        get
                        {
                            var cs = CreateLightWeightInstance(3315);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// A pre-defined CoordinateSystem.
                    /// A projected coordinate system used in Ivory Coast/Cote d'Ivoire.
                    /// </summary>
                    /// <remarks>This grid system is based upon the Locodjo 1965 datum. The central meridian is 5 degrees West, the latitude of origin is 0 degrees North. Units are meters.
                    /// </remarks>
                    /// <since>2.0</since>
                    public static CoordinateSystem Locodjo1965TM5NW
                    {
                        get
                        {
                            var cs = CreateLightWeightInstance(2164);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// A pre-defined CoordinateSystem.
                    /// A projected coordinate system used in Morocco.
                    /// </summary>
                    /// <remarks>Units are in meters.
                    /// </remarks>
                    /// <since>2.0</since>
                    public static CoordinateSystem MerchichSaharaNord
                    {
                        get
                        {
                            // Nord and Sud Sahara are 26194 and 26195. This sits above the Maroc
                            // run, where Nord is 26191, Sud is 26192 and Sahara is 26193.
                            var cs = CreateLightWeightInstance(26194);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// A pre-defined CoordinateSystem.
                    /// A projected coordinate system used in Morocco.
                    /// </summary>
                    /// <remarks>Units are in meters.
                    /// </remarks>
                    /// <since>2.0</since>
                    public static CoordinateSystem MerchichSaharaSud
                    {
                        get
                        {
                            var cs = CreateLightWeightInstance(26195);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// A pre-defined CoordinateSystem.
                    /// The East belt of the Nigeria coordinate system. Units are meters.
                    /// </summary>
                    /// <remarks>The central meridian is 12 degrees 30 minutes East.
                    /// </remarks>
                    /// <since>2.0</since>
                    public static CoordinateSystem NigeriaEastBelt
                    {
                        get
                        {
                            // The Nigeria belts are numbered west to east. West is 26391, Mid is
                            // 26392 and East is 26393, with central meridians at 4°30', 8°30' and
                            // 12°30' East, 4 degrees apart.
                            var cs = CreateLightWeightInstance(26393);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// A pre-defined CoordinateSystem.
                    /// The Mid belt of the Nigeria coordinate system. Units are meters.
                    /// </summary>
                    /// <remarks>The central meridian is 8 degrees 30 minutes East.
                    /// </remarks>
                    /// <since>2.0</since>
                    public static CoordinateSystem NigeriaMidBelt
                    {
                        get
                        {
                            // Mid belt is 26392, centred 4 degrees east of the West belt.
                            var cs = CreateLightWeightInstance(26392);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// A pre-defined CoordinateSystem.
                    /// The West belt of the Nigeria coordinate system. Units are meters.
                    /// </summary>
                    /// <remarks>The central meridian is 4 degrees 30 minutes East.
                    /// </remarks>
                    /// <since>2.0</since>
                    public static CoordinateSystem NigeriaWestBelt
                    {
                        get
                        {
                            // West belt is 26391, the first of the three.
                            var cs = CreateLightWeightInstance(26391);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// A pre-defined CoordinateSystem.
                    /// </summary>
                    /// <since>2.0</since>
                    public static CoordinateSystem NordAlgerie
                    {
                        get
                        {
                            // In the Algeria entries, the 305xx codes pair with the 1025xx degree
                            // variants (Nord 30591 and 102591, Sud 30592 and 102592). The 304xx
                            // "ancienne" codes pair with 1024xx (Nord 30491 and 102491, Sud 30492
                            // and 102492).
                            var cs = CreateLightWeightInstance(30591);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// A pre-defined CoordinateSystem.
                    /// </summary>
                    /// <since>2.0</since>
                    public static CoordinateSystem NordAlgerieancienne
                    {
                        get
                        {
                            var cs = CreateLightWeightInstance(30491);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// A pre-defined CoordinateSystem.
                    /// </summary>
                    /// <since>2.0</since>
                    public static CoordinateSystem NordAlgerieAncienneDegrees
                    {
                        get
                        {
                            // This is the degree twin of NordAlgerieancienne (30491).
                            var cs = CreateLightWeightInstance(102491);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// A pre-defined CoordinateSystem.
                    /// A coordinate system, Nord Algerie 1952, for Algeria with parameters in degrees.
                    /// </summary>
                    /// <remarks>The longitudes are referenced to the Greenwich Meridian.
                    /// </remarks>
                    /// <since>2.0</since>
                    public static CoordinateSystem NordAlgerieDegrees
                    {
                        get
                        {
                            // This is the degree twin of NordAlgerie (30591).
                            var cs = CreateLightWeightInstance(102591);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// A pre-defined CoordinateSystem.
                    /// </summary>
                    /// <since>2.0</since>
                    public static CoordinateSystem NordMaroc
                    {
                        get
                        {
                            var cs = CreateLightWeightInstance(26191);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// A pre-defined CoordinateSystem.
                    /// A coordinate system, Nord Maroc degrees for Morocco with parameters in degrees.
                    /// </summary>
                    /// <remarks>The longitudes are referenced to the Greenwich Meridian.
                    /// </remarks>
                    /// <since>2.0</since>
                    public static CoordinateSystem NordMarocDegrees
                    {
                        get
                        {
                            // This is the degree twin of NordMaroc (26191). Sud and Sahara follow
                            // as 102192 and 102193.
                            var cs = CreateLightWeightInstance(102191);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// A pre-defined CoordinateSystem.
                    /// </summary>
                    /// <since>2.0</since>
                    public static CoordinateSystem NordSahara1959VoirolUnifieNord
                    {
                        get
                        {
                            // Unifie Nord and Sud are consecutive, 30791 and 30792.
                            var cs = CreateLightWeightInstance(30791);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// A pre-defined CoordinateSystem.
                    /// A projected coordinate system used in northern Sahara.
                    /// </summary>
                    /// <remarks>This grid system is based upon the Nord Sahara 1959 datum. Units are meters.
                    /// </remarks>
                    /// <since>2.0</since>
                    public static CoordinateSystem NordSahara1959VoirolUnifieSud
                    {
                        get
                        {
                            var cs = CreateLightWeightInstance(30792);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// A pre-defined CoordinateSystem.
                    /// </summary>
                    /// <since>2.0</since>
                    public static CoordinateSystem NordTunisie
                    {
                        get
                        {
                            var cs = CreateLightWeightInstance(22391);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// A pre-defined CoordinateSystem.
                    /// </summary>
                    /// <since>2.0</since>
                    public static CoordinateSystem RGRDC2005CongoTMZone12
                    {
                        get
                        {
                            // The RGRDC2005 Congo zones run from 103201 to 103209 for zones 12 to
                            // 28. Zone z maps to 103201 + (z - 12) / 2, so zone 28 gives 103209.
                            var cs = CreateLightWeightInstance(103201);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// A pre-defined CoordinateSystem.
                    /// </summary>
                    /// <since>2.0</since>
                    public static CoordinateSystem RGRDC2005CongoTMZone14
                    {
                        get
                        {
                            var cs = CreateLightWeightInstance(103202);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// A pre-defined CoordinateSystem.
                    /// </summary>
                    /// <since>2.0</since>
                    public static CoordinateSystem RGRDC2005CongoTMZone16
                    {
                        get
                        {
                            var cs = CreateLightWeightInstance(103203);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// A pre-defined CoordinateSystem.
                    /// </summary>
                    /// <since>2.0</since>
                    public static CoordinateSystem RGRDC2005CongoTMZone18
                    {
                        get
                        {
                            var cs = CreateLightWeightInstance(103204);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// A pre-defined CoordinateSystem.
                    /// </summary>
                    /// <since>2.0</since>
                    public static CoordinateSystem RGRDC2005CongoTMZone20
                    {
                        get
                        {
                            var cs = CreateLightWeightInstance(103205);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// A pre-defined CoordinateSystem.
                    /// </summary>
                    /// <since>2.0</since>
                    public static CoordinateSystem RGRDC2005CongoTMZone22
                    {
                        get
                        {
                            var cs = CreateLightWeightInstance(103206);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// A pre-defined CoordinateSystem.
                    /// </summary>
                    /// <since>2.0</since>
                    public static CoordinateSystem RGRDC2005CongoTMZone24
                    {
                        get
                        {
                            var cs = CreateLightWeightInstance(103207);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// A pre-defined CoordinateSystem.
                    /// </summary>
                    /// <since>2.0</since>
                    public static CoordinateSystem RGRDC2005CongoTMZone26
                    {
                        get
                        {
                            var cs = CreateLightWeightInstance(103208);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// A pre-defined CoordinateSystem.
                    /// </summary>
                    /// <since>2.0</since>
                    public static CoordinateSystem RGRDC2005CongoTMZone28
                    {
                        get
                        {
                            // Zone 28 gives 103201 + 8 = 103209, the last in the run.
                            var cs = CreateLightWeightInstance(103209);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// A pre-defined CoordinateSystem.
                    /// </summary>
                    /// <since>2.0</since>
                    public static CoordinateSystem Sahara
                    {
                        get
                        {
                            var cs = CreateLightWeightInstance(26193);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// A pre-defined CoordinateSystem.
                    /// </summary>
                    /// <since>2.0</since>
                    public static CoordinateSystem SaharaDegrees
                    {
                        get
                        {
                            var cs = CreateLightWeightInstance(102193);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// A pre-defined CoordinateSystem.
                    /// </summary>
                    /// <since>2.0</since>
                    public static CoordinateSystem SierraLeone1924NewColonyGrid
                    {
                        get
                        {
                            var cs = CreateLightWeightInstance(2159);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// A pre-defined CoordinateSystem.
                    /// </summary>
                    /// <since>2.0</since>
                    public static CoordinateSystem SierraLeone1924NewWarOfficeGrid
                    {
                        get
                        {
                            var cs = CreateLightWeightInstance(2160);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// A pre-defined CoordinateSystem.
                    /// </summary>
                    /// <since>2.0</since>
                    public static CoordinateSystem SudAlgerie
                    {
                        get
                        {
                            var cs = CreateLightWeightInstance(30592);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// A pre-defined CoordinateSystem.
                    /// </summary>
                    /// <since>2.0</since>
                    public static CoordinateSystem SudAlgerieAncienne
                    {
                        get
                        {
                            var cs = CreateLightWeightInstance(30492);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// A pre-defined CoordinateSystem.
                    /// </summary>
                    /// <since>2.0</since>
                    public static CoordinateSystem SudAlgerieAncienneDegree
                    {
                        get
                        {
                            // The hidden top-level SudAlgerieAncienneDegree returns this same
                            // code. Keep them in step.
                            var cs = CreateLightWeightInstance(102492);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// A pre-defined CoordinateSystem.
                    /// A coordinate system, Sud Algerie 1952, for Algeria with parameters in degrees.
                    /// </summary>
                    /// <remarks>The longitudes are referenced to the Greenwich Meridian.
                    /// </remarks>
                    /// <since>2.0</since>
                    public static CoordinateSystem SudAlgerieDegrees
                    {
                        get
                        {
                            // The hidden top-level SudAlgerieDegrees returns this same code.
                            var cs = CreateLightWeightInstance(102592);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// A pre-defined CoordinateSystem.
                    /// </summary>
                    /// <since>2.0</since>
                    public static CoordinateSystem SudMaroc
                    {
                        get
                        {
                            var cs = CreateLightWeightInstance(26192);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// A pre-defined CoordinateSystem.
                    /// A coordinate system, Sud Maroc, for Morocco with parameters in degrees.
                    /// </summary>
                    /// <remarks>The longitudes are referenced to the Greenwich Meridian.
                    /// </remarks>
                    /// <since>2.0</since>
                    public static CoordinateSystem SudMarocDegrees
                    {
                        get
                        {
                            // The hidden top-level SudMarocDegrees returns this same code.
                            var cs = CreateLightWeightInstance(102192);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// A pre-defined CoordinateSystem.
                    /// </summary>
                    /// <since>2.0</since>
                    public static CoordinateSystem SudTunisie
                    {
                        get
                        {
                            var cs = CreateLightWeightInstance(22392);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// A pre-defined CoordinateSystem.
                    /// A coordinate system Tananarive 1925 Laborde Grid.
                    /// </summary>
                    /// <since>2.0</since>
                    public static CoordinateSystem Tananarive1925LabordeGrid
                    {
                        get
                        {
                            // This Laborde grid variant has a different code from the
                            // Paris-meridian variant below (29701). The two are not
                            // interchangeable.
                            var cs = CreateLightWeightInstance(102590);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// A pre-defined CoordinateSystem.
                    /// A coordinate system Tananarive 1925 for the region around Madagascar.
                    /// </summary>
                    /// <remarks>Based on the Tananarive 1925 datum, with longitudes referenced to Paris.
                    /// </remarks>
                    /// <since>2.0</since>
                    public static CoordinateSystem Tananarive1925ParisLabordeGrid
                    {
                        get
                        {
                            var cs = CreateLightWeightInstance(29701);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// A pre-defined CoordinateSystem.
                    /// A coordinate system based on the Voirol 1879 datum used in Algeria.
                    /// </summary>
                    /// <remarks>Units are meters.
                    /// </remarks>
                    /// <since>2.0</since>
                    public static CoordinateSystem Voirol1879NordAlgerieAncienne
                    {
                        get
                        {
                            // The Voirol 1879 Nord and Sud ancienne entries are 30493 and 30494,
                            // following the 30491 and 30492 ancienne pair.
                            var cs = CreateLightWeightInstance(30493);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// A pre-defined CoordinateSystem.
                    /// A coordinate system based on the Voirol 1879 datum used in Algeria.
                    /// </summary>
                    /// <remarks>Units are meters.
                    /// </remarks>
                    /// <since>2.0</since>
                    public static CoordinateSystem Voirol1879SudAlgerieAncienne
                    {
                        get
                        {
                            var cs = CreateLightWeightInstance(30494);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// A pre-defined CoordinateSystem.
                    /// A Transverse Mercator coordinate system based on the WGS 1984 datum. Units are in meters.
                    /// </summary>
                    /// <remarks>The central meridian is at 36 degrees East.
                    /// </remarks>
                    /// <since>2.0</since>
                    public static CoordinateSystem WGS1984TM36SE
                    {
                        get
                        {
                            // The hidden top-level WGS1984TM36SE returns this same code.
                            var cs = CreateLightWeightInstance(32766);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// A pre-defined CoordinateSystem.
                    /// A coordinate system based on the WGS84 datum.
                    /// </summary>
                    /// <remarks>This coordinate system is based on a Transverse Mercator projection with the central meridian at 6 degrees East. Units are in meters.
                    /// </remarks>
                    /// <since>2.0</since>
                    public static CoordinateSystem WGS1984TM6NE
                    {
                        get
                        {
                            var cs = CreateLightWeightInstance(2311);
                            return cs;
                        }
                    }
                }

                /// <summary>
                /// The Argentina zones are numbered west to east, 3 degrees apart. Zone n has
                /// central meridian -75 + 3n, so zone 1 is at -72 and zone 7 at -54. The code's
                /// last digit is the zone, with a prefix of 2219 for Campo Inchauspe, 2218 for
                /// POSGAR 1994 and 2217 for POSGAR 1998.
                /// </summary>
                public static class Argentina
                {
                    /// <summary>
                    /// A pre-defined CoordinateSystem.
                    /// Specifies a National coordinate system currently in use in Argentina.
                    /// </summary>
                    /// <remarks>The projection is Gauss Kruger with a scale factor of 1. Datum is Campo Inchauspe 1969. Central Meridian is -72. Units are in meters.
                    /// </remarks>
                    /// <since>2.0</since>
                    public static CoordinateSystem ArgentinaZone1
                    {
                        get
                        {
                            // Zone 1 gives 22190 + 1 = 22191, with central meridian -75 + 3 = -72.
                            var cs = CreateLightWeightInstance(22191);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// A pre-defined CoordinateSystem.
                    /// Specifies a National coordinate system currently in use in Argentina.
                    /// </summary>
                    /// <remarks>The projection is Gauss Kruger with a scale factor of 1. Datum is Campo Inchauspe 1969. Central Meridian is -69. Units are in meters.
                    /// </remarks>
                    /// <since>2.0</since>
                    public static CoordinateSystem ArgentinaZone2
                    {
                        get
                        {
                            var cs = CreateLightWeightInstance(22192);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// A pre-defined CoordinateSystem.
                    /// Specifies a National coordinate system currently in use in Argentina.
                    /// </summary>
                    /// <remarks>The projection is Gauss Kruger with a scale factor of 1. Datum is Campo Inchauspe 1969. Central Meridian is -66. Units are in meters.
                    /// </remarks>
                    /// <since>2.0</since>
                    public static CoordinateSystem ArgentinaZone3
                    {
                        get
                        {
                            var cs = CreateLightWeightInstance(22193);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// A pre-defined CoordinateSystem.
                    /// Specifies a National coordinate system currently in use in Argentina.
                    /// </summary>
                    /// <remarks>The projection is Gauss Kruger with a scale factor of 1. Datum is Campo Inchauspe 1969. Central Meridian is -63. Units are in meters.
                    /// </remarks>
                    /// <since>2.0</since>
                    public static CoordinateSystem ArgentinaZone4
                    {
                        get
                        {
                            // Zone 4 gives 22194, with central meridian -75 + 12 = -63.
                            var cs = CreateLightWeightInstance(22194);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// A pre-defined CoordinateSystem.
                    /// Specifies a National coordinate system currently in use in Argentina.
                    /// </summary>
                    /// <remarks>The projection is Gauss Kruger with a scale factor of 1. Datum is Campo Inchauspe 1969. Central Meridian is -60. Units are in meters.
                    /// </remarks>
                    /// <since>2.0</since>
                    public static CoordinateSystem ArgentinaZone5
                    {
                        get
                        {
                            var cs = CreateLightWeightInstance(22195);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// A pre-defined CoordinateSystem.
                    /// Specifies a National coordinate system currently in use in Argentina.
                    /// </summary>
                    /// <remarks>The projection is Gauss Kruger with a scale factor of 1. Datum is Campo Inchauspe 1969. Central Meridian is -57. Units are in meters.
                    /// </remarks>
                    /// <since>2.0</since>
                    public static CoordinateSystem ArgentinaZone6
                    {
                        get
                        {
                            var cs = CreateLightWeightInstance(22196);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// A pre-defined CoordinateSystem.
                    /// Specifies a National coordinate system currently in use in Argentina.
                    /// </summary>
                    /// <remarks>The projection is Gauss Kruger with a scale factor of 1. Datum is Campo Inchauspe 1969. Central Meridian is -54. Units are in meters.
                    /// </remarks>
                    /// <since>2.0</since>
                    public static CoordinateSystem ArgentinaZone7
                    {
                        get
                        {
                            // Zone 7 gives 22197, with central meridian -54, the easternmost zone.
                            var cs = CreateLightWeightInstance(22197);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// A pre-defined CoordinateSystem.
                    /// A coordinate system used in Argentina.
                    /// </summary>
                    /// <remarks>Uses the Gauss Kruger Projection with a scale factor of 1. Datum is Chos Malal 1914. Central meridian is -69. Units are meters.
                    /// </remarks>
                    /// <since>2.0</since>
                    public static CoordinateSystem ChosMalal1914Argentina2
                    {
                        get
                        {
                            // These single-zone datums, all zone 2 at -69, are 2081 for Chos
                            // Malal, 2082 for Pampa del Castillo and 2083 for Hito XVIII. They are
                            // listed in a different order from their codes.
                            var cs = CreateLightWeightInstance(2081);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// A pre-defined CoordinateSystem.
                    /// A projected coordinate system used in Argentina.
                    /// </summary>
                    /// <remarks>Uses the Gauss Kruger Projection with a scale factor of 1. Datum is Hito XVIII 1963.  Central Meridian is -69. Units are meters.
                    /// </remarks>
                    /// <since>2.0</since>
                    public static CoordinateSystem HitoXVIII1963Argentina2
                    {
                        get
                        {
                            // Hito XVIII is 2083, one above Pampa del Castillo, even though it is
                            // listed first.
                            var cs = CreateLightWeightInstance(2083);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// A pre-defined CoordinateSystem.
                    /// A projected coordinate system used in Argentina.
                    /// </summary>
                    /// <remarks>Uses the Gauss Kruger Projection with a scale factor of 1. Datum is Pampa del Castillo.  Central Meridian is -69. Units are meters.
                    /// </remarks>
                    /// <since>2.0</since>
                    public static CoordinateSystem PampadelCastilloArgentina2
                    {
                        get
                        {
                            var cs = CreateLightWeightInstance(2082);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// A pre-defined CoordinateSystem.
                    /// Specifies a Gauss-Kruger projection (Transverse Mercator projection) with a unity scale factor and a linear unit of measure of the meter. The Central Meridian is -72 degrees. Used in Argentina.
                    /// </summary>
                    /// <since>2.0</since>
                    public static CoordinateSystem POSGAR1994ArgentinaZone1
                    {
                        get
                        {
                            // POSGAR 1994 zone n is 22180 + n. For example, zone 1 is 22181.
                            var cs = CreateLightWeightInstance(22181);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// A pre-defined CoordinateSystem.
                    /// Specifies a Gauss-Kruger projection (Transverse Mercator projection) with a unity scale factor and a linear unit of measure of the meter. The Central Meridian is -69 degrees. Used in Argentina.
                    /// </summary>
                    /// <since>2.0</since>
                    public static CoordinateSystem POSGAR1994ArgentinaZone2
                    {
                        get
                        {
                            var cs = CreateLightWeightInstance(22182);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// A pre-defined CoordinateSystem.
                    /// Specifies a Gauss-Kruger projection (Transverse Mercator projection) with a unity scale factor and a linear unit of measure of the meter. The Central Meridian is -66 degrees. Used in Argentina.
                    /// </summary>
                    /// <since>2.0</since>
                    public static CoordinateSystem POSGAR1994ArgentinaZone3
                    {
                        get
                        {
                            var cs = CreateLightWeightInstance(22183);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// A pre-defined CoordinateSystem.
                    /// Specifies a Gauss-Kruger projection (Transverse Mercator projection) with a unity scale factor and a linear unit of measure of the meter. The Central Meridian is -63 degrees. Used in Argentina.
                    /// </summary>
                    /// <since>2.0</since>
                    public static CoordinateSystem POSGAR1994ArgentinaZone4
                    {
                        get
                        {
                            var cs = CreateLightWeightInstance(22184);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// A pre-defined CoordinateSystem.
                    /// Specifies a Gauss-Kruger projection (Transverse Mercator projection) with a unity scale factor and a linear unit of measure of the meter. The Central Meridian is -60 degrees. Used in Argentina.
                    /// </summary>
                    /// <since>2.0</since>
                    public static CoordinateSystem POSGAR1994ArgentinaZone5
                    {
                        get
                        {
                            var cs = CreateLightWeightInstance(22185);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// A pre-defined CoordinateSystem.
                    /// Specifies a Gauss-Kruger projection (Transverse Mercator projection) with a unity scale factor and a linear unit of measure of the meter. The Central Meridian is -57 degrees. Used in Argentina.
                    /// </summary>
                    /// <since>2.0</since>
                    public static CoordinateSystem POSGAR1994ArgentinaZone6
                    {
                        get
                        {
                            var cs = CreateLightWeightInstance(22186);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// A pre-defined CoordinateSystem.
                    /// Specifies a Gauss-Kruger projection (Transverse Mercator projection) with a unity scale factor and a linear unit of measure of the meter. The Central Meridian is -54 degrees. Used in Argentina.
                    /// </summary>
                    /// <since>2.0</since>
                    public static CoordinateSystem POSGAR1994ArgentinaZone7
                    {
                        get
                        {
                            var cs = CreateLightWeightInstance(22187);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// A pre-defined CoordinateSystem.
                    /// Specifies a Gauss-Kruger projection (Transverse Mercator projection) with a unity scale factor and a linear unit of measure of the meter. The Central Meridian is -72 degrees. Used in Argentina.
                    /// </summary>
                    /// <since>2.0</since>
                    public static CoordinateSystem POSGAR1998ArgentinaZone1
                    {
                        get
                        {
                            // POSGAR 1998 zone n is 22170 + n. Do not confuse it with the 1994
                            // run, which is 10 higher per zone.
                            var cs = CreateLightWeightInstance(22171);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// A pre-defined CoordinateSystem.
                    /// Specifies a Gauss-Kruger projection (Transverse Mercator projection) with a unity scale factor and a linear unit of measure of the meter. The Central Meridian is -69 degrees. Used in Argentina.
                    /// </summary>
                    /// <since>2.0</since>
                    public static CoordinateSystem POSGAR1998ArgentinaZone2
                    {
                        get
                        {
                            var cs = CreateLightWeightInstance(22172);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// A pre-defined CoordinateSystem.
                    /// Specifies a Gauss-Kruger projection (Transverse Mercator projection) with a unity scale factor and a linear unit of measure of the meter. The Central Meridian is -66 degrees. Used in Argentina.
                    /// </summary>
                    /// <since>2.0</since>
                    public static CoordinateSystem POSGAR1998ArgentinaZone3
                    {
                        get
                        {
                            var cs = CreateLightWeightInstance(22173);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// A pre-defined CoordinateSystem.
                    /// Specifies a Gauss-Kruger projection (Transverse Mercator projection) with a unity scale factor and a linear unit of measure of the meter. The Central Meridian is -63 degrees. Used in Argentina.
                    /// </summary>
                    /// <since>2.0</since>
                    public static CoordinateSystem POSGAR1998ArgentinaZone4
                    {
                        get
                        {
                            var cs = CreateLightWeightInstance(22174);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// A pre-defined CoordinateSystem.
                    /// Specifies a Gauss-Kruger projection (Transverse Mercator projection) with a unity scale factor and a linear unit of measure of the meter. The Central Meridian is -60 degrees. Used in Argentina.
                    /// </summary>
                    /// <since>2.0</since>
                    public static CoordinateSystem POSGAR1998ArgentinaZone5
                    {
                        get
                        {
                            var cs = CreateLightWeightInstance(22175);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// A pre-defined CoordinateSystem.
                    /// Specifies a Gauss-Kruger projection (Transverse Mercator projection) with a unity scale factor and a linear unit of measure of the meter. The Central Meridian is -57 degrees. Used in Argentina.
                    /// </summary>
                    /// <since>2.0</since>
                    public static CoordinateSystem POSGAR1998ArgentinaZone6
                    {
                        get
                        {
                            var cs = CreateLightWeightInstance(22176);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// A pre-defined CoordinateSystem.
                    /// Specifies a Gauss-Kruger projection (Transverse Mercator projection) with a unity scale factor and a linear unit of measure of the meter. The Central Meridian is -54 degrees. Used in Argentina.
                    /// </summary>
                    /// <since>2.0</since>
                    public static CoordinateSystem POSGAR1998ArgentinaZone7
                    {
                        get
                        {
                            var cs = CreateLightWeightInstance(22177);
                            return cs;
                        }
                    }
                }

                public static partial class Asia
                {
                    /// <summary>
                    /// A pre-defined CoordinateSystem.
                    /// A Saudi Arabian grid system developed by Saudi Aramco.
                    /// </summary>
                    /// <since>2.0</since>
                    public static CoordinateSystem AinelAbd1970AramcoLambert2
                    {
                        get
                        {
                            // The two Aramco Lambert entries have unrelated codes (102204 and
                            // 2318). They cannot be derived from each other.
                            var cs = CreateLightWeightInstance(102204);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// A pre-defined CoordinateSystem.
                    /// A national grid system  for Saudi Arabia.
                    /// </summary>
                    /// <since>2.0</since>
                    public static CoordinateSystem AinelAbdAramcoLambert
                    {
                        get
                        {
                            var cs = CreateLightWeightInstance(2318);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// A pre-defined CoordinateSystem.
                    /// A projected coordinate system used in Bahrain.
                    /// </summary>
                    /// <remarks>Units are meters.
                    /// </remarks>
                    /// <since>2.0</since>
                    public static CoordinateSystem BahrainStateGrid
                    {
                        get
                        {
                            // This code stands alone, with no neighbour in this group to check
                            // against.
                            var cs = CreateLightWeightInstance(20499);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// A pre-defined CoordinateSystem.
                    /// A projected coordinate system used in Syria.
                    /// </summary>
                    /// <remarks>Units are in meters.
                    /// </remarks>
                    /// <since>2.0</since>
                    public static CoordinateSystem DeirezZorLevantStereographic
                    {
                        get
                        {
                            var cs = CreateLightWeightInstance(22780);
                            return cs;
                        }
                    }
                }
            }
        }
    }
}
