/*
 * Supplies predefined projected coordinate systems as static read-only properties, grouped in
 * nested static classes for four continents and for Minnesota county systems. Every getter works
 * the same way: it passes one hard-coded integer ID to CoordinateSystem.CreateLightWeightInstance
 * and returns whatever that call gives back. The getters do no caching, validation or error
 * handling of their own. No fields are declared, so the properties share no state and can be read
 * in any order. The Minnesota county properties are marked obsolete and hidden from editor
 * completion, and each obsolete message names a USFeet member path to use instead.
 */
using System;

using ESRI.ArcGISExplorer.Internal;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;

namespace ESRI.ArcGISExplorer.Geometry

{
    public sealed partial class CoordinateSystem : IDisposableWrapper, IXmlSerializable
    {
		// Types
		/// <summary>
		/// Projected coordinate systems typically are mathematical renderings of various geographic features on a flattened plane. 
		/// Any attempt to flatten a rounded shape onto a flat surface will distort the shape in some way.
		/// </summary>
		public static partial class ProjectedCoordinateSystems
		{
			/// <summary>
			/// Provides coordinate systems for mapping continental regions.
			/// </summary>
			public static partial class Continental
			{
				/// <summary>
				/// Provides coordinate systems for various continental features of the Asian continent in order to reduce distortion.
				/// </summary>
				public static partial class Asia
				{
                    /// <summary>
                    /// Provides a conformal projection, which preserves angles but not necessarily areas.
                    /// Conformal projections are useful when a true-shaped small polygon or linear feature is more important than area preservation.
                    /// When need for Conformal, expressed well-known ID 102027
                    /// </summary>
                    public static CoordinateSystem AsiaNorthLambertConformalConic
                        { 
						// The getter keeps no backing field, so every read of this property
						// repeats the factory call below. Whether two reads return the same object
						// is decided inside CreateLightWeightInstance, not here.
						get
						{
							// The integer literal is the only thing that ties this property to a
							// particular system. It matches the 102027 given in the summary above,
							// so a change to one must be made to the other as well.
							CoordinateSystem coor = CoordinateSystem.CreateLightWeightInstance(102027);
							// The local variable adds no behavior. The factory result, including
							// any null it might produce, reaches the caller unchanged.
							return coor;
						}
					}

                    /// <summary>
                    /// Use for Asia continent
                    /// 102028
                    /// </summary>
                    public static CoordinateSystem AsiaSouthAlbersEqualAreaConic 
					{ 
						// Like every accessor in these classes, this one has no try or catch. An
						// exception thrown while the instance is being created surfaces at the
						// caller's property read.
						get 
						{
							// The four Asia IDs run consecutively from 102027 to 102030 in
							// declaration order, with this getter passing the second of them.
							// Nothing in the code depends on that sequence.
							CoordinateSystem coor = CoordinateSystem.CreateLightWeightInstance(102028);
							// No conversion or wrapping happens between the factory call and the
							// return.
							return coor;
						} 
					}

                    /// <summary>
                    /// Use for Asia continent
                    /// 102029
                    /// </summary>
                    public static CoordinateSystem AsiaSouthEquidistantConic 
					{ 
						// Callers reach this through the full nested path, for example
						// CoordinateSystem.ProjectedCoordinateSystems.Continental.Asia.AsiaSouthEquidistantConic.
						// Every enclosing class here is static, so none can be instantiated.
						get 
						{
							// The ID gets no range or existence check in the getter; 102029 goes
							// straight to the factory.
							CoordinateSystem coor = CoordinateSystem.CreateLightWeightInstance(102029);
							return coor;
						} 
					}

                    /// <summary>
                    /// Use for AsiaSouth continent
                    /// 102030 
                    /// </summary>
                    public static CoordinateSystem AsiaSouthLambertConformalConic 
					{ 
						// The summary says AsiaSouth rather than Asia, but the code path is
						// identical to the other three Asia getters. Only the ID 102030 differs.
						get 
						{
							// This is the last Asia ID; it sits one below the Europe equidistant
							// ID 102031 declared in the next class.
							CoordinateSystem coor = CoordinateSystem.CreateLightWeightInstance(102030);
							return coor;
						} 
					}
				}
				/// <summary>
				/// Provides coordinate systems for mapping various continental features of Europe in order to reduce distortion.
				/// </summary>
				public static class Europe
				{
                    /// <summary>
                    /// Use for Europe continent
                    /// 102069 
                    /// </summary>
                    public static CoordinateSystem EMEP150KilometerGrid 
					{ 
						// Europe's members are declared in name order, not ID order. This first
						// getter passes 102069 while the next passes 102068, so find a system by
						// its literal, not by its position.
						get 
						{
							// Europe, NorthAmerica and SouthAmerica are not declared partial, so
							// each of their members has to sit in this single declaration.
							CoordinateSystem coor = CoordinateSystem.CreateLightWeightInstance(102069);
							return coor;
						} 
					}

                    /// <summary>
                    /// Use for Europe continent
                    /// 102068 
                    /// </summary>
                    public static CoordinateSystem EMEP50KilometerGrid 
					{ 
						// The getter is static, so it can be read without any CoordinateSystem
						// object in hand.
						get 
						{
							// 102068 is one below the 150 km grid's ID above. Keep the summary's
							// number and this literal in step when editing either.
							CoordinateSystem coor = CoordinateSystem.CreateLightWeightInstance(102068);
							return coor;
						} 
					}

                    /// <summary>
                    /// Use for Europe continent
                    /// 3035
                    /// </summary>
                    public static CoordinateSystem ETRS1989LAEA 
					{ 
						// Four-digit IDs such as 3035 go through the same factory call as the
						// six-digit ones. The getter treats every ID alike.
						get 
						{
							CoordinateSystem coor = CoordinateSystem.CreateLightWeightInstance(3035);
							return coor;
						} 
					}

                    /// <summary>
                    /// Use for Europe continent
                    /// 3034 
                    /// </summary>
                    public static CoordinateSystem ETRS1989LCC 
					{ 
						// This pairs with the ETRS1989LAEA getter above, again in reverse ID
						// order: 3034 here and 3035 there.
						get 
						{
							// The return type is declared as CoordinateSystem, so callers get no
							// indication from the signature that the value came from a lightweight
							// factory.
							CoordinateSystem coor = CoordinateSystem.CreateLightWeightInstance(3034);
							return coor;
						} 
					}

                    /// <summary>
                    /// Use for Europe continent
                    /// 102013 
                    /// </summary>
                    public static CoordinateSystem EuropeAlbersEqualAreaConic 
					{ 
						// Reading this property has no side effects in this class; any work or
						// allocation happens inside CreateLightWeightInstance.
						get 
						{
							// 102013 sits well apart from the 102068 and 102069 grid IDs of the
							// same class, so IDs give no clue to grouping.
							CoordinateSystem coor = CoordinateSystem.CreateLightWeightInstance(102013);
							return coor;
						} 
					}

                    /// <summary>
                    /// Use for Europe continent
                    /// 102031 
                    /// </summary>
                    public static CoordinateSystem EuropeEquidistantConic 
					{ 
						// The equidistant system uses 102031, which continues the Asia run of
						// 102027 to 102030 rather than sitting next to the other Europe IDs 102013
						// and 102014.
						get 
						{
							CoordinateSystem coor = CoordinateSystem.CreateLightWeightInstance(102031);
							return coor;
						} 
					}

                    /// <summary>
                    /// Use for Europe continent
                    /// 102014 
                    /// </summary>
                    public static CoordinateSystem EuropeLambertConformalConic 
					{ 
						get 
						{
							// 102014 follows the Europe Albers ID 102013 numerically, even though
							// the equidistant getter sits between them in the source.
							CoordinateSystem coor = CoordinateSystem.CreateLightWeightInstance(102014);
							return coor;
						} 
					}
				}
				/// <summary>
				/// Provides coordinate systems for mapping various continental features of the North American continent in order to reduce distortion.
				/// </summary>
				public static class NorthAmerica
				{
                    /// <summary>
                    /// Use for North America continent
                    /// 3338 
                    /// </summary>
                    public static CoordinateSystem AlaskaAlbersEqualAreaConic 
					{ 
						// NorthAmerica is the largest group here. It mixes four-digit IDs (3338,
						// 3978, 3979, 3174, 3175, 2163) with six-digit ones, and all of them are
						// resolved through the same factory call.
						get 
						{
							// Alaska's entry comes first by name but passes 3338, so the ID order
							// gives no hint about where a member is placed.
							CoordinateSystem coor = CoordinateSystem.CreateLightWeightInstance(3338);
							return coor;
						} 
					}

                    /// <summary>
                    /// Use for North America continent
                    /// 102001 
                    /// </summary>
                    public static CoordinateSystem CanadaAlbersEqualAreaConic 
					{ 
						// 102001 here and 102002 in the next getter form the Canada Albers and
						// Lambert pair. Both are plain pass-throughs with no Canada-specific logic
						// in the code.
						get 
						{
							CoordinateSystem coor = CoordinateSystem.CreateLightWeightInstance(102001);
							return coor;
						} 
					}

                    /// <summary>
                    /// Use for North America continent
                    /// 102002 
                    /// </summary>
                    public static CoordinateSystem CanadaLambertConformalConic 
					{ 
						get 
						{
							// The property has no setter, so callers cannot replace the system
							// this name returns.
							CoordinateSystem coor = CoordinateSystem.CreateLightWeightInstance(102002);
							return coor;
						} 
					}

                    /// <summary>
                    /// Use for North America continent
                    /// 102007 
                    /// </summary>
                    public static CoordinateSystem HawaiiAlbersEqualAreaConic 
					{ 
						// The summary says North America continent, but the getter holds no
						// regional logic. The literal 102007 alone selects what is returned.
						get 
						{
							CoordinateSystem coor = CoordinateSystem.CreateLightWeightInstance(102007);
							return coor;
						} 
					}

                    /// <summary>
                    /// Use for North America continent
                    /// 3978 
                    /// </summary>
                    public static CoordinateSystem NAD1983CanadaAtlasLambert 
					{ 
						// 3978 here and 3979 in the next getter differ only in the ID passed. The
						// CSRS variant shares exactly the same code path.
						get 
						{
							CoordinateSystem coor = CoordinateSystem.CreateLightWeightInstance(3978);
							return coor;
						} 
					}

                    /// <summary>
                    /// Use for North America continent
                    /// 3979 
                    /// </summary>
                    public static CoordinateSystem NAD1983CSRSCanadaAtlasLambert 
					{ 
						get 
						{
							// One wrong digit here would silently return the plain Canada Atlas
							// system, because 3978 is just one below this ID.
							CoordinateSystem coor = CoordinateSystem.CreateLightWeightInstance(3979);
							return coor;
						} 
					}

                    /// <summary>
                    /// Use for North America continent
                    /// 3174 
                    /// </summary>
                    public static CoordinateSystem NAD1983GreatLakesBasinAlbers 
					{ 
						// The Great Lakes pair uses 3174 here and 3175 in the next getter. Neither
						// getter validates its ID before passing it on.
						get 
						{
							CoordinateSystem coor = CoordinateSystem.CreateLightWeightInstance(3174);
							return coor;
						} 
					}

                    /// <summary>
                    /// Use for North America continent
                    /// 3175 
                    /// </summary>
                    public static CoordinateSystem NAD1983GreatLakesStLawrenceAlbers 
					{ 
						get 
						{
							// Same single-call pattern; swapping this literal with the one above
							// would swap which Great Lakes system each name returns.
							CoordinateSystem coor = CoordinateSystem.CreateLightWeightInstance(3175);
							return coor;
						} 
					}

                    /// <summary>
                    /// Use for North America continent
                    /// 102008
                    /// </summary>
                    public static CoordinateSystem NorthAmericaAlbersEqualAreaConic 
					{ 
						// 102008, 102009 and 102010 are the Albers, Lambert and equidistant IDs
						// for North America. They are declared in the order Albers, equidistant,
						// Lambert, so 102010 comes before 102009 in the source.
						get 
						{
							CoordinateSystem coor = CoordinateSystem.CreateLightWeightInstance(102008);
							return coor;
						} 
					}

                    /// <summary>
                    /// Use for North America continent
                    /// 102010 
                    /// </summary>
                    public static CoordinateSystem NorthAmericaEquidistantConic 
					{ 
						get 
						{
							// Each read calls the factory afresh, so the property is a pure
							// function of its literal here.
							CoordinateSystem coor = CoordinateSystem.CreateLightWeightInstance(102010);
							return coor;
						} 
					}

                    /// <summary>
                    /// Use for North America continent
                    /// 102009 
                    /// </summary>
                    public static CoordinateSystem NorthAmericaLambertConformalConic 
					{ 
						get 
						{
							// 102009 appears after 102010 only because members are sorted by name.
							CoordinateSystem coor = CoordinateSystem.CreateLightWeightInstance(102009);
							return coor;
						} 
					}

                    /// <summary>
                    /// Use for North America continent
                    /// 102003
                    /// </summary>
                    public static CoordinateSystem USAContiguousAlbersEqualAreaConic 
					{ 
						// There are two contiguous-USA Albers getters. This one passes 102003, and
						// the USGS-suffixed one below passes 102039; mixing them up silently swaps
						// the system callers receive.
						get 
						{
							CoordinateSystem coor = CoordinateSystem.CreateLightWeightInstance(102003);
							return coor;
						} 
					}

                    /// <summary>
                    /// Use for North America continent
                    /// 102039
                    /// </summary>
                    public static CoordinateSystem USAContiguousAlbersEqualAreaConicUSGS 
					{ 
						get 
						{
							// 102039 is far from the 102003 used by the similarly named getter
							// above, so the two names can't be told apart by their ID range.
							CoordinateSystem coor = CoordinateSystem.CreateLightWeightInstance(102039);
							return coor;
						} 
					}

                    /// <summary>
                    /// Use for North America continent
                    /// 102005 
                    /// </summary>
                    public static CoordinateSystem USAContiguousEquidistantConic 
					{ 
						// 102005 here and the Lambert getter's 102004 are again in reverse ID
						// order, because the members are sorted by name.
						get 
						{
							CoordinateSystem coor = CoordinateSystem.CreateLightWeightInstance(102005);
							return coor;
						} 
					}

                    /// <summary>
                    /// Use for North America continent
                    /// 102004 
                    /// </summary>
                    public static CoordinateSystem USAContiguousLambertConformalConic 
					{ 
						get 
						{
							// 102004 sits between the contiguous-USA Albers 102003 and the
							// equidistant 102005 numerically.
							CoordinateSystem coor = CoordinateSystem.CreateLightWeightInstance(102004);
							return coor;
						} 
					}

                    /// <summary>
                    /// Use for North America continent
                    /// 2163 
                    /// </summary>
                    public static CoordinateSystem USNationalAtlasEqualArea 
					{ 
						// 2163 is the smallest ID passed anywhere in this file. The getter handles
						// it no differently from the six-digit Minnesota IDs.
						get 
						{
							CoordinateSystem coor = CoordinateSystem.CreateLightWeightInstance(2163);
							return coor;
						} 
					}

                    /// <summary>
                    /// Use for North America continent
                    /// 102215
                    /// </summary>
                    public static CoordinateSystem WGS1984CanadaAtlasLCC 
					{ 
						// This is the last NorthAmerica member. 102215 is the highest ID used by
						// any of the continental getters.
						get 
						{
							CoordinateSystem coor = CoordinateSystem.CreateLightWeightInstance(102215);
							return coor;
						} 
					}
				}
				/// <summary>
				/// Provides coordinate systems for mapping various continental features of South America in order to reduce distortion.
				/// </summary>
				public static class SouthAmerica
				{
                    /// <summary>
                    /// Use for South America continent
                    /// 102033 
                    /// </summary>
                    public static CoordinateSystem SouthAmericaAlbersEqualAreaConic 
					{ 
						// SouthAmerica's three getters pass 102033, 102032 and 102015. As with the
						// other continents, the code carries no region data beyond these literals.
						get 
						{
							CoordinateSystem coor = CoordinateSystem.CreateLightWeightInstance(102033);
							return coor;
						} 
					}

                    /// <summary>
                    /// Use for South America continent
                    /// 102032
                    /// </summary>
                    public static CoordinateSystem SouthAmericaEquidistantConic 
					{ 
						// 102032 and 102033 appear in descending order here, following the name
						// sort used throughout.
						get 
						{
							CoordinateSystem coor = CoordinateSystem.CreateLightWeightInstance(102032);
							return coor;
						} 
					}

                    /// <summary>
                    /// Use for South America continent
                    /// 102015 
                    /// </summary>
                    public static CoordinateSystem SouthAmericaLambertConformalConic 
					{ 
						// 102015 sits numerically next to the Europe Lambert ID 102014, even
						// though the two live in different classes. IDs are not grouped by
						// continent.
						get 
						{
							CoordinateSystem coor = CoordinateSystem.CreateLightWeightInstance(102015);
							return coor;
						} 
					}
				}
			}
			/// <summary>
			/// County coordinate systems.
			/// </summary>
			public static partial class CountySystems
			{
				/// <summary>
				/// County coordinate systems of Minnesota.
				/// </summary>
				public static partial class Minnesota
				{
                    /// <summary>
                    /// Every Minnesota property is a one-line getter with the same factory call.
                    /// EditorBrowsable(Never) keeps it out of completion lists in consuming
                    /// projects. Obsolete without an error flag means existing callers still build
                    /// and run, and are only warned with the message shown.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.Minnesota.USFeet.NAD1983HARNAdjMNAnokaUSFeet instead.")]
                    public static CoordinateSystem NAD1983HARNAdjMNAnokaFeet { get { CoordinateSystem coor = CoordinateSystem.CreateLightWeightInstance(103708); return coor; } }

                    /// <summary>
                    /// IDs rise by one per county in declaration order, from 103708 at Anoka
                    /// through 103749 at Lyon.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.Minnesota.USFeet.NAD1983HARNAdjMNBeckerUSFeet instead.")]
                    public static CoordinateSystem NAD1983HARNAdjMNBeckerFeet { get { CoordinateSystem coor = CoordinateSystem.CreateLightWeightInstance(103709); return coor; } }

                    /// <summary>
                    /// Counties split into North and South members, such as Beltrami here, get one
                    /// ID each (103710 and 103711). Each split member counts toward the running
                    /// sequence.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.Minnesota.USFeet.NAD1983HARNAdjMNBeltramiNorthUSFeet instead.")]
                    public static CoordinateSystem NAD1983HARNAdjMNBeltramiNorthFeet { get { CoordinateSystem coor = CoordinateSystem.CreateLightWeightInstance(103710); return coor; } }

                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.Minnesota.USFeet.NAD1983HARNAdjMNBeltramiSouthUSFeet instead.")]
                    public static CoordinateSystem NAD1983HARNAdjMNBeltramiSouthFeet { get { CoordinateSystem coor = CoordinateSystem.CreateLightWeightInstance(103711); return coor; } }

                    /// <summary>
                    /// The obsolete message is a string literal and isn't checked against any
                    /// member. If the USFeet target is renamed, this text has to be edited by hand.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.Minnesota.USFeet.NAD1983HARNAdjMNBentonUSFeet instead.")]
                    public static CoordinateSystem NAD1983HARNAdjMNBentonFeet { get { CoordinateSystem coor = CoordinateSystem.CreateLightWeightInstance(103712); return coor; } }

                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.Minnesota.USFeet.NAD1983HARNAdjMNBigStoneUSFeet instead.")]
                    public static CoordinateSystem NAD1983HARNAdjMNBigStoneFeet { get { CoordinateSystem coor = CoordinateSystem.CreateLightWeightInstance(103713); return coor; } }

                    /// <summary>
                    /// Marking the property obsolete changes nothing at run time; the getter still
                    /// returns the factory result for 103714.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.Minnesota.USFeet.NAD1983HARNAdjMNBlueEarthUSFeet instead.")]
                    public static CoordinateSystem NAD1983HARNAdjMNBlueEarthFeet { get { CoordinateSystem coor = CoordinateSystem.CreateLightWeightInstance(103714); return coor; } }

                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.Minnesota.USFeet.NAD1983HARNAdjMNBrownUSFeet instead.")]
                    public static CoordinateSystem NAD1983HARNAdjMNBrownFeet { get { CoordinateSystem coor = CoordinateSystem.CreateLightWeightInstance(103715); return coor; } }

                    /// <summary>
                    /// Hiding from the editor only affects completion lists; code that already
                    /// names this property compiles and calls it as before.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.Minnesota.USFeet.NAD1983HARNAdjMNCarltonUSFeet instead.")]
                    public static CoordinateSystem NAD1983HARNAdjMNCarltonFeet { get { CoordinateSystem coor = CoordinateSystem.CreateLightWeightInstance(103716); return coor; } }

                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.Minnesota.USFeet.NAD1983HARNAdjMNCarverUSFeet instead.")]
                    public static CoordinateSystem NAD1983HARNAdjMNCarverFeet { get { CoordinateSystem coor = CoordinateSystem.CreateLightWeightInstance(103717); return coor; } }

                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.Minnesota.USFeet.NAD1983HARNAdjMNCassNorthUSFeet instead.")]
                    public static CoordinateSystem NAD1983HARNAdjMNCassNorthFeet { get { CoordinateSystem coor = CoordinateSystem.CreateLightWeightInstance(103718); return coor; } }

                    /// <summary>
                    /// Cass South takes 103719, directly after Cass North's 103718.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.Minnesota.USFeet.NAD1983HARNAdjMNCassSouthUSFeet instead.")]
                    public static CoordinateSystem NAD1983HARNAdjMNCassSouthFeet { get { CoordinateSystem coor = CoordinateSystem.CreateLightWeightInstance(103719); return coor; } }

                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.Minnesota.USFeet.NAD1983HARNAdjMNChippewaUSFeet instead.")]
                    public static CoordinateSystem NAD1983HARNAdjMNChippewaFeet { get { CoordinateSystem coor = CoordinateSystem.CreateLightWeightInstance(103720); return coor; } }

                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.Minnesota.USFeet.NAD1983HARNAdjMNChisagoUSFeet instead.")]
                    public static CoordinateSystem NAD1983HARNAdjMNChisagoFeet { get { CoordinateSystem coor = CoordinateSystem.CreateLightWeightInstance(103721); return coor; } }

                    /// <summary>
                    /// The Cook pair uses 103722 for North and 103723 for South.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.Minnesota.USFeet.NAD1983HARNAdjMNCookNorthUSFeet instead.")]
                    public static CoordinateSystem NAD1983HARNAdjMNCookNorthFeet { get { CoordinateSystem coor = CoordinateSystem.CreateLightWeightInstance(103722); return coor; } }

                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.Minnesota.USFeet.NAD1983HARNAdjMNCookSouthUSFeet instead.")]
                    public static CoordinateSystem NAD1983HARNAdjMNCookSouthFeet { get { CoordinateSystem coor = CoordinateSystem.CreateLightWeightInstance(103723); return coor; } }

                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.Minnesota.USFeet.NAD1983HARNAdjMNCottonwoodUSFeet instead.")]
                    public static CoordinateSystem NAD1983HARNAdjMNCottonwoodFeet { get { CoordinateSystem coor = CoordinateSystem.CreateLightWeightInstance(103724); return coor; } }

                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.Minnesota.USFeet.NAD1983HARNAdjMNCrowWingUSFeet instead.")]
                    public static CoordinateSystem NAD1983HARNAdjMNCrowWingFeet { get { CoordinateSystem coor = CoordinateSystem.CreateLightWeightInstance(103725); return coor; } }

                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.Minnesota.USFeet.NAD1983HARNAdjMNDakotaUSFeet instead.")]
                    public static CoordinateSystem NAD1983HARNAdjMNDakotaFeet { get { CoordinateSystem coor = CoordinateSystem.CreateLightWeightInstance(103726); return coor; } }

                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.Minnesota.USFeet.NAD1983HARNAdjMNDodgeUSFeet instead.")]
                    public static CoordinateSystem NAD1983HARNAdjMNDodgeFeet { get { CoordinateSystem coor = CoordinateSystem.CreateLightWeightInstance(103727); return coor; } }

                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.Minnesota.USFeet.NAD1983HARNAdjMNDouglasUSFeet instead.")]
                    public static CoordinateSystem NAD1983HARNAdjMNDouglasFeet { get { CoordinateSystem coor = CoordinateSystem.CreateLightWeightInstance(103728); return coor; } }

                    /// <summary>
                    /// As with the others, no field caches the result, so each read of this
                    /// obsolete property calls the factory again.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.Minnesota.USFeet.NAD1983HARNAdjMNFaribaultUSFeet instead.")]
                    public static CoordinateSystem NAD1983HARNAdjMNFaribaultFeet { get { CoordinateSystem coor = CoordinateSystem.CreateLightWeightInstance(103729); return coor; } }

                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.Minnesota.USFeet.NAD1983HARNAdjMNFillmoreUSFeet instead.")]
                    public static CoordinateSystem NAD1983HARNAdjMNFillmoreFeet { get { CoordinateSystem coor = CoordinateSystem.CreateLightWeightInstance(103730); return coor; } }

                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.Minnesota.USFeet.NAD1983HARNAdjMNFreebornUSFeet instead.")]
                    public static CoordinateSystem NAD1983HARNAdjMNFreebornFeet { get { CoordinateSystem coor = CoordinateSystem.CreateLightWeightInstance(103731); return coor; } }

                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.Minnesota.USFeet.NAD1983HARNAdjMNGoodhueUSFeet instead.")]
                    public static CoordinateSystem NAD1983HARNAdjMNGoodhueFeet { get { CoordinateSystem coor = CoordinateSystem.CreateLightWeightInstance(103732); return coor; } }

                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.Minnesota.USFeet.NAD1983HARNAdjMNGrantUSFeet instead.")]
                    public static CoordinateSystem NAD1983HARNAdjMNGrantFeet { get { CoordinateSystem coor = CoordinateSystem.CreateLightWeightInstance(103733); return coor; } }

                    /// <summary>
                    /// Hennepin uses 103734 and continues the unbroken run. Each ID is written out
                    /// literally, so inserting a county elsewhere would renumber nothing.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.Minnesota.USFeet.NAD1983HARNAdjMNHennepinUSFeet instead.")]
                    public static CoordinateSystem NAD1983HARNAdjMNHennepinFeet { get { CoordinateSystem coor = CoordinateSystem.CreateLightWeightInstance(103734); return coor; } }

                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.Minnesota.USFeet.NAD1983HARNAdjMNHoustonUSFeet instead.")]
                    public static CoordinateSystem NAD1983HARNAdjMNHoustonFeet { get { CoordinateSystem coor = CoordinateSystem.CreateLightWeightInstance(103735); return coor; } }

                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.Minnesota.USFeet.NAD1983HARNAdjMNIsantiUSFeet instead.")]
                    public static CoordinateSystem NAD1983HARNAdjMNIsantiFeet { get { CoordinateSystem coor = CoordinateSystem.CreateLightWeightInstance(103736); return coor; } }

                    /// <summary>
                    /// The Itasca pair takes 103737 for North and 103738 for South.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.Minnesota.USFeet.NAD1983HARNAdjMNItascaNorthUSFeet instead.")]
                    public static CoordinateSystem NAD1983HARNAdjMNItascaNorthFeet { get { CoordinateSystem coor = CoordinateSystem.CreateLightWeightInstance(103737); return coor; } }

                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.Minnesota.USFeet.NAD1983HARNAdjMNItascaSouthUSFeet instead.")]
                    public static CoordinateSystem NAD1983HARNAdjMNItascaSouthFeet { get { CoordinateSystem coor = CoordinateSystem.CreateLightWeightInstance(103738); return coor; } }

                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.Minnesota.USFeet.NAD1983HARNAdjMNJacksonUSFeet instead.")]
                    public static CoordinateSystem NAD1983HARNAdjMNJacksonFeet { get { CoordinateSystem coor = CoordinateSystem.CreateLightWeightInstance(103739); return coor; } }

                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.Minnesota.USFeet.NAD1983HARNAdjMNKanabecUSFeet instead.")]
                    public static CoordinateSystem NAD1983HARNAdjMNKanabecFeet { get { CoordinateSystem coor = CoordinateSystem.CreateLightWeightInstance(103740); return coor; } }

                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.Minnesota.USFeet.NAD1983HARNAdjMNKandiyohiUSFeet instead.")]
                    public static CoordinateSystem NAD1983HARNAdjMNKandiyohiFeet { get { CoordinateSystem coor = CoordinateSystem.CreateLightWeightInstance(103741); return coor; } }

                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.Minnesota.USFeet.NAD1983HARNAdjMNKittsonUSFeet instead.")]
                    public static CoordinateSystem NAD1983HARNAdjMNKittsonFeet { get { CoordinateSystem coor = CoordinateSystem.CreateLightWeightInstance(103742); return coor; } }

                    /// <summary>
                    /// Koochiching passes 103743, still in step with the alphabetical order.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.Minnesota.USFeet.NAD1983HARNAdjMNKoochichingUSFeet instead.")]
                    public static CoordinateSystem NAD1983HARNAdjMNKoochichingFeet { get { CoordinateSystem coor = CoordinateSystem.CreateLightWeightInstance(103743); return coor; } }

                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.Minnesota.USFeet.NAD1983HARNAdjMNLacQuiParleUSFeet instead.")]
                    public static CoordinateSystem NAD1983HARNAdjMNLacQuiParleFeet { get { CoordinateSystem coor = CoordinateSystem.CreateLightWeightInstance(103744); return coor; } }

                    /// <summary>
                    /// Lake of the Woods is split into North and South, taking 103745 and 103746.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.Minnesota.USFeet.NAD1983HARNAdjMNLakeoftheWoodsNorthUSFeet instead.")]
                    public static CoordinateSystem NAD1983HARNAdjMNLakeoftheWoodsNorthFeet { get { CoordinateSystem coor = CoordinateSystem.CreateLightWeightInstance(103745); return coor; } }

                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.Minnesota.USFeet.NAD1983HARNAdjMNLakeoftheWoodsSouthUSFeet instead.")]
                    public static CoordinateSystem NAD1983HARNAdjMNLakeoftheWoodsSouthFeet { get { CoordinateSystem coor = CoordinateSystem.CreateLightWeightInstance(103746); return coor; } }

                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.Minnesota.USFeet.NAD1983HARNAdjMNLeSueurUSFeet instead.")]
                    public static CoordinateSystem NAD1983HARNAdjMNLeSueurFeet { get { CoordinateSystem coor = CoordinateSystem.CreateLightWeightInstance(103747); return coor; } }

                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.Minnesota.USFeet.NAD1983HARNAdjMNLincolnUSFeet instead.")]
                    public static CoordinateSystem NAD1983HARNAdjMNLincolnFeet { get { CoordinateSystem coor = CoordinateSystem.CreateLightWeightInstance(103748); return coor; } }

                    /// <summary>
                    /// Lyon's 103749 is the last ID before the sequence stops matching the
                    /// declaration order.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.Minnesota.USFeet.NAD1983HARNAdjMNLyonUSFeet instead.")]
                    public static CoordinateSystem NAD1983HARNAdjMNLyonFeet { get { CoordinateSystem coor = CoordinateSystem.CreateLightWeightInstance(103749); return coor; } }

                    /// <summary>
                    /// The run breaks here: Mahnomen passes 103751 and skips 103750, which McLeod
                    /// uses further down because members are listed by name.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.Minnesota.USFeet.NAD1983HARNAdjMNMahnomenUSFeet instead.")]
                    public static CoordinateSystem NAD1983HARNAdjMNMahnomenFeet { get { CoordinateSystem coor = CoordinateSystem.CreateLightWeightInstance(103751); return coor; } }

                    /// <summary>
                    /// Marshall takes 103752, continuing from Mahnomen.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.Minnesota.USFeet.NAD1983HARNAdjMNMarshallUSFeet instead.")]
                    public static CoordinateSystem NAD1983HARNAdjMNMarshallFeet { get { CoordinateSystem coor = CoordinateSystem.CreateLightWeightInstance(103752); return coor; } }

                    /// <summary>
                    /// Martin takes 103753. McLeod, next, drops back to 103750, the only place the
                    /// Minnesota IDs step backwards.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.Minnesota.USFeet.NAD1983HARNAdjMNMartinUSFeet instead.")]
                    public static CoordinateSystem NAD1983HARNAdjMNMartinFeet { get { CoordinateSystem coor = CoordinateSystem.CreateLightWeightInstance(103753); return coor; } }

                    /// <summary>
                    /// McLeod's 103750 fills the gap left after Lyon's 103749. Look up counties by
                    /// name or literal rather than assuming a sequence.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.Minnesota.USFeet.NAD1983HARNAdjMNMcLeodUSFeet instead.")]
                    public static CoordinateSystem NAD1983HARNAdjMNMcLeodFeet { get { CoordinateSystem coor = CoordinateSystem.CreateLightWeightInstance(103750); return coor; } }

                    /// <summary>
                    /// Meeker closes the class with 103754, the highest ID in this file.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.Minnesota.USFeet.NAD1983HARNAdjMNMeekerUSFeet instead.")]
                    public static CoordinateSystem NAD1983HARNAdjMNMeekerFeet { get { CoordinateSystem coor = CoordinateSystem.CreateLightWeightInstance(103754); return coor; } }
				}
			}
		}
    }
}
