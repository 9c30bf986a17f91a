using ESRI.ArcGISExplorer.Geometry;
using ESRI.ArcGISExplorer.Internal;
using System.Xml.Serialization;
using System;

using ESRI.ArcGISExplorer;

namespace ESRI.ArcGISExplorer.Geometry
{
	public sealed partial class CoordinateSystem : IDisposableWrapper, IXmlSerializable
	{
		public static partial class ProjectedCoordinateSystems
		{
			public static partial class UTM
			{
				public static partial class WGS1972
				{
					/// <summary>
					/// The flat entries in this class stay only so that code written against the
					/// old names keeps compiling and running. Obsolete without its error flag makes
					/// each use a compiler warning, not an error. EditorBrowsable Never hides the
					/// name from IntelliSense in projects that reference this assembly, so new code
					/// is steered to the hemisphere groups. Deleting the property, or turning the
					/// warning into an error, breaks existing callers at build time.
					/// </summary>
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					[System.Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1972.NorthernHemisphere.")]
					public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1972UTMZone43N
					{
						// The getter stores nothing. Every read makes a new call to
						// CreateLightWeightInstance with the fixed code, so two reads are two
						// separate calls.
						get
						{
							// Northern entries use 32200 plus the zone number, so zone 43 gives
							// 32243. This value must stay equal to the one returned by
							// NorthernHemisphere.WGS1972UTMZone43N. Otherwise callers still on the
							// old name and callers on the new name would get different coordinate
							// systems for the same zone.
							return ESRI.ArcGISExplorer.Geometry.CoordinateSystem.CreateLightWeightInstance(32243);
						}
					}
					/// <summary>
					/// Here Obsolete comes before EditorBrowsable, while most neighbours list them
					/// the other way round. C# does not give attribute order any meaning, so both
					/// orders behave the same.
					/// </summary>
					[System.Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1972.SouthernHemisphere.")]
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1972UTMZone43S
					{
						get
						{
							// Southern entries use 32300 plus the zone number, so zone 43 gives
							// 32343. The northern and southern codes for the same zone differ only
							// in the hundreds digit. A typed 2 in place of 3 silently swaps the
							// hemisphere rather than raising any error, so check that digit
							// against the N or S at the end of the property name.
							return ESRI.ArcGISExplorer.Geometry.CoordinateSystem.CreateLightWeightInstance(32343);
						}
					}
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					[System.Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1972.NorthernHemisphere.")]
					public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1972UTMZone44N
					{
						get
						{
							return ESRI.ArcGISExplorer.Geometry.CoordinateSystem.CreateLightWeightInstance(32244);
						}
					}
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					[System.Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1972.SouthernHemisphere.")]
					public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1972UTMZone44S
					{
						get
						{
							return ESRI.ArcGISExplorer.Geometry.CoordinateSystem.CreateLightWeightInstance(32344);
						}
					}
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					[System.Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1972.NorthernHemisphere.")]
					public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1972UTMZone45N
					{
						get
						{
							return ESRI.ArcGISExplorer.Geometry.CoordinateSystem.CreateLightWeightInstance(32245);
						}
					}
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					[System.Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1972.SouthernHemisphere.")]
					public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1972UTMZone45S
					{
						get
						{
							return ESRI.ArcGISExplorer.Geometry.CoordinateSystem.CreateLightWeightInstance(32345);
						}
					}
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					[System.Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1972.NorthernHemisphere.")]
					public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1972UTMZone46N
					{
						get
						{
							return ESRI.ArcGISExplorer.Geometry.CoordinateSystem.CreateLightWeightInstance(32246);
						}
					}
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					[System.Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1972.SouthernHemisphere.")]
					public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1972UTMZone46S
					{
						get
						{
							return ESRI.ArcGISExplorer.Geometry.CoordinateSystem.CreateLightWeightInstance(32346);
						}
					}
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					[System.Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1972.NorthernHemisphere.")]
					public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1972UTMZone47N
					{
						get
						{
							return ESRI.ArcGISExplorer.Geometry.CoordinateSystem.CreateLightWeightInstance(32247);
						}
					}
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					[System.Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1972.SouthernHemisphere.")]
					public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1972UTMZone47S
					{
						get
						{
							return ESRI.ArcGISExplorer.Geometry.CoordinateSystem.CreateLightWeightInstance(32347);
						}
					}
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					[System.Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1972.NorthernHemisphere.")]
					public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1972UTMZone48N
					{
						get
						{
							return ESRI.ArcGISExplorer.Geometry.CoordinateSystem.CreateLightWeightInstance(32248);
						}
					}
					[System.Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1972.SouthernHemisphere.")]
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1972UTMZone48S
					{
						get
						{
							return ESRI.ArcGISExplorer.Geometry.CoordinateSystem.CreateLightWeightInstance(32348);
						}
					}
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					[System.Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1972.NorthernHemisphere.")]
					public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1972UTMZone49N
					{
						get
						{
							return ESRI.ArcGISExplorer.Geometry.CoordinateSystem.CreateLightWeightInstance(32249);
						}
					}
					[System.Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1972.SouthernHemisphere.")]
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1972UTMZone49S
					{
						get
						{
							return ESRI.ArcGISExplorer.Geometry.CoordinateSystem.CreateLightWeightInstance(32349);
						}
					}
#if false // repeat: the same properties are built from CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1972.cs
					[System.Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1972.NorthernHemisphere.")]
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1972UTMZone4N
					{
						get
						{
							// The zone is always written as two digits, so zone 4 gives 32204, not
							// 3224. Building the code by joining the zone text without padding
							// would produce an unrelated number that still compiles and only
							// fails, or picks the wrong system, when read.
							return ESRI.ArcGISExplorer.Geometry.CoordinateSystem.CreateLightWeightInstance(32204);
						}
					}
					[System.Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1972.SouthernHemisphere.")]
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1972UTMZone4S
					{
						get
						{
							// The same two-digit rule applies in the southern range: zone 4 gives
							// 32304.
							return ESRI.ArcGISExplorer.Geometry.CoordinateSystem.CreateLightWeightInstance(32304);
						}
					}
#endif
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					[System.Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1972.NorthernHemisphere.")]
					public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1972UTMZone50N
					{
						get
						{
							return ESRI.ArcGISExplorer.Geometry.CoordinateSystem.CreateLightWeightInstance(32250);
						}
					}
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					[System.Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1972.SouthernHemisphere.")]
					public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1972UTMZone50S
					{
						get
						{
							return ESRI.ArcGISExplorer.Geometry.CoordinateSystem.CreateLightWeightInstance(32350);
						}
					}
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					[System.Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1972.NorthernHemisphere.")]
					public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1972UTMZone51N
					{
						get
						{
							return ESRI.ArcGISExplorer.Geometry.CoordinateSystem.CreateLightWeightInstance(32251);
						}
					}
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					[System.Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1972.SouthernHemisphere.")]
					public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1972UTMZone51S
					{
						get
						{
							return ESRI.ArcGISExplorer.Geometry.CoordinateSystem.CreateLightWeightInstance(32351);
						}
					}
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					[System.Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1972.NorthernHemisphere.")]
					public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1972UTMZone52N
					{
						get
						{
							return ESRI.ArcGISExplorer.Geometry.CoordinateSystem.CreateLightWeightInstance(32252);
						}
					}
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					[System.Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1972.SouthernHemisphere.")]
					public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1972UTMZone52S
					{
						get
						{
							return ESRI.ArcGISExplorer.Geometry.CoordinateSystem.CreateLightWeightInstance(32352);
						}
					}
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					[System.Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1972.NorthernHemisphere.")]
					public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1972UTMZone53N
					{
						get
						{
							return ESRI.ArcGISExplorer.Geometry.CoordinateSystem.CreateLightWeightInstance(32253);
						}
					}
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					[System.Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1972.SouthernHemisphere.")]
					public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1972UTMZone53S
					{
						get
						{
							return ESRI.ArcGISExplorer.Geometry.CoordinateSystem.CreateLightWeightInstance(32353);
						}
					}
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					[System.Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1972.NorthernHemisphere.")]
					public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1972UTMZone54N
					{
						get
						{
							return ESRI.ArcGISExplorer.Geometry.CoordinateSystem.CreateLightWeightInstance(32254);
						}
					}
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					[System.Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1972.SouthernHemisphere.")]
					public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1972UTMZone54S
					{
						get
						{
							return ESRI.ArcGISExplorer.Geometry.CoordinateSystem.CreateLightWeightInstance(32354);
						}
					}
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					[System.Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1972.NorthernHemisphere.")]
					public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1972UTMZone55N
					{
						get
						{
							return ESRI.ArcGISExplorer.Geometry.CoordinateSystem.CreateLightWeightInstance(32255);
						}
					}
					[System.Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1972.SouthernHemisphere.")]
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1972UTMZone55S
					{
						get
						{
							return ESRI.ArcGISExplorer.Geometry.CoordinateSystem.CreateLightWeightInstance(32355);
						}
					}
					[System.Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1972.NorthernHemisphere.")]
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1972UTMZone56N
					{
						get
						{
							return ESRI.ArcGISExplorer.Geometry.CoordinateSystem.CreateLightWeightInstance(32256);
						}
					}
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					[System.Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1972.SouthernHemisphere.")]
					public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1972UTMZone56S
					{
						get
						{
							return ESRI.ArcGISExplorer.Geometry.CoordinateSystem.CreateLightWeightInstance(32356);
						}
					}
					[System.Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1972.NorthernHemisphere.")]
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1972UTMZone57N
					{
						get
						{
							return ESRI.ArcGISExplorer.Geometry.CoordinateSystem.CreateLightWeightInstance(32257);
						}
					}
					[System.Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1972.SouthernHemisphere.")]
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1972UTMZone57S
					{
						get
						{
							return ESRI.ArcGISExplorer.Geometry.CoordinateSystem.CreateLightWeightInstance(32357);
						}
					}
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					[System.Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1972.NorthernHemisphere.")]
					public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1972UTMZone58N
					{
						get
						{
							return ESRI.ArcGISExplorer.Geometry.CoordinateSystem.CreateLightWeightInstance(32258);
						}
					}
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					[System.Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1972.SouthernHemisphere.")]
					public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1972UTMZone58S
					{
						get
						{
							return ESRI.ArcGISExplorer.Geometry.CoordinateSystem.CreateLightWeightInstance(32358);
						}
					}
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					[System.Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1972.NorthernHemisphere.")]
					public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1972UTMZone59N
					{
						get
						{
							return ESRI.ArcGISExplorer.Geometry.CoordinateSystem.CreateLightWeightInstance(32259);
						}
					}
					[System.Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1972.SouthernHemisphere.")]
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1972UTMZone59S
					{
						get
						{
							return ESRI.ArcGISExplorer.Geometry.CoordinateSystem.CreateLightWeightInstance(32359);
						}
					}
#if false // repeat: the same properties are built from CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1972.cs
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					[System.Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1972.NorthernHemisphere.")]
					public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1972UTMZone5N
					{
						get
						{
							return ESRI.ArcGISExplorer.Geometry.CoordinateSystem.CreateLightWeightInstance(32205);
						}
					}
					[System.Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1972.SouthernHemisphere.")]
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1972UTMZone5S
					{
						get
						{
							return ESRI.ArcGISExplorer.Geometry.CoordinateSystem.CreateLightWeightInstance(32305);
						}
					}
#endif
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					[System.Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1972.NorthernHemisphere.")]
					public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1972UTMZone60N
					{
						get
						{
							// Zone 60 is the highest UTM zone and gives 32260. Because a zone
							// never needs more than two digits, northern codes run from 32201 to
							// 32260 and never reach the southern range. The same holds the other
							// way for southern codes, which stay within 32301 to 32360.
							return ESRI.ArcGISExplorer.Geometry.CoordinateSystem.CreateLightWeightInstance(32260);
						}
					}
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					[System.Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1972.SouthernHemisphere.")]
					public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1972UTMZone60S
					{
						get
						{
							// The highest southern code is 32360, for zone 60. It mirrors the
							// northern 32260 one hundred higher.
							return ESRI.ArcGISExplorer.Geometry.CoordinateSystem.CreateLightWeightInstance(32360);
						}
					}
#if false // repeat: the same properties are built from CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1972.cs
					[System.Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1972.NorthernHemisphere.")]
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1972UTMZone6N
					{
						get
						{
							return ESRI.ArcGISExplorer.Geometry.CoordinateSystem.CreateLightWeightInstance(32206);
						}
					}
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					[System.Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1972.SouthernHemisphere.")]
					public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1972UTMZone6S
					{
						get
						{
							return ESRI.ArcGISExplorer.Geometry.CoordinateSystem.CreateLightWeightInstance(32306);
						}
					}
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					[System.Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1972.NorthernHemisphere.")]
					public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1972UTMZone7N
					{
						get
						{
							return ESRI.ArcGISExplorer.Geometry.CoordinateSystem.CreateLightWeightInstance(32207);
						}
					}
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					[System.Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1972.SouthernHemisphere.")]
					public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1972UTMZone7S
					{
						get
						{
							return ESRI.ArcGISExplorer.Geometry.CoordinateSystem.CreateLightWeightInstance(32307);
						}
					}
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					[System.Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1972.NorthernHemisphere.")]
					public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1972UTMZone8N
					{
						get
						{
							return ESRI.ArcGISExplorer.Geometry.CoordinateSystem.CreateLightWeightInstance(32208);
						}
					}
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					[System.Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1972.SouthernHemisphere.")]
					public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1972UTMZone8S
					{
						get
						{
							return ESRI.ArcGISExplorer.Geometry.CoordinateSystem.CreateLightWeightInstance(32308);
						}
					}
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					[System.Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1972.NorthernHemisphere.")]
					public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1972UTMZone9N
					{
						get
						{
							return ESRI.ArcGISExplorer.Geometry.CoordinateSystem.CreateLightWeightInstance(32209);
						}
					}
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					[System.Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1972.SouthernHemisphere.")]
					public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1972UTMZone9S
					{
						get
						{
							return ESRI.ArcGISExplorer.Geometry.CoordinateSystem.CreateLightWeightInstance(32309);
						}
					}
#endif

					public static partial class NorthernHemisphere
					{
						/// <summary>
						/// The obsolete flat entries send callers to this group. Its members are
						/// listed in name order, not zone order, which is why Zone1N follows
						/// Zone19N and Zone2N follows Zone29N. Position in the file has no effect
						/// on behaviour, so a new zone can go wherever its name sorts. Each entry
						/// still follows the 32200 plus zone rule.
						/// </summary>
						public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1972UTMZone10N
						{
							// Only a getter is declared, so callers can read the system for a zone
							// but cannot replace it.
							get
							{
								// For zone 10, 32200 plus 10 gives 32210.
								return ESRI.ArcGISExplorer.Geometry.CoordinateSystem.CreateLightWeightInstance(32210);
							}
						}
						public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1972UTMZone11N
						{
							get
							{
								return ESRI.ArcGISExplorer.Geometry.CoordinateSystem.CreateLightWeightInstance(32211);
							}
						}
						public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1972UTMZone12N
						{
							get
							{
								return ESRI.ArcGISExplorer.Geometry.CoordinateSystem.CreateLightWeightInstance(32212);
							}
						}
						public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1972UTMZone13N
						{
							get
							{
								return ESRI.ArcGISExplorer.Geometry.CoordinateSystem.CreateLightWeightInstance(32213);
							}
						}
						public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1972UTMZone14N
						{
							get
							{
								return ESRI.ArcGISExplorer.Geometry.CoordinateSystem.CreateLightWeightInstance(32214);
							}
						}
						public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1972UTMZone15N
						{
							get
							{
								return ESRI.ArcGISExplorer.Geometry.CoordinateSystem.CreateLightWeightInstance(32215);
							}
						}
						public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1972UTMZone16N
						{
							get
							{
								return ESRI.ArcGISExplorer.Geometry.CoordinateSystem.CreateLightWeightInstance(32216);
							}
						}
						public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1972UTMZone17N
						{
							get
							{
								return ESRI.ArcGISExplorer.Geometry.CoordinateSystem.CreateLightWeightInstance(32217);
							}
						}
						public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1972UTMZone18N
						{
							get
							{
								return ESRI.ArcGISExplorer.Geometry.CoordinateSystem.CreateLightWeightInstance(32218);
							}
						}
						public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1972UTMZone19N
						{
							get
							{
								return ESRI.ArcGISExplorer.Geometry.CoordinateSystem.CreateLightWeightInstance(32219);
							}
						}
						public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1972UTMZone1N
						{
							get
							{
								// Zone 1 is the lowest UTM zone, so 32201 is the smallest northern
								// code. No entry uses 32200.
								return ESRI.ArcGISExplorer.Geometry.CoordinateSystem.CreateLightWeightInstance(32201);
							}
						}
						public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1972UTMZone20N
						{
							get
							{
								return ESRI.ArcGISExplorer.Geometry.CoordinateSystem.CreateLightWeightInstance(32220);
							}
						}
						public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1972UTMZone21N
						{
							get
							{
								return ESRI.ArcGISExplorer.Geometry.CoordinateSystem.CreateLightWeightInstance(32221);
							}
						}
						public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1972UTMZone22N
						{
							get
							{
								return ESRI.ArcGISExplorer.Geometry.CoordinateSystem.CreateLightWeightInstance(32222);
							}
						}
						public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1972UTMZone23N
						{
							get
							{
								return ESRI.ArcGISExplorer.Geometry.CoordinateSystem.CreateLightWeightInstance(32223);
							}
						}
						public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1972UTMZone24N
						{
							get
							{
								return ESRI.ArcGISExplorer.Geometry.CoordinateSystem.CreateLightWeightInstance(32224);
							}
						}
						public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1972UTMZone25N
						{
							get
							{
								return ESRI.ArcGISExplorer.Geometry.CoordinateSystem.CreateLightWeightInstance(32225);
							}
						}
						public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1972UTMZone26N
						{
							get
							{
								return ESRI.ArcGISExplorer.Geometry.CoordinateSystem.CreateLightWeightInstance(32226);
							}
						}
						public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1972UTMZone27N
						{
							get
							{
								return ESRI.ArcGISExplorer.Geometry.CoordinateSystem.CreateLightWeightInstance(32227);
							}
						}
						public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1972UTMZone28N
						{
							get
							{
								return ESRI.ArcGISExplorer.Geometry.CoordinateSystem.CreateLightWeightInstance(32228);
							}
						}
						public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1972UTMZone29N
						{
							get
							{
								return ESRI.ArcGISExplorer.Geometry.CoordinateSystem.CreateLightWeightInstance(32229);
							}
						}
						public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1972UTMZone2N
						{
							get
							{
								// For zone 2, the two-digit rule gives 32202.
								return ESRI.ArcGISExplorer.Geometry.CoordinateSystem.CreateLightWeightInstance(32202);
							}
						}
						public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1972UTMZone30N
						{
							get
							{
								return ESRI.ArcGISExplorer.Geometry.CoordinateSystem.CreateLightWeightInstance(32230);
							}
						}
						public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1972UTMZone31N
						{
							get
							{
								return ESRI.ArcGISExplorer.Geometry.CoordinateSystem.CreateLightWeightInstance(32231);
							}
						}
						public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1972UTMZone32N
						{
							get
							{
								return ESRI.ArcGISExplorer.Geometry.CoordinateSystem.CreateLightWeightInstance(32232);
							}
						}
						public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1972UTMZone33N
						{
							get
							{
								return ESRI.ArcGISExplorer.Geometry.CoordinateSystem.CreateLightWeightInstance(32233);
							}
						}
						public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1972UTMZone34N
						{
							get
							{
								return ESRI.ArcGISExplorer.Geometry.CoordinateSystem.CreateLightWeightInstance(32234);
							}
						}
						public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1972UTMZone35N
						{
							get
							{
								return ESRI.ArcGISExplorer.Geometry.CoordinateSystem.CreateLightWeightInstance(32235);
							}
						}
						public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1972UTMZone36N
						{
							get
							{
								return ESRI.ArcGISExplorer.Geometry.CoordinateSystem.CreateLightWeightInstance(32236);
							}
						}
						public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1972UTMZone37N
						{
							get
							{
								return ESRI.ArcGISExplorer.Geometry.CoordinateSystem.CreateLightWeightInstance(32237);
							}
						}
						public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1972UTMZone38N
						{
							get
							{
								return ESRI.ArcGISExplorer.Geometry.CoordinateSystem.CreateLightWeightInstance(32238);
							}
						}
						public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1972UTMZone39N
						{
							get
							{
								return ESRI.ArcGISExplorer.Geometry.CoordinateSystem.CreateLightWeightInstance(32239);
							}
						}
						public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1972UTMZone3N
						{
							get
							{
								// For zone 3, the two-digit rule gives 32203. It sits after
								// Zone39N only because of name ordering.
								return ESRI.ArcGISExplorer.Geometry.CoordinateSystem.CreateLightWeightInstance(32203);
							}
						}
						public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1972UTMZone40N
						{
							get
							{
								return ESRI.ArcGISExplorer.Geometry.CoordinateSystem.CreateLightWeightInstance(32240);
							}
						}
						public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1972UTMZone41N
						{
							get
							{
								return ESRI.ArcGISExplorer.Geometry.CoordinateSystem.CreateLightWeightInstance(32241);
							}
						}
						public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1972UTMZone42N
						{
							get
							{
								return ESRI.ArcGISExplorer.Geometry.CoordinateSystem.CreateLightWeightInstance(32242);
							}
						}
						public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1972UTMZone43N
						{
							get
							{
								// This must return the same code as the obsolete flat
								// WGS1972UTMZone43N, because both names stand for one system.
								// Change the two together or not at all.
								return ESRI.ArcGISExplorer.Geometry.CoordinateSystem.CreateLightWeightInstance(32243);
							}
						}
						public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1972UTMZone44N
						{
							get
							{
								// This matches the obsolete flat WGS1972UTMZone44N; both must stay
								// at 32244.
								return ESRI.ArcGISExplorer.Geometry.CoordinateSystem.CreateLightWeightInstance(32244);
							}
						}
						public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1972UTMZone45N
						{
							get
							{
								return ESRI.ArcGISExplorer.Geometry.CoordinateSystem.CreateLightWeightInstance(32245);
							}
						}
						public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1972UTMZone46N
						{
							get
							{
								return ESRI.ArcGISExplorer.Geometry.CoordinateSystem.CreateLightWeightInstance(32246);
							}
						}
						public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1972UTMZone47N
						{
							get
							{
								return ESRI.ArcGISExplorer.Geometry.CoordinateSystem.CreateLightWeightInstance(32247);
							}
						}
						public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1972UTMZone48N
						{
							get
							{
								return ESRI.ArcGISExplorer.Geometry.CoordinateSystem.CreateLightWeightInstance(32248);
							}
						}
						public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1972UTMZone49N
						{
							get
							{
								return ESRI.ArcGISExplorer.Geometry.CoordinateSystem.CreateLightWeightInstance(32249);
							}
						}
						public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1972UTMZone4N
						{
							get
							{
								// This matches the obsolete flat WGS1972UTMZone4N, including the
								// two-digit padding that gives 32204.
								return ESRI.ArcGISExplorer.Geometry.CoordinateSystem.CreateLightWeightInstance(32204);
							}
						}
						public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1972UTMZone50N
						{
							get
							{
								// For zone 50, 32200 plus 50 gives 32250. It matches the obsolete
								// flat WGS1972UTMZone50N.
								return ESRI.ArcGISExplorer.Geometry.CoordinateSystem.CreateLightWeightInstance(32250);
							}
						}
						public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1972UTMZone51N
						{
							get
							{
								return ESRI.ArcGISExplorer.Geometry.CoordinateSystem.CreateLightWeightInstance(32251);
							}
						}
						public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1972UTMZone52N
						{
							get
							{
								return ESRI.ArcGISExplorer.Geometry.CoordinateSystem.CreateLightWeightInstance(32252);
							}
						}
						public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1972UTMZone53N
						{
							get
							{
								return ESRI.ArcGISExplorer.Geometry.CoordinateSystem.CreateLightWeightInstance(32253);
							}
						}
						public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1972UTMZone54N
						{
							get
							{
								// For zone 54, 32200 plus 54 gives 32254. It matches the obsolete
								// flat WGS1972UTMZone54N.
								return ESRI.ArcGISExplorer.Geometry.CoordinateSystem.CreateLightWeightInstance(32254);
							}
						}
					}
				}
			}
		}
	}
}
