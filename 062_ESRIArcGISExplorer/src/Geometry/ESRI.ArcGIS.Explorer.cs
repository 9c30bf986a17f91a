namespace ESRI.ArcGISExplorer.Geometry
{
	/// <summary>
	/// Represents the metadata about the spatial reference system/coordinate system.
	/// </summary>
	public sealed partial class CoordinateSystem : ESRI.ArcGISExplorer.Internal.IDisposableWrapper, System.Xml.Serialization.IXmlSerializable
	{
		/// <summary>
		/// Provides a collection of Projected coordinate systems.
		/// </summary>
		public static partial class ProjectedCoordinateSystems
		{
			/// <summary>
			/// Provides a collection of State plane projections defined for the United States.
			/// </summary>
			public static partial class StatePlane
			{
				public static partial class NAD1983HARNFeetIntlUS
				{
					/// <summary>
					/// StatePlane NAD1983 HARN California (Zone VI) FIPS 0406 (ft-us) coordinate system.
					/// </summary>
					/// <remarks>Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNUSFeet.NAD1983HARNStatePlaneCaliforniaVIFIPS0406USFeet instead.</remarks>
					[System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNUSFeet.NAD1983HARNStatePlaneCaliforniaVIFIPS0406USFeet instead.")]
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					public static CoordinateSystem NAD1983HARNStatePlaneCaliforniaVIFIPS0406Feet
					{
						// The Obsolete attribute only makes the compiler warn; the member still
						// works. EditorBrowsable Never only hides it from code completion. Code
						// already compiled against this property still binds to it by name, so
						// renaming or removing it breaks those callers at run time, not only at
						// build time.
						get
						{
							// Each read of this property calls CreateLightWeightInstance again,
							// and nothing here keeps a cached copy, so callers should not rely on
							// getting the same object from two reads. Keep the identifier passed
							// here tied to this zone. Existing callers still compiled against this
							// obsolete member get whatever system this number produces, so
							// changing it silently moves their data to another zone.
							CoordinateSystem coordinateSystem = CoordinateSystem.CreateLightWeightInstance(2875);
							return coordinateSystem;
						}
					}
					/// <summary>
					/// StatePlane NAD1983 HARN Colorado Central FIPS 0502 (ft) coordinate system.
					/// </summary>
					/// <remarks>Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNUSFeet.NAD1983HARNStatePlaneColoradoCentralFIPS0502USFeet instead.</remarks>
					[System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNUSFeet.NAD1983HARNStatePlaneColoradoCentralFIPS0502USFeet instead.")]
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					public static CoordinateSystem NAD1983HARNStatePlaneColoradoCentralFIPS0502Feet
					{
						get
						{
							// The identifiers in this class are not in the same order as the FIPS
							// zone numbers. Colorado Central (FIPS 0502) uses 2877 while Colorado
							// North (FIPS 0501) uses 2876. Do not work out any identifier from its
							// neighbours or from the zone number in the name.
							CoordinateSystem coordinateSystem = CoordinateSystem.CreateLightWeightInstance(2877);
							return coordinateSystem;
						}
					}
					/// <summary>
					/// StatePlane NAD1983 HARN Colorado North FIPS 0501 (ft) coordinate system.
					/// </summary>
					/// <remarks>Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNUSFeet.NAD1983HARNStatePlaneColoradoNorthFIPS0501USFeet instead.</remarks>
					[System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNUSFeet.NAD1983HARNStatePlaneColoradoNorthFIPS0501USFeet instead.")]
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					public static CoordinateSystem NAD1983HARNStatePlaneColoradoNorthFIPS0501Feet
					{
						get
						{
							// Colorado North comes after Central here because members follow
							// alphabetical order by name. Its identifier, 2876, is lower than
							// Central's, so member order says nothing about identifier order.
							CoordinateSystem coordinateSystem = CoordinateSystem.CreateLightWeightInstance(2876);
							return coordinateSystem;
						}
					}
					/// <summary>
					/// StatePlane NAD1983 HARN Colorado South FIPS 0503 (ft) coordinate system.
					/// </summary>
					/// <remarks>Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNUSFeet.NAD1983HARNStatePlaneColoradoSouthFIPS0503USFeet instead.</remarks>
					[System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNUSFeet.NAD1983HARNStatePlaneColoradoSouthFIPS0503USFeet instead.")]
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					public static CoordinateSystem NAD1983HARNStatePlaneColoradoSouthFIPS0503Feet
					{
						get
						{
							// 2878 follows the two other Colorado zones, but only the value
							// written here decides which system callers receive.
							CoordinateSystem coordinateSystem = CoordinateSystem.CreateLightWeightInstance(2878);
							return coordinateSystem;
						}
					}
					/// <summary>
					/// StatePlane NAD1983 HARN Connecticut FIPS 0600 (ft) coordinate system.
					/// </summary>
					/// <remarks>Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNUSFeet.NAD1983HARNStatePlaneConnecticutFIPS0600USFeet instead.</remarks>
					[System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNUSFeet.NAD1983HARNStatePlaneConnecticutFIPS0600USFeet instead.")]
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					public static CoordinateSystem NAD1983HARNStatePlaneConnecticutFIPS0600Feet
					{
						get
						{
							// The summary marks this zone "(ft)" with no US or international
							// qualifier, while the replacement member it points to ends in USFeet.
							// The unit actually used comes from the definition behind 2879, not
							// from this member's name or summary.
							CoordinateSystem coordinateSystem = CoordinateSystem.CreateLightWeightInstance(2879);
							return coordinateSystem;
						}
					}
					/// <summary>
					/// StatePlane NAD1983 HARN Delaware FIPS 0700 (ft) coordinate system.
					/// </summary>
					/// <remarks>Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNUSFeet.NAD1983HARNStatePlaneDelawareFIPS0700USFeet instead.</remarks>
					[System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNUSFeet.NAD1983HARNStatePlaneDelawareFIPS0700USFeet instead.")]
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					public static CoordinateSystem NAD1983HARNStatePlaneDelawareFIPS0700Feet
					{
						get
						{
							// Same pattern as the other zones. The argument is the only part that
							// differs between these getters, so copying a getter for a new zone
							// means changing just this number.
							CoordinateSystem coordinateSystem = CoordinateSystem.CreateLightWeightInstance(2880);
							return coordinateSystem;
						}
					}
					/// <summary>
					/// StatePlane NAD1983 HARN Florida East FIPS 0901 (ft) coordinate system.
					/// </summary>
					/// <remarks>Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNUSFeet.NAD1983HARNStatePlaneFloridaEastFIPS0901USFeet instead.</remarks>
					[System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNUSFeet.NAD1983HARNStatePlaneFloridaEastFIPS0901USFeet instead.")]
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					public static CoordinateSystem NAD1983HARNStatePlaneFloridaEastFIPS0901Feet
					{
						get
						{
							// Florida East uses 2881 and Florida West uses 2882, but Florida North
							// (FIPS 0903) uses 2883. The FIPS suffix and the identifier do not
							// rise together.
							CoordinateSystem coordinateSystem = CoordinateSystem.CreateLightWeightInstance(2881);
							return coordinateSystem;
						}
					}
					/// <summary>
					/// StatePlane NAD1983 HARN Florida North FIPS 0903 (ft) coordinate system.
					/// </summary>
					/// <remarks>Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNUSFeet.NAD1983HARNStatePlaneFloridaNorthFIPS0903USFeet instead.</remarks>
					[System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNUSFeet.NAD1983HARNStatePlaneFloridaNorthFIPS0903USFeet instead.")]
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					public static CoordinateSystem NAD1983HARNStatePlaneFloridaNorthFIPS0903Feet
					{
						get
						{
							// 2883 is higher than West's 2882 even though North's FIPS code, 0903,
							// is higher than West's 0902 only by chance of layout. Check each pair
							// on its own rather than assuming a shared offset.
							CoordinateSystem coordinateSystem = CoordinateSystem.CreateLightWeightInstance(2883);
							return coordinateSystem;
						}
					}
					/// <summary>
					/// StatePlane NAD1983 HARN Florida West FIPS 0902 (ft) coordinate system.
					/// </summary>
					/// <remarks>Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNUSFeet.NAD1983HARNStatePlaneFloridaWestFIPS0902USFeet instead.</remarks>
					[System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNUSFeet.NAD1983HARNStatePlaneFloridaWestFIPS0902USFeet instead.")]
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					public static CoordinateSystem NAD1983HARNStatePlaneFloridaWestFIPS0902Feet
					{
						get
						{
							// Florida West, FIPS 0902, maps to 2882. Because of alphabetical
							// ordering it sits after North, which holds the higher identifier.
							CoordinateSystem coordinateSystem = CoordinateSystem.CreateLightWeightInstance(2882);
							return coordinateSystem;
						}
					}
					/// <summary>
					/// StatePlane NAD1983 HARN Georgia East FIPS 1001 (ft) coordinate system.
					/// </summary>
					/// <remarks>Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNUSFeet.NAD1983HARNStatePlaneGeorgiaEastFIPS1001USFeet instead.</remarks>
					[System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNUSFeet.NAD1983HARNStatePlaneGeorgiaEastFIPS1001USFeet instead.")]
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					public static CoordinateSystem NAD1983HARNStatePlaneGeorgiaEastFIPS1001Feet
					{
						get
						{
							CoordinateSystem coordinateSystem = CoordinateSystem.CreateLightWeightInstance(2884);
							return coordinateSystem;
						}
					}
					/// <summary>
					/// StatePlane NAD1983 HARN Georgia West FIPS 1002 (ft) coordinate system.
					/// </summary>
					/// <remarks>Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNUSFeet.NAD1983HARNStatePlaneGeorgiaWestFIPS1002USFeet instead.</remarks>
					[System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNUSFeet.NAD1983HARNStatePlaneGeorgiaWestFIPS1002USFeet instead.")]
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					public static CoordinateSystem NAD1983HARNStatePlaneGeorgiaWestFIPS1002Feet
					{
						get
						{
							CoordinateSystem coordinateSystem = CoordinateSystem.CreateLightWeightInstance(2885);
							return coordinateSystem;
						}
					}
					/// <summary>
					/// StatePlane NAD1983 HARN Hawaii zone 1 FIPS 5101 (ft-us) coordinate system.
					/// </summary>
					/// <remarks>Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNUSFeet.NAD1983HARNStatePlaneHawaii1FIPS5101USFeet instead.</remarks>
					[System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNUSFeet.NAD1983HARNStatePlaneHawaii1FIPS5101USFeet instead.")]
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					public static CoordinateSystem NAD1983HARNStatePlaneHawaii1FIPS5101Feet
					{
						get
						{
							// The Hawaii zones do not share one numbering range. Zones 1, 2, 4 and
							// 5 use six-digit values starting 1024, while zone 3 uses 3760. Keep
							// each value exactly as written and do not make zone 3 match the
							// others or the others match zone 3.
							CoordinateSystem coordinateSystem = CoordinateSystem.CreateLightWeightInstance(102461);
							return coordinateSystem;
						}
					}
					/// <summary>
					/// StatePlane NAD1983 HARN Hawaii zone 2 FIPS 5102 (ft-us) coordinate system.
					/// </summary>
					/// <remarks>Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNUSFeet.NAD1983HARNStatePlaneHawaii2FIPS5102USFeet instead.</remarks>
					[System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNUSFeet.NAD1983HARNStatePlaneHawaii2FIPS5102USFeet instead.")]
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					public static CoordinateSystem NAD1983HARNStatePlaneHawaii2FIPS5102Feet
					{
						get
						{
							// 102462 follows 102461 for zone 1, but zone 3 does not continue this
							// run. See the zone 3 getter below.
							CoordinateSystem coordinateSystem = CoordinateSystem.CreateLightWeightInstance(102462);
							return coordinateSystem;
						}
					}
					/// <summary>
					/// StatePlane NAD1983 HARN Hawaii zone 3 FIPS 5103 (ft-us) coordinate system.
					/// </summary>
					/// <remarks>Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNUSFeet.NAD1983HARNStatePlaneHawaii3FIPS5103USFeet instead.</remarks>
					[System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNUSFeet.NAD1983HARNStatePlaneHawaii3FIPS5103USFeet instead.")]
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					public static CoordinateSystem NAD1983HARNStatePlaneHawaii3FIPS5103Feet
					{
						get
						{
							// This is the one Hawaii zone whose identifier is a four-digit value
							// (3760) instead of one in the 1024xx run used by zones 1, 2, 4 and 5.
							// Keep it as written.
							CoordinateSystem coordinateSystem = CoordinateSystem.CreateLightWeightInstance(3760);
							return coordinateSystem;
						}
					}
					/// <summary>
					/// StatePlane NAD1983 HARN Hawaii zone 4 FIPS 5104 (ft-us) coordinate system.
					/// </summary>
					/// <remarks>Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNUSFeet.NAD1983HARNStatePlaneHawaii4FIPS5104USFeet instead.</remarks>
					[System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNUSFeet.NAD1983HARNStatePlaneHawaii4FIPS5104USFeet instead.")]
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					public static CoordinateSystem NAD1983HARNStatePlaneHawaii4FIPS5104Feet
					{
						get
						{
							// Zone 4 picks up the 1024xx run again at 102464. The value that would
							// fall between 102462 and 102464 is not used here, because zone 3
							// takes 3760 instead.
							CoordinateSystem coordinateSystem = CoordinateSystem.CreateLightWeightInstance(102464);
							return coordinateSystem;
						}
					}
					/// <summary>
					/// StatePlane NAD1983 HARN Hawaii zone 5 FIPS 5105 (ft-us) coordinate system.
					/// </summary>
					/// <remarks>Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNUSFeet.NAD1983HARNStatePlaneHawaii5FIPS5105USFeet instead.</remarks>
					[System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNUSFeet.NAD1983HARNStatePlaneHawaii5FIPS5105USFeet instead.")]
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					public static CoordinateSystem NAD1983HARNStatePlaneHawaii5FIPS5105Feet
					{
						get
						{
							// Zone 5 ends the 1024xx run at 102465.
							CoordinateSystem coordinateSystem = CoordinateSystem.CreateLightWeightInstance(102465);
							return coordinateSystem;
						}
					}
					/// <summary>
					/// StatePlane NAD1983 HARN Idaho Central FIPS 1102 (ft) coordinate system.
					/// </summary>
					/// <remarks>Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNUSFeet.NAD1983HARNStatePlaneIdahoCentralFIPS1102USFeet instead.</remarks>
					[System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNUSFeet.NAD1983HARNStatePlaneIdahoCentralFIPS1102USFeet instead.")]
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					public static CoordinateSystem NAD1983HARNStatePlaneIdahoCentralFIPS1102Feet
					{
						get
						{
							// Idaho Central (FIPS 1102) uses 2887 and Idaho East (FIPS 1101) uses
							// 2886, so East has the lower identifier although it is listed second.
							CoordinateSystem coordinateSystem = CoordinateSystem.CreateLightWeightInstance(2887);
							return coordinateSystem;
						}
					}
					/// <summary>
					/// StatePlane NAD1983 HARN Idaho East FIPS 1101 (ft) coordinate system.
					/// </summary>
					/// <remarks>Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNUSFeet.NAD1983HARNStatePlaneIdahoEastFIPS1101USFeet instead.</remarks>
					[System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNUSFeet.NAD1983HARNStatePlaneIdahoEastFIPS1101USFeet instead.")]
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					public static CoordinateSystem NAD1983HARNStatePlaneIdahoEastFIPS1101Feet
					{
						get
						{
							// Idaho East's 2886 is the lowest of the three Idaho values.
							// Alphabetical order puts it after Central.
							CoordinateSystem coordinateSystem = CoordinateSystem.CreateLightWeightInstance(2886);
							return coordinateSystem;
						}
					}
					/// <summary>
					/// StatePlane NAD1983 HARN Idaho West FIPS 1103 (ft) coordinate system.
					/// </summary>
					/// <remarks>Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNUSFeet.NAD1983HARNStatePlaneIdahoWestFIPS1103USFeet instead.</remarks>
					[System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNUSFeet.NAD1983HARNStatePlaneIdahoWestFIPS1103USFeet instead.")]
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					public static CoordinateSystem NAD1983HARNStatePlaneIdahoWestFIPS1103Feet
					{
						get
						{
							// Idaho West, FIPS 1103, uses 2888.
							CoordinateSystem coordinateSystem = CoordinateSystem.CreateLightWeightInstance(2888);
							return coordinateSystem;
						}
					}
					/// <summary>
					/// StatePlane NAD1983 HARN Illinois East FIPS 1201 (ft-us) coordinate system.
					/// </summary>
					/// <remarks>Moved to CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNUSFeet.</remarks>
					[System.Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNUSFeet.")]
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					public static CoordinateSystem NAD1983HARNStatePlaneIllinoisEastFIPS1201USFeet
					{
						get
						{
							// This member already has a name ending in USFeet, yet it sits in the
							// obsolete class. Its Obsolete message names the target class only and
							// no replacement member, so callers are told where to look but not
							// which property to use. The identifier here still has to stay valid
							// on its own.
							CoordinateSystem coordinateSystem = CoordinateSystem.CreateLightWeightInstance(3443);
							return coordinateSystem;
						}
					}
					/// <summary>
					/// StatePlane NAD1983 HARN Illinois West FIPS 1202 (ft-us) coordinate system.
					/// </summary>
					/// <remarks>Moved to CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNUSFeet.</remarks>
					[System.Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNUSFeet.")]
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					public static CoordinateSystem NAD1983HARNStatePlaneIllinoisWestFIPS1202USFeet
					{
						get
						{
							// Illinois West follows East at 3444, in the 34xx range that all the
							// "Moved to" members use.
							CoordinateSystem coordinateSystem = CoordinateSystem.CreateLightWeightInstance(3444);
							return coordinateSystem;
						}
					}
					/// <summary>
					/// StatePlane NAD1983 HARN Indiana East FIPS 1301 (ft-us) coordinate system.
					/// </summary>
					/// <remarks>Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNUSFeet.NAD1983HARNStatePlaneIndianaEastFIPS1301USFeet instead.</remarks>
					[System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNUSFeet.NAD1983HARNStatePlaneIndianaEastFIPS1301USFeet instead.")]
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					public static CoordinateSystem NAD1983HARNStatePlaneIndianaEastFIPS1301Feet
					{
						get
						{
							// Indiana uses values in the 296x range (2967 and 2968), apart from
							// the 28xx values that most of the "Feet" members here use.
							CoordinateSystem coordinateSystem = CoordinateSystem.CreateLightWeightInstance(2967);
							return coordinateSystem;
						}
					}
					/// <summary>
					/// StatePlane NAD1983 HARN Indiana West FIPS 1302 (ft-us) coordinate system.
					/// </summary>
					/// <remarks>Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNUSFeet.NAD1983HARNStatePlaneIndianaWestFIPS1302USFeet instead.</remarks>
					[System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNUSFeet.NAD1983HARNStatePlaneIndianaWestFIPS1302USFeet instead.")]
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					public static CoordinateSystem NAD1983HARNStatePlaneIndianaWestFIPS1302Feet
					{
						get
						{
							// Indiana West, FIPS 1302, is 2968, one above East.
							CoordinateSystem coordinateSystem = CoordinateSystem.CreateLightWeightInstance(2968);
							return coordinateSystem;
						}
					}
					/// <summary>
					/// StatePlane NAD1983 HARN Iowa North FIPS 1401 (ft-us) coordinate system.
					/// </summary>
					/// <remarks>Moved to CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNUSFeet.</remarks>
					[System.Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNUSFeet.")]
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					public static CoordinateSystem NAD1983HARNStatePlaneIowaNorthFIPS1401USFeet
					{
						get
						{
							// Iowa, Kansas, Nevada, New Jersey, Louisiana, Illinois and New
							// Hampshire all fall in the 34xx range. Within that range, states are
							// not in alphabetical or FIPS order. For example, Nevada uses 3429 to
							// 3431 while New Jersey uses 3432 and Illinois uses 3443.
							CoordinateSystem coordinateSystem = CoordinateSystem.CreateLightWeightInstance(3425);
							return coordinateSystem;
						}
					}
					/// <summary>
					/// StatePlane NAD1983 HARN Iowa South FIPS 1402 (ft-us) coordinate system.
					/// </summary>
					/// <remarks>Moved to CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNUSFeet.</remarks>
					[System.Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNUSFeet.")]
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					public static CoordinateSystem NAD1983HARNStatePlaneIowaSouthFIPS1402USFeet
					{
						get
						{
							// Iowa South is 3426, directly after Iowa North's 3425.
							CoordinateSystem coordinateSystem = CoordinateSystem.CreateLightWeightInstance(3426);
							return coordinateSystem;
						}
					}
					/// <summary>
					/// StatePlane NAD1983 HARN Kansas North FIPS 1501 (ft-us) coordinate system.
					/// </summary>
					/// <remarks>Moved to CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNUSFeet.</remarks>
					[System.Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNUSFeet.")]
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					public static CoordinateSystem NAD1983HARNStatePlaneKansasNorthFIPS1501USFeet
					{
						get
						{
							// Kansas North is 3427, continuing directly from Iowa.
							CoordinateSystem coordinateSystem = CoordinateSystem.CreateLightWeightInstance(3427);
							return coordinateSystem;
						}
					}
					/// <summary>
					/// StatePlane NAD1983 HARN Kansas South FIPS 1502 (ft-us) coordinate system.
					/// </summary>
					/// <remarks>Moved to CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNUSFeet.</remarks>
					[System.Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNUSFeet.")]
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					public static CoordinateSystem NAD1983HARNStatePlaneKansasSouthFIPS1502USFeet
					{
						get
						{
							// Kansas South is 3428.
							CoordinateSystem coordinateSystem = CoordinateSystem.CreateLightWeightInstance(3428);
							return coordinateSystem;
						}
					}
					/// <summary>
					/// StatePlane NAD1983 HARN Kentucky FIPS 1600 (ft) coordinate system.
					/// </summary>
					/// <remarks>Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNUSFeet.NAD1983HARNStatePlaneKentuckyFIPS1600USFeet instead.</remarks>
					[System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNUSFeet.NAD1983HARNStatePlaneKentuckyFIPS1600USFeet instead.")]
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					public static CoordinateSystem NAD1983HARNStatePlaneKentuckyFIPS1600Feet
					{
						get
						{
							// The single-zone Kentucky member (FIPS 1600) uses 3091. This value is
							// far from the 2891 and 2892 used by Kentucky North and South, so the
							// three Kentucky members do not form a run.
							CoordinateSystem coordinateSystem = CoordinateSystem.CreateLightWeightInstance(3091);
							return coordinateSystem;
						}
					}
					/// <summary>
					/// StatePlane NAD1983 HARN Kentucky North FIPS 1601 (ft) coordinate system.
					/// </summary>
					/// <remarks>Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNUSFeet.NAD1983HARNStatePlaneKentuckyNorthFIPS1601USFeet instead.</remarks>
					[System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNUSFeet.NAD1983HARNStatePlaneKentuckyNorthFIPS1601USFeet instead.")]
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					public static CoordinateSystem NAD1983HARNStatePlaneKentuckyNorthFIPS1601Feet
					{
						get
						{
							// Kentucky North, FIPS 1601, is 2891. Do not confuse it with the 3091
							// used by the single-zone Kentucky member just above.
							CoordinateSystem coordinateSystem = CoordinateSystem.CreateLightWeightInstance(2891);
							return coordinateSystem;
						}
					}
					/// <summary>
					/// StatePlane NAD1983 HARN Kentucky South FIPS 1602 (ft) coordinate system.
					/// </summary>
					/// <remarks>Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNUSFeet.NAD1983HARNStatePlaneKentuckySouthFIPS1602USFeet instead.</remarks>
					[System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNUSFeet.NAD1983HARNStatePlaneKentuckySouthFIPS1602USFeet instead.")]
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					public static CoordinateSystem NAD1983HARNStatePlaneKentuckySouthFIPS1602Feet
					{
						get
						{
							// Kentucky South, FIPS 1602, is 2892.
							CoordinateSystem coordinateSystem = CoordinateSystem.CreateLightWeightInstance(2892);
							return coordinateSystem;
						}
					}
					/// <summary>
					/// StatePlane NAD1983 HARN Louisiana North FIPS 1701 (ft-us) coordinate system.
					/// </summary>
					/// <remarks>Moved to CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNUSFeet.</remarks>
					[System.Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNUSFeet.")]
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					public static CoordinateSystem NAD1983HARNStatePlaneLouisianaNorthFIPS1701USFeet
					{
						get
						{
							// Louisiana uses 3456 and 3457, above the Illinois and New Hampshire
							// values in the same 34xx range.
							CoordinateSystem coordinateSystem = CoordinateSystem.CreateLightWeightInstance(3456);
							return coordinateSystem;
						}
					}
					/// <summary>
					/// StatePlane NAD1983 HARN Louisiana South FIPS 1702 (ft-us) coordinate system.
					/// </summary>
					/// <remarks>Moved to CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNUSFeet.</remarks>
					[System.Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNUSFeet.")]
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					public static CoordinateSystem NAD1983HARNStatePlaneLouisianaSouthFIPS1702USFeet
					{
						get
						{
							// Louisiana South is 3457.
							CoordinateSystem coordinateSystem = CoordinateSystem.CreateLightWeightInstance(3457);
							return coordinateSystem;
						}
					}
					/// <summary>
					/// StatePlane NAD1983 HARN Maryland FIPS 1900 (ft) coordinate system.
					/// </summary>
					/// <remarks>Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNUSFeet.NAD1983HARNStatePlaneMarylandFIPS1900USFeet instead.</remarks>
					[System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNUSFeet.NAD1983HARNStatePlaneMarylandFIPS1900USFeet instead.")]
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					public static CoordinateSystem NAD1983HARNStatePlaneMarylandFIPS1900Feet
					{
						get
						{
							// Maryland, FIPS 1900, is 2893.
							CoordinateSystem coordinateSystem = CoordinateSystem.CreateLightWeightInstance(2893);
							return coordinateSystem;
						}
					}
					/// <summary>
					/// StatePlane NAD1983 HARN Massachusetts Island FIPS 2002 (ft) coordinate system.
					/// </summary>
					/// <remarks>Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNUSFeet.NAD1983HARNStatePlaneMassachusettsIslFIPS2002USFeet instead.</remarks>
					[System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNUSFeet.NAD1983HARNStatePlaneMassachusettsIslFIPS2002USFeet instead.")]
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					public static CoordinateSystem NAD1983HARNStatePlaneMassachusettsIslandFIPS2002Feet
					{
						get
						{
							// This member's name uses "Island", but the replacement it points to
							// is named MassachusettsIsl. Copy the replacement name from the
							// attribute text, not from this member's name. Island (FIPS 2002) is
							// 2895, one above Mainland's 2894.
							CoordinateSystem coordinateSystem = CoordinateSystem.CreateLightWeightInstance(2895);
							return coordinateSystem;
						}
					}
					/// <summary>
					/// StatePlane NAD1983 HARN Massachusetts Mainland FIPS 2001 (ft) coordinate system.
					/// </summary>
					/// <remarks>Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNUSFeet.NAD1983HARNStatePlaneMassachusettsFIPS2001USFeet instead.</remarks>
					[System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNUSFeet.NAD1983HARNStatePlaneMassachusettsFIPS2001USFeet instead.")]
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					public static CoordinateSystem NAD1983HARNStatePlaneMassachusettsMainlandFIPS2001Feet
					{
						get
						{
							// The replacement for Mainland is named MassachusettsFIPS2001USFeet,
							// with no "Mainland" in it. Mainland, FIPS 2001, is 2894.
							CoordinateSystem coordinateSystem = CoordinateSystem.CreateLightWeightInstance(2894);
							return coordinateSystem;
						}
					}
					/// <summary>
					/// StatePlane NAD1983 HARN Michigan Central FIPS 2112 (ft-intl) coordinate system.
					/// </summary>
					/// <remarks>Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNIntlFeet.NAD1983HARNStatePlaneMichiganCentralFIPS2112IntlFeet instead.</remarks>
					[System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNIntlFeet.NAD1983HARNStatePlaneMichiganCentralFIPS2112IntlFeet instead.")]
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					public static CoordinateSystem NAD1983HARNStatePlaneMichiganCentralFIPS2112FeetIntl
					{
						get
						{
							// The Michigan and Montana members end in FeetIntl and point to the
							// NAD1983HARNIntlFeet class, not the NAD1983HARNUSFeet class that
							// every other member here points to. Keep a member's replacement text
							// in the class that matches its unit. Michigan Central, FIPS 2112, is
							// 2897.
							CoordinateSystem coordinateSystem = CoordinateSystem.CreateLightWeightInstance(2897);
							return coordinateSystem;
						}
					}
					/// <summary>
					/// StatePlane NAD1983 HARN Michigan North FIPS 2111 (ft-intl) coordinate system.
					/// </summary>
					/// <remarks>Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNIntlFeet.NAD1983HARNStatePlaneMichiganNorthFIPS2111IntlFeet instead.</remarks>
					[System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNIntlFeet.NAD1983HARNStatePlaneMichiganNorthFIPS2111IntlFeet instead.")]
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					public static CoordinateSystem NAD1983HARNStatePlaneMichiganNorthFIPS2111FeetIntl
					{
						get
						{
							// Michigan North, FIPS 2111, is 2896, the lowest of the three Michigan
							// values.
							CoordinateSystem coordinateSystem = CoordinateSystem.CreateLightWeightInstance(2896);
							return coordinateSystem;
						}
					}
					/// <summary>
					/// StatePlane NAD1983 HARN Michigan South FIPS 2113 (ft-intl) coordinate system.
					/// </summary>
					/// <remarks>Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNIntlFeet.NAD1983HARNStatePlaneMichiganSouthFIPS2113IntlFeet instead.</remarks>
					[System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNIntlFeet.NAD1983HARNStatePlaneMichiganSouthFIPS2113IntlFeet instead.")]
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					public static CoordinateSystem NAD1983HARNStatePlaneMichiganSouthFIPS2113FeetIntl
					{
						get
						{
							// Michigan South, FIPS 2113, is 2898.
							CoordinateSystem coordinateSystem = CoordinateSystem.CreateLightWeightInstance(2898);
							return coordinateSystem;
						}
					}
					/// <summary>
					/// StatePlane NAD1983 HARN Minnesota Central FIPS 2202 (ft-us) coordinate system.
					/// </summary>
					/// <remarks>Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNUSFeet.NAD1983HARNStatePlaneMinnesotaCentralFIPS2202USFeet instead.</remarks>
					[System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNUSFeet.NAD1983HARNStatePlaneMinnesotaCentralFIPS2202USFeet instead.")]
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					public static CoordinateSystem NAD1983HARNStatePlaneMinnesotaCentralFIPS2202Feet
					{
						get
						{
							// Minnesota uses five-digit identifiers (26857 to 26859), unlike the
							// four-digit values around it. Central, FIPS 2202, is 26858.
							CoordinateSystem coordinateSystem = CoordinateSystem.CreateLightWeightInstance(26858);
							return coordinateSystem;
						}
					}
					/// <summary>
					/// StatePlane NAD1983 HARN Minnesota North FIPS 2201 (ft-us) coordinate system.
					/// </summary>
					/// <remarks>Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNUSFeet.NAD1983HARNStatePlaneMinnesotaNorthFIPS2201USFeet instead.</remarks>
					[System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNUSFeet.NAD1983HARNStatePlaneMinnesotaNorthFIPS2201USFeet instead.")]
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					public static CoordinateSystem NAD1983HARNStatePlaneMinnesotaNorthFIPS2201Feet
					{
						get
						{
							// Minnesota North, FIPS 2201, is 26857.
							CoordinateSystem coordinateSystem = CoordinateSystem.CreateLightWeightInstance(26857);
							return coordinateSystem;
						}
					}
					/// <summary>
					/// StatePlane NAD1983 HARN Minnesota South FIPS 2203 (ft-us) coordinate system.
					/// </summary>
					/// <remarks>Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNUSFeet.NAD1983HARNStatePlaneMinnesotaSouthFIPS2203USFeet instead.</remarks>
					[System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNUSFeet.NAD1983HARNStatePlaneMinnesotaSouthFIPS2203USFeet instead.")]
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					public static CoordinateSystem NAD1983HARNStatePlaneMinnesotaSouthFIPS2203Feet
					{
						get
						{
							// Minnesota South, FIPS 2203, is 26859.
							CoordinateSystem coordinateSystem = CoordinateSystem.CreateLightWeightInstance(26859);
							return coordinateSystem;
						}
					}
					/// <summary>
					/// StatePlane NAD1983 HARN Mississippi East FIPS 2301 (ft) coordinate system.
					/// </summary>
					/// <remarks>Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNUSFeet.NAD1983HARNStatePlaneMississippiEastFIPS2301USFeet instead.</remarks>
					[System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNUSFeet.NAD1983HARNStatePlaneMississippiEastFIPS2301USFeet instead.")]
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					public static CoordinateSystem NAD1983HARNStatePlaneMississippiEastFIPS2301Feet
					{
						get
						{
							// Mississippi East, FIPS 2301, is 2899.
							CoordinateSystem coordinateSystem = CoordinateSystem.CreateLightWeightInstance(2899);
							return coordinateSystem;
						}
					}
					/// <summary>
					/// StatePlane NAD1983 HARN Mississippi West FIPS 2302 (ft) coordinate system.
					/// </summary>
					/// <remarks>Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNUSFeet.NAD1983HARNStatePlaneMississippiWestFIPS2302USFeet instead.</remarks>
					[System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNUSFeet.NAD1983HARNStatePlaneMississippiWestFIPS2302USFeet instead.")]
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					public static CoordinateSystem NAD1983HARNStatePlaneMississippiWestFIPS2302Feet
					{
						get
						{
							// Mississippi West, FIPS 2302, is 2900.
							CoordinateSystem coordinateSystem = CoordinateSystem.CreateLightWeightInstance(2900);
							return coordinateSystem;
						}
					}
					/// <summary>
					/// StatePlane NAD1983 HARN Montana FIPS 2500 (ft-intl) coordinate system.
					/// </summary>
					/// <remarks>Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNIntlFeet.NAD1983HARNStatePlaneMontanaFIPS2500IntlFeet instead.</remarks>
					[System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNIntlFeet.NAD1983HARNStatePlaneMontanaFIPS2500IntlFeet instead.")]
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					public static CoordinateSystem NAD1983HARNStatePlaneMontanaFIPS2500FeetIntl
					{
						get
						{
							// Montana, FIPS 2500, is 2901 and is listed under international feet
							// like Michigan. Its replacement is in NAD1983HARNIntlFeet.
							CoordinateSystem coordinateSystem = CoordinateSystem.CreateLightWeightInstance(2901);
							return coordinateSystem;
						}
					}
					/// <summary>
					/// StatePlane NAD1983 HARN Nevada Central FIPS 2702 (ft-us) coordinate system.
					/// </summary>
					/// <remarks>Moved to CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNUSFeet.</remarks>
					[System.Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNUSFeet.")]
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					public static CoordinateSystem NAD1983HARNStatePlaneNevadaCentralFIPS2702USFeet
					{
						get
						{
							// Nevada Central (FIPS 2702) is 3430. It sits between East's 3429 and
							// West's 3431, so here the FIPS order and the identifier order agree.
							CoordinateSystem coordinateSystem = CoordinateSystem.CreateLightWeightInstance(3430);
							return coordinateSystem;
						}
					}
					/// <summary>
					/// StatePlane NAD1983 HARN Nevada East FIPS 2701 (ft-us) coordinate system.
					/// </summary>
					/// <remarks>Moved to CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNUSFeet.</remarks>
					[System.Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNUSFeet.")]
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					public static CoordinateSystem NAD1983HARNStatePlaneNevadaEastFIPS2701USFeet
					{
						get
						{
							// Nevada East, FIPS 2701, is 3429.
							CoordinateSystem coordinateSystem = CoordinateSystem.CreateLightWeightInstance(3429);
							return coordinateSystem;
						}
					}
					/// <summary>
					/// StatePlane NAD1983 HARN Nevada West FIPS 2703 (ft-us) coordinate system.
					/// </summary>
					/// <remarks>Moved to CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNUSFeet.</remarks>
					[System.Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNUSFeet.")]
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					public static CoordinateSystem NAD1983HARNStatePlaneNevadaWestFIPS2703USFeet
					{
						get
						{
							// Nevada West, FIPS 2703, is 3431.
							CoordinateSystem coordinateSystem = CoordinateSystem.CreateLightWeightInstance(3431);
							return coordinateSystem;
						}
					}
					/// <summary>
					/// StatePlane NAD1983 HARN New Hampshire FIPS 2800 (ft-us) coordinate system.
					/// </summary>
					/// <remarks>Moved to CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNUSFeet.</remarks>
					[System.Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNUSFeet.")]
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					public static CoordinateSystem NAD1983HARNStatePlaneNewHampshireFIPS2800USFeet
					{
						get
						{
							// New Hampshire, FIPS 2800, is 3445. It comes after Illinois's 3443
							// and 3444 rather than next to New Jersey's 3432.
							CoordinateSystem coordinateSystem = CoordinateSystem.CreateLightWeightInstance(3445);
							return coordinateSystem;
						}
					}
					/// <summary>
					/// StatePlane NAD1983 HARN New Jersey FIPS 2900 (ft-us) coordinate system.
					/// </summary>
					/// <remarks>Moved to CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNUSFeet.</remarks>
					[System.Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNUSFeet.")]
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					public static CoordinateSystem NAD1983HARNStatePlaneNewJerseyFIPS2900USFeet
					{
						get
						{
							// New Jersey, FIPS 2900, is 3432, directly after Nevada West.
							CoordinateSystem coordinateSystem = CoordinateSystem.CreateLightWeightInstance(3432);
							return coordinateSystem;
						}
					}
					/// <summary>
					/// StatePlane NAD1983 HARN New Mexico Central FIPS 3002 (ft) coordinate system.
					/// </summary>
					/// <remarks>Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNUSFeet.NAD1983HARNStatePlaneNewMexicoCentralFIPS3002USFeet instead.</remarks>
					[System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNUSFeet.NAD1983HARNStatePlaneNewMexicoCentralFIPS3002USFeet instead.")]
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					public static CoordinateSystem NAD1983HARNStatePlaneNewMexicoCentralFIPS3002Feet
					{
						get
						{
							// New Mexico Central, FIPS 3002, is 2903. East (FIPS 3001) is 2902, so
							// the values follow FIPS order even though the members are listed
							// alphabetically.
							CoordinateSystem coordinateSystem = CoordinateSystem.CreateLightWeightInstance(2903);
							return coordinateSystem;
						}
					}
					/// <summary>
					/// StatePlane NAD1983 HARN New Mexico East FIPS 3001 (ft) coordinate system.
					/// </summary>
					/// <remarks>Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNUSFeet.NAD1983HARNStatePlaneNewMexicoEastFIPS3001USFeet instead.</remarks>
					[System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNUSFeet.NAD1983HARNStatePlaneNewMexicoEastFIPS3001USFeet instead.")]
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					public static CoordinateSystem NAD1983HARNStatePlaneNewMexicoEastFIPS3001Feet
					{
						get
						{
							// New Mexico East is 2902.
							CoordinateSystem coordinateSystem = CoordinateSystem.CreateLightWeightInstance(2902);
							return coordinateSystem;
						}
					}
					/// <summary>
					/// StatePlane NAD1983 HARN New Mexico West FIPS 3003 (ft) coordinate system.
					/// </summary>
					/// <remarks>Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNUSFeet.NAD1983HARNStatePlaneNewMexicoWestFIPS3003USFeet instead.</remarks>
					[System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNUSFeet.NAD1983HARNStatePlaneNewMexicoWestFIPS3003USFeet instead.")]
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					public static CoordinateSystem NAD1983HARNStatePlaneNewMexicoWestFIPS3003Feet
					{
						get
						{
							// New Mexico West is 2904.
							CoordinateSystem coordinateSystem = CoordinateSystem.CreateLightWeightInstance(2904);
							return coordinateSystem;
						}
					}
					/// <summary>
					/// StatePlane NAD1983 HARN New York Central FIPS 3102 (ft-us) coordinate system.
					/// </summary>
					/// <remarks>Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNUSFeet.NAD1983HARNStatePlaneNewYorkCentralFIPS3102USFeet instead.</remarks>
					[System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNUSFeet.NAD1983HARNStatePlaneNewYorkCentralFIPS3102USFeet instead.")]
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					public static CoordinateSystem NAD1983HARNStatePlaneNewYorkCentralFIPS3102Feet
					{
						get
						{
							// New York Central, FIPS 3102, is 2906, and East (FIPS 3101) is 2905.
							// Long Island (FIPS 3104) takes 2908 while West (FIPS 3103) takes
							// 2907, so the values again follow FIPS order.
							CoordinateSystem coordinateSystem = CoordinateSystem.CreateLightWeightInstance(2906);
							return coordinateSystem;
						}
					}
					/// <summary>
					/// StatePlane NAD1983 HARN New York East FIPS 3101 (ft-us) coordinate system.
					/// </summary>
					/// <remarks>Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNUSFeet.NAD1983HARNStatePlaneNewYorkEastFIPS3101USFeet instead.</remarks>
					[System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNUSFeet.NAD1983HARNStatePlaneNewYorkEastFIPS3101USFeet instead.")]
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					public static CoordinateSystem NAD1983HARNStatePlaneNewYorkEastFIPS3101Feet
					{
						get
						{
							// New York East is 2905.
							CoordinateSystem coordinateSystem = CoordinateSystem.CreateLightWeightInstance(2905);
							return coordinateSystem;
						}
					}
					/// <summary>
					/// StatePlane NAD1983 HARN New York Long Island FIPS 3104 (ft-us) coordinate system.
					/// </summary>
					/// <remarks>Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNUSFeet.NAD1983HARNStatePlaneNewYorkLongIslFIPS3104USFeet instead.</remarks>
					[System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNUSFeet.NAD1983HARNStatePlaneNewYorkLongIslFIPS3104USFeet instead.")]
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					public static CoordinateSystem NAD1983HARNStatePlaneNewYorkLongIslandFIPS3104Feet
					{
						get
						{
							// This member uses "LongIsland", while its replacement is named
							// NewYorkLongIsl. Take the replacement name from the attribute text.
							// Long Island is 2908.
							CoordinateSystem coordinateSystem = CoordinateSystem.CreateLightWeightInstance(2908);
							return coordinateSystem;
						}
					}
					/// <summary>
					/// StatePlane NAD1983 HARN New York West FIPS 3103 (ft-us) coordinate system.
					/// </summary>
					/// <remarks>Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNUSFeet.NAD1983HARNStatePlaneNewYorkWestFIPS3103USFeet instead.</remarks>
					[System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNUSFeet.NAD1983HARNStatePlaneNewYorkWestFIPS3103USFeet instead.")]
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					public static CoordinateSystem NAD1983HARNStatePlaneNewYorkWestFIPS3103Feet
					{
						get
						{
							// New York West is 2907, one below Long Island even though West is
							// listed last.
							CoordinateSystem coordinateSystem = CoordinateSystem.CreateLightWeightInstance(2907);
							return coordinateSystem;
						}
					}
				}
			}
		}
	}
}
