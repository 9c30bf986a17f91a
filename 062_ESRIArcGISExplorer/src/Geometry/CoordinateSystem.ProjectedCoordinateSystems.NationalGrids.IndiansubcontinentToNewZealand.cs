using System;

namespace ESRI.ArcGISExplorer.Geometry
{
	public sealed partial class CoordinateSystem
	{
		/// <summary>
		/// Provides static accessors for various CoordinateSystems defined for projections.
		/// </summary>
		public static partial class ProjectedCoordinateSystems
		{
			/// <summary>
			/// Provides static accessors for specific national grid CoordinateSystems.
			/// </summary>
			public static partial class NationalGrids
			{
				/// <summary>
				/// This class includes all CoordinateSystems that are used in the Indian subcontinent.
				/// </summary>
				public static partial class Indiansubcontinent
				{
					/// <summary>
					/// Gets the CoordinateSystem for one of the specific CoordinateSystems in the Indian subcontinent.
					/// </summary>
					public static CoordinateSystem Kalianpur1962UTMZone42N
					{
						get
						{
							// Kalianpur 1962 UTM codes follow the pattern 24270 plus the zone
							// number. For example, zone 42 gives 24312 and zone 43 gives 24313.
							const int kK_Kalianpur_1962_UTM_zone_42N = 24312;
							var result = CreateLightWeightInstance(kK_Kalianpur_1962_UTM_zone_42N);
							return result;
						}
					}

					/// <summary>
					/// Gets the CoordinateSystem for one of the specific CoordinateSystems in the Indian subcontinent.
					/// </summary>
					public static CoordinateSystem Kalianpur1962UTMZone43N
					{
						get
						{
							const int kK_Kalianpur_1962_UTM_zone_43N = 24313;
							var result = CreateLightWeightInstance(kK_Kalianpur_1962_UTM_zone_43N);
							return result;
						}
					}

					/// <summary>
					/// Gets the CoordinateSystem for one of the specific CoordinateSystems in the Indian subcontinent.
					/// </summary>
					public static CoordinateSystem Kalianpur1975IndiaZoneI
					{
						get
						{
							const int kK_Kalianpur_1975_India_Zone_I = 24378;
							var result = CreateLightWeightInstance(kK_Kalianpur_1975_India_Zone_I);
							return result;
						}
					}

					/// <summary>
					/// Gets the CoordinateSystem for one of the specific CoordinateSystems in the Indian subcontinent.
					/// </summary>
					public static CoordinateSystem Kalianpur1975IndiaZoneIIa
					{
						get
						{
							const int kK_Kalianpur_1975_India_Zone_IIa = 24379;
							var result = CreateLightWeightInstance(kK_Kalianpur_1975_India_Zone_IIa);
							return result;
						}
					}

					/// <summary>
					/// Gets the CoordinateSystem for one of the specific CoordinateSystems in the Indian subcontinent.
					/// </summary>
					public static CoordinateSystem Kalianpur1975IndiaZoneIIb
					{
						get
						{
							const int kK_Kalianpur_1975_India_Zone_IIb = 24380;
							var result = CreateLightWeightInstance(kK_Kalianpur_1975_India_Zone_IIb);
							return result;
						}
					}

					/// <summary>
					/// Gets the CoordinateSystem for one of the specific CoordinateSystems in the Indian subcontinent.
					/// </summary>
					public static CoordinateSystem Kalianpur1975IndiaZoneIII
					{
						get
						{
							const int kK_Kalianpur_1975_India_Zone_III = 24381;
							var result = CreateLightWeightInstance(kK_Kalianpur_1975_India_Zone_III);
							return result;
						}
					}

					/// <summary>
					/// Gets the CoordinateSystem for one of the specific CoordinateSystems in the Indian subcontinent.
					/// </summary>
					public static CoordinateSystem Kalianpur1975IndiaZoneIV
					{
						get
						{
							// The India zone codes are not contiguous. Zone III is 24381 but zone
							// IV is 24383, so the code for a new zone cannot be inferred from its
							// neighbour.
							const int kK_Kalianpur_1975_India_Zone_IV = 24383;
							var result = CreateLightWeightInstance(kK_Kalianpur_1975_India_Zone_IV);
							return result;
						}
					}

					/// <summary>
					/// Gets the CoordinateSystem for one of the specific CoordinateSystems in the Indian subcontinent.
					/// </summary>
					public static CoordinateSystem Kalianpur1975UTMZone42N
					{
						get
						{
							// Kalianpur 1975 UTM codes follow the pattern 24300 plus the zone
							// number. For example, zone 42 gives 24342 and zone 47 gives 24347.
							const int kK_Kalianpur_1975_UTM_zone_42N = 24342;
							var result = CreateLightWeightInstance(kK_Kalianpur_1975_UTM_zone_42N);
							return result;
						}
					}

					/// <summary>
					/// Gets the CoordinateSystem for one of the specific CoordinateSystems in the Indian subcontinent.
					/// </summary>
					public static CoordinateSystem Kalianpur1975UTMZone43N
					{
						get
						{
							const int kK_Kalianpur_1975_UTM_zone_43N = 24343;
							var result = CreateLightWeightInstance(kK_Kalianpur_1975_UTM_zone_43N);
							return result;
						}
					}

					/// <summary>
					/// Gets the CoordinateSystem for one of the specific CoordinateSystems in the Indian subcontinent.
					/// </summary>
					public static CoordinateSystem Kalianpur1975UTMZone44N
					{
						get
						{
							const int kK_Kalianpur_1975_UTM_zone_44N = 24344;
							var result = CreateLightWeightInstance(kK_Kalianpur_1975_UTM_zone_44N);
							return result;
						}
					}

					/// <summary>
					/// Gets the CoordinateSystem for one of the specific CoordinateSystems in the Indian subcontinent.
					/// </summary>
					public static CoordinateSystem Kalianpur1975UTMZone45N
					{
						get
						{
							const int kK_Kalianpur_1975_UTM_zone_45N = 24345;
							var result = CreateLightWeightInstance(kK_Kalianpur_1975_UTM_zone_45N);
							return result;
						}
					}

					/// <summary>
					/// Gets the CoordinateSystem for one of the specific CoordinateSystems in the Indian subcontinent.
					/// </summary>
					public static CoordinateSystem Kalianpur1975UTMZone46N
					{
						get
						{
							const int kK_Kalianpur_1975_UTM_zone_46N = 24346;
							var result = CreateLightWeightInstance(kK_Kalianpur_1975_UTM_zone_46N);
							return result;
						}
					}

					/// <summary>
					/// Gets the CoordinateSystem for one of the specific CoordinateSystems in the Indian subcontinent.
					/// </summary>
					public static CoordinateSystem Kalianpur1975UTMZone47N
					{
						get
						{
							const int kK_Kalianpur_1975_UTM_zone_47N = 24347;
							var result = CreateLightWeightInstance(kK_Kalianpur_1975_UTM_zone_47N);
							return result;
						}
					}
				}

				/// <summary>
				/// This class includes all CoordinateSystems that are used in Indonesia.
				/// </summary>
				public static class Indonesia
				{

					/// <summary>
					/// Gets the CoordinateSystem for one of the specific CoordinateSystems in Indonesia.
					/// </summary>
					public static CoordinateSystem BataviaNEIEZ
					{
						get
						{
							const int kBatavia_NEIEZ = 3001;
							var cs = CreateLightWeightInstance(kBatavia_NEIEZ);
							return cs;
						}
					}

					/// <summary>
					/// Gets the CoordinateSystem for one of the specific CoordinateSystems in Indonesia.
					/// </summary>
					public static CoordinateSystem BataviaTM109SE
					{
						get
						{
							const int kBatavia_TM_109_SE = 2308;
							var cs = CreateLightWeightInstance(kBatavia_TM_109_SE);
							return cs;
						}
					}

					/// <summary>
					/// Gets the CoordinateSystem for one of the specific CoordinateSystems in Indonesia.
					/// </summary>
					public static CoordinateSystem DGN1995IndonesiaTM3Zone462
					{
						get
						{
							// The DGN1995 TM-3 codes run consecutively in zone order, from 23830
							// for 46.2 up to 23845 for 54.1. Each zone number has two subzones,
							// except 46 and 54, which have one here.
							const int kDGN1995_Indonesia_TM_3_Zone_46_2 = 23830;
							var cs = CreateLightWeightInstance(kDGN1995_Indonesia_TM_3_Zone_46_2);
							return cs;
						}
					}

					/// <summary>
					/// Gets the CoordinateSystem for one of the specific CoordinateSystems in Indonesia.
					/// </summary>
					public static CoordinateSystem DGN1995IndonesiaTM3Zone471
					{
						get
						{
							const int kDGN1995_Indonesia_TM_3_Zone_47_1 = 23831;
							var cs = CreateLightWeightInstance(kDGN1995_Indonesia_TM_3_Zone_47_1);
							return cs;
						}
					}

					/// <summary>
					/// Gets the CoordinateSystem for one of the specific CoordinateSystems in Indonesia.
					/// </summary>
					public static CoordinateSystem DGN1995IndonesiaTM3Zone472
					{
						get
						{
							const int kDGN1995_Indonesia_TM_3_Zone_47_2 = 23832;
							var cs = CreateLightWeightInstance(kDGN1995_Indonesia_TM_3_Zone_47_2);
							return cs;
						}
					}

					/// <summary>
					/// Gets the CoordinateSystem for one of the specific CoordinateSystems in Indonesia.
					/// </summary>
					public static CoordinateSystem DGN1995IndonesiaTM3Zone481
					{
						get
						{
							const int kDGN1995_Indonesia_TM_3_Zone_48_1 = 23833;
							var cs = CreateLightWeightInstance(kDGN1995_Indonesia_TM_3_Zone_48_1);
							return cs;
						}
					}

					/// <summary>
					/// Gets the CoordinateSystem for one of the specific CoordinateSystems in Indonesia.
					/// </summary>
					public static CoordinateSystem DGN1995IndonesiaTM3Zone482
					{
						get
						{
							const int kDGN1995_Indonesia_TM_3_Zone_48_2 = 23834;
							var cs = CreateLightWeightInstance(kDGN1995_Indonesia_TM_3_Zone_48_2);
							return cs;
						}
					}

					/// <summary>
					/// Gets the CoordinateSystem for one of the specific CoordinateSystems in Indonesia.
					/// </summary>
					public static CoordinateSystem DGN1995IndonesiaTM3Zone491
					{
						get
						{
							const int kDGN1995_Indonesia_TM_3_Zone_49_1 = 23835;
							var cs = CreateLightWeightInstance(kDGN1995_Indonesia_TM_3_Zone_49_1);
							return cs;
						}
					}

					/// <summary>
					/// Gets the CoordinateSystem for one of the specific CoordinateSystems in Indonesia.
					/// </summary>
					public static CoordinateSystem DGN1995IndonesiaTM3Zone492
					{
						get
						{
							const int kDGN1995_Indonesia_TM_3_Zone_49_2 = 23836;
							var cs = CreateLightWeightInstance(kDGN1995_Indonesia_TM_3_Zone_49_2);
							return cs;
						}
					}

					/// <summary>
					/// Gets the CoordinateSystem for one of the specific CoordinateSystems in Indonesia.
					/// </summary>
					public static CoordinateSystem DGN1995IndonesiaTM3Zone501
					{
						get
						{
							const int kDGN1995_Indonesia_TM_3_Zone_50_1 = 23837;
							var cs = CreateLightWeightInstance(kDGN1995_Indonesia_TM_3_Zone_50_1);
							return cs;
						}
					}

					/// <summary>
					/// Gets the CoordinateSystem for one of the specific CoordinateSystems in Indonesia.
					/// </summary>
					public static CoordinateSystem DGN1995IndonesiaTM3Zone502
					{
						get
						{
							const int kDGN1995_Indonesia_TM_3_Zone_50_2 = 23838;
							var cs = CreateLightWeightInstance(kDGN1995_Indonesia_TM_3_Zone_50_2);
							return cs;
						}
					}

					/// <summary>
					/// Gets the CoordinateSystem for one of the specific CoordinateSystems in Indonesia.
					/// </summary>
					public static CoordinateSystem DGN1995IndonesiaTM3Zone511
					{
						get
						{
							const int kDGN1995_Indonesia_TM_3_Zone_51_1 = 23839;
							var cs = CreateLightWeightInstance(kDGN1995_Indonesia_TM_3_Zone_51_1);
							return cs;
						}
					}

					/// <summary>
					/// Gets the CoordinateSystem for one of the specific CoordinateSystems in Indonesia.
					/// </summary>
					public static CoordinateSystem DGN1995IndonesiaTM3Zone512
					{
						get
						{
							const int kDGN1995_Indonesia_TM_3_Zone_51_2 = 23840;
							var cs = CreateLightWeightInstance(kDGN1995_Indonesia_TM_3_Zone_51_2);
							return cs;
						}
					}

					/// <summary>
					/// Gets the CoordinateSystem for one of the specific CoordinateSystems in Indonesia.
					/// </summary>
					public static CoordinateSystem DGN1995IndonesiaTM3Zone521
					{
						get
						{
							const int kDGN1995_Indonesia_TM_3_Zone_52_1 = 23841;
							var cs = CreateLightWeightInstance(kDGN1995_Indonesia_TM_3_Zone_52_1);
							return cs;
						}
					}

					/// <summary>
					/// Gets the CoordinateSystem for one of the specific CoordinateSystems in Indonesia.
					/// </summary>
					public static CoordinateSystem DGN1995IndonesiaTM3Zone522
					{
						get
						{
							const int kDGN1995_Indonesia_TM_3_Zone_52_2 = 23842;
							var cs = CreateLightWeightInstance(kDGN1995_Indonesia_TM_3_Zone_52_2);
							return cs;
						}
					}

					/// <summary>
					/// Gets the CoordinateSystem for one of the specific CoordinateSystems in Indonesia.
					/// </summary>
					public static CoordinateSystem DGN1995IndonesiaTM3Zone531
					{
						get
						{
							const int kDGN1995_Indonesia_TM_3_Zone_53_1 = 23843;
							var cs = CreateLightWeightInstance(kDGN1995_Indonesia_TM_3_Zone_53_1);
							return cs;
						}
					}

					/// <summary>
					/// Gets the CoordinateSystem for one of the specific CoordinateSystems in Indonesia.
					/// </summary>
					public static CoordinateSystem DGN1995IndonesiaTM3Zone532
					{
						get
						{
							const int kDGN1995_Indonesia_TM_3_Zone_53_2 = 23844;
							var cs = CreateLightWeightInstance(kDGN1995_Indonesia_TM_3_Zone_53_2);
							return cs;
						}
					}

					/// <summary>
					/// Gets the CoordinateSystem for one of the specific CoordinateSystems in Indonesia.
					/// </summary>
					public static CoordinateSystem DGN1995IndonesiaTM3Zone541
					{
						get
						{
							const int kDGN1995_Indonesia_TM_3_Zone_54_1 = 23845;
							var cs = CreateLightWeightInstance(kDGN1995_Indonesia_TM_3_Zone_54_1);
							return cs;
						}
					}

					/// <summary>
					/// Gets the CoordinateSystem for one of the specific CoordinateSystems in Indonesia.
					/// </summary>
					public static CoordinateSystem GunungSegaraNEIEZ
					{
						get
						{
							// The NEIEZ codes are adjacent: Gunung Segara is 3000, Batavia is 3001
							// and Makassar is 3002. Segara Jakarta, at 2934, falls outside that
							// run.
							const int kGunung_Segara_NEIEZ = 3000;
							var cs = CreateLightWeightInstance(kGunung_Segara_NEIEZ);
							return cs;
						}
					}

					/// <summary>
					/// Gets the CoordinateSystem for one of the specific CoordinateSystems in Indonesia.
					/// </summary>
					public static CoordinateSystem MakassarNEIEZ
					{
						get
						{
							const int kMakassar_NEIEZ = 3002;
							var cs = CreateLightWeightInstance(kMakassar_NEIEZ);
							return cs;
						}
					}

					/// <summary>
					/// Gets the CoordinateSystem for one of the specific CoordinateSystems in Indonesia.
					/// </summary>
					public static CoordinateSystem SegaraJakartaNEIEZ
					{
						get
						{
							const int kSegara_Jakarta_NEIEZ = 2934;
							var cs = CreateLightWeightInstance(kSegara_Jakarta_NEIEZ);
							return cs;
						}
					}

					/// <summary>
					/// Gets the CoordinateSystem for one of the specific CoordinateSystems in Indonesia.
					/// </summary>
					public static CoordinateSystem WGS1984TM116SE
					{
						get
						{
							const int kWGS1984_TM_116_SE = 2309;
							var cs = CreateLightWeightInstance(kWGS1984_TM_116_SE);
							return cs;
						}
					}

					/// <summary>
					/// Gets the CoordinateSystem for one of the specific CoordinateSystems in Indonesia.
					/// </summary>
					public static CoordinateSystem WGS1984TM132SE
					{
						get
						{
							const int kWGS1984_TM_132_SE = 2310;
							var cs = CreateLightWeightInstance(kWGS1984_TM_132_SE);
							return cs;
						}
					}
				}

				/// <summary>
				/// This class includes all CoordinateSystems that are used in Japan.
				/// </summary>
				public static class Japan
				{
					/// <summary>
					/// Gets the CoordinateSystem for one of the specific CoordinateSystems in Japan.
					/// </summary>
					public static CoordinateSystem JapanZone1
					{
						get
						{
							// Tokyo-datum Japan zones use 30160 plus the zone number. For example,
							// zone 1 gives 30161 and zone 19 gives 30179.
							const int kJapan_Zone_1 = 30161;
							var cs = CreateLightWeightInstance(kJapan_Zone_1);
							return cs;
						}
					}

					/// <summary>
					/// Gets the CoordinateSystem for one of the specific CoordinateSystems in Japan.
					/// </summary>
					public static CoordinateSystem JapanZone10
					{
						get
						{
							const int kJapan_Zone_10 = 30170;
							var cs = CreateLightWeightInstance(kJapan_Zone_10);
							return cs;
						}
					}

					/// <summary>
					/// Gets the CoordinateSystem for one of the specific CoordinateSystems in Japan.
					/// </summary>
					public static CoordinateSystem JapanZone11
					{
						get
						{
							const int kJapan_Zone_11 = 30171;
							var cs = CreateLightWeightInstance(kJapan_Zone_11);
							return cs;
						}
					}

					/// <summary>
					/// Gets the CoordinateSystem for one of the specific CoordinateSystems in Japan.
					/// </summary>
					public static CoordinateSystem JapanZone12
					{
						get
						{
							const int kJapan_Zone_12 = 30172;
							var cs = CreateLightWeightInstance(kJapan_Zone_12);
							return cs;
						}
					}

					/// <summary>
					/// Gets the CoordinateSystem for one of the specific CoordinateSystems in Japan.
					/// </summary>
					public static CoordinateSystem JapanZone13
					{
						get
						{
							const int kJapan_Zone_13 = 30173;
							var cs = CreateLightWeightInstance(kJapan_Zone_13);
							return cs;
						}
					}

					/// <summary>
					/// Gets the CoordinateSystem for one of the specific CoordinateSystems in Japan.
					/// </summary>
					public static CoordinateSystem JapanZone14
					{
						get
						{
							const int kJapan_Zone_14 = 30174;
							var cs = CreateLightWeightInstance(kJapan_Zone_14);
							return cs;
						}
					}

					/// <summary>
					/// Gets the CoordinateSystem for one of the specific CoordinateSystems in Japan.
					/// </summary>
					public static CoordinateSystem JapanZone15
					{
						get
						{
							const int kJapan_Zone_15 = 30175;
							var cs = CreateLightWeightInstance(kJapan_Zone_15);
							return cs;
						}
					}

					/// <summary>
					/// Gets the CoordinateSystem for one of the specific CoordinateSystems in Japan.
					/// </summary>
					public static CoordinateSystem JapanZone16
					{
						get
						{
							const int kJapan_Zone_16 = 30176;
							var cs = CreateLightWeightInstance(kJapan_Zone_16);
							return cs;
						}
					}

					/// <summary>
					/// Gets the CoordinateSystem for one of the specific CoordinateSystems in Japan.
					/// </summary>
					public static CoordinateSystem JapanZone17
					{
						get
						{
							const int kJapan_Zone_17 = 30177;
							var cs = CreateLightWeightInstance(kJapan_Zone_17);
							return cs;
						}
					}

					/// <summary>
					/// Gets the CoordinateSystem for one of the specific CoordinateSystems in Japan.
					/// </summary>
					public static CoordinateSystem JapanZone18
					{
						get
						{
							const int kJapan_Zone_18 = 30178;
							var cs = CreateLightWeightInstance(kJapan_Zone_18);
							return cs;
						}
					}

					/// <summary>
					/// Gets the CoordinateSystem for one of the specific CoordinateSystems in Japan.
					/// </summary>
					public static CoordinateSystem JapanZone19
					{
						get
						{
							const int kJapan_Zone_19 = 30179;
							var cs = CreateLightWeightInstance(kJapan_Zone_19);
							return cs;
						}
					}

					/// <summary>
					/// Gets the CoordinateSystem for one of the specific CoordinateSystems in Japan.
					/// </summary>
					public static CoordinateSystem JapanZone2
					{
						get
						{
							const int kJapan_Zone_2 = 30162;
							var cs = CreateLightWeightInstance(kJapan_Zone_2);
							return cs;
						}
					}

					/// <summary>
					/// Gets the CoordinateSystem for one of the specific CoordinateSystems in Japan.
					/// </summary>
					public static CoordinateSystem JapanZone3
					{
						get
						{
							const int kJapan_Zone_3 = 30163;
							var cs = CreateLightWeightInstance(kJapan_Zone_3);
							return cs;
						}
					}

					/// <summary>
					/// Gets the CoordinateSystem for one of the specific CoordinateSystems in Japan.
					/// </summary>
					public static CoordinateSystem JapanZone4
					{
						get
						{
							const int kJapan_Zone_4 = 30164;
							var cs = CreateLightWeightInstance(kJapan_Zone_4);
							return cs;
						}
					}

					/// <summary>
					/// Gets the CoordinateSystem for one of the specific CoordinateSystems in Japan.
					/// </summary>
					public static CoordinateSystem JapanZone5
					{
						get
						{
							const int kJapan_Zone_5 = 30165;
							var cs = CreateLightWeightInstance(kJapan_Zone_5);
							return cs;
						}
					}

					/// <summary>
					/// Gets the CoordinateSystem for one of the specific CoordinateSystems in Japan.
					/// </summary>
					public static CoordinateSystem JapanZone6
					{
						get
						{
							const int kJapan_Zone_6 = 30166;
							var cs = CreateLightWeightInstance(kJapan_Zone_6);
							return cs;
						}
					}

					/// <summary>
					/// Gets the CoordinateSystem for one of the specific CoordinateSystems in Japan.
					/// </summary>
					public static CoordinateSystem JapanZone7
					{
						get
						{
							const int kJapan_Zone_7 = 30167;
							var cs = CreateLightWeightInstance(kJapan_Zone_7);
							return cs;
						}
					}

					/// <summary>
					/// Gets the CoordinateSystem for one of the specific CoordinateSystems in Japan.
					/// </summary>
					public static CoordinateSystem JapanZone8
					{
						get
						{
							const int kJapan_Zone_8 = 30168;
							var cs = CreateLightWeightInstance(kJapan_Zone_8);
							return cs;
						}
					}

					/// <summary>
					/// Gets the CoordinateSystem for one of the specific CoordinateSystems in Japan.
					/// </summary>
					public static CoordinateSystem JapanZone9
					{
						get
						{
							const int kJapan_Zone_9 = 30169;
							var cs = CreateLightWeightInstance(kJapan_Zone_9);
							return cs;
						}
					}

					/// <summary>
					/// Gets the CoordinateSystem for one of the specific CoordinateSystems in Japan.
					/// </summary>
					public static CoordinateSystem JGD2000JapanZone1
					{
						get
						{
							// JGD 2000 Japan zones use 2442 plus the zone number. For example,
							// zone 1 gives 2443 and zone 19 gives 2461.
							const int kJGD_2000_Japan_Zone_1 = 2443;
							var cs = CreateLightWeightInstance(kJGD_2000_Japan_Zone_1);
							return cs;
						}
					}

					/// <summary>
					/// Gets the CoordinateSystem for one of the specific CoordinateSystems in Japan.
					/// </summary>
					public static CoordinateSystem JGD2000JapanZone10
					{
						get
						{
							const int kJGD_2000_Japan_Zone_10 = 2452;
							var cs = CreateLightWeightInstance(kJGD_2000_Japan_Zone_10);
							return cs;
						}
					}

					/// <summary>
					/// Gets the CoordinateSystem for one of the specific CoordinateSystems in Japan.
					/// </summary>
					public static CoordinateSystem JGD2000JapanZone11
					{
						get
						{
							const int kJGD_2000_Japan_Zone_11 = 2453;
							var cs = CreateLightWeightInstance(kJGD_2000_Japan_Zone_11);
							return cs;
						}
					}

					/// <summary>
					/// Gets the CoordinateSystem for one of the specific CoordinateSystems in Japan.
					/// </summary>
					public static CoordinateSystem JGD2000JapanZone12
					{
						get
						{
							const int kJGD_2000_Japan_Zone_12 = 2454;
							var cs = CreateLightWeightInstance(kJGD_2000_Japan_Zone_12);
							return cs;
						}
					}

					/// <summary>
					/// Gets the CoordinateSystem for one of the specific CoordinateSystems in Japan.
					/// </summary>
					public static CoordinateSystem JGD2000JapanZone13
					{
						get
						{
							const int kJGD_2000_Japan_Zone_13 = 2455;
							var cs = CreateLightWeightInstance(kJGD_2000_Japan_Zone_13);
							return cs;
						}
					}

					/// <summary>
					/// Gets the CoordinateSystem for one of the specific CoordinateSystems in Japan.
					/// </summary>
					public static CoordinateSystem JGD2000JapanZone14
					{
						get
						{
							const int kJGD_2000_Japan_Zone_14 = 2456;
							var cs = CreateLightWeightInstance(kJGD_2000_Japan_Zone_14);
							return cs;
						}
					}

					/// <summary>
					/// Gets the CoordinateSystem for one of the specific CoordinateSystems in Japan.
					/// </summary>
					public static CoordinateSystem JGD2000JapanZone15
					{
						get
						{
							const int kJGD_2000_Japan_Zone_15 = 2457;
							var cs = CreateLightWeightInstance(kJGD_2000_Japan_Zone_15);
							return cs;
						}
					}

					/// <summary>
					/// Gets the CoordinateSystem for one of the specific CoordinateSystems in Japan.
					/// </summary>
					public static CoordinateSystem JGD2000JapanZone16
					{
						get
						{
							const int kJGD_2000_Japan_Zone_16 = 2458;
							var cs = CreateLightWeightInstance(kJGD_2000_Japan_Zone_16);
							return cs;
						}
					}

					/// <summary>
					/// Gets the CoordinateSystem for one of the specific CoordinateSystems in Japan.
					/// </summary>
					public static CoordinateSystem JGD2000JapanZone17
					{
						get
						{
							const int kJGD_2000_Japan_Zone_17 = 2459;
							var cs = CreateLightWeightInstance(kJGD_2000_Japan_Zone_17);
							return cs;
						}
					}

					/// <summary>
					/// Gets the CoordinateSystem for one of the specific CoordinateSystems in Japan.
					/// </summary>
					public static CoordinateSystem JGD2000JapanZone18
					{
						get
						{
							const int kJGD_2000_Japan_Zone_18 = 2460;
							var cs = CreateLightWeightInstance(kJGD_2000_Japan_Zone_18);
							return cs;
						}
					}

					/// <summary>
					/// Gets the CoordinateSystem for one of the specific CoordinateSystems in Japan.
					/// </summary>
					public static CoordinateSystem JGD2000JapanZone19
					{
						get
						{
							const int kJGD_2000_Japan_Zone_19 = 2461;
							var cs = CreateLightWeightInstance(kJGD_2000_Japan_Zone_19);
							return cs;
						}
					}

					/// <summary>
					/// Gets the CoordinateSystem for one of the specific CoordinateSystems in Japan.
					/// </summary>
					public static CoordinateSystem JGD2000JapanZone2
					{
						get
						{
							const int kJGD_2000_Japan_Zone_2 = 2444;
							var cs = CreateLightWeightInstance(kJGD_2000_Japan_Zone_2);
							return cs;
						}
					}

					/// <summary>
					/// Gets the CoordinateSystem for one of the specific CoordinateSystems in Japan.
					/// </summary>
					public static CoordinateSystem JGD2000JapanZone3
					{
						get
						{
							const int kJGD_2000_Japan_Zone_3 = 2445;
							var cs = CreateLightWeightInstance(kJGD_2000_Japan_Zone_3);
							return cs;
						}
					}

					/// <summary>
					/// Gets the CoordinateSystem for one of the specific CoordinateSystems in Japan.
					/// </summary>
					public static CoordinateSystem JGD2000JapanZone4
					{
						get
						{
							const int kJGD_2000_Japan_Zone_4 = 2446;
							var cs = CreateLightWeightInstance(kJGD_2000_Japan_Zone_4);
							return cs;
						}
					}

					/// <summary>
					/// Gets the CoordinateSystem for one of the specific CoordinateSystems in Japan.
					/// </summary>
					public static CoordinateSystem JGD2000JapanZone5
					{
						get
						{
							const int kJGD_2000_Japan_Zone_5 = 2447;
							var cs = CreateLightWeightInstance(kJGD_2000_Japan_Zone_5);
							return cs;
						}
					}

					/// <summary>
					/// Gets the CoordinateSystem for one of the specific CoordinateSystems in Japan.
					/// </summary>
					public static CoordinateSystem JGD2000JapanZone6
					{
						get
						{
							const int kJGD_2000_Japan_Zone_6 = 2448;
							var cs = CreateLightWeightInstance(kJGD_2000_Japan_Zone_6);
							return cs;
						}
					}

					/// <summary>
					/// Gets the CoordinateSystem for one of the specific CoordinateSystems in Japan.
					/// </summary>
					public static CoordinateSystem JGD2000JapanZone7
					{
						get
						{
							const int kJGD_2000_Japan_Zone_7 = 2449;
							var cs = CreateLightWeightInstance(kJGD_2000_Japan_Zone_7);
							return cs;
						}
					}

					/// <summary>
					/// Gets the CoordinateSystem for one of the specific CoordinateSystems in Japan.
					/// </summary>
					public static CoordinateSystem JGD2000JapanZone8
					{
						get
						{
							const int kJGD_2000_Japan_Zone_8 = 2450;
							var cs = CreateLightWeightInstance(kJGD_2000_Japan_Zone_8);
							return cs;
						}
					}

					/// <summary>
					/// Gets the CoordinateSystem for one of the specific CoordinateSystems in Japan.
					/// </summary>
					public static CoordinateSystem JGD2000JapanZone9
					{
						get
						{
							const int kJGD_2000_Japan_Zone_9 = 2451;
							var cs = CreateLightWeightInstance(kJGD_2000_Japan_Zone_9);
							return cs;
						}
					}
				}

				/// <summary>
				/// This class includes all CoordinateSystems that are used in Libya.
				/// </summary>
				public static class Libya
				{
					/// <summary>
					/// Gets the CoordinateSystem for one of the specific CoordinateSystems in Libya.
					/// </summary>
					public static CoordinateSystem ELD1979Libya10
					{
						get
						{
							// ELD1979 Libya zone codes follow 2063 plus the zone number. For
							// example, zone 5 gives 2068 and zone 13 gives 2076.
							const int kELD1979_Libya_10 = 2073;
							var cs = CreateLightWeightInstance(kELD1979_Libya_10);
							return cs;
						}
					}

					/// <summary>
					/// Gets the CoordinateSystem for one of the specific CoordinateSystems in Libya.
					/// </summary>
					public static CoordinateSystem ELD1979Libya11
					{
						get
						{
							const int kELD1979_Libya_11 = 2074;
							var cs = CreateLightWeightInstance(kELD1979_Libya_11);
							return cs;
						}
					}

					/// <summary>
					/// Gets the CoordinateSystem for one of the specific CoordinateSystems in Libya.
					/// </summary>
					public static CoordinateSystem ELD1979Libya12
					{
						get
						{
							const int kELD1979_Libya_12 = 2075;
							var cs = CreateLightWeightInstance(kELD1979_Libya_12);
							return cs;
						}
					}

					/// <summary>
					/// Gets the CoordinateSystem for one of the specific CoordinateSystems in Libya.
					/// </summary>
					public static CoordinateSystem ELD1979Libya13
					{
						get
						{
							const int kELD1979_Libya_13 = 2076;
							var cs = CreateLightWeightInstance(kELD1979_Libya_13);
							return cs;
						}
					}

					/// <summary>
					/// Gets the CoordinateSystem for one of the specific CoordinateSystems in Libya.
					/// </summary>
					public static CoordinateSystem ELD1979Libya5
					{
						get
						{
							const int kELD1979_Libya_5 = 2068;
							var cs = CreateLightWeightInstance(kELD1979_Libya_5);
							return cs;
						}
					}

					/// <summary>
					/// Gets the CoordinateSystem for one of the specific CoordinateSystems in Libya.
					/// </summary>
					public static CoordinateSystem ELD1979Libya6
					{
						get
						{
							const int kELD1979_Libya_6 = 2069;
							var cs = CreateLightWeightInstance(kELD1979_Libya_6);
							return cs;
						}
					}

					/// <summary>
					/// Gets the CoordinateSystem for one of the specific CoordinateSystems in Libya.
					/// </summary>
					public static CoordinateSystem ELD1979Libya7
					{
						get
						{
							const int kELD1979_Libya_7 = 2070;
							var cs = CreateLightWeightInstance(kELD1979_Libya_7);
							return cs;
						}
					}

					/// <summary>
					/// Gets the CoordinateSystem for one of the specific CoordinateSystems in Libya.
					/// </summary>
					public static CoordinateSystem ELD1979Libya8
					{
						get
						{
							const int kELD1979_Libya_8 = 2071;
							var cs = CreateLightWeightInstance(kELD1979_Libya_8);
							return cs;
						}
					}

					/// <summary>
					/// Gets the CoordinateSystem for one of the specific CoordinateSystems in Libya.
					/// </summary>
					public static CoordinateSystem ELD1979Libya9
					{
						get
						{
							const int kELD1979_Libya_9 = 2072;
							var cs = CreateLightWeightInstance(kELD1979_Libya_9);
							return cs;
						}
					}

					/// <summary>
					/// Gets the CoordinateSystem for one of the specific CoordinateSystems in Libya.
					/// </summary>
					public static CoordinateSystem ELD1979TM12NE
					{
						get
						{
							const int kELD1979_TM_12_NE = 2087;
							var cs = CreateLightWeightInstance(kELD1979_TM_12_NE);
							return cs;
						}
					}

					/// <summary>
					/// Gets the CoordinateSystem for one of the specific CoordinateSystems in Libya.
					/// </summary>
					public static CoordinateSystem LGD2006LibyaTM
					{
						get
						{
							// The whole-country LGD2006 TM code (3177) is separate from the zoned
							// series, which starts at 3190.
							const int kLGD_2006_Libya_TM = 3177;
							var cs = CreateLightWeightInstance(kLGD_2006_Libya_TM);
							return cs;
						}
					}

					/// <summary>
					/// Gets the CoordinateSystem for one of the specific CoordinateSystems in Libya.
					/// </summary>
					public static CoordinateSystem LGD2006LibyaTMZone10
					{
						get
						{
							// LGD2006 Libya TM zone codes follow 3185 plus the zone number. For
							// example, zone 5 gives 3190 and zone 13 gives 3198.
							const int kLGD_2006_Libya_TM_zone_10 = 3195;
							var cs = CreateLightWeightInstance(kLGD_2006_Libya_TM_zone_10);
							return cs;
						}
					}

					/// <summary>
					/// Gets the CoordinateSystem for one of the specific CoordinateSystems in Libya.
					/// </summary>
					public static CoordinateSystem LGD2006LibyaTMZone11
					{
						get
						{
							const int kLGD_2006_Libya_TM_zone_11 = 3196;
							var cs = CreateLightWeightInstance(kLGD_2006_Libya_TM_zone_11);
							return cs;
						}
					}

					/// <summary>
					/// Gets the CoordinateSystem for one of the specific CoordinateSystems in Libya.
					/// </summary>
					public static CoordinateSystem LGD2006LibyaTMZone12
					{
						get
						{
							const int kLGD_2006_Libya_TM_zone_12 = 3197;
							var cs = CreateLightWeightInstance(kLGD_2006_Libya_TM_zone_12);
							return cs;
						}
					}

					/// <summary>
					/// Gets the CoordinateSystem for one of the specific CoordinateSystems in Libya.
					/// </summary>
					public static CoordinateSystem LGD2006LibyaTMZone13
					{
						get
						{
							const int kLGD_2006_Libya_TM_zone_13 = 3198;
							var cs = CreateLightWeightInstance(kLGD_2006_Libya_TM_zone_13);
							return cs;
						}
					}

					/// <summary>
					/// Gets the CoordinateSystem for one of the specific CoordinateSystems in Libya.
					/// </summary>
					public static CoordinateSystem LGD2006LibyaTMZone5
					{
						get
						{
							const int kLGD_2006_Libya_TM_zone_5 = 3190;
							var cs = CreateLightWeightInstance(kLGD_2006_Libya_TM_zone_5);
							return cs;
						}
					}

					/// <summary>
					/// Gets the CoordinateSystem for one of the specific CoordinateSystems in Libya.
					/// </summary>
					public static CoordinateSystem LGD2006LibyaTMZone6
					{
						get
						{
							const int kLGD_2006_Libya_TM_zone_6 = 3191;
							var cs = CreateLightWeightInstance(kLGD_2006_Libya_TM_zone_6);
							return cs;
						}
					}

					/// <summary>
					/// Gets the CoordinateSystem for one of the specific CoordinateSystems in Libya.
					/// </summary>
					public static CoordinateSystem LGD2006LibyaTMZone7
					{
						get
						{
							const int kLGD_2006_Libya_TM_zone_7 = 3192;
							var cs = CreateLightWeightInstance(kLGD_2006_Libya_TM_zone_7);
							return cs;
						}
					}

					/// <summary>
					/// Gets the CoordinateSystem for one of the specific CoordinateSystems in Libya.
					/// </summary>
					public static CoordinateSystem LGD2006LibyaTMZone8
					{
						get
						{
							const int kLGD_2006_Libya_TM_zone_8 = 3193;
							var cs = CreateLightWeightInstance(kLGD_2006_Libya_TM_zone_8);
							return cs;
						}
					}

					/// <summary>
					/// Gets the CoordinateSystem for one of the specific CoordinateSystems in Libya.
					/// </summary>
					public static CoordinateSystem LGD2006LibyaTMZone9
					{
						get
						{
							const int kLGD_2006_Libya_TM_zone_9 = 3194;
							var cs = CreateLightWeightInstance(kLGD_2006_Libya_TM_zone_9);
							return cs;
						}
					}

				}

				/// <summary>
				/// This class includes all CoordinateSystems that are used in Malaysia.
				/// </summary>
				[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
				[Obsolete("This class contains only obsolete CoordinateSystems, and/or obsolete nested classes.")]
				public static class Malaysia
				{
					/// <summary>
					/// Gets the CoordinateSystem for one of the specific CoordinateSystems in Malaysia.
					/// </summary>
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.MalaysiaSingapore.")]
					public static CoordinateSystem GDM2000BRSO
					{
						get
						{
							// This code must stay 3376, the same as MalaysiaSingapore.GDM2000BRSO,
							// because the Obsolete message tells callers the property only moved
							// there. Giving the two entries different codes would change results
							// for code that follows the migration hint.
							const int kGDM2000_BRSO = 3376;
							var cs = CreateLightWeightInstance(kGDM2000_BRSO);
							return cs;
						}
					}

					/// <summary>
					/// Gets the CoordinateSystem for one of the specific CoordinateSystems in Malaysia.
					/// </summary>
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.MalaysiaSingapore.")]
					public static CoordinateSystem GDM2000Johor
					{
						get
						{
							// This code must match MalaysiaSingapore.GDM2000Johor (3377) so that
							// moving to the new class keeps the same system.
							const int kGDM2000_Johor = 3377;
							var cs = CreateLightWeightInstance(kGDM2000_Johor);
							return cs;
						}
					}

					/// <summary>
					/// Gets the CoordinateSystem for one of the specific CoordinateSystems in Malaysia.
					/// </summary>
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.MalaysiaSingapore.")]
					public static CoordinateSystem GDM2000KedahPerlis
					{
						get
						{
							// This code matches MalaysiaSingapore.GDM2000KedahPerlis (3383). Keep
							// the two in step.
							const int kGDM2000_Kedah_Perlis = 3383;
							var cs = CreateLightWeightInstance(kGDM2000_Kedah_Perlis);
							return cs;
						}
					}

					/// <summary>
					/// Gets the CoordinateSystem for one of the specific CoordinateSystems in Malaysia.
					/// </summary>
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.MalaysiaSingapore.")]
					public static CoordinateSystem GDM2000Kelantan
					{
						get
						{
							// This code matches MalaysiaSingapore.GDM2000Kelantan (3385). Keep the
							// two in step.
							const int kGDM2000_Kelantan = 3385;
							var cs = CreateLightWeightInstance(kGDM2000_Kelantan);
							return cs;
						}
					}

					/// <summary>
					/// Gets the CoordinateSystem for one of the specific CoordinateSystems in Malaysia.
					/// </summary>
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.MalaysiaSingapore.")]
					public static CoordinateSystem GDM2000MRSO
					{
						get
						{
							// This code matches MalaysiaSingapore.GDM2000MRSO (3375). Keep the two
							// in step.
							const int kGDM2000_MRSO = 3375;
							var cs = CreateLightWeightInstance(kGDM2000_MRSO);
							return cs;
						}
					}

					/// <summary>
					/// Gets the CoordinateSystem for one of the specific CoordinateSystems in Malaysia.
					/// </summary>
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.MalaysiaSingapore.")]
					public static CoordinateSystem GDM2000NegeriSembilanMelaka
					{
						get
						{
							// The constant name is used as it stands. The value 3378 matches
							// MalaysiaSingapore.GDM2000NegeriSembilanMelaka.
							const int kGDM200_0NegeriSembilan_Melaka = 3378;
							var cs = CreateLightWeightInstance(kGDM200_0NegeriSembilan_Melaka);
							return cs;
						}
					}

					/// <summary>
					/// Gets the CoordinateSystem for one of the specific CoordinateSystems in Malaysia.
					/// </summary>
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.MalaysiaSingapore.")]
					public static CoordinateSystem GDM2000Pahang
					{
						get
						{
							// This code matches MalaysiaSingapore.GDM2000Pahang (3379). Keep the
							// two in step.
							const int kGDM2000_Pahang = 3379;
							var cs = CreateLightWeightInstance(kGDM2000_Pahang);
							return cs;
						}
					}

					/// <summary>
					/// Gets the CoordinateSystem for one of the specific CoordinateSystems in Malaysia.
					/// </summary>
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.MalaysiaSingapore.")]
					public static CoordinateSystem GDM2000Perak
					{
						get
						{
							// This code matches MalaysiaSingapore.GDM2000Perak (3384). Keep the
							// two in step.
							const int kGDM2000_Perak = 3384;
							var cs = CreateLightWeightInstance(kGDM2000_Perak);
							return cs;
						}
					}

					/// <summary>
					/// Gets the CoordinateSystem for one of the specific CoordinateSystems in Malaysia.
					/// </summary>
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.MalaysiaSingapore.")]
					public static CoordinateSystem GDM2000PulauPinangSeberangPerai
					{
						get
						{
							// This code matches MalaysiaSingapore.GDM2000PulauPinangSeberangPerai
							// (3382). Keep the two in step.
							const int kGDM2000_PulauPinang_SeberangPerai = 3382;
							var cs = CreateLightWeightInstance(kGDM2000_PulauPinang_SeberangPerai);
							return cs;
						}
					}

					/// <summary>
					/// Gets the CoordinateSystem for one of the specific CoordinateSystems in Malaysia.
					/// </summary>
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.MalaysiaSingapore.")]
					public static CoordinateSystem GDM2000Selangor
					{
						get
						{
							// This code matches MalaysiaSingapore.GDM2000Selangor (3380). Keep the
							// two in step.
							const int kGDM2000_Selangor = 3380;
							var cs = CreateLightWeightInstance(kGDM2000_Selangor);
							return cs;
						}
					}

					/// <summary>
					/// Gets the CoordinateSystem for one of the specific CoordinateSystems in Malaysia.
					/// </summary>
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.MalaysiaSingapore.")]
					public static CoordinateSystem GDM2000Terengganu
					{
						get
						{
							// This code matches MalaysiaSingapore.GDM2000Terengganu (3381). Keep
							// the two in step.
							const int kGDM2000_Terengganu = 3381;
							var cs = CreateLightWeightInstance(kGDM2000_Terengganu);
							return cs;
						}
					}

					/// <summary>
					/// Gets the CoordinateSystem for one of the specific CoordinateSystems in Malaysia.
					/// </summary>
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					[Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.MalaysiaSingapore.KertauRSOMalayaBenoitChains1895B instead.", false)]
					public static CoordinateSystem KertauRSOMalayaChains
					{
						// The replacement has a different name, KertauRSOMalayaBenoitChains1895B,
						// but it uses the same code, 24571, so both properties yield the same
						// system. The Obsolete flag false makes use a compiler warning, not an
						// error, so existing callers still build.
						get
						{
							const int kKertau_RSO_Malaya_Chains = 24571;
							var cs = CreateLightWeightInstance(kKertau_RSO_Malaya_Chains);
							return cs;
						}
					}

					/// <summary>
					/// Gets the CoordinateSystem for one of the specific CoordinateSystems in Malaysia.
					/// </summary>
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.MalaysiaSingapore.")]
					public static CoordinateSystem KertauRSOMalayaMeters
					{
						// This code matches MalaysiaSingapore.KertauRSOMalayaMeters (102062). Keep
						// the two in step.
						get
						{
							const int kKertau_RSO_Malaya_Meters = 102062;
							var cs = CreateLightWeightInstance(kKertau_RSO_Malaya_Meters);
							return cs;
						}
					}

					/// <summary>
					/// Gets the CoordinateSystem for one of the specific CoordinateSystems in Malaysia.
					/// </summary>
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.MalaysiaSingapore.")]
					public static CoordinateSystem KertauSingaporeGrid
					{
						// This code matches MalaysiaSingapore.KertauSingaporeGrid (24500). Keep
						// the two in step.
						get
						{
							const int kKertau_Singapore_Grid = 24500;
							var cs = CreateLightWeightInstance(kKertau_Singapore_Grid);
							return cs;
						}
					}

					/// <summary>
					/// Gets the CoordinateSystem for one of the specific CoordinateSystems in Malaysia.
					/// </summary>
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					[Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.MalaysiaSingapore.Timbalai1948RSOBorneoSearsChains instead.", false)]
					public static CoordinateSystem Timbalai1948RSOBorneoChains
					{
						// This code matches the renamed
						// MalaysiaSingapore.Timbalai1948RSOBorneoSearsChains (29871). Use of this
						// property only warns and does not break the build.
						get
						{
							const int kTimbalai_1948_RSO_Borneo_Chains = 29871;
							var cs = CreateLightWeightInstance(kTimbalai_1948_RSO_Borneo_Chains);
							return cs;
						}
					}

					/// <summary>
					/// Gets the CoordinateSystem for one of the specific CoordinateSystems in Malaysia.
					/// </summary>
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					[Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.MalaysiaSingapore.Timbalai1948RSOBorneoSearsFeet instead.", false)]
					public static CoordinateSystem Timbalai1948RSOBorneoFeet
					{
						// This code matches the renamed
						// MalaysiaSingapore.Timbalai1948RSOBorneoSearsFeet (29872). Use of this
						// property only warns and does not break the build.
						get
						{
							const int kTimbalai_1948_RSO_Borneo_Feet = 29872;
							var cs = CreateLightWeightInstance(kTimbalai_1948_RSO_Borneo_Feet);
							return cs;
						}
					}

					/// <summary>
					/// Gets the CoordinateSystem for one of the specific CoordinateSystems in Malaysia.
					/// </summary>
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.MalaysiaSingapore.")]
					public static CoordinateSystem Timbalai1948RSOBorneoMeters
					{
						// This code matches MalaysiaSingapore.Timbalai1948RSOBorneoMeters (29873).
						// Keep the two in step.
						get
						{
							const int kTimbalai_1948_RSO_Borneo_Meters = 29873;
							var cs = CreateLightWeightInstance(kTimbalai_1948_RSO_Borneo_Meters);
							return cs;
						}
					}

				}

				/// <summary>
				/// This class includes all CoordinateSystems that are used in Malaysia/Singapore.
				/// </summary>
				public static class MalaysiaSingapore
				{
					/// <summary>
					/// Gets the CoordinateSystem for one of the specific CoordinateSystems in Malaysia/Singapore.
					/// </summary>
					public static CoordinateSystem GDBD2009GEORSO
					{
						get
						{
							// Codes of 100000 and above, such as this one, sit outside the range
							// used by the other entries here. They are looked up the same way
							// through CreateLightWeightInstance.
							const int kGDBD2009_GEO_RSO = 102490;
							var cs = CreateLightWeightInstance(kGDBD2009_GEO_RSO);
							return cs;
						}
					}

					/// <summary>
					/// Gets the CoordinateSystem for one of the specific CoordinateSystems in Malaysia/Singapore.
					/// </summary>
					public static CoordinateSystem GDM2000BRSO
					{
						get
						{
							const int kGDM2000_BRSO = 3376;
							var cs = CreateLightWeightInstance(kGDM2000_BRSO);
							return cs;
						}
					}

					/// <summary>
					/// Gets the CoordinateSystem for one of the specific CoordinateSystems in Malaysia/Singapore.
					/// </summary>
					public static CoordinateSystem GDM2000Johor
					{
						get
						{
							const int kGDM2000_Johor = 3377;
							var cs = CreateLightWeightInstance(kGDM2000_Johor);
							return cs;
						}
					}

					/// <summary>
					/// Gets the CoordinateSystem for one of the specific CoordinateSystems in Malaysia/Singapore.
					/// </summary>
					public static CoordinateSystem GDM2000KedahPerlis
					{
						get
						{
							const int kGDM2000_Kedah_Perlis = 3383;
							var cs = CreateLightWeightInstance(kGDM2000_Kedah_Perlis);
							return cs;
						}
					}

					/// <summary>
					/// Gets the CoordinateSystem for one of the specific CoordinateSystems in Malaysia/Singapore.
					/// </summary>
					public static CoordinateSystem GDM2000Kelantan
					{
						get
						{
							const int kGDM2000_Kelantan = 3385;
							var cs = CreateLightWeightInstance(kGDM2000_Kelantan);
							return cs;
						}
					}

					/// <summary>
					/// Gets the CoordinateSystem for one of the specific CoordinateSystems in Malaysia/Singapore.
					/// </summary>
					public static CoordinateSystem GDM2000MRSO
					{
						get
						{
							const int kGDM2000_MRSO = 3375;
							var cs = CreateLightWeightInstance(kGDM2000_MRSO);
							return cs;
						}
					}

					/// <summary>
					/// Gets the CoordinateSystem for one of the specific CoordinateSystems in Malaysia/Singapore.
					/// </summary>
					public static CoordinateSystem GDM2000NegeriSembilanMelaka
					{
						get
						{
							const int kGDM200_0NegeriSembilan_Melaka = 3378;
							var cs = CreateLightWeightInstance(kGDM200_0NegeriSembilan_Melaka);
							return cs;
						}
					}

					/// <summary>
					/// Gets the CoordinateSystem for one of the specific CoordinateSystems in Malaysia/Singapore.
					/// </summary>
					public static CoordinateSystem GDM2000Pahang
					{
						get
						{
							const int kGDM2000_Pahang = 3379;
							var cs = CreateLightWeightInstance(kGDM2000_Pahang);
							return cs;
						}
					}

					/// <summary>
					/// Gets the CoordinateSystem for one of the specific CoordinateSystems in Malaysia/Singapore.
					/// </summary>
					public static CoordinateSystem GDM2000Perak
					{
						get
						{
							const int kGDM2000_Perak = 3384;
							var cs = CreateLightWeightInstance(kGDM2000_Perak);
							return cs;
						}
					}

					/// <summary>
					/// Gets the CoordinateSystem for one of the specific CoordinateSystems in Malaysia/Singapore.
					/// </summary>
					public static CoordinateSystem GDM2000PulauPinangSeberangPerai
					{
						get
						{
							const int kGDM2000_PulauPinang_SeberangPerai = 3382;
							var cs = CreateLightWeightInstance(kGDM2000_PulauPinang_SeberangPerai);
							return cs;
						}
					}

					/// <summary>
					/// Gets the CoordinateSystem for one of the specific CoordinateSystems in Malaysia/Singapore.
					/// </summary>
					public static CoordinateSystem GDM2000Selangor
					{
						get
						{
							const int kGDM2000_Selangor = 3380;
							var cs = CreateLightWeightInstance(kGDM2000_Selangor);
							return cs;
						}
					}

					/// <summary>
					/// Gets the CoordinateSystem for one of the specific CoordinateSystems in Malaysia/Singapore.
					/// </summary>
					public static CoordinateSystem GDM2000Terengganu
					{
						get
						{
							const int kGDM2000_Terengganu = 3381;
							var cs = CreateLightWeightInstance(kGDM2000_Terengganu);
							return cs;
						}
					}

					/// <summary>
					/// Gets the CoordinateSystem for one of the specific CoordinateSystems in Malaysia/Singapore.
					/// </summary>
					public static CoordinateSystem KertauRSOMalayaBenoitChains1895B
					{
						get
						{
							// This code, 24571, is shared with the obsolete
							// Malaysia.KertauRSOMalayaChains, which points callers here. Changing
							// it would make the two diverge.
							const int kKertau_RSO_Malaya_Benoit_Chains_1895_B = 24571;
							var cs = CreateLightWeightInstance(kKertau_RSO_Malaya_Benoit_Chains_1895_B);
							return cs;
						}
					}

					/// <summary>
					/// Gets the CoordinateSystem for one of the specific CoordinateSystems in Malaysia/Singapore.
					/// </summary>
					public static CoordinateSystem KertauRSOMalayaMeters
					{
						get
						{
							const int kKertau_RSO_Malaya_Meters = 102062;
							var cs = CreateLightWeightInstance(kKertau_RSO_Malaya_Meters);
							return cs;
						}
					}

					/// <summary>
					/// Gets the CoordinateSystem for one of the specific CoordinateSystems in Malaysia/Singapore.
					/// </summary>
					public static CoordinateSystem KertauRSORSOMalayaChains1922Truncated
					{
						get
						{
							// This is a separate code (3167) from KertauRSOMalayaBenoitChains1895B
							// (24571), so the two are not interchangeable.
							const int kKertauRSO_RSO_Malaya_Chains_1922_Truncated = 3167;
							var cs = CreateLightWeightInstance(kKertauRSO_RSO_Malaya_Chains_1922_Truncated);
							return cs;
						}
					}

					/// <summary>
					/// Gets the CoordinateSystem for one of the specific CoordinateSystems in Malaysia/Singapore.
					/// </summary>
					public static CoordinateSystem KertauRSORSOMalayaMeters
					{
						get
						{
							// This is a separate code (3168) from KertauRSOMalayaMeters (102062),
							// so the two are not interchangeable.
							const int kKertauRSO_RSO_Malaya_Meters = 3168;
							var cs = CreateLightWeightInstance(kKertauRSO_RSO_Malaya_Meters);
							return cs;
						}
					}

					/// <summary>
					/// Gets the CoordinateSystem for one of the specific CoordinateSystems in Malaysia/Singapore.
					/// </summary>
					public static CoordinateSystem KertauSingaporeGrid
					{
						get
						{
							const int kKertau_Singapore_Grid = 24500;
							var cs = CreateLightWeightInstance(kKertau_Singapore_Grid);
							return cs;
						}
					}

					/// <summary>
					/// Gets the CoordinateSystem for one of the specific CoordinateSystems in Malaysia/Singapore.
					/// </summary>
					public static CoordinateSystem SVY21SingaporeTM
					{
						get
						{
							const int kSVY_21_Singapore_TM = 3414;
							var cs = CreateLightWeightInstance(kSVY_21_Singapore_TM);
							return cs;
						}
					}

					/// <summary>
					/// Gets the CoordinateSystem for one of the specific CoordinateSystems in Malaysia/Singapore.
					/// </summary>
					public static CoordinateSystem Timbalai1948RSOBorneoMeters
					{
						get
						{
							const int kTimbalai_1948_RSO_Borneo_Meters = 29873;
							var cs = CreateLightWeightInstance(kTimbalai_1948_RSO_Borneo_Meters);
							return cs;
						}
					}

					/// <summary>
					/// Gets the CoordinateSystem for one of the specific CoordinateSystems in Malaysia/Singapore.
					/// </summary>
					public static CoordinateSystem Timbalai1948RSOBorneoSearsChains
					{
						get
						{
							// This code, 29871, is shared with the obsolete
							// Malaysia.Timbalai1948RSOBorneoChains.
							const int kTimbalai_1948_RSO_Borneo_Sears_Chains = 29871;
							var cs = CreateLightWeightInstance(kTimbalai_1948_RSO_Borneo_Sears_Chains);
							return cs;
						}
					}

					/// <summary>
					/// Gets the CoordinateSystem for one of the specific CoordinateSystems in Malaysia/Singapore.
					/// </summary>
					public static CoordinateSystem Timbalai1948RSOBorneoSearsFeet
					{
						get
						{
							// This code, 29872, is shared with the obsolete
							// Malaysia.Timbalai1948RSOBorneoFeet.
							const int kTimbalai_1948_RSO_Borneo_Sears_Feet = 29872;
							var cs = CreateLightWeightInstance(kTimbalai_1948_RSO_Borneo_Sears_Feet);
							return cs;
						}
					}

				}

				/// <summary>
				/// This class includes all CoordinateSystems that are used in New Zealand.
				/// </summary>
				public static partial class NewZealand
				{
					/// <summary>
					/// Gets the CoordinateSystem for one of the specific CoordinateSystems in New Zealand.
					/// </summary>
					public static CoordinateSystem ChathamIslands1979MapGrid
					{
						get
						{
							// This code is in the 100000-and-above range, while NewZealandMapGrid
							// uses 27200.
							const int kChatham_Islands_1979_Map_Grid = 102111;
							var cs = CreateLightWeightInstance(kChatham_Islands_1979_Map_Grid);
							return cs;
						}
					}

					/// <summary>
					/// Gets the CoordinateSystem for one of the specific CoordinateSystems in New Zealand.
					/// </summary>
					public static CoordinateSystem NewZealandMapGrid
					{
						get
						{
							const int kNew_Zealand_Map_Grid = 27200;
							var cs = CreateLightWeightInstance(kNew_Zealand_Map_Grid);
							return cs;
						}
					}
				}
			}
		}
	}
}
