using System.Xml.Serialization;
using System.Xml.Schema;
using ESRI.ArcGISExplorer.Internal;

namespace ESRI.ArcGISExplorer.Geometry
{
	#region ex_CoordinateSystem
	/// <example>
	/// <para>Create a new <see cref="CoordinateSystem"/>, using the <see cref="ProjectedCoordinateSystems.GaussKruger.Asia.Hanoi1972GKZone18"/> static properties: </para>
	/// <code language="k"><![CDATA[
	/// CoordinateSystem newCoordinateSystem = CoordinateSystem.ProjectedCoordinateSystems.GaussKruger.Asia.Hanoi1972GKZone18;
	/// ]]></code>
	/// <para>Create another new <see cref="CoordinateSystem"/>, using <see cref="CoordinateSystem.CreateLightWeightInstance"/> method with a <see cref="CoordinateSystem.WKID"/>:</para>
	/// <code language="k"><![CDATA[
	/// CoordinateSystem newCoordinateSystem = CoordinateSystem.CreateLightWeightInstance(2044);
	/// ]]></code>
	/// </example>
	#endregion
	public sealed partial class CoordinateSystem : IDisposableWrapper, IXmlSerializable
	{
	
		#region  ProjectedCoordinateSystem Lists

		/// <summary>
		/// ProjectedCoordinateSystemList
		/// </summary>
		public static partial class ProjectedCoordinateSystems
		{
			/// <summary>
			/// County System classes for PCS
			/// </summary>
			public static partial class CountySystems
			{
				/// <summary>
				/// Wisconsin_CRS class for PCS
				/// </summary>
				public static partial class WisconsinCRS
				{
					/// <summary>
					/// US Feet class for PCS
					/// </summary>
					public static partial class USFeet
					{
						/// <summary>
						/// Gets the NAD 1983 HARN Wisconsin CRS Fond du Lac USFeet coordinate system.
						/// </summary>
						public static CoordinateSystem NAD1983HARNWisconsinCRSFondduLacUSFeet
						{
							// The Wisconsin US-feet WKIDs run in steps of one, in alphabetical
							// order of county, from 103419 for Fond du Lac to 103471 for Wood.
							// Green and Green Lake are the exception, covered below. A new county
							// property must take its id from that sequence and not be assumed from
							// its position in this file.
							get
							{
								// Each property resolves its system from a fixed WKID through
								// CreateLightWeightInstance. Nothing is cached here, so every read
								// makes a fresh call. Callers that need the same system repeatedly
								// should keep the returned value rather than reading the property
								// again.
								CoordinateSystem returnValue = CreateLightWeightInstance(103419);
								return returnValue;
							}
						}
						/// <summary>
						/// Gets the NAD 1983 HARN Wisconsin CRS Forest USFeet coordinate system.
						/// </summary>
						public static CoordinateSystem NAD1983HARNWisconsinCRSForestUSFeet
						{
							get
							{
								CoordinateSystem returnValue = CreateLightWeightInstance(103420);
								return returnValue;
							}
						}
						/// <summary>
						/// Gets the NAD 1983 HARN Wisconsin CRS Grant USFeet coordinate system.
						/// </summary>
						public static CoordinateSystem NAD1983HARNWisconsinCRSGrantUSFeet
						{
							get
							{
								CoordinateSystem returnValue = CreateLightWeightInstance(103421);
								return returnValue;
							}
						}
						/// <summary>
						/// Gets the NAD 1983 HARN Wisconsin CRS Green Lake USFeet coordinate system.
						/// </summary>
						public static CoordinateSystem NAD1983HARNWisconsinCRSGreenLakeUSFeet
						{
							get
							{
								// Green Lake is listed before Green but has the higher id: Green
								// is 103422 and Green Lake is 103423. Swapping the two literals
								// while reordering the properties would silently return the other
								// county's system.
								CoordinateSystem returnValue = CreateLightWeightInstance(103423);
								return returnValue;
							}
						}
						/// <summary>
						/// Gets the NAD 1983 HARN Wisconsin CRS Green USFeet coordinate system.
						/// </summary>
						public static CoordinateSystem NAD1983HARNWisconsinCRSGreenUSFeet
						{
							get
							{
								// Green takes 103422, one below Green Lake's 103423, even though
								// it appears after it here.
								CoordinateSystem returnValue = CreateLightWeightInstance(103422);
								return returnValue;
							}
						}
						/// <summary>
						/// Gets the NAD 1983 HARN Wisconsin CRS Iowa USFeet coordinate system.
						/// </summary>
						public static CoordinateSystem NAD1983HARNWisconsinCRSIowaUSFeet
						{
							get
							{
								CoordinateSystem returnValue = CreateLightWeightInstance(103424);
								return returnValue;
							}
						}
						/// <summary>
						/// Gets the NAD 1983 HARN Wisconsin CRS Iron USFeet coordinate system.
						/// </summary>
						public static CoordinateSystem NAD1983HARNWisconsinCRSIronUSFeet
						{
							get
							{
								CoordinateSystem returnValue = CreateLightWeightInstance(103425);
								return returnValue;
							}
						}
						/// <summary>
						/// Gets the NAD 1983 HARN Wisconsin CRS Jackson USFeet coordinate system.
						/// </summary>
						public static CoordinateSystem NAD1983HARNWisconsinCRSJacksonUSFeet
						{
							get
							{
								CoordinateSystem returnValue = CreateLightWeightInstance(103426);
								return returnValue;
							}
						}
						/// <summary>
						/// Gets the NAD 1983 HARN Wisconsin CRS Jefferson USFeet coordinate system.
						/// </summary>
						public static CoordinateSystem NAD1983HARNWisconsinCRSJeffersonUSFeet
						{
							get
							{
								CoordinateSystem returnValue = CreateLightWeightInstance(103427);
								return returnValue;
							}
						}
						/// <summary>
						/// Gets the NAD 1983 HARN Wisconsin CRS Juneau USFeet coordinate system.
						/// </summary>
						public static CoordinateSystem NAD1983HARNWisconsinCRSJuneauUSFeet
						{
							get
							{
								CoordinateSystem returnValue = CreateLightWeightInstance(103428);
								return returnValue;
							}
						}
						/// <summary>
						/// Gets the NAD 1983 HARN Wisconsin CRS Kenosha USFeet coordinate system.
						/// </summary>
						public static CoordinateSystem NAD1983HARNWisconsinCRSKenoshaUSFeet
						{
							get
							{
								CoordinateSystem returnValue = CreateLightWeightInstance(103429);
								return returnValue;
							}
						}
						/// <summary>
						/// Gets the NAD 1983 HARN Wisconsin CRS Kewaunee USFeet coordinate system.
						/// </summary>
						public static CoordinateSystem NAD1983HARNWisconsinCRSKewauneeUSFeet
						{
							get
							{
								CoordinateSystem returnValue = CreateLightWeightInstance(103430);
								return returnValue;
							}
						}
						/// <summary>
						/// Gets the NAD 1983 HARN Wisconsin CRS LaCrosse USFeet coordinate system.
						/// </summary>
						public static CoordinateSystem NAD1983HARNWisconsinCRSLaCrosseUSFeet
						{
							get
							{
								CoordinateSystem returnValue = CreateLightWeightInstance(103431);
								return returnValue;
							}
						}
						/// <summary>
						/// Gets the NAD 1983 HARN Wisconsin CRS Lafayette USFeet coordinate system.
						/// </summary>
						public static CoordinateSystem NAD1983HARNWisconsinCRSLafayetteUSFeet
						{
							get
							{
								CoordinateSystem returnValue = CreateLightWeightInstance(103432);
								return returnValue;
							}
						}
						/// <summary>
						/// Gets the NAD 1983 HARN Wisconsin CRS Langlade USFeet coordinate system.
						/// </summary>
						public static CoordinateSystem NAD1983HARNWisconsinCRSLangladeUSFeet
						{
							get
							{
								CoordinateSystem returnValue = CreateLightWeightInstance(103433);
								return returnValue;
							}
						}
						/// <summary>
						/// Gets the NAD 1983 HARN Wisconsin CRS Lincoln USFeet coordinate system.
						/// </summary>
						public static CoordinateSystem NAD1983HARNWisconsinCRSLincolnUSFeet
						{
							get
							{
								CoordinateSystem returnValue = CreateLightWeightInstance(103434);
								return returnValue;
							}
						}
						/// <summary>
						/// Gets the NAD 1983 HARN Wisconsin CRS Manitowoc USFeet coordinate system.
						/// </summary>
						public static CoordinateSystem NAD1983HARNWisconsinCRSManitowocUSFeet
						{
							get
							{
								CoordinateSystem returnValue = CreateLightWeightInstance(103435);
								return returnValue;
							}
						}
						/// <summary>
						/// Gets the NAD 1983 HARN Wisconsin CRS Marathon USFeet coordinate system.
						/// </summary>
						public static CoordinateSystem NAD1983HARNWisconsinCRSMarathonUSFeet
						{
							get
							{
								CoordinateSystem returnValue = CreateLightWeightInstance(103436);
								return returnValue;
							}
						}

						/// <summary>
						/// Gets the NAD 1983 HARN Wisconsin CRS Marinette USFeet coordinate system.
						/// </summary>
						public static CoordinateSystem NAD1983HARNWisconsinCRSMarinetteUSFeet
						{
							get
							{
								CoordinateSystem returnValue = CreateLightWeightInstance(103437);
								return returnValue;
							}
						}
						/// <summary>
						/// Gets the NAD 1983 HARN Wisconsin CRS Marquette USFeet coordinate system.
						/// </summary>
						public static CoordinateSystem NAD1983HARNWisconsinCRSMarquetteUSFeet
						{
							get
							{
								CoordinateSystem returnValue = CreateLightWeightInstance(103438);
								return returnValue;
							}
						}
						/// <summary>
						/// Gets the NAD 1983 HARN Wisconsin CRS Menominee USFeet coordinate system.
						/// </summary>
						public static CoordinateSystem NAD1983HARNWisconsinCRSMenomineeUSFeet
						{
							get
							{
								CoordinateSystem returnValue = CreateLightWeightInstance(103439);
								return returnValue;
							}
						}
						/// <summary>
						/// Gets the NAD 1983 HARN Wisconsin CRS Milwaukee USFeet coordinate system.
						/// </summary>
						public static CoordinateSystem NAD1983HARNWisconsinCRSMilwaukeeUSFeet
						{
							get
							{
								CoordinateSystem returnValue = CreateLightWeightInstance(103440);
								return returnValue;
							}
						}
						/// <summary>
						/// Gets the NAD 1983 HARN Wisconsin CRS Monroe USFeet coordinate system.
						/// </summary>
						public static CoordinateSystem NAD1983HARNWisconsinCRSMonroeUSFeet
						{
							get
							{
								CoordinateSystem returnValue = CreateLightWeightInstance(103441);
								return returnValue;
							}
						}
						/// <summary>
						/// Gets the NAD1983HARNWisconsinCRSOcontoUSFeet coordinate system.
						/// </summary>
						public static CoordinateSystem NAD1983HARNWisconsinCRSOcontoUSFeet
						{
							get
							{
								// Oconto sits between Monroe (103441) and Oneida (103443), so its
								// id is 103442.
								CoordinateSystem returnValue = CreateLightWeightInstance(103442);
								return returnValue;
							}
						}
						/// <summary>
						/// Gets the NAD 1983 HARN Wisconsin CRS Oneida USFeet coordinate system.
						/// </summary>
						public static CoordinateSystem NAD1983HARNWisconsinCRSOneidaUSFeet
						{
							get
							{
								CoordinateSystem returnValue = CreateLightWeightInstance(103443);
								return returnValue;
							}
						}
						/// <summary>
						/// Gets the NAD 1983 HARN Wisconsin CRS Outagamie USFeet coordinate system.
						/// </summary>
						public static CoordinateSystem NAD1983HARNWisconsinCRSOutagamieUSFeet
						{
							get
							{
								CoordinateSystem returnValue = CreateLightWeightInstance(103444);
								return returnValue;
							}
						}
						/// <summary>
						/// Gets the NAD 1983 HARN Wisconsin CRS Ozaukee USFeet coordinate system.
						/// </summary>
						public static CoordinateSystem NAD1983HARNWisconsinCRSOzaukeeUSFeet
						{
							get
							{
								CoordinateSystem returnValue = CreateLightWeightInstance(103445);
								return returnValue;
							}
						}
						/// <summary>
						/// Gets the NAD 1983 HARN Wisconsin CRS Pepin USFeet coordinate system.
						/// </summary>
						public static CoordinateSystem NAD1983HARNWisconsinCRSPepinUSFeet
						{
							get
							{
								CoordinateSystem returnValue = CreateLightWeightInstance(103446);
								return returnValue;
							}
						}
						/// <summary>
						/// Gets the NAD 1983 HARN Wisconsin CRS Pierce USFeet coordinate system.
						/// </summary>
						public static CoordinateSystem NAD1983HARNWisconsinCRSPierceUSFeet
						{
							get
							{
								CoordinateSystem returnValue = CreateLightWeightInstance(103447);
								return returnValue;
							}
						}
						/// <summary>
						/// Gets the NAD 1983 HARN Wisconsin CRS Polk USFeet coordinate system.
						/// </summary>
						public static CoordinateSystem NAD1983HARNWisconsinCRSPolkUSFeet
						{
							get
							{
								CoordinateSystem returnValue = CreateLightWeightInstance(103448);
								return returnValue;
							}
						}
						/// <summary>
						/// Gets the NAD 1983 HARN Wisconsin CRS Portage USFeet coordinate system.
						/// </summary>
						public static CoordinateSystem NAD1983HARNWisconsinCRSPortageUSFeet
						{
							get
							{
								CoordinateSystem returnValue = CreateLightWeightInstance(103449);
								return returnValue;
							}
						}
						/// <summary>
						/// Gets the NAD 1983 HARN Wisconsin CRS Price USFeet coordinate system.
						/// </summary>
						public static CoordinateSystem NAD1983HARNWisconsinCRSPriceUSFeet
						{
							get
							{
								CoordinateSystem returnValue = CreateLightWeightInstance(103450);
								return returnValue;
							}
						}
						/// <summary>
						/// Gets the NAD 1983 HARN Wisconsin CRS Racine USFeet coordinate system.
						/// </summary>
						public static CoordinateSystem NAD1983HARNWisconsinCRSRacineUSFeet
						{
							get
							{
								CoordinateSystem returnValue = CreateLightWeightInstance(103451);
								return returnValue;
							}
						}
						/// <summary>
						/// Gets the NAD 1983 HARN Wisconsin CRS Richland USFeet coordinate system.
						/// </summary>
						public static CoordinateSystem NAD1983HARNWisconsinCRSRichlandUSFeet
						{
							get
							{
								CoordinateSystem returnValue = CreateLightWeightInstance(103452);
								return returnValue;
							}
						}
						/// <summary>
						/// Gets the NAD 1983 HARN Wisconsin CRS Rock USFeet coordinate system.
						/// </summary>
						public static CoordinateSystem NAD1983HARNWisconsinCRSRockUSFeet
						{
							get
							{
								CoordinateSystem returnValue = CreateLightWeightInstance(103453);
								return returnValue;
							}
						}
						/// <summary>
						/// Gets the NAD 1983 HARN Wisconsin CRS Rusk USFeet coordinate system.
						/// </summary>
						public static CoordinateSystem NAD1983HARNWisconsinCRSRuskUSFeet
						{
							get
							{
								CoordinateSystem returnValue = CreateLightWeightInstance(103454);
								return returnValue;
							}
						}
						/// <summary>
						/// Gets the NAD 1983 HARN Wisconsin CRS Sauk USFeet coordinate system.
						/// </summary>
						public static CoordinateSystem NAD1983HARNWisconsinCRSSaukUSFeet
						{
							get
							{
								CoordinateSystem returnValue = CreateLightWeightInstance(103455);
								return returnValue;
							}
						}
						/// <summary>
						/// Gets the NAD 1983 HARN Wisconsin CRS Sawyer USFeet coordinate system.
						/// </summary>
						public static CoordinateSystem NAD1983HARNWisconsinCRSSawyerUSFeet
						{
							get
							{
								CoordinateSystem returnValue = CreateLightWeightInstance(103456);
								return returnValue;
							}
						}
						/// <summary>
						/// Gets the NAD 1983 HARN Wisconsin CRS Shawano USFeet coordinate system.
						/// </summary>
						public static CoordinateSystem NAD1983HARNWisconsinCRSShawanoUSFeet
						{
							get
							{
								CoordinateSystem returnValue = CreateLightWeightInstance(103457);
								return returnValue;
							}
						}
						/// <summary>
						/// Gets the NAD 1983 HARN Wisconsin CRS Sheboygan USFeet coordinate system.
						/// </summary>
						public static CoordinateSystem NAD1983HARNWisconsinCRSSheboyganUSFeet
						{
							get
							{
								CoordinateSystem returnValue = CreateLightWeightInstance(103458);
								return returnValue;
							}
						}
						/// <summary>
						/// Gets the NAD 1983 HARN Wisconsin CRS St Croix USFeet coordinate system.
						/// </summary>
						public static CoordinateSystem NAD1983HARNWisconsinCRSStCroixUSFeet
						{
							get
							{
								CoordinateSystem returnValue = CreateLightWeightInstance(103459);
								return returnValue;
							}
						}
						/// <summary>
						/// Gets the NAD 1983 HARN Wisconsin CRS Taylor USFeet coordinate system.
						/// </summary>
						public static CoordinateSystem NAD1983HARNWisconsinCRSTaylorUSFeet
						{
							get
							{
								CoordinateSystem returnValue = CreateLightWeightInstance(103460);
								return returnValue;
							}
						}
						/// <summary>
						/// Gets the NAD 1983 HARN Wisconsin CRS Trempealeau USFeet coordinate system.
						/// </summary>
						public static CoordinateSystem NAD1983HARNWisconsinCRSTrempealeauUSFeet
						{
							get
							{
								CoordinateSystem returnValue = CreateLightWeightInstance(103461);
								return returnValue;
							}
						}
						/// <summary>
						/// Gets the NAD 1983 HARN Wisconsin CRS Vernon USFeet coordinate system.
						/// </summary>
						public static CoordinateSystem NAD1983HARNWisconsinCRSVernonUSFeet
						{
							get
							{
								CoordinateSystem returnValue = CreateLightWeightInstance(103462);
								return returnValue;
							}
						}
						/// <summary>
						/// Gets the NAD 1983 HARN Wisconsin CRS Vilas USFeet coordinate system.
						/// </summary>
						public static CoordinateSystem NAD1983HARNWisconsinCRSVilasUSFeet
						{
							get
							{
								CoordinateSystem returnValue = CreateLightWeightInstance(103463);
								return returnValue;
							}
						}
						/// <summary>
						/// Gets the NAD 1983 HARN Wisconsin CRS Walworth USFeet coordinate system.
						/// </summary>
						public static CoordinateSystem NAD1983HARNWisconsinCRSWalworthUSFeet
						{
							get
							{
								CoordinateSystem returnValue = CreateLightWeightInstance(103464);
								return returnValue;
							}
						}
						/// <summary>
						/// Gets the NAD 1983 HARN Wisconsin CRS Washburn USFeet coordinate system.
						/// </summary>
						public static CoordinateSystem NAD1983HARNWisconsinCRSWashburnUSFeet
						{
							get
							{
								CoordinateSystem returnValue = CreateLightWeightInstance(103465);
								return returnValue;
							}
						}
						/// <summary>
						/// Gets the NAD 1983 HARN Wisconsin CRS Washington USFeet coordinate system.
						/// </summary>
						public static CoordinateSystem NAD1983HARNWisconsinCRSWashingtonUSFeet
						{
							get
							{
								CoordinateSystem returnValue = CreateLightWeightInstance(103466);
								return returnValue;
							}
						}
						/// <summary>
						/// Gets the NAD 1983 HARN Wisconsin CRS Waukesha USFeet coordinate system.
						/// </summary>
						public static CoordinateSystem NAD1983HARNWisconsinCRSWaukeshaUSFeet
						{
							get
							{
								CoordinateSystem returnValue = CreateLightWeightInstance(103467);
								return returnValue;
							}
						}
						/// <summary>
						/// Gets the NAD 1983 HARN Wisconsin CRS Waupaca USFeet coordinate system.
						/// </summary>
						public static CoordinateSystem NAD1983HARNWisconsinCRSWaupacaUSFeet
						{
							get
							{
								CoordinateSystem returnValue = CreateLightWeightInstance(103468);
								return returnValue;
							}
						}
						/// <summary>
						/// Gets the NAD 1983 HARN Wisconsin CRS Waushara USFeet coordinate system.
						/// </summary>
						public static CoordinateSystem NAD1983HARNWisconsinCRSWausharaUSFeet
						{
							get
							{
								CoordinateSystem returnValue = CreateLightWeightInstance(103469);
								return returnValue;
							}
						}
						/// <summary>
						/// Gets the NAD 1983 HARN Wisconsin CRS Winnebago USFeet coordinate system.
						/// </summary>
						public static CoordinateSystem NAD1983HARNWisconsinCRSWinnebagoUSFeet
						{
							get
							{
								CoordinateSystem returnValue = CreateLightWeightInstance(103470);
								return returnValue;
							}
						}
						/// <summary>
						/// Gets the NAD 1983 HARN Wisconsin CRS Wood USFeet coordinate system.
						/// </summary>
						public static CoordinateSystem NAD1983HARNWisconsinCRSWoodUSFeet
						{
							get
							{
								// Wood closes the Wisconsin range at 103471. That is 52 steps
								// above Fond du Lac at 103419, for 53 county properties in all.
								CoordinateSystem returnValue = CreateLightWeightInstance(103471);
								return returnValue;
							}
						}
					}
				}
			}

			/// <summary>
			/// Gauss-Kruger Coordinate System.
			/// </summary>
			public static partial class GaussKruger
			{
				/// <summary>
				/// Class for Asia. 
				/// </summary>
				public static class Asia
				{
					/// <summary>
					/// Gets the Hanoi 1972 Gauss-Kruger zone 18 coordinate system.
					/// </summary>
					public static CoordinateSystem Hanoi1972GKZone18
					{
						get
						{
							// Hanoi 1972 zones 18 and 19 are consecutive ids, 2044 and 2045. The
							// class-level example uses 2044 both through this property and through
							// CreateLightWeightInstance, so the two forms must stay in step.
							CoordinateSystem returnValue = CreateLightWeightInstance(2044);
							return returnValue;
						}
					}

					/// <summary>
					/// Gets the Hanoi 1972 Gauss-Kruger zone 19 coordinate system.
					/// </summary>
					public static CoordinateSystem Hanoi1972GKZone19
					{
						get
						{
							CoordinateSystem returnValue = CreateLightWeightInstance(2045);
							return returnValue;
						}
					}

					/// <summary>
					/// Gets the Gauss-Kruger South Yemen zone 8 coordinate system.
					/// </summary>
					public static CoordinateSystem SouthYemenGKZone8
					{
						get
						{
							// South Yemen zones 8 and 9 map to the consecutive ids 2395 and 2396.
							CoordinateSystem returnValue = CreateLightWeightInstance(2395);
							return returnValue;
						}
					}

					/// <summary>
					/// Gets the Gauss-Kruger South Yemen zone 9 coordinate system.
					/// </summary>
					public static CoordinateSystem SouthYemenGKZone9
					{
						get
						{
							CoordinateSystem returnValue = CreateLightWeightInstance(2396);
							return returnValue;
						}
					}
				}

				/// <summary>
				/// Beijing 1954 class for GKPCS.
				/// </summary>
				public static class Beijing1954
				{
					/// <summary>
					/// Gets the Beijing 1954 3_Degree GKCM_102E coordinate system.
					/// </summary>
					public static CoordinateSystem Beijing19543DegreeGKCM102E
					{
						get
						{
							// The Beijing 1954 3-degree central-meridian ids go up by one for each
							// 3 degrees of meridian. The base is 2422 for 75E, so 102E gives 2422
							// + (102 - 75) / 3 = 2422 + 9 = 2431.
							CoordinateSystem returnValue = CreateLightWeightInstance(2431);
							return returnValue;
						}
					}

					/// <summary>
					/// Gets the Beijing 1954 3_Degree GKCM_105E coordinate system.
					/// </summary>
					public static CoordinateSystem Beijing19543DegreeGKCM105E
					{
						get
						{
							// 105E is the next meridian after 102E, so its id is 2431 + 1 = 2432.
							CoordinateSystem returnValue = CreateLightWeightInstance(2432);
							return returnValue;
						}
					}

					/// <summary>
					/// Gets the Beijing 1954 3_Degree GKCM_108E coordinate system.
					/// </summary>
					public static CoordinateSystem Beijing19543DegreeGKCM108E
					{
						get
						{
							CoordinateSystem returnValue = CreateLightWeightInstance(2433);
							return returnValue;
						}
					}

					/// <summary>
					/// Gets the Beijing 1954 3_Degree GKCM_111E coordinate system.
					/// </summary>
					public static CoordinateSystem Beijing19543DegreeGKCM111E
					{
						get
						{
							CoordinateSystem returnValue = CreateLightWeightInstance(2434);
							return returnValue;
						}
					}

					/// <summary>
					/// Gets the Beijing 1954 3_Degree GKCM_114E coordinate system.
					/// </summary>
					public static CoordinateSystem Beijing19543DegreeGKCM114E
					{
						get
						{
							CoordinateSystem returnValue = CreateLightWeightInstance(2435);
							return returnValue;
						}
					}

					/// <summary>
					/// Gets the Beijing 1954 3_Degree GKCM_117E coordinate system.
					/// </summary>
					public static CoordinateSystem Beijing19543DegreeGKCM117E
					{
						get
						{
							CoordinateSystem returnValue = CreateLightWeightInstance(2436);
							return returnValue;
						}
					}

					/// <summary>
					/// Gets the Beijing 1954 3_Degree GKCM_120E coordinate system.
					/// </summary>
					public static CoordinateSystem Beijing19543DegreeGKCM120E
					{
						get
						{
							CoordinateSystem returnValue = CreateLightWeightInstance(2437);
							return returnValue;
						}
					}

					/// <summary>
					/// Gets the Beijing 1954 3_Degree GKCM_123E coordinate system.
					/// </summary>
					public static CoordinateSystem Beijing19543DegreeGKCM123E
					{
						get
						{
							CoordinateSystem returnValue = CreateLightWeightInstance(2438);
							return returnValue;
						}
					}

					/// <summary>
					/// Gets the Beijing 1954 3_Degree GKCM_126E coordinate system.
					/// </summary>
					public static CoordinateSystem Beijing19543DegreeGKCM126E
					{
						get
						{
							CoordinateSystem returnValue = CreateLightWeightInstance(2439);
							return returnValue;
						}
					}

					/// <summary>
					/// Gets the Beijing 1954 3_Degree GKCM_129E coordinate system.
					/// </summary>
					public static CoordinateSystem Beijing19543DegreeGKCM129E
					{
						get
						{
							CoordinateSystem returnValue = CreateLightWeightInstance(2440);
							return returnValue;
						}
					}

					/// <summary>
					/// Gets the Beijing 1954 3_Degree GKCM_132E coordinate system.
					/// </summary>
					public static CoordinateSystem Beijing19543DegreeGKCM132E
					{
						get
						{
							CoordinateSystem returnValue = CreateLightWeightInstance(2441);
							return returnValue;
						}
					}

					/// <summary>
					/// Gets the Beijing 1954 3_Degree GKCM_135E coordinate system.
					/// </summary>
					public static CoordinateSystem Beijing19543DegreeGKCM135E
					{
						get
						{
							// 135E is the last meridian in this run: 2422 + (135 - 75) / 3 = 2422
							// + 20 = 2442.
							CoordinateSystem returnValue = CreateLightWeightInstance(2442);
							return returnValue;
						}
					}

					/// <summary>
					/// Gets the Beijing 1954 3_Degree GKCM_75E coordinate system.
					/// </summary>
					public static CoordinateSystem Beijing19543DegreeGKCM75E
					{
						// The properties are ordered by name, which is a text sort, so 75E through
						// 99E come after 135E. Their ids still follow the same rule: 75E is the
						// base id 2422.
						get
						{
							CoordinateSystem returnValue = CreateLightWeightInstance(2422);
							return returnValue;
						}
					}

					/// <summary>
					/// Gets the Beijing 1954 3_Degree GKCM_78E coordinate system.
					/// </summary>
					public static CoordinateSystem Beijing19543DegreeGKCM78E
					{
						get
						{
							CoordinateSystem returnValue = CreateLightWeightInstance(2423);
							return returnValue;
						}
					}

					/// <summary>
					/// Gets the Beijing 1954 3_Degree GKCM_81E coordinate system.
					/// </summary>
					public static CoordinateSystem Beijing19543DegreeGKCM81E
					{
						get
						{
							CoordinateSystem returnValue = CreateLightWeightInstance(2424);
							return returnValue;
						}
					}

					/// <summary>
					/// Gets the Beijing 1954 3_Degree GKCM_84E coordinate system.
					/// </summary>
					public static CoordinateSystem Beijing19543DegreeGKCM84E
					{
						get
						{
							CoordinateSystem returnValue = CreateLightWeightInstance(2425);
							return returnValue;
						}
					}

					/// <summary>
					/// Gets the Beijing 1954 3_Degree GKCM_87E coordinate system.
					/// </summary>
					public static CoordinateSystem Beijing19543DegreeGKCM87E
					{
						get
						{
							CoordinateSystem returnValue = CreateLightWeightInstance(2426);
							return returnValue;
						}
					}

					/// <summary>
					/// Gets the Beijing 1954 3_Degree GKCM_90E coordinate system.
					/// </summary>
					public static CoordinateSystem Beijing19543DegreeGKCM90E
					{
						get
						{
							CoordinateSystem returnValue = CreateLightWeightInstance(2427);
							return returnValue;
						}
					}

					/// <summary>
					/// Gets the Beijing 1954 3_Degree GKCM_93E coordinate system.
					/// </summary>
					public static CoordinateSystem Beijing19543DegreeGKCM93E
					{
						get
						{
							CoordinateSystem returnValue = CreateLightWeightInstance(2428);
							return returnValue;
						}
					}

					/// <summary>
					/// Gets the Beijing 1954 3_Degree GKCM_96E coordinate system.
					/// </summary>
					public static CoordinateSystem Beijing19543DegreeGKCM96E
					{
						get
						{
							CoordinateSystem returnValue = CreateLightWeightInstance(2429);
							return returnValue;
						}
					}

					/// <summary>
					/// Gets the Beijing 1954 3_Degree GKCM_99E coordinate system.
					/// </summary>
					public static CoordinateSystem Beijing19543DegreeGKCM99E
					{
						get
						{
							// 99E gives 2422 + (99 - 75) / 3 = 2422 + 8 = 2430. That is the id
							// just below 102E's 2431, which closes the run with no gap.
							CoordinateSystem returnValue = CreateLightWeightInstance(2430);
							return returnValue;
						}
					}

					/// <summary>
					/// Gets the Beijing 1954 3_Degree GK Zone 25 coordinate system.
					/// </summary>
					public static CoordinateSystem Beijing19543DegreeGKZone25
					{
						get
						{
							// The Beijing 1954 3-degree zone ids equal 2376 plus the zone number.
							// Zone 25 gives 2376 + 25 = 2401.
							CoordinateSystem returnValue = CreateLightWeightInstance(2401);
							return returnValue;
						}
					}

					/// <summary>
					/// Gets the Beijing 1954 3_Degree GK Zone 26 coordinate system.
					/// </summary>
					public static CoordinateSystem Beijing19543DegreeGKZone26
					{
						get
						{
							CoordinateSystem returnValue = CreateLightWeightInstance(2402);
							return returnValue;
						}
					}

					/// <summary>
					/// Gets the Beijing 1954 3_Degree GK Zone 27 coordinate system.
					/// </summary>
					public static CoordinateSystem Beijing19543DegreeGKZone27
					{
						get
						{
							CoordinateSystem returnValue = CreateLightWeightInstance(2403);
							return returnValue;
						}
					}

					/// <summary>
					/// Gets the Beijing 1954 3_Degree GK Zone 28 coordinate system.
					/// </summary>
					public static CoordinateSystem Beijing19543DegreeGKZone28
					{
						get
						{
							CoordinateSystem returnValue = CreateLightWeightInstance(2404);
							return returnValue;
						}
					}

					/// <summary>
					/// Gets the Beijing 1954 3_Degree GK Zone 29 coordinate system.
					/// </summary>
					public static CoordinateSystem Beijing19543DegreeGKZone29
					{
						get
						{
							CoordinateSystem returnValue = CreateLightWeightInstance(2405);
							return returnValue;
						}
					}

					/// <summary>
					/// Gets the Beijing 1954 3_Degree GK Zone 30 coordinate system.
					/// </summary>
					public static CoordinateSystem Beijing19543DegreeGKZone30
					{
						get
						{
							CoordinateSystem returnValue = CreateLightWeightInstance(2406);
							return returnValue;
						}
					}

					/// <summary>
					/// Gets the Beijing 1954 3_Degree GK Zone 31 coordinate system.
					/// </summary>
					public static CoordinateSystem Beijing19543DegreeGKZone31
					{
						get
						{
							CoordinateSystem returnValue = CreateLightWeightInstance(2407);
							return returnValue;
						}
					}

					/// <summary>
					/// Gets the Beijing 1954 3_Degree GK Zone 32 coordinate system.
					/// </summary>
					public static CoordinateSystem Beijing19543DegreeGKZone32
					{
						get
						{
							CoordinateSystem returnValue = CreateLightWeightInstance(2408);
							return returnValue;
						}
					}

					/// <summary>
					/// Gets the Beijing 1954 3_Degree GK Zone 33 coordinate system.
					/// </summary>
					public static CoordinateSystem Beijing19543DegreeGKZone33
					{
						get
						{
							CoordinateSystem returnValue = CreateLightWeightInstance(2409);
							return returnValue;
						}
					}

					/// <summary>
					/// Gets the Beijing 1954 3_Degree GK Zone 34 coordinate system.
					/// </summary>
					public static CoordinateSystem Beijing19543DegreeGKZone34
					{
						get
						{
							CoordinateSystem returnValue = CreateLightWeightInstance(2410);
							return returnValue;
						}
					}

					/// <summary>
					/// Gets the Beijing 1954 3_Degree GK Zone 35 coordinate system.
					/// </summary>
					public static CoordinateSystem Beijing19543DegreeGKZone35
					{
						get
						{
							// Zone 35 gives 2376 + 35 = 2411. The same offset holds for every zone
							// in this run.
							CoordinateSystem returnValue = CreateLightWeightInstance(2411);
							return returnValue;
						}
					}

					/// <summary>
					/// Gets the Beijing 1954 3_Degree GK Zone 36 coordinate system.
					/// </summary>
					public static CoordinateSystem Beijing19543DegreeGKZone36
					{
						get
						{
							CoordinateSystem returnValue = CreateLightWeightInstance(2412);
							return returnValue;
						}
					}

					/// <summary>
					/// Gets the Beijing 1954 3_Degree GK Zone 37 coordinate system.
					/// </summary>
					public static CoordinateSystem Beijing19543DegreeGKZone37
					{
						get
						{
							CoordinateSystem returnValue = CreateLightWeightInstance(2413);
							return returnValue;
						}
					}

					/// <summary>
					/// Gets the Beijing 1954 3_Degree GK Zone 38 coordinate system.
					/// </summary>
					public static CoordinateSystem Beijing19543DegreeGKZone38
					{
						get
						{
							CoordinateSystem returnValue = CreateLightWeightInstance(2414);
							return returnValue;
						}
					}

					/// <summary>
					/// Gets the Beijing 1954 3_Degree GK Zone 39 coordinate system.
					/// </summary>
					public static CoordinateSystem Beijing19543DegreeGKZone39
					{
						get
						{
							CoordinateSystem returnValue = CreateLightWeightInstance(2415);
							return returnValue;
						}
					}

					/// <summary>
					/// Gets the Beijing 1954 3_Degree GK Zone 40 coordinate system.
					/// </summary>
					public static CoordinateSystem Beijing19543DegreeGKZone40
					{
						get
						{
							CoordinateSystem returnValue = CreateLightWeightInstance(2416);
							return returnValue;
						}
					}

					/// <summary>
					/// Gets the Beijing 1954 3_Degree GK Zone 41 coordinate system.
					/// </summary>
					public static CoordinateSystem Beijing19543DegreeGKZone41
					{
						get
						{
							CoordinateSystem returnValue = CreateLightWeightInstance(2417);
							return returnValue;
						}
					}

					/// <summary>
					/// Gets the Beijing 1954 3_Degree GK Zone 42 coordinate system.
					/// </summary>
					public static CoordinateSystem Beijing19543DegreeGKZone42
					{
						get
						{
							CoordinateSystem returnValue = CreateLightWeightInstance(2418);
							return returnValue;
						}
					}

					/// <summary>
					/// Gets the Beijing 1954 3_Degree GK Zone 43 coordinate system.
					/// </summary>
					public static CoordinateSystem Beijing19543DegreeGKZone43
					{
						get
						{
							CoordinateSystem returnValue = CreateLightWeightInstance(2419);
							return returnValue;
						}
					}

					/// <summary>
					/// Gets the Beijing 1954 3_Degree GK Zone 44 coordinate system.
					/// </summary>
					public static CoordinateSystem Beijing19543DegreeGKZone44
					{
						get
						{
							CoordinateSystem returnValue = CreateLightWeightInstance(2420);
							return returnValue;
						}
					}

					/// <summary>
					/// Gets the Beijing 1954 3_Degree GK Zone 45 coordinate system.
					/// </summary>
					public static CoordinateSystem Beijing19543DegreeGKZone45
					{
						get
						{
							// Zone 45 gives 2376 + 45 = 2421. That is one below 2422, the id for
							// 75E, so the zone run and the meridian run together cover 2401 to
							// 2442 without overlap.
							CoordinateSystem returnValue = CreateLightWeightInstance(2421);
							return returnValue;
						}
					}

					/// <summary>
					/// Gets the Beijing 1954 GK zone 13 coordinate system.
					/// </summary>
					public static CoordinateSystem Beijing1954GKZone13
					{
						get
						{
							// The plain 6-degree Beijing 1954 GK zones use 21400 plus the zone
							// number. Zone 13 gives 21413.
							CoordinateSystem returnValue = CreateLightWeightInstance(21413);
							return returnValue;
						}
					}

					/// <summary>
					/// Gets the Beijing 1954 GK zone 13N coordinate system.
					/// </summary>
					public static CoordinateSystem Beijing1954GKZone13N
					{
						get
						{
							// The N variant of a zone uses 21460 plus the zone number, so 13N
							// gives 21473. Each plain zone and its N variant are therefore always
							// 60 apart.
							CoordinateSystem returnValue = CreateLightWeightInstance(21473);
							return returnValue;
						}
					}

					/// <summary>
					/// Gets the Beijing 1954 GK zone 14 coordinate system.
					/// </summary>
					public static CoordinateSystem Beijing1954GKZone14
					{
						get
						{
							CoordinateSystem returnValue = CreateLightWeightInstance(21414);
							return returnValue;
						}
					}

					/// <summary>
					/// Gets the Beijing 1954 GK zone 14N coordinate system.
					/// </summary>
					public static CoordinateSystem Beijing1954GKZone14N
					{
						get
						{
							// 14N gives 21460 + 14 = 21474, which is 60 above the plain zone 14 at
							// 21414.
							CoordinateSystem returnValue = CreateLightWeightInstance(21474);
							return returnValue;
						}
					}

					/// <summary>
					/// Gets the Beijing 1954 GK zone 15 coordinate system.
					/// </summary>
					public static CoordinateSystem Beijing1954GKZone15
					{
						get
						{
							CoordinateSystem returnValue = CreateLightWeightInstance(21415);
							return returnValue;
						}
					}

					/// <summary>
					/// Gets the Beijing 1954 GK zone 15N coordinate system.
					/// </summary>
					public static CoordinateSystem Beijing1954GKZone15N
					{
						get
						{
							CoordinateSystem returnValue = CreateLightWeightInstance(21475);
							return returnValue;
						}
					}

					/// <summary>
					/// Gets the Beijing 1954 GK zone 16 coordinate system.
					/// </summary>
					public static CoordinateSystem Beijing1954GKZone16
					{
						get
						{
							CoordinateSystem returnValue = CreateLightWeightInstance(21416);
							return returnValue;
						}
					}

					/// <summary>
					/// Gets the Beijing 1954 GK zone 16N coordinate system.
					/// </summary>
					public static CoordinateSystem Beijing1954GKZone16N
					{
						get
						{
							CoordinateSystem returnValue = CreateLightWeightInstance(21476);
							return returnValue;
						}
					}

					/// <summary>
					/// Gets the Beijing 1954 GK zone 17 coordinate system.
					/// </summary>
					public static CoordinateSystem Beijing1954GKZone17
					{
						get
						{
							CoordinateSystem returnValue = CreateLightWeightInstance(21417);
							return returnValue;
						}
					}

					/// <summary>
					/// Gets the Beijing 1954 GK zone 17N coordinate system.
					/// </summary>
					public static CoordinateSystem Beijing1954GKZone17N
					{
						get
						{
							CoordinateSystem returnValue = CreateLightWeightInstance(21477);
							return returnValue;
						}
					}

					/// <summary>
					/// Gets the Beijing 1954 GK zone 18 coordinate system.
					/// </summary>
					public static CoordinateSystem Beijing1954GKZone18
					{
						get
						{
							CoordinateSystem returnValue = CreateLightWeightInstance(21418);
							return returnValue;
						}
					}

					/// <summary>
					/// Gets the Beijing 1954 GK zone 18N coordinate system.
					/// </summary>
					public static CoordinateSystem Beijing1954GKZone18N
					{
						get
						{
							CoordinateSystem returnValue = CreateLightWeightInstance(21478);
							return returnValue;
						}
					}

					/// <summary>
					/// Gets the Beijing 1954 GK zone 19 coordinate system.
					/// </summary>
					public static CoordinateSystem Beijing1954GKZone19
					{
						get
						{
							CoordinateSystem returnValue = CreateLightWeightInstance(21419);
							return returnValue;
						}
					}

					/// <summary>
					/// Gets the Beijing 1954 GK zone 19N coordinate system.
					/// </summary>
					public static CoordinateSystem Beijing1954GKZone19N
					{
						get
						{
							CoordinateSystem returnValue = CreateLightWeightInstance(21479);
							return returnValue;
						}
					}

					/// <summary>
					/// Gets the Beijing 1954 GK zone 20 coordinate system.
					/// </summary>
					public static CoordinateSystem Beijing1954GKZone20
					{
						get
						{
							CoordinateSystem returnValue = CreateLightWeightInstance(21420);
							return returnValue;
						}
					}

					/// <summary>
					/// Gets the Beijing 1954 GK zone 20N coordinate system.
					/// </summary>
					public static CoordinateSystem Beijing1954GKZone20N
					{
						get
						{
							CoordinateSystem returnValue = CreateLightWeightInstance(21480);
							return returnValue;
						}
					}

					/// <summary>
					/// Gets the Beijing 1954 GK zone 21 coordinate system.
					/// </summary>
					public static CoordinateSystem Beijing1954GKZone21
					{
						get
						{
							CoordinateSystem returnValue = CreateLightWeightInstance(21421);
							return returnValue;
						}
					}

					/// <summary>
					/// Gets the Beijing 1954 GK zone 21N coordinate system.
					/// </summary>
					public static CoordinateSystem Beijing1954GKZone21N
					{
						get
						{
							CoordinateSystem returnValue = CreateLightWeightInstance(21481);
							return returnValue;
						}
					}

					/// <summary>
					/// Gets the Beijing 1954 GK zone 22 coordinate system.
					/// </summary>
					public static CoordinateSystem Beijing1954GKZone22
					{
						get
						{
							CoordinateSystem returnValue = CreateLightWeightInstance(21422);
							return returnValue;
						}
					}

					/// <summary>
					/// Gets the Beijing 1954 GK zone 22N coordinate system.
					/// </summary>
					public static CoordinateSystem Beijing1954GKZone22N
					{
						get
						{
							CoordinateSystem returnValue = CreateLightWeightInstance(21482);
							return returnValue;
						}
					}

					/// <summary>
					/// Gets the Beijing 1954 GK zone 23 coordinate system.
					/// </summary>
					public static CoordinateSystem Beijing1954GKZone23
					{
						get
						{
							// Zone 23 gives 21400 + 23 = 21423.
							CoordinateSystem returnValue = CreateLightWeightInstance(21423);
							return returnValue;
						}
					}

					/// <summary>
					/// Gets the Beijing 1954 GK zone 23N coordinate system.
					/// </summary>
					public static CoordinateSystem Beijing1954GKZone23N
					{
						get
						{
							// 23N gives 21460 + 23 = 21483. This closes the run of zones 13 to 23
							// shown in this class.
							CoordinateSystem returnValue = CreateLightWeightInstance(21483);
							return returnValue;
						}
					}
				}

				/// <summary>
				/// Europe class for GKPCS.
				/// </summary>
				public static partial class Europe
				{
					/// <summary>
					/// Gets the Albanian 1987 GKZone 4 coordinate system.
					/// </summary>
					public static CoordinateSystem Albanian1987GKZone4
					{
						get
						{
							// Albanian 1987 zone 4 is a single entry, with id 2462.
							CoordinateSystem returnValue = CreateLightWeightInstance(2462);
							return returnValue;
						}
					}

					/// <summary>
					/// Gets the ED 1950 3 Degree GK zone 10 coordinate system.
					/// </summary>
					public static CoordinateSystem ED19503DegreeGKZone10
					{
						get
						{
							// The ED 1950 3-degree zones use 2197 plus the zone number. Zone 10
							// gives 2207.
							CoordinateSystem returnValue = CreateLightWeightInstance(2207);
							return returnValue;
						}
					}

					/// <summary>
					/// Gets the ED 1950 3 Degree GK zone 11 coordinate system.
					/// </summary>
					public static CoordinateSystem ED19503DegreeGKZone11
					{
						get
						{
							CoordinateSystem returnValue = CreateLightWeightInstance(2208);
							return returnValue;
						}
					}

					/// <summary>
					/// Gets the ED 1950 3 Degree GK zone 12 coordinate system.
					/// </summary>
					public static CoordinateSystem ED19503DegreeGKZone12
					{
						get
						{
							// Zone 12 gives 2197 + 12 = 2209.
							CoordinateSystem returnValue = CreateLightWeightInstance(2209);
							return returnValue;
						}
					}

					/// <summary>
					/// Gets the ED 1950 3 Degree GK zone 13 coordinate system.
					/// </summary>
					public static CoordinateSystem ED19503DegreeGKZone13
					{
						get
						{
							CoordinateSystem returnValue = CreateLightWeightInstance(2210);
							return returnValue;
						}
					}

					/// <summary>
					/// Gets the ED 1950 3 Degree GK zone 14 coordinate system.
					/// </summary>
					public static CoordinateSystem ED19503DegreeGKZone14
					{
						get
						{
							CoordinateSystem returnValue = CreateLightWeightInstance(2211);
							return returnValue;
						}
					}

					/// <summary>
					/// Gets the ED 1950 3 Degree GK zone 15 coordinate system.
					/// </summary>
					public static CoordinateSystem ED19503DegreeGKZone15
					{
						get
						{
							// Zone 15 gives 2197 + 15 = 2212, the highest ED 1950 zone in this
							// class.
							CoordinateSystem returnValue = CreateLightWeightInstance(2212);
							return returnValue;
						}
					}

					/// <summary>
					/// Gets the ED 1950 3 Degree GK zone 9 coordinate system.
					/// </summary>
					public static CoordinateSystem ED19503DegreeGKZone9
					{
						get
						{
							// Zone 9 is placed after zone 15 because the names sort as text, but
							// the rule still holds: 2197 + 9 = 2206.
							CoordinateSystem returnValue = CreateLightWeightInstance(2206);
							return returnValue;
						}
					}

					/// <summary>
					/// Gets the ETRS 1989 ETRS-GK19FIN coordinate system.
					/// </summary>
					public static CoordinateSystem ETRS1989ETRSGK19FIN
					{
						get
						{
							// The ETRS 1989 GK FIN ids equal 3107 plus the number in the name.
							// GK19FIN gives 3107 + 19 = 3126.
							CoordinateSystem returnValue = CreateLightWeightInstance(3126);
							return returnValue;
						}
					}

					/// <summary>
					/// Gets the ETRS 1989 ETRS-GK20FIN coordinate system.
					/// </summary>
					public static CoordinateSystem ETRS1989ETRSGK20FIN
					{
						get
						{
							CoordinateSystem returnValue = CreateLightWeightInstance(3127);
							return returnValue;
						}
					}

					/// <summary>
					/// Gets the ETRS 1989 ETRS-GK21FIN coordinate system.
					/// </summary>
					public static CoordinateSystem ETRS1989ETRSGK21FIN
					{
						get
						{
							CoordinateSystem returnValue = CreateLightWeightInstance(3128);
							return returnValue;
						}
					}

					/// <summary>
					/// Gets the ETRS 1989 ETRS-GK22FIN coordinate system.
					/// </summary>
					public static CoordinateSystem ETRS1989ETRSGK22FIN
					{
						get
						{
							CoordinateSystem returnValue = CreateLightWeightInstance(3129);
							return returnValue;
						}
					}

					/// <summary>
					/// Gets the ETRS 1989 ETRS-GK23FIN coordinate system.
					/// </summary>
					public static CoordinateSystem ETRS1989ETRSGK23FIN
					{
						get
						{
							CoordinateSystem returnValue = CreateLightWeightInstance(3130);
							return returnValue;
						}
					}

					/// <summary>
					/// Gets the ETRS 1989 ETRS-GK24FIN coordinate system.
					/// </summary>
					public static CoordinateSystem ETRS1989ETRSGK24FIN
					{
						get
						{
							CoordinateSystem returnValue = CreateLightWeightInstance(3131);
							return returnValue;
						}
					}

					/// <summary>
					/// Gets the ETRS 1989 ETRS-GK25FIN coordinate system.
					/// </summary>
					public static CoordinateSystem ETRS1989ETRSGK25FIN
					{
						get
						{
							// GK25FIN gives 3107 + 25 = 3132.
							CoordinateSystem returnValue = CreateLightWeightInstance(3132);
							return returnValue;
						}
					}

					/// <summary>
					/// Gets the ETRS 1989 ETRS-GK26FIN coordinate system.
					/// </summary>
					public static CoordinateSystem ETRS1989ETRSGK26FIN
					{
						get
						{
							CoordinateSystem returnValue = CreateLightWeightInstance(3133);
							return returnValue;
						}
					}

					/// <summary>
					/// Gets the ETRS 1989 ETRS-GK27FIN coordinate system.
					/// </summary>
					public static CoordinateSystem ETRS1989ETRSGK27FIN
					{
						get
						{
							CoordinateSystem returnValue = CreateLightWeightInstance(3134);
							return returnValue;
						}
					}

					/// <summary>
					/// Gets the ETRS 1989 ETRS-GK28FIN coordinate system.
					/// </summary>
					public static CoordinateSystem ETRS1989ETRSGK28FIN
					{
						get
						{
							CoordinateSystem returnValue = CreateLightWeightInstance(3135);
							return returnValue;
						}
					}

					/// <summary>
					/// Gets the ETRS 1989 ETRS-GK29FIN coordinate system.
					/// </summary>
					public static CoordinateSystem ETRS1989ETRSGK29FIN
					{
						get
						{
							CoordinateSystem returnValue = CreateLightWeightInstance(3136);
							return returnValue;
						}
					}

					/// <summary>
					/// Gets the ETRS 1989 ETRS-GK30FIN coordinate system.
					/// </summary>
					public static CoordinateSystem ETRS1989ETRSGK30FIN
					{
						get
						{
							CoordinateSystem returnValue = CreateLightWeightInstance(3137);
							return returnValue;
						}
					}

					/// <summary>
					/// Gets the ETRS 1989 ETRS-GK31FIN coordinate system.
					/// </summary>
					public static CoordinateSystem ETRS1989ETRSGK31FIN
					{
						get
						{
							// GK31FIN gives 3107 + 31 = 3138, which closes the run of thirteen FIN
							// systems from 3126.
							CoordinateSystem returnValue = CreateLightWeightInstance(3138);
							return returnValue;
						}
					}

					/// <summary>
					/// Gets the PD -83 GK zone 3 coordinate system.
					/// </summary>
					public static CoordinateSystem PD83GKZone3
					{
						get
						{
							// PD-83 zones 3 and 4 map to the consecutive ids 3396 and 3397.
							CoordinateSystem returnValue = CreateLightWeightInstance(3396);
							return returnValue;
						}
					}

					/// <summary>
					/// Gets the PD -83 GK zone 4 coordinate system.
					/// </summary>
					public static CoordinateSystem PD83GKZone4
					{
						get
						{
							CoordinateSystem returnValue = CreateLightWeightInstance(3397);
							return returnValue;
						}
					}

					/// <summary>
					/// Gets the Pulkovo 1942_Adj_1958_3 Degree GK Zone 10 coordinate system.
					/// </summary>
					public static CoordinateSystem Pulkovo1942Adj19583DegreeGKZone10
					{
						get
						{
							// The Pulkovo 1942 Adj 1958 ids do not follow the zone number evenly.
							// Zone 3 is 3837 and zone 4 is 3838, but zone 10 is 3840. A zone id
							// here must not be derived by adding the zone number to an offset.
							CoordinateSystem returnValue = CreateLightWeightInstance(3840);
							return returnValue;
						}
					}

					/// <summary>
					/// Gets the Pulkovo 1942_Adj_1958_3 Degree GK Zone 3 coordinate system.
					/// </summary>
					public static CoordinateSystem Pulkovo1942Adj19583DegreeGKZone3
					{
						get
						{
							// Zone 3 takes 3837, the lowest of the three Pulkovo ids listed here.
							CoordinateSystem returnValue = CreateLightWeightInstance(3837);
							return returnValue;
						}
					}

					/// <summary>
					/// Gets the Pulkovo 1942_Adj_1958_3 Degree GK Zone 4 coordinate system.
					/// </summary>
					public static CoordinateSystem Pulkovo1942Adj19583DegreeGKZone4
					{
						get
						{
							// Zone 4 takes 3838, directly after zone 3.
							CoordinateSystem returnValue = CreateLightWeightInstance(3838);
							return returnValue;
						}
					}
				}
			}
		}
		#endregion ProjectedCoordinateSystemLists

	}
}
