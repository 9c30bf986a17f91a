/*
 * Exposes a catalog of predefined projected coordinate systems as static read-only properties
 * nested under CoordinateSystem.ProjectedCoordinateSystems, grouped into UTM.Asia, UTM.Africa and
 * StateSystems. Every getter takes the same path: it passes one fixed integer code to
 * CreateLightWeightInstance and hands back that result unchanged. Creation, validation and any
 * reuse of instances therefore all happen inside that factory, and the getters hold no state and
 * need no call order. Sixteen StateSystems entries are obsolete aliases that pass exactly the same
 * code as a newer Meters or IntlFeet property, so both names reach the factory with the same
 * input.
 */
using System;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Xml.Schema;
using System.Xml.Serialization;
using ESRI.ArcGISExplorer.Internal;

namespace ESRI.ArcGISExplorer.Geometry
{
	public sealed partial class CoordinateSystem : IDisposableWrapper, IXmlSerializable
	{
		public static partial class ProjectedCoordinateSystems
		{
			public static partial class UTM
			{
				public static partial class Asia
				{
					/// <summary>
					/// Only the integer literal passed to the factory decides which system a
					/// property yields; the property name is just the public label. Renaming a
					/// property leaves behaviour intact for callers that recompile, while editing
					/// the literal silently changes the system every caller receives.
					/// </summary>
					public static CoordinateSystem AfgooyeUTMZone38N
					{
						// The getter neither caches nor checks the result, so each read calls
						// CreateLightWeightInstance again, and whatever it returns or throws
						// reaches the caller directly.
						get
						{
							// Codes within one datum often run in step with the zone in the shown
							// entries: Afgooye zone 38N passes 20538 and zone 39N passes 20539.
							// This is not a rule to compute codes from, because several groups
							// below break it.
							CoordinateSystem coordinateSystem = CreateLightWeightInstance(20538);
							// The local variable only names the factory result; returning the call
							// directly would behave the same.
							return coordinateSystem;
						}
					}

					/// <summary>
					/// This entry and the one above are the only two Afgooye entries, covering
					/// zones 38N and 39N with consecutive codes.
					/// </summary>
					public static CoordinateSystem AfgooyeUTMZone39N
					{
						get
						{
							CoordinateSystem coordinateSystem = CreateLightWeightInstance(20539);
							return coordinateSystem;
						}
					}

					/// <summary>
					/// The five AinelAbd1970 entries for zones 36N through 40N pass 20436 through
					/// 20440 in order, one code per zone with no gaps.
					/// </summary>
					public static CoordinateSystem AinelAbd1970UTMZone36N
					{
						get
						{
							CoordinateSystem coordinateSystem = CreateLightWeightInstance(20436);
							return coordinateSystem;
						}
					}

					public static CoordinateSystem AinelAbd1970UTMZone37N
					{
						get
						{
							// Zone 37N passes 20437, one above the 36N entry, matching the
							// consecutive run for this datum.
							CoordinateSystem coordinateSystem = CreateLightWeightInstance(20437);
							return coordinateSystem;
						}
					}

					public static CoordinateSystem AinelAbd1970UTMZone38N
					{
						get
						{
							CoordinateSystem coordinateSystem = CreateLightWeightInstance(20438);
							return coordinateSystem;
						}
					}

					public static CoordinateSystem AinelAbd1970UTMZone39N
					{
						get
						{
							CoordinateSystem coordinateSystem = CreateLightWeightInstance(20439);
							return coordinateSystem;
						}
					}

					public static CoordinateSystem AinelAbd1970UTMZone40N
					{
						get
						{
							// 20440 for zone 40N closes the AinelAbd1970 run that began at 20436.
							CoordinateSystem coordinateSystem = CreateLightWeightInstance(20440);
							return coordinateSystem;
						}
					}

					/// <summary>
					/// Dabola1981 zones 28N and 29N use the much smaller codes 3461 and 3462. Code
					/// ranges are therefore not tied to the group a property is declared in, and a
					/// code cannot be checked by its size alone.
					/// </summary>
					public static CoordinateSystem Dabola1981UTMZone28N
					{
						get
						{
							CoordinateSystem coordinateSystem = CreateLightWeightInstance(3461);
							return coordinateSystem;
						}
					}

					public static CoordinateSystem Dabola1981UTMZone29N
					{
						get
						{
							CoordinateSystem coordinateSystem = CreateLightWeightInstance(3462);
							return coordinateSystem;
						}
					}

					/// <summary>
					/// Douala has a single zone entry, 32N, passing 22832.
					/// </summary>
					public static CoordinateSystem DoualaUTMZone32N
					{
						get
						{
							CoordinateSystem coordinateSystem = CreateLightWeightInstance(22832);
							return coordinateSystem;
						}
					}

					/// <summary>
					/// The Fahud entries cover zones 39N and 40N with codes 23239 and 23240.
					/// </summary>
					public static CoordinateSystem FahudUTMZone39N
					{
						get
						{
							CoordinateSystem coordinateSystem = CreateLightWeightInstance(23239);
							return coordinateSystem;
						}
					}

					public static CoordinateSystem FahudUTMZone40N
					{
						get
						{
							CoordinateSystem coordinateSystem = CreateLightWeightInstance(23240);
							return coordinateSystem;
						}
					}

					/// <summary>
					/// Codes are not limited to five digits: the HongKong1980 entries pass 102141
					/// and 102142, and the factory receives them as plain ints like every other
					/// code here.
					/// </summary>
					public static CoordinateSystem HongKong1980UTMZone49N
					{
						get
						{
							CoordinateSystem coordinateSystem = CreateLightWeightInstance(102141);
							return coordinateSystem;
						}
					}

					public static CoordinateSystem HongKong1980UTMZone50N
					{
						get
						{
							CoordinateSystem coordinateSystem = CreateLightWeightInstance(102142);
							return coordinateSystem;
						}
					}

					/// <summary>
					/// IGM1995 zone 32N, passing 3064, is the last member of Asia in this
					/// declaration.
					/// </summary>
					public static CoordinateSystem IGM1995UTMZone32N
					{
						get
						{
							CoordinateSystem coordinateSystem = CreateLightWeightInstance(3064);
							return coordinateSystem;
						}
					}
				}

				/// <summary>
				/// Africa is a non-partial static class, so by language rule every one of its
				/// members is declared in this block, unlike Asia and StateSystems, which are
				/// partial and may be spread over several declarations. Adding an African entry
				/// means editing this class body.
				/// </summary>
				public static class Africa
				{
					/// <summary>
					/// Abidjan1987 zone 29N passes 2043 while zone 30N passes 2041, a lower code
					/// for the higher zone. Codes must be copied per entry and never derived from
					/// the zone number or from a neighbouring entry.
					/// </summary>
					public static CoordinateSystem Abidjan1987UTMZone29N
					{
						get
						{
							CoordinateSystem coordinateSystem = CreateLightWeightInstance(2043);
							return coordinateSystem;
						}
					}

					public static CoordinateSystem Abidjan1987UTMZone30N
					{
						get
						{
							// 2041 for zone 30N is lower than 2043 for zone 29N above. Keep the
							// pair as written even though the order looks inverted.
							CoordinateSystem coordinateSystem = CreateLightWeightInstance(2041);
							return coordinateSystem;
						}
					}

					/// <summary>
					/// The Adindan entries for zones 35N through 38N pass 20135 through 20138
					/// consecutively.
					/// </summary>
					public static CoordinateSystem AdindanUTMZone35N
					{
						get
						{
							CoordinateSystem coordinateSystem = CreateLightWeightInstance(20135);
							return coordinateSystem;
						}
					}

					public static CoordinateSystem AdindanUTMZone36N
					{
						get
						{
							CoordinateSystem coordinateSystem = CreateLightWeightInstance(20136);
							return coordinateSystem;
						}
					}

					public static CoordinateSystem AdindanUTMZone37N
					{
						get
						{
							CoordinateSystem coordinateSystem = CreateLightWeightInstance(20137);
							return coordinateSystem;
						}
					}

					public static CoordinateSystem AdindanUTMZone38N
					{
						get
						{
							CoordinateSystem coordinateSystem = CreateLightWeightInstance(20138);
							return coordinateSystem;
						}
					}

					/// <summary>
					/// Arc1950 covers southern zones 34S through 36S with codes 20934 through
					/// 20936.
					/// </summary>
					public static CoordinateSystem Arc1950UTMZone34S
					{
						get
						{
							CoordinateSystem coordinateSystem = CreateLightWeightInstance(20934);
							return coordinateSystem;
						}
					}

					public static CoordinateSystem Arc1950UTMZone35S
					{
						get
						{
							CoordinateSystem coordinateSystem = CreateLightWeightInstance(20935);
							return coordinateSystem;
						}
					}

					public static CoordinateSystem Arc1950UTMZone36S
					{
						get
						{
							CoordinateSystem coordinateSystem = CreateLightWeightInstance(20936);
							return coordinateSystem;
						}
					}

					/// <summary>
					/// Arc1960 gives each hemisphere its own code. Zone 35N passes 21095 while zone
					/// 35S passes 21035, so the N and S entries for one zone are separate systems
					/// whose codes differ by sixty.
					/// </summary>
					public static CoordinateSystem Arc1960UTMZone35N
					{
						get
						{
							CoordinateSystem coordinateSystem = CreateLightWeightInstance(21095);
							return coordinateSystem;
						}
					}

					public static CoordinateSystem Arc1960UTMZone35S
					{
						get
						{
							// 21035 for 35S is sixty below 21095 for 35N. The same offset holds
							// for zones 36 (21096 and 21036) and 37 (21097 and 21037).
							CoordinateSystem coordinateSystem = CreateLightWeightInstance(21035);
							return coordinateSystem;
						}
					}

					public static CoordinateSystem Arc1960UTMZone36N
					{
						get
						{
							CoordinateSystem coordinateSystem = CreateLightWeightInstance(21096);
							return coordinateSystem;
						}
					}

					public static CoordinateSystem Arc1960UTMZone36S
					{
						get
						{
							CoordinateSystem coordinateSystem = CreateLightWeightInstance(21036);
							return coordinateSystem;
						}
					}

					public static CoordinateSystem Arc1960UTMZone37N
					{
						get
						{
							CoordinateSystem coordinateSystem = CreateLightWeightInstance(21097);
							return coordinateSystem;
						}
					}

					public static CoordinateSystem Arc1960UTMZone37S
					{
						get
						{
							CoordinateSystem coordinateSystem = CreateLightWeightInstance(21037);
							return coordinateSystem;
						}
					}

					/// <summary>
					/// Bissau has a single entry, zone 28N, with code 2095.
					/// </summary>
					public static CoordinateSystem BissauUTMZone28N
					{
						get
						{
							CoordinateSystem coordinateSystem = CreateLightWeightInstance(2095);
							return coordinateSystem;
						}
					}

					/// <summary>
					/// The Camacupa entries cover zones 32S and 33S with codes 22032 and 22033.
					/// </summary>
					public static CoordinateSystem CamacupaUTMZone32S
					{
						get
						{
							CoordinateSystem coordinateSystem = CreateLightWeightInstance(22032);
							return coordinateSystem;
						}
					}

					public static CoordinateSystem CamacupaUTMZone33S
					{
						get
						{
							CoordinateSystem coordinateSystem = CreateLightWeightInstance(22033);
							return coordinateSystem;
						}
					}

					/// <summary>
					/// The Cape entries for zones 34S through 36S pass 22234 through 22236.
					/// </summary>
					public static CoordinateSystem CapeUTMZone34S
					{
						get
						{
							CoordinateSystem coordinateSystem = CreateLightWeightInstance(22234);
							return coordinateSystem;
						}
					}

					public static CoordinateSystem CapeUTMZone35S
					{
						get
						{
							CoordinateSystem coordinateSystem = CreateLightWeightInstance(22235);
							return coordinateSystem;
						}
					}

					public static CoordinateSystem CapeUTMZone36S
					{
						get
						{
							CoordinateSystem coordinateSystem = CreateLightWeightInstance(22236);
							return coordinateSystem;
						}
					}

					public static CoordinateSystem CarthageUTMZone32N
					{
						get
						{
							CoordinateSystem coordinateSystem = CreateLightWeightInstance(22332);
							return coordinateSystem;
						}
					}

					/// <summary>
					/// The Conakry1905 entries for zones 28N and 29N pass 31528 and 31529.
					/// </summary>
					public static CoordinateSystem Conakry1905UTMZone28N
					{
						get
						{
							CoordinateSystem coordinateSystem = CreateLightWeightInstance(31528);
							return coordinateSystem;
						}
					}

					public static CoordinateSystem Conakry1905UTMZone29N
					{
						get
						{
							CoordinateSystem coordinateSystem = CreateLightWeightInstance(31529);
							return coordinateSystem;
						}
					}

					/// <summary>
					/// Garoua and Kousseri below both use zone 33N but pass different codes, 2312
					/// and 2313. The datum part of the name, not the zone, tells them apart.
					/// </summary>
					public static CoordinateSystem GarouaUTMZone33N
					{
						get
						{
							CoordinateSystem coordinateSystem = CreateLightWeightInstance(2312);
							return coordinateSystem;
						}
					}

					/// <summary>
					/// IGCB1955Congo has a single southern entry with code 3342.
					/// </summary>
					public static CoordinateSystem IGCB1955CongoUTMZone33S
					{
						get
						{
							CoordinateSystem coordinateSystem = CreateLightWeightInstance(3342);
							return coordinateSystem;
						}
					}

					/// <summary>
					/// IGNAstro1960 zones 28N through 30N pass 3367 through 3369 consecutively.
					/// </summary>
					public static CoordinateSystem IGNAstro1960UTMZone28N
					{
						get
						{
							CoordinateSystem coordinateSystem = CreateLightWeightInstance(3367);
							return coordinateSystem;
						}
					}

					public static CoordinateSystem IGNAstro1960UTMZone29N
					{
						get
						{
							CoordinateSystem coordinateSystem = CreateLightWeightInstance(3368);
							return coordinateSystem;
						}
					}

					public static CoordinateSystem IGNAstro1960UTMZone30N
					{
						get
						{
							CoordinateSystem coordinateSystem = CreateLightWeightInstance(3369);
							return coordinateSystem;
						}
					}

					public static CoordinateSystem KousseriUTMZone33N
					{
						get
						{
							CoordinateSystem coordinateSystem = CreateLightWeightInstance(2313);
							return coordinateSystem;
						}
					}

					/// <summary>
					/// LGD2006 zone 32N passes 3199 but zone 33N passes 3201, skipping 3200, while
					/// 34N and 35N continue at 3202 and 3203. Assuming a simple sequence would give
					/// the wrong code for 33N and every later zone.
					/// </summary>
					public static CoordinateSystem LGD2006UTMZone32N
					{
						get
						{
							CoordinateSystem coordinateSystem = CreateLightWeightInstance(3199);
							return coordinateSystem;
						}
					}

					public static CoordinateSystem LGD2006UTMZone33N
					{
						get
						{
							// 3201 for zone 33N follows 3199 for zone 32N with no 3200 in between.
							CoordinateSystem coordinateSystem = CreateLightWeightInstance(3201);
							return coordinateSystem;
						}
					}

					public static CoordinateSystem LGD2006UTMZone34N
					{
						get
						{
							CoordinateSystem coordinateSystem = CreateLightWeightInstance(3202);
							return coordinateSystem;
						}
					}

					public static CoordinateSystem LGD2006UTMZone35N
					{
						get
						{
							CoordinateSystem coordinateSystem = CreateLightWeightInstance(3203);
							return coordinateSystem;
						}
					}

					/// <summary>
					/// Locodjo1965 repeats the Abidjan1987 inversion: zone 29N passes 2042 while
					/// zone 30N passes 2040.
					/// </summary>
					public static CoordinateSystem Locodjo1965UTMZone29N
					{
						get
						{
							CoordinateSystem coordinateSystem = CreateLightWeightInstance(2042);
							return coordinateSystem;
						}
					}

					public static CoordinateSystem Locodjo1965UTMZone30N
					{
						get
						{
							CoordinateSystem coordinateSystem = CreateLightWeightInstance(2040);
							return coordinateSystem;
						}
					}

					/// <summary>
					/// Lome has one entry, zone 31N, with code 25231.
					/// </summary>
					public static CoordinateSystem LomeUTMZone31N
					{
						get
						{
							CoordinateSystem coordinateSystem = CreateLightWeightInstance(25231);
							return coordinateSystem;
						}
					}

					/// <summary>
					/// Malongo1987 has a single southern entry, 32S, with code 25932.
					/// </summary>
					public static CoordinateSystem Malongo1987UTMZone32S
					{
						get
						{
							CoordinateSystem coordinateSystem = CreateLightWeightInstance(25932);
							return coordinateSystem;
						}
					}

					public static CoordinateSystem Manoca1962UTMZone32N
					{
						get
						{
							CoordinateSystem coordinateSystem = CreateLightWeightInstance(2215);
							return coordinateSystem;
						}
					}

					public static CoordinateSystem MassawaUTMZone37N
					{
						get
						{
							CoordinateSystem coordinateSystem = CreateLightWeightInstance(26237);
							return coordinateSystem;
						}
					}

					/// <summary>
					/// Mauritania1999 zones 28N through 30N pass 3343 through 3345, directly after
					/// the 3342 used by IGCB1955Congo above.
					/// </summary>
					public static CoordinateSystem Mauritania1999UTMZone28N
					{
						get
						{
							CoordinateSystem coordinateSystem = CreateLightWeightInstance(3343);
							return coordinateSystem;
						}
					}

					public static CoordinateSystem Mauritania1999UTMZone29N
					{
						get
						{
							CoordinateSystem coordinateSystem = CreateLightWeightInstance(3344);
							return coordinateSystem;
						}
					}

					public static CoordinateSystem Mauritania1999UTMZone30N
					{
						get
						{
							CoordinateSystem coordinateSystem = CreateLightWeightInstance(3345);
							return coordinateSystem;
						}
					}

					/// <summary>
					/// MerchichDegrees uses the six-digit code 102144, unlike the other African
					/// entries near it.
					/// </summary>
					public static CoordinateSystem MerchichDegreesUTMZone28N
					{
						get
						{
							CoordinateSystem coordinateSystem = CreateLightWeightInstance(102144);
							return coordinateSystem;
						}
					}

					/// <summary>
					/// The Mhast Offshore and Onshore entries share zone 32S yet pass different
					/// codes, 3354 and 3353. The word before the zone is what separates them, and
					/// Onshore has the lower code even though it is listed second.
					/// </summary>
					public static CoordinateSystem MhastOffshoreUTMZone32S
					{
						get
						{
							CoordinateSystem coordinateSystem = CreateLightWeightInstance(3354);
							return coordinateSystem;
						}
					}

					public static CoordinateSystem MhastOnshoreUTMZone32S
					{
						get
						{
							CoordinateSystem coordinateSystem = CreateLightWeightInstance(3353);
							return coordinateSystem;
						}
					}

					/// <summary>
					/// The Minna entries for zones 31N and 32N pass 26331 and 26332.
					/// </summary>
					public static CoordinateSystem MinnaUTMZone31N
					{
						get
						{
							CoordinateSystem coordinateSystem = CreateLightWeightInstance(26331);
							return coordinateSystem;
						}
					}

					public static CoordinateSystem MinnaUTMZone32N
					{
						get
						{
							CoordinateSystem coordinateSystem = CreateLightWeightInstance(26332);
							return coordinateSystem;
						}
					}

					/// <summary>
					/// The Moznet entries for zones 36S and 37S pass 3036 and 3037.
					/// </summary>
					public static CoordinateSystem MoznetUTMZone36S
					{
						get
						{
							CoordinateSystem coordinateSystem = CreateLightWeightInstance(3036);
							return coordinateSystem;
						}
					}

					public static CoordinateSystem MoznetUTMZone37S
					{
						get
						{
							CoordinateSystem coordinateSystem = CreateLightWeightInstance(3037);
							return coordinateSystem;
						}
					}

					/// <summary>
					/// MPoraloko zone 32N passes 26632 and zone 32S passes 26692. Here the S entry
					/// has the higher code, the opposite of Arc1960, so no fixed offset maps a
					/// northern entry to its southern one.
					/// </summary>
					public static CoordinateSystem MPoralokoUTMZone32N
					{
						get
						{
							CoordinateSystem coordinateSystem = CreateLightWeightInstance(26632);
							return coordinateSystem;
						}
					}

					public static CoordinateSystem MPoralokoUTMZone32S
					{
						get
						{
							CoordinateSystem coordinateSystem = CreateLightWeightInstance(26692);
							return coordinateSystem;
						}
					}

					/// <summary>
					/// The NGN entries for zones 38N and 39N pass 31838 and 31839.
					/// </summary>
					public static CoordinateSystem NGNUTMZone38N
					{
						get
						{
							CoordinateSystem coordinateSystem = CreateLightWeightInstance(31838);
							return coordinateSystem;
						}
					}

					public static CoordinateSystem NGNUTMZone39N
					{
						get
						{
							CoordinateSystem coordinateSystem = CreateLightWeightInstance(31839);
							return coordinateSystem;
						}
					}

					/// <summary>
					/// NordSahara1959 zones 29N through 32N pass 30729 through 30732 in order.
					/// </summary>
					public static CoordinateSystem NordSahara1959UTMZone29N
					{
						get
						{
							CoordinateSystem coordinateSystem = CreateLightWeightInstance(30729);
							return coordinateSystem;
						}
					}

					public static CoordinateSystem NordSahara1959UTMZone30N
					{
						get
						{
							CoordinateSystem coordinateSystem = CreateLightWeightInstance(30730);
							return coordinateSystem;
						}
					}

					public static CoordinateSystem NordSahara1959UTMZone31N
					{
						get
						{
							CoordinateSystem coordinateSystem = CreateLightWeightInstance(30731);
							return coordinateSystem;
						}
					}

					public static CoordinateSystem NordSahara1959UTMZone32N
					{
						get
						{
							CoordinateSystem coordinateSystem = CreateLightWeightInstance(30732);
							return coordinateSystem;
						}
					}

					/// <summary>
					/// PointeNoire has one entry, zone 32S, with code 28232.
					/// </summary>
					public static CoordinateSystem PointeNoireUTMZone32S
					{
						get
						{
							CoordinateSystem coordinateSystem = CreateLightWeightInstance(28232);
							return coordinateSystem;
						}
					}

					/// <summary>
					/// RGRDC2005 zones 33S through 35S use six-digit codes 103210 through 103212,
					/// consecutive like most five-digit groups.
					/// </summary>
					public static CoordinateSystem RGRDC2005UTMZone33S
					{
						get
						{
							CoordinateSystem coordinateSystem = CreateLightWeightInstance(103210);
							return coordinateSystem;
						}
					}

					public static CoordinateSystem RGRDC2005UTMZone34S
					{
						get
						{
							CoordinateSystem coordinateSystem = CreateLightWeightInstance(103211);
							return coordinateSystem;
						}
					}

					public static CoordinateSystem RGRDC2005UTMZone35S
					{
						get
						{
							CoordinateSystem coordinateSystem = CreateLightWeightInstance(103212);
							return coordinateSystem;
						}
					}

					/// <summary>
					/// Schwarzeck has one entry, zone 33S, with code 29333.
					/// </summary>
					public static CoordinateSystem SchwarzeckUTMZone33S
					{
						get
						{
							CoordinateSystem coordinateSystem = CreateLightWeightInstance(29333);
							return coordinateSystem;
						}
					}

					/// <summary>
					/// The SierraLeone1968 entries for zones 28N and 29N pass 2161 and 2162.
					/// </summary>
					public static CoordinateSystem SierraLeone1968UTMZone28N
					{
						get
						{
							CoordinateSystem coordinateSystem = CreateLightWeightInstance(2161);
							return coordinateSystem;
						}
					}

					public static CoordinateSystem SierraLeone1968UTMZone29N
					{
						get
						{
							CoordinateSystem coordinateSystem = CreateLightWeightInstance(2162);
							return coordinateSystem;
						}
					}

					/// <summary>
					/// The Sudan entries for zones 35N and 36N pass 29635 and 29636.
					/// </summary>
					public static CoordinateSystem SudanUTMZone35N
					{
						get
						{
							CoordinateSystem coordinateSystem = CreateLightWeightInstance(29635);
							return coordinateSystem;
						}
					}

					public static CoordinateSystem SudanUTMZone36N
					{
						get
						{
							CoordinateSystem coordinateSystem = CreateLightWeightInstance(29636);
							return coordinateSystem;
						}
					}

					/// <summary>
					/// The Tananarive1925 entries for zones 38S and 39S pass 29738 and 29739.
					/// </summary>
					public static CoordinateSystem Tananarive1925UTMZone38S
					{
						get
						{
							CoordinateSystem coordinateSystem = CreateLightWeightInstance(29738);
							return coordinateSystem;
						}
					}

					public static CoordinateSystem Tananarive1925UTMZone39S
					{
						get
						{
							CoordinateSystem coordinateSystem = CreateLightWeightInstance(29739);
							return coordinateSystem;
						}
					}

					/// <summary>
					/// The Tete entries for zones 36S and 37S pass 2736 and 2737.
					/// </summary>
					public static CoordinateSystem TeteUTMZone36S
					{
						get
						{
							CoordinateSystem coordinateSystem = CreateLightWeightInstance(2736);
							return coordinateSystem;
						}
					}

					public static CoordinateSystem TeteUTMZone37S
					{
						get
						{
							CoordinateSystem coordinateSystem = CreateLightWeightInstance(2737);
							return coordinateSystem;
						}
					}

					/// <summary>
					/// Yoff1972 zone 28N, code 31028, is the last member of Africa.
					/// </summary>
					public static CoordinateSystem Yoff1972UTMZone28N
					{
						get
						{
							CoordinateSystem coordinateSystem = CreateLightWeightInstance(31028);
							return coordinateSystem;
						}
					}
				}
			}

			public static partial class StateSystems
			{
				/// <summary>
				/// EditorBrowsable(Never) hides this member from editor completion lists, and
				/// Obsolete with only a message makes any code compiled against it raise a warning,
				/// not an error. It still works at run time because it passes the same code, 3311,
				/// as NAD1983HARNCaliforniaTealeAlbersMeters.
				/// </summary>
				[EditorBrowsable(EditorBrowsableState.Never)]
				[Obsolete("Use NAD1983HARNCaliforniaTealeAlbersMeters instead.")]
				public static CoordinateSystem NAD1983HARNCaliforniaTealeAlbers
				{
					get
					{
						CoordinateSystem coordinateSystem = CreateLightWeightInstance(3311);
						return coordinateSystem;
					}
				}

				/// <summary>
				/// Obsolete alias of NAD1983HARNFloridaGDLAlbersMeters; both pass 3087, so changing
				/// one code without the other would make the two names disagree.
				/// </summary>
				[EditorBrowsable(EditorBrowsableState.Never)]
				[Obsolete("Use NAD1983HARNFloridaGDLAlbersMeters instead.")]
				public static CoordinateSystem NAD1983HARNFloridaGDLAlbers
				{
					get
					{
						CoordinateSystem coordinateSystem = CreateLightWeightInstance(3087);
						return coordinateSystem;
					}
				}

				/// <summary>
				/// The attributes here are listed in the opposite order from the entries above;
				/// attribute order has no effect on their meaning.
				/// </summary>
				[Obsolete("Use NAD1983HARNMichiganGeoRefMeters instead.")]
				[EditorBrowsable(EditorBrowsableState.Never)]
				public static CoordinateSystem NAD1983HARNMichiganGeoRef
				{
					get
					{
						CoordinateSystem coordinateSystem = CreateLightWeightInstance(3079);
						return coordinateSystem;
					}
				}

				/// <summary>
				/// Obsolete alias of NAD1983HARNMississippiTMMeters; both pass 3815.
				/// </summary>
				[Obsolete("Use NAD1983HARNMississippiTMMeters instead.")]
				[EditorBrowsable(EditorBrowsableState.Never)]
				public static CoordinateSystem NAD1983HARNMississippiTM
				{
					get
					{
						CoordinateSystem coordinateSystem = CreateLightWeightInstance(3815);
						return coordinateSystem;
					}
				}

				/// <summary>
				/// Obsolete alias of NAD1983HARNOregonStatewideLambertMeters; both pass 2993.
				/// </summary>
				[Obsolete("Use NAD1983HARNOregonStatewideLambertMeters instead.")]
				[EditorBrowsable(EditorBrowsableState.Never)]
				public static CoordinateSystem NAD1983HARNOregonStatewideLambert
				{
					get
					{
						CoordinateSystem coordinateSystem = CreateLightWeightInstance(2993);
						return coordinateSystem;
					}
				}

				/// <summary>
				/// This obsolete FeetIntl name and NAD1983HARNOregonStatewideLambertIntlFeet below
				/// both pass 2994. Only the word order of the name differs, so any change to one
				/// code must be mirrored in the other.
				/// </summary>
				[Obsolete("Use NAD1983HARNOregonStatewideLambertIntlFeet instead.")]
				[EditorBrowsable(EditorBrowsableState.Never)]
				public static CoordinateSystem NAD1983HARNOregonStatewideLambertFeetIntl
				{
					get
					{
						CoordinateSystem coordinateSystem = CreateLightWeightInstance(2994);
						return coordinateSystem;
					}
				}

				/// <summary>
				/// The non-obsolete twin of the entry above carries no attributes, so it stays
				/// visible in completion lists and compiles without a warning.
				/// </summary>
				public static CoordinateSystem NAD1983HARNOregonStatewideLambertIntlFeet
				{
					get
					{
						CoordinateSystem coordinateSystem = CreateLightWeightInstance(2994);
						return coordinateSystem;
					}
				}

				/// <summary>
				/// Obsolete alias of NAD1983HARNWisconsinTMMeters; both pass 3071.
				/// </summary>
				[EditorBrowsable(EditorBrowsableState.Never)]
				[Obsolete("Use NAD1983HARNWisconsinTMMeters instead.")]
				public static CoordinateSystem NAD1983HARNWisconsinTM
				{
					get
					{
						CoordinateSystem coordinateSystem = CreateLightWeightInstance(3071);
						return coordinateSystem;
					}
				}

				/// <summary>
				/// Obsolete alias of NAD1983IdahoTMMeters; both pass the six-digit code 102605.
				/// </summary>
				[EditorBrowsable(EditorBrowsableState.Never)]
				[Obsolete("Use NAD1983IdahoTMMeters instead.")]
				public static CoordinateSystem NAD1983IdahoTM
				{
					get
					{
						CoordinateSystem coordinateSystem = CreateLightWeightInstance(102605);
						return coordinateSystem;
					}
				}

				/// <summary>
				/// Obsolete alias of NAD1983MississippiTMMeters, code 3814. This is one below the
				/// HARN Mississippi code 3815, so the HARN and plain names are not interchangeable.
				/// </summary>
				[Obsolete("Use NAD1983MississippiTMMeters instead.")]
				[EditorBrowsable(EditorBrowsableState.Never)]
				public static CoordinateSystem NAD1983MississippiTM
				{
					get
					{
						CoordinateSystem coordinateSystem = CreateLightWeightInstance(3814);
						return coordinateSystem;
					}
				}

				/// <summary>
				/// Obsolete alias of NAD1983OregonStatewideLambertMeters; both pass 2991.
				/// </summary>
				[EditorBrowsable(EditorBrowsableState.Never)]
				[Obsolete("Use NAD1983OregonStatewideLambertMeters instead.")]
				public static CoordinateSystem NAD1983OregonStatewideLambert
				{
					get
					{
						CoordinateSystem coordinateSystem = CreateLightWeightInstance(2991);
						return coordinateSystem;
					}
				}

				/// <summary>
				/// Obsolete alias of NAD1983OregonStatewideLambertIntlFeet directly below; both
				/// pass 2992.
				/// </summary>
				[Obsolete("Use NAD1983OregonStatewideLambertIntlFeet instead.")]
				[EditorBrowsable(EditorBrowsableState.Never)]
				public static CoordinateSystem NAD1983OregonStatewideLambertFeetIntl
				{
					get
					{
						CoordinateSystem coordinateSystem = CreateLightWeightInstance(2992);
						return coordinateSystem;
					}
				}

				/// <summary>
				/// The non-obsolete IntlFeet name sits beside its obsolete twin, not among the
				/// other replacements further down.
				/// </summary>
				public static CoordinateSystem NAD1983OregonStatewideLambertIntlFeet
				{
					get
					{
						CoordinateSystem coordinateSystem = CreateLightWeightInstance(2992);
						return coordinateSystem;
					}
				}

				/// <summary>
				/// Obsolete alias of NAD1983TexasCentricMappingSystemAlbersMeters; both pass 3083.
				/// </summary>
				[Obsolete("Use NAD1983TexasCentricMappingSystemAlbersMeters instead.")]
				[EditorBrowsable(EditorBrowsableState.Never)]
				public static CoordinateSystem NAD1983TexasCentricMappingSystemAlbers
				{
					get
					{
						CoordinateSystem coordinateSystem = CreateLightWeightInstance(3083);
						return coordinateSystem;
					}
				}

				/// <summary>
				/// Obsolete alias of NAD1983TexasCentricMappingSystemLambertMeters; both pass 3082.
				/// </summary>
				[EditorBrowsable(EditorBrowsableState.Never)]
				[Obsolete("Use NAD1983TexasCentricMappingSystemLambertMeters instead.")]
				public static CoordinateSystem NAD1983TexasCentricMappingSystemLambert
				{
					get
					{
						CoordinateSystem coordinateSystem = CreateLightWeightInstance(3082);
						return coordinateSystem;
					}
				}

				/// <summary>
				/// Obsolete alias of NAD1983TexasStatewideMappingSystemMeters; both pass 3081.
				/// </summary>
				[EditorBrowsable(EditorBrowsableState.Never)]
				[Obsolete("Use NAD1983TexasStatewideMappingSystemMeters instead.")]
				public static CoordinateSystem NAD1983TexasStatewideMappingSystem
				{
					get
					{
						CoordinateSystem coordinateSystem = CreateLightWeightInstance(3081);
						return coordinateSystem;
					}
				}

				/// <summary>
				/// Obsolete alias of NAD1983USFSR6AlbersMeters; both pass 102218.
				/// </summary>
				[EditorBrowsable(EditorBrowsableState.Never)]
				[Obsolete("Use NAD1983USFSR6AlbersMeters instead.")]
				public static CoordinateSystem NAD1983USFSR6Albers
				{
					get
					{
						CoordinateSystem coordinateSystem = CreateLightWeightInstance(102218);
						return coordinateSystem;
					}
				}

				/// <summary>
				/// Obsolete alias of NAD1983WisconsinTMMeters; both pass 3070, the last of the
				/// sixteen obsolete entries.
				/// </summary>
				[EditorBrowsable(EditorBrowsableState.Never)]
				[Obsolete("Use NAD1983WisconsinTMMeters instead.")]
				public static CoordinateSystem NAD1983WisconsinTM
				{
					get
					{
						CoordinateSystem coordinateSystem = CreateLightWeightInstance(3070);
						return coordinateSystem;
					}
				}

				/// <summary>
				/// Most replacement properties start here. Each has the same code as its obsolete
				/// alias above; for example, this one and NAD1983HARNCaliforniaTealeAlbers both
				/// pass 3311.
				/// </summary>
				public static CoordinateSystem NAD1983HARNCaliforniaTealeAlbersMeters
				{
					get
					{
						CoordinateSystem coordinateSystem = CreateLightWeightInstance(3311);
						return coordinateSystem;
					}
				}

				public static CoordinateSystem NAD1983HARNFloridaGDLAlbersMeters
				{
					get
					{
						CoordinateSystem coordinateSystem = CreateLightWeightInstance(3087);
						return coordinateSystem;
					}
				}

				/// <summary>
				/// The HARN Michigan entry passes 3079, while the plain NAD1983MichiganGeoRefMeters
				/// further down passes 3078. The HARN and non-HARN variants of the same name are
				/// distinct codes.
				/// </summary>
				public static CoordinateSystem NAD1983HARNMichiganGeoRefMeters
				{
					get
					{
						CoordinateSystem coordinateSystem = CreateLightWeightInstance(3079);
						return coordinateSystem;
					}
				}

				public static CoordinateSystem NAD1983HARNMississippiTMMeters
				{
					get
					{
						CoordinateSystem coordinateSystem = CreateLightWeightInstance(3815);
						return coordinateSystem;
					}
				}

				public static CoordinateSystem NAD1983HARNOregonStatewideLambertMeters
				{
					get
					{
						CoordinateSystem coordinateSystem = CreateLightWeightInstance(2993);
						return coordinateSystem;
					}
				}

				/// <summary>
				/// The HARN Texas Centric Albers entry passes 3085, two above the 3083 of the plain
				/// NAD1983TexasCentricMappingSystemAlbersMeters. This one has no obsolete alias.
				/// </summary>
				public static CoordinateSystem NAD1983HARNTexasCentricMappingSystemAlbersMeters
				{
					get
					{
						CoordinateSystem coordinateSystem = CreateLightWeightInstance(3085);
						return coordinateSystem;
					}
				}

				/// <summary>
				/// The HARN Texas Centric Lambert entry passes 3084, while the plain Lambert entry
				/// passes 3082.
				/// </summary>
				public static CoordinateSystem NAD1983HARNTexasCentricMappingSystemLambertMeters
				{
					get
					{
						CoordinateSystem coordinateSystem = CreateLightWeightInstance(3084);
						return coordinateSystem;
					}
				}

				/// <summary>
				/// The HARN Virginia Lambert entry passes 3969, between the plain 3968 and the
				/// NSRS2007 3970 below.
				/// </summary>
				public static CoordinateSystem NAD1983HARNVirginiaLambertMeters
				{
					get
					{
						CoordinateSystem coordinateSystem = CreateLightWeightInstance(3969);
						return coordinateSystem;
					}
				}

				public static CoordinateSystem NAD1983HARNWisconsinTMMeters
				{
					get
					{
						CoordinateSystem coordinateSystem = CreateLightWeightInstance(3071);
						return coordinateSystem;
					}
				}

				/// <summary>
				/// HARNWisconsinTMUSFeet passes 102220 while HARNWisconsinTMMeters passes 3071. The
				/// unit in the name selects a separate code; this getter does no unit conversion.
				/// </summary>
				public static CoordinateSystem NAD1983HARNWisconsinTMUSFeet
				{
					get
					{
						CoordinateSystem coordinateSystem = CreateLightWeightInstance(102220);
						return coordinateSystem;
					}
				}

				public static CoordinateSystem NAD1983IdahoTMMeters
				{
					get
					{
						CoordinateSystem coordinateSystem = CreateLightWeightInstance(102605);
						return coordinateSystem;
					}
				}

				public static CoordinateSystem NAD1983MichiganGeoRefMeters
				{
					get
					{
						CoordinateSystem coordinateSystem = CreateLightWeightInstance(3078);
						return coordinateSystem;
					}
				}

				/// <summary>
				/// The US-feet Michigan entry uses the six-digit code 102121, not a variant of the
				/// 3078 used by the Meters entry.
				/// </summary>
				public static CoordinateSystem NAD1983MichiganGeoRefUSfeet
				{
					get
					{
						CoordinateSystem coordinateSystem = CreateLightWeightInstance(102121);
						return coordinateSystem;
					}
				}

				public static CoordinateSystem NAD1983MississippiTMMeters
				{
					get
					{
						CoordinateSystem coordinateSystem = CreateLightWeightInstance(3814);
						return coordinateSystem;
					}
				}

				/// <summary>
				/// The NSRS2007 entries that follow each pass their own code, separate from the
				/// plain NAD1983 and HARN entries with the same region name; for example, Alaska
				/// Albers passes 3467.
				/// </summary>
				public static CoordinateSystem NAD1983NSRS2007AlaskaAlbersMeters
				{
					get
					{
						CoordinateSystem coordinateSystem = CreateLightWeightInstance(3467);
						return coordinateSystem;
					}
				}

				/// <summary>
				/// NSRS2007 Florida GDL passes 3513, not the 3087 shared by the HARN Florida entry
				/// and its obsolete alias.
				/// </summary>
				public static CoordinateSystem NAD1983NSRS2007FloridaGDLAlbersMeters
				{
					get
					{
						CoordinateSystem coordinateSystem = CreateLightWeightInstance(3513);
						return coordinateSystem;
					}
				}

				public static CoordinateSystem NAD1983NSRS2007MichiganGeoRefMeters
				{
					get
					{
						CoordinateSystem coordinateSystem = CreateLightWeightInstance(3591);
						return coordinateSystem;
					}
				}

				public static CoordinateSystem NAD1983NSRS2007MississippiTMMeters
				{
					get
					{
						CoordinateSystem coordinateSystem = CreateLightWeightInstance(3816);
						return coordinateSystem;
					}
				}

				/// <summary>
				/// The IntlFeet entry passes 3644 and is listed before the Meters entry with 3643,
				/// so listing order does not follow code order.
				/// </summary>
				public static CoordinateSystem NAD1983NSRS2007OregonStatewideLambertIntlFeet
				{
					get
					{
						CoordinateSystem coordinateSystem = CreateLightWeightInstance(3644);
						return coordinateSystem;
					}
				}

				public static CoordinateSystem NAD1983NSRS2007OregonStatewideLambertMeters
				{
					get
					{
						CoordinateSystem coordinateSystem = CreateLightWeightInstance(3643);
						return coordinateSystem;
					}
				}

				/// <summary>
				/// The NSRS2007 Texas Centric Albers and Lambert entries pass 3665 and 3666.
				/// </summary>
				public static CoordinateSystem NAD1983NSRS2007TexasCentricMappingSystemAlbersMeters
				{
					get
					{
						CoordinateSystem coordinateSystem = CreateLightWeightInstance(3665);
						return coordinateSystem;
					}
				}

				public static CoordinateSystem NAD1983NSRS2007TexasCentricMappingSystemLambertMeters
				{
					get
					{
						CoordinateSystem coordinateSystem = CreateLightWeightInstance(3666);
						return coordinateSystem;
					}
				}

				public static CoordinateSystem NAD1983NSRS2007VirginiaLambertMeters
				{
					get
					{
						CoordinateSystem coordinateSystem = CreateLightWeightInstance(3970);
						return coordinateSystem;
					}
				}

				public static CoordinateSystem NAD1983NSRS2007WisconsinTMMeters
				{
					get
					{
						CoordinateSystem coordinateSystem = CreateLightWeightInstance(3701);
						return coordinateSystem;
					}
				}

				/// <summary>
				/// NSRS2007 Wisconsin US feet passes 102217, just below the 102218 used by the USFS
				/// R6 Albers entries.
				/// </summary>
				public static CoordinateSystem NAD1983NSRS2007WisconsinTMUSFeet
				{
					get
					{
						CoordinateSystem coordinateSystem = CreateLightWeightInstance(102217);
						return coordinateSystem;
					}
				}

				/// <summary>
				/// The plain Oregon Meters replacement shares 2991 with
				/// NAD1983OregonStatewideLambert above.
				/// </summary>
				public static CoordinateSystem NAD1983OregonStatewideLambertMeters
				{
					get
					{
						CoordinateSystem coordinateSystem = CreateLightWeightInstance(2991);
						return coordinateSystem;
					}
				}

				public static CoordinateSystem NAD1983TexasCentricMappingSystemAlbersMeters
				{
					get
					{
						CoordinateSystem coordinateSystem = CreateLightWeightInstance(3083);
						return coordinateSystem;
					}
				}

				public static CoordinateSystem NAD1983TexasCentricMappingSystemLambertMeters
				{
					get
					{
						CoordinateSystem coordinateSystem = CreateLightWeightInstance(3082);
						return coordinateSystem;
					}
				}

				public static CoordinateSystem NAD1983TexasStatewideMappingSystemMeters
				{
					get
					{
						CoordinateSystem coordinateSystem = CreateLightWeightInstance(3081);
						return coordinateSystem;
					}
				}

				/// <summary>
				/// Replacement for NAD1983USFSR6Albers; both pass 102218.
				/// </summary>
				public static CoordinateSystem NAD1983USFSR6AlbersMeters
				{
					get
					{
						CoordinateSystem coordinateSystem = CreateLightWeightInstance(102218);
						return coordinateSystem;
					}
				}

				/// <summary>
				/// The plain Virginia Lambert entry passes 3968, one below the HARN variant.
				/// </summary>
				public static CoordinateSystem NAD1983VirginiaLambertMeters
				{
					get
					{
						CoordinateSystem coordinateSystem = CreateLightWeightInstance(3968);
						return coordinateSystem;
					}
				}

				public static CoordinateSystem NAD1983WisconsinTMMeters
				{
					get
					{
						CoordinateSystem coordinateSystem = CreateLightWeightInstance(3070);
						return coordinateSystem;
					}
				}

				/// <summary>
				/// The plain Wisconsin US feet entry passes 102219, while its Meters twin passes
				/// 3070.
				/// </summary>
				public static CoordinateSystem NAD1983WisconsinTMUSFeet
				{
					get
					{
						CoordinateSystem coordinateSystem = CreateLightWeightInstance(102219);
						return coordinateSystem;
					}
				}

				/// <summary>
				/// NAD1983WyLamMeters, code 102212, is the last member of StateSystems in this
				/// declaration; its name is kept as written.
				/// </summary>
				public static CoordinateSystem NAD1983WyLamMeters
				{
					get
					{
						CoordinateSystem coordinateSystem = CreateLightWeightInstance(102212);
						return coordinateSystem;
					}
				}
			}
		}
	}
} // End of namespace
