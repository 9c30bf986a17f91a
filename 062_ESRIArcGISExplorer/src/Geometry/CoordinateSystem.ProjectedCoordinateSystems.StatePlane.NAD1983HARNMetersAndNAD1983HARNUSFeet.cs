namespace ESRI.ArcGISExplorer.Geometry
{
	using ESRI.ArcGISExplorer;
	using ESRI.ArcGISExplorer.Internal;
	using System.Xml.Schema;
	using System.Xml.Serialization;

	/// <summary>
	/// Represents a coordinate system for geometry to be projected onto.
	/// </summary>
	/// <remarks>
	/// <para>Projections can be associated with F:ESRI.ArcGISExplorer.Geodatabase.FeatureClass.SpatialReference or F:ESRI.ArcGISExplorer.Geodatabase.TableInfo.SpatialReference.</para>
	/// </remarks>
	/// <requirements>
	/// Target Platforms: Windows Vista, Windows Vista Service Pack 1, Windows Vista Service Pack 2, Windows 7, Windows XP Service Pack 2, Windows XP Service Pack 3, Windows Server 2008 Service Pack 2.
	/// </requirements>
	public sealed partial class CoordinateSystem : IDisposableWrapper, IXmlSerializable
	{
		/// <summary>
		/// Specifies one of the standard projected coordinate system list defined by the American Geographic Society.
		/// </summary>
		public static partial class ProjectedCoordinateSystems
		{
			/// <summary>
			/// Defines part of the standard projected coordinate systems for StatePlane.
			/// </summary>
			public static partial class StatePlane
			{
				/// <summary>
				/// Defines part of the standard projected coordinate systems for StatePlane NAD 1983 HARN (meters).
				/// </summary>
				public static partial class NAD1983HARNMeters
				{
					/// <summary>
					/// Gets a well-known coordinate reference system for NAD1983HARNStatePlaneHawaii2FIPS5102Meters. 
					/// </summary>
					/// <value>EPSG 2783.</value>
					public static CoordinateSystem NAD1983HARNStatePlaneHawaii2FIPS5102Meters { get { return CoordinateSystem.CreateLightWeightInstance(2783); } }

					/// <summary>
					/// Gets a well-known coordinate reference system for NAD1983HARNStatePlaneHawaii3FIPS5103Meters. 
					/// </summary>
					/// <value>EPSG 2784.</value>
					public static CoordinateSystem NAD1983HARNStatePlaneHawaii3FIPS5103Meters { get { return CoordinateSystem.CreateLightWeightInstance(2784); } }

					/// <summary>
					/// Gets a well-known coordinate reference system for NAD1983HARNStatePlaneHawaii4FIPS5104Meters. 
					/// </summary>
					/// <value>EPSG 2785.</value>
					public static CoordinateSystem NAD1983HARNStatePlaneHawaii4FIPS5104Meters { get { return CoordinateSystem.CreateLightWeightInstance(2785); } }

					/// <summary>
					/// Gets a well-known coordinate reference system for NAD1983HARNStatePlaneHawaii5FIPS5105Meters. 
					/// </summary>
					/// <value>EPSG 2786.</value>
					public static CoordinateSystem NAD1983HARNStatePlaneHawaii5FIPS5105Meters { get { return CoordinateSystem.CreateLightWeightInstance(2786); } }

					/// <summary>
					/// Gets a well-known coordinate reference system for NAD1983HARNStatePlaneIdahoCentralFIPS1102Meters. 
					/// </summary>
					/// <value>EPSG 2788.</value>
					public static CoordinateSystem NAD1983HARNStatePlaneIdahoCentralFIPS1102Meters { get { return CoordinateSystem.CreateLightWeightInstance(2788); } }

					/// <summary>
					/// Gets a well-known coordinate reference system for NAD1983HARNStatePlaneIdahoEastFIPS1101Meters. 
					/// </summary>
					/// <value>EPSG 2787.</value>
					public static CoordinateSystem NAD1983HARNStatePlaneIdahoEastFIPS1101Meters { get { return CoordinateSystem.CreateLightWeightInstance(2787); } }

					/// <summary>
					/// Gets a well-known coordinate reference system for NAD1983HARNStatePlaneIdahoWestFIPS1103Meters. 
					/// </summary>
					/// <value>EPSG 2789.</value>
					public static CoordinateSystem NAD1983HARNStatePlaneIdahoWestFIPS1103Meters { get { return CoordinateSystem.CreateLightWeightInstance(2789); } }

					/// <summary>
					/// Gets a well-known coordinate reference system for NAD1983HARNStatePlaneIllinoisEastFIPS1201Meters. 
					/// </summary>
					/// <value>EPSG 2790.</value>
					public static CoordinateSystem NAD1983HARNStatePlaneIllinoisEastFIPS1201Meters { get { return CoordinateSystem.CreateLightWeightInstance(2790); } }

					/// <summary>
					/// Gets a well-known coordinate reference system for NAD1983HARNStatePlaneIllinoisWestFIPS1202Meters. 
					/// </summary>
					/// <value>EPSG 2791.</value>
					public static CoordinateSystem NAD1983HARNStatePlaneIllinoisWestFIPS1202Meters { get { return CoordinateSystem.CreateLightWeightInstance(2791); } }

					/// <summary>
					/// Gets a well-known coordinate reference system for NAD1983HARNStatePlaneIndianaEastFIPS1301Meters. 
					/// </summary>
					/// <value>EPSG 2792.</value>
					public static CoordinateSystem NAD1983HARNStatePlaneIndianaEastFIPS1301Meters { get { return CoordinateSystem.CreateLightWeightInstance(2792); } }

					/// <summary>
					/// Gets a well-known coordinate reference system for NAD1983HARNStatePlaneIndianaWestFIPS1302Meters. 
					/// </summary>
					/// <value>EPSG 2793.</value>
					public static CoordinateSystem NAD1983HARNStatePlaneIndianaWestFIPS1302Meters { get { return CoordinateSystem.CreateLightWeightInstance(2793); } }

					/// <summary>
					/// Gets a well-known coordinate reference system for NAD1983HARNStatePlaneIowaNorthFIPS1401Meters. 
					/// </summary>
					/// <value>EPSG 2794.</value>
					public static CoordinateSystem NAD1983HARNStatePlaneIowaNorthFIPS1401Meters { get { return CoordinateSystem.CreateLightWeightInstance(2794); } }

					/// <summary>
					/// Gets a well-known coordinate reference system for NAD1983HARNStatePlaneIowaSouthFIPS1402Meters. 
					/// </summary>
					/// <value>EPSG 2795.</value>
					public static CoordinateSystem NAD1983HARNStatePlaneIowaSouthFIPS1402Meters { get { return CoordinateSystem.CreateLightWeightInstance(2795); } }

					/// <summary>
					/// Gets a well-known coordinate reference system for NAD1983HARNStatePlaneKansasNorthFIPS1501Meters. 
					/// </summary>
					/// <value>EPSG 2796.</value>
					public static CoordinateSystem NAD1983HARNStatePlaneKansasNorthFIPS1501Meters { get { return CoordinateSystem.CreateLightWeightInstance(2796); } }

					/// <summary>
					/// Gets a well-known coordinate reference system for NAD1983HARNStatePlaneKansasSouthFIPS1502Meters. 
					/// </summary>
					/// <value>EPSG 2797.</value>
					public static CoordinateSystem NAD1983HARNStatePlaneKansasSouthFIPS1502Meters { get { return CoordinateSystem.CreateLightWeightInstance(2797); } }

					/// <summary>
					/// Gets a well-known coordinate reference system for NAD1983HARNStatePlaneKentuckyFIPS1600Meters. 
					/// </summary>
					/// <value>EPSG 3090.</value>
					public static CoordinateSystem NAD1983HARNStatePlaneKentuckyFIPS1600Meters { get { return CoordinateSystem.CreateLightWeightInstance(3090); } }

					/// <summary>
					/// Gets a well-known coordinate reference system for NAD1983HARNStatePlaneKentuckyNorthFIPS1601Meters. 
					/// </summary>
					/// <value>EPSG 2798.</value>
					public static CoordinateSystem NAD1983HARNStatePlaneKentuckyNorthFIPS1601Meters { get { return CoordinateSystem.CreateLightWeightInstance(2798); } }

					/// <summary>
					/// Gets a well-known coordinate reference system for NAD1983HARNStatePlaneKentuckySouthFIPS1602Meters. 
					/// </summary>
					/// <value>EPSG 2799.</value>
					public static CoordinateSystem NAD1983HARNStatePlaneKentuckySouthFIPS1602Meters { get { return CoordinateSystem.CreateLightWeightInstance(2799); } }

					/// <summary>
					/// Gets a well-known coordinate reference system for NAD1983HARNStatePlaneLouisianaNorthFIPS1701Meters. 
					/// </summary>
					/// <value>EPSG 2800.</value>
					public static CoordinateSystem NAD1983HARNStatePlaneLouisianaNorthFIPS1701Meters { get { return CoordinateSystem.CreateLightWeightInstance(2800); } }

					/// <summary>
					/// Gets a well-known coordinate reference system for NAD1983HARNStatePlaneLouisianaSouthFIPS1702Meters. 
					/// </summary>
					/// <value>EPSG 2801.</value>
					public static CoordinateSystem NAD1983HARNStatePlaneLouisianaSouthFIPS1702Meters { get { return CoordinateSystem.CreateLightWeightInstance(2801); } }

					/// <summary>
					/// Gets a well-known coordinate reference system for NAD1983HARNStatePlaneMaineEastFIPS1801Meters. 
					/// </summary>
					/// <value>EPSG 2802.</value>
					public static CoordinateSystem NAD1983HARNStatePlaneMaineEastFIPS1801Meters { get { return CoordinateSystem.CreateLightWeightInstance(2802); } }

					/// <summary>
					/// Gets a well-known coordinate reference system for NAD1983HARNStatePlaneMaineWestFIPS1802Meters. 
					/// </summary>
					/// <value>EPSG 2803.</value>
					public static CoordinateSystem NAD1983HARNStatePlaneMaineWestFIPS1802Meters { get { return CoordinateSystem.CreateLightWeightInstance(2803); } }

					/// <summary>
					/// Gets a well-known coordinate reference system for NAD1983HARNStatePlaneMarylandFIPS1900Meters. 
					/// </summary>
					/// <value>EPSG 2804.</value>
					public static CoordinateSystem NAD1983HARNStatePlaneMarylandFIPS1900Meters { get { return CoordinateSystem.CreateLightWeightInstance(2804); } }

					/// <summary>
					/// Gets a well-known coordinate reference system for NAD1983HARNStatePlaneMassachusettsFIPS2001Meters. 
					/// </summary>
					/// <value>EPSG 2805.</value>
					public static CoordinateSystem NAD1983HARNStatePlaneMassachusettsFIPS2001Meters { get { return CoordinateSystem.CreateLightWeightInstance(2805); } }

					/// <summary>
					/// Gets a well-known coordinate reference system for NAD1983HARNStatePlaneMassachusettsIslFIPS2002Meters. 
					/// </summary>
					/// <value>EPSG 2806.</value>
					public static CoordinateSystem NAD1983HARNStatePlaneMassachusettsIslFIPS2002Meters { get { return CoordinateSystem.CreateLightWeightInstance(2806); } }

					/// <summary>
					/// Gets a well-known coordinate reference system for NAD1983HARNStatePlaneMichiganCentralFIPS2112Meters. 
					/// </summary>
					/// <value>EPSG 2808.</value>
					public static CoordinateSystem NAD1983HARNStatePlaneMichiganCentralFIPS2112Meters { get { return CoordinateSystem.CreateLightWeightInstance(2808); } }

					/// <summary>
					/// Gets a well-known coordinate reference system for NAD1983HARNStatePlaneMichiganNorthFIPS2111Meters. 
					/// </summary>
					/// <value>EPSG 2807.</value>
					public static CoordinateSystem NAD1983HARNStatePlaneMichiganNorthFIPS2111Meters { get { return CoordinateSystem.CreateLightWeightInstance(2807); } }

					/// <summary>
					/// Gets a well-known coordinate reference system for NAD1983HARNStatePlaneMichiganSouthFIPS2113Meters. 
					/// </summary>
					/// <value>EPSG 2809.</value>
					public static CoordinateSystem NAD1983HARNStatePlaneMichiganSouthFIPS2113Meters { get { return CoordinateSystem.CreateLightWeightInstance(2809); } }

					/// <summary>
					/// Gets a well-known coordinate reference system for NAD1983HARNStatePlaneMinnesotaCentralFIPS2202Meters. 
					/// </summary>
					/// <value>EPSG 2811.</value>
					public static CoordinateSystem NAD1983HARNStatePlaneMinnesotaCentralFIPS2202Meters { get { return CoordinateSystem.CreateLightWeightInstance(2811); } }

					/// <summary>
					/// Gets a well-known coordinate reference system for NAD1983HARNStatePlaneMinnesotaNorthFIPS2201Meters. 
					/// </summary>
					/// <value>EPSG 2810.</value>
					public static CoordinateSystem NAD1983HARNStatePlaneMinnesotaNorthFIPS2201Meters { get { return CoordinateSystem.CreateLightWeightInstance(2810); } }

					/// <summary>
					/// Gets a well-known coordinate reference system for NAD1983HARNStatePlaneMinnesotaSouthFIPS2203Meters. 
					/// </summary>
					/// <value>EPSG 2812.</value>
					public static CoordinateSystem NAD1983HARNStatePlaneMinnesotaSouthFIPS2203Meters { get { return CoordinateSystem.CreateLightWeightInstance(2812); } }

					/// <summary>
					/// Gets a well-known coordinate reference system for NAD1983HARNStatePlaneMississippiEastFIPS2301Meters. 
					/// </summary>
					/// <value>EPSG 2813.</value>
					public static CoordinateSystem NAD1983HARNStatePlaneMississippiEastFIPS2301Meters { get { return CoordinateSystem.CreateLightWeightInstance(2813); } }

					/// <summary>
					/// Gets a well-known coordinate reference system for NAD1983HARNStatePlaneMississippiWestFIPS2302Meters. 
					/// </summary>
					/// <value>EPSG 2814.</value>
					public static CoordinateSystem NAD1983HARNStatePlaneMississippiWestFIPS2302Meters { get { return CoordinateSystem.CreateLightWeightInstance(2814); } }

					/// <summary>
					/// Gets a well-known coordinate reference system for NAD1983HARNStatePlaneMissouriCentralFIPS2402Meters. 
					/// </summary>
					/// <value>EPSG 2816.</value>
					public static CoordinateSystem NAD1983HARNStatePlaneMissouriCentralFIPS2402Meters { get { return CoordinateSystem.CreateLightWeightInstance(2816); } }

					/// <summary>
					/// Gets a well-known coordinate reference system for NAD1983HARNStatePlaneMissouriEastFIPS2401Meters. 
					/// </summary>
					/// <value>EPSG 2815.</value>
					public static CoordinateSystem NAD1983HARNStatePlaneMissouriEastFIPS2401Meters { get { return CoordinateSystem.CreateLightWeightInstance(2815); } }

					/// <summary>
					/// Gets a well-known coordinate reference system for NAD1983HARNStatePlaneMissouriWestFIPS2403Meters. 
					/// </summary>
					/// <value>EPSG 2817.</value>
					public static CoordinateSystem NAD1983HARNStatePlaneMissouriWestFIPS2403Meters { get { return CoordinateSystem.CreateLightWeightInstance(2817); } }

					/// <summary>
					/// Gets a well-known coordinate reference system for NAD1983HARNStatePlaneMontanaFIPS2500Meters. 
					/// </summary>
					/// <value>EPSG 2818.</value>
					public static CoordinateSystem NAD1983HARNStatePlaneMontanaFIPS2500Meters { get { return CoordinateSystem.CreateLightWeightInstance(2818); } }

					/// <summary>
					/// Gets a well-known coordinate reference system for NAD1983HARNStatePlaneNebraskaFIPS2600Meters. 
					/// </summary>
					/// <value>EPSG 2819.</value>
					public static CoordinateSystem NAD1983HARNStatePlaneNebraskaFIPS2600Meters { get { return CoordinateSystem.CreateLightWeightInstance(2819); } }

					/// <summary>
					/// Gets a well-known coordinate reference system for NAD1983HARNStatePlaneNevadaCentralFIPS2702Meters. 
					/// </summary>
					/// <value>EPSG 2821.</value>
					public static CoordinateSystem NAD1983HARNStatePlaneNevadaCentralFIPS2702Meters { get { return CoordinateSystem.CreateLightWeightInstance(2821); } }

					/// <summary>
					/// Gets a well-known coordinate reference system for NAD1983HARNStatePlaneNevadaEastFIPS2701Meters. 
					/// </summary>
					/// <value>EPSG 2820.</value>
					public static CoordinateSystem NAD1983HARNStatePlaneNevadaEastFIPS2701Meters { get { return CoordinateSystem.CreateLightWeightInstance(2820); } }

					/// <summary>
					/// Gets a well-known coordinate reference system for NAD1983HARNStatePlaneNevadaWestFIPS2703Meters. 
					/// </summary>
					/// <value>EPSG 2822.</value>
					public static CoordinateSystem NAD1983HARNStatePlaneNevadaWestFIPS2703Meters { get { return CoordinateSystem.CreateLightWeightInstance(2822); } }

					/// <summary>
					/// Gets a well-known coordinate reference system for NAD1983HARNStatePlaneNewHampshireFIPS2800Meters. 
					/// </summary>
					/// <value>EPSG 2823.</value>
					public static CoordinateSystem NAD1983HARNStatePlaneNewHampshireFIPS2800Meters { get { return CoordinateSystem.CreateLightWeightInstance(2823); } }

					/// <summary>
					/// Gets a well-known coordinate reference system for NAD1983HARNStatePlaneNewJerseyFIPS2900Meters. 
					/// </summary>
					/// <value>EPSG 2824.</value>
					public static CoordinateSystem NAD1983HARNStatePlaneNewJerseyFIPS2900Meters { get { return CoordinateSystem.CreateLightWeightInstance(2824); } }

					/// <summary>
					/// Gets a well-known coordinate reference system for NAD1983HARNStatePlaneNewMexicoCentralFIPS3002Meters. 
					/// </summary>
					/// <value>EPSG 2826.</value>
					public static CoordinateSystem NAD1983HARNStatePlaneNewMexicoCentralFIPS3002Meters { get { return CoordinateSystem.CreateLightWeightInstance(2826); } }

					/// <summary>
					/// Gets a well-known coordinate reference system for NAD1983HARNStatePlaneNewMexicoEastFIPS3001Meters. 
					/// </summary>
					/// <value>EPSG 2825.</value>
					public static CoordinateSystem NAD1983HARNStatePlaneNewMexicoEastFIPS3001Meters { get { return CoordinateSystem.CreateLightWeightInstance(2825); } }

					/// <summary>
					/// Gets a well-known coordinate reference system for NAD1983HARNStatePlaneNewMexicoWestFIPS3003Meters. 
					/// </summary>
					/// <value>EPSG 2827.</value>
					public static CoordinateSystem NAD1983HARNStatePlaneNewMexicoWestFIPS3003Meters { get { return CoordinateSystem.CreateLightWeightInstance(2827); } }

					/// <summary>
					/// Gets a well-known coordinate reference system for NAD1983HARNStatePlaneNewYorkCentralFIPS3102Meters. 
					/// </summary>
					/// <value>EPSG 2829.</value>
					public static CoordinateSystem NAD1983HARNStatePlaneNewYorkCentralFIPS3102Meters { get { return CoordinateSystem.CreateLightWeightInstance(2829); } }

					/// <summary>
					/// Gets a well-known coordinate reference system for NAD1983HARNStatePlaneNewYorkEastFIPS3101Meters. 
					/// </summary>
					/// <value>EPSG 2828.</value>
					public static CoordinateSystem NAD1983HARNStatePlaneNewYorkEastFIPS3101Meters { get { return CoordinateSystem.CreateLightWeightInstance(2828); } }

					/// <summary>
					/// Gets a well-known coordinate reference system for NAD1983HARNStatePlaneNewYorkLongIslFIPS3104Meters. 
					/// </summary>
					/// <value>EPSG 2831.</value>
					public static CoordinateSystem NAD1983HARNStatePlaneNewYorkLongIslFIPS3104Meters { get { return CoordinateSystem.CreateLightWeightInstance(2831); } }

					/// <summary>
					/// Gets a well-known coordinate reference system for NAD1983HARNStatePlaneNewYorkWestFIPS3103Meters. 
					/// </summary>
					/// <value>EPSG 2830.</value>
					public static CoordinateSystem NAD1983HARNStatePlaneNewYorkWestFIPS3103Meters { get { return CoordinateSystem.CreateLightWeightInstance(2830); } }

					/// <summary>
					/// Gets a well-known coordinate reference system for NAD1983HARNStatePlaneNorthCarolinaFIPS3200Meters. 
					/// </summary>
					/// <value>EPSG 3358.</value>
					public static CoordinateSystem NAD1983HARNStatePlaneNorthCarolinaFIPS3200Meters { get { return CoordinateSystem.CreateLightWeightInstance(3358); } }

					/// <summary>
					/// Gets a well-known coordinate reference system for NAD1983HARNStatePlaneNorthDakotaNFIPS3301Meters. 
					/// </summary>
					/// <value>EPSG 2832.</value>
					public static CoordinateSystem NAD1983HARNStatePlaneNorthDakotaNFIPS3301Meters { get { return CoordinateSystem.CreateLightWeightInstance(2832); } }

					/// <summary>
					/// Gets a well-known coordinate reference system for NAD1983HARNStatePlaneNorthDakotaSFIPS3302Meters. 
					/// </summary>
					/// <value>EPSG 2833.</value>
					public static CoordinateSystem NAD1983HARNStatePlaneNorthDakotaSFIPS3302Meters { get { return CoordinateSystem.CreateLightWeightInstance(2833); } }

					/// <summary>
					/// Gets a well-known coordinate reference system for NAD1983HARNStatePlaneOhioNorthFIPS3401Meters. 
					/// </summary>
					/// <value>EPSG 2834.</value>
					public static CoordinateSystem NAD1983HARNStatePlaneOhioNorthFIPS3401Meters { get { return CoordinateSystem.CreateLightWeightInstance(2834); } }

					/// <summary>
					/// Gets a well-known coordinate reference system for NAD1983HARNStatePlaneOhioSouthFIPS3402Meters. 
					/// </summary>
					/// <value>EPSG 2835.</value>
					public static CoordinateSystem NAD1983HARNStatePlaneOhioSouthFIPS3402Meters { get { return CoordinateSystem.CreateLightWeightInstance(2835); } }

					/// <summary>
					/// Gets a well-known coordinate reference system for NAD1983HARNStatePlaneOklahomaNorthFIPS3501Meters. 
					/// </summary>
					/// <value>EPSG 2836.</value>
					public static CoordinateSystem NAD1983HARNStatePlaneOklahomaNorthFIPS3501Meters { get { return CoordinateSystem.CreateLightWeightInstance(2836); } }

					/// <summary>
					/// Gets a well-known coordinate reference system for NAD1983HARNStatePlaneOklahomaSouthFIPS3502Meters. 
					/// </summary>
					/// <value>EPSG 2837.</value>
					public static CoordinateSystem NAD1983HARNStatePlaneOklahomaSouthFIPS3502Meters { get { return CoordinateSystem.CreateLightWeightInstance(2837); } }

					/// <summary>
					/// Gets a well-known coordinate reference system for NAD1983HARNStatePlaneOregonNorthFIPS3601Meters. 
					/// </summary>
					/// <value>EPSG 2838.</value>
					public static CoordinateSystem NAD1983HARNStatePlaneOregonNorthFIPS3601Meters { get { return CoordinateSystem.CreateLightWeightInstance(2838); } }

					/// <summary>
					/// Gets a well-known coordinate reference system for NAD1983HARNStatePlaneOregonSouthFIPS3602Meters. 
					/// </summary>
					/// <value>EPSG 2839.</value>
					public static CoordinateSystem NAD1983HARNStatePlaneOregonSouthFIPS3602Meters { get { return CoordinateSystem.CreateLightWeightInstance(2839); } }

					/// <summary>
					/// Gets a well-known coordinate reference system for NAD1983HARNStatePlanePennsylvaniaNorthFIPS3701Meters. 
					/// </summary>
					/// <value>EPSG 3362.</value>
					public static CoordinateSystem NAD1983HARNStatePlanePennsylvaniaNorthFIPS3701Meters { get { return CoordinateSystem.CreateLightWeightInstance(3362); } }

					/// <summary>
					/// Gets a well-known coordinate reference system for NAD1983HARNStatePlanePennsylvaniaSouthFIPS3702Meters. 
					/// </summary>
					/// <value>EPSG 3364.</value>
					public static CoordinateSystem NAD1983HARNStatePlanePennsylvaniaSouthFIPS3702Meters { get { return CoordinateSystem.CreateLightWeightInstance(3364); } }

					/// <summary>
					/// Gets a well-known coordinate reference system for NAD1983HARNStatePlanePRVIFIPS5200Meters. 
					/// </summary>
					/// <value>EPSG 2866.</value>
					public static CoordinateSystem NAD1983HARNStatePlanePRVIFIPS5200Meters { get { return CoordinateSystem.CreateLightWeightInstance(2866); } }

					/// <summary>
					/// Gets a well-known coordinate reference system for NAD1983HARNStatePlaneRhodeIslandFIPS3800Meters. 
					/// </summary>
					/// <value>EPSG 2840.</value>
					public static CoordinateSystem NAD1983HARNStatePlaneRhodeIslandFIPS3800Meters { get { return CoordinateSystem.CreateLightWeightInstance(2840); } }

					/// <summary>
					/// Gets a well-known coordinate reference system for NAD1983HARNStatePlaneSouthCarolinaFIPS3900Meters. 
					/// </summary>
					/// <value>EPSG 3360.</value>
					public static CoordinateSystem NAD1983HARNStatePlaneSouthCarolinaFIPS3900Meters { get { return CoordinateSystem.CreateLightWeightInstance(3360); } }

					/// <summary>
					/// Gets a well-known coordinate reference system for NAD1983HARNStatePlaneSouthDakotaNFIPS4001Meters. 
					/// </summary>
					/// <value>EPSG 2841.</value>
					public static CoordinateSystem NAD1983HARNStatePlaneSouthDakotaNFIPS4001Meters { get { return CoordinateSystem.CreateLightWeightInstance(2841); } }

					/// <summary>
					/// Gets a well-known coordinate reference system for NAD1983HARNStatePlaneSouthDakotaSFIPS4002Meters. 
					/// </summary>
					/// <value>EPSG 2842.</value>
					public static CoordinateSystem NAD1983HARNStatePlaneSouthDakotaSFIPS4002Meters { get { return CoordinateSystem.CreateLightWeightInstance(2842); } }

					/// <summary>
					/// Gets a well-known coordinate reference system for NAD1983HARNStatePlaneTennesseeFIPS4100Meters. 
					/// </summary>
					/// <value>EPSG 2843.</value>
					public static CoordinateSystem NAD1983HARNStatePlaneTennesseeFIPS4100Meters { get { return CoordinateSystem.CreateLightWeightInstance(2843); } }

					/// <summary>
					/// Gets a well-known coordinate reference system for NAD1983HARNStatePlaneTexasCentralFIPS4203Meters. 
					/// </summary>
					/// <value>EPSG 2846.</value>
					public static CoordinateSystem NAD1983HARNStatePlaneTexasCentralFIPS4203Meters { get { return CoordinateSystem.CreateLightWeightInstance(2846); } }

					/// <summary>
					/// Gets a well-known coordinate reference system for NAD1983HARNStatePlaneTexasNCentralFIPS4202Meters. 
					/// </summary>
					/// <value>EPSG 2845.</value>
					public static CoordinateSystem NAD1983HARNStatePlaneTexasNCentralFIPS4202Meters { get { return CoordinateSystem.CreateLightWeightInstance(2845); } }

					/// <summary>
					/// Gets a well-known coordinate reference system for NAD1983HARNStatePlaneTexasNorthFIPS4201Meters. 
					/// </summary>
					/// <value>EPSG 2844.</value>
					public static CoordinateSystem NAD1983HARNStatePlaneTexasNorthFIPS4201Meters { get { return CoordinateSystem.CreateLightWeightInstance(2844); } }

					/// <summary>
					/// Gets a well-known coordinate reference system for NAD1983HARNStatePlaneTexasSCentralFIPS4204Meters. 
					/// </summary>
					/// <value>EPSG 2847.</value>
					public static CoordinateSystem NAD1983HARNStatePlaneTexasSCentralFIPS4204Meters { get { return CoordinateSystem.CreateLightWeightInstance(2847); } }

					/// <summary>
					/// Gets a well-known coordinate reference system for NAD1983HARNStatePlaneTexasSouthFIPS4205Meters. 
					/// </summary>
					/// <value>EPSG 2848.</value>
					public static CoordinateSystem NAD1983HARNStatePlaneTexasSouthFIPS4205Meters { get { return CoordinateSystem.CreateLightWeightInstance(2848); } }

					/// <summary>
					/// Gets a well-known coordinate reference system for NAD1983HARNStatePlaneUtahCentralFIPS4302Meters. 
					/// </summary>
					/// <value>EPSG 2850.</value>
					public static CoordinateSystem NAD1983HARNStatePlaneUtahCentralFIPS4302Meters { get { return CoordinateSystem.CreateLightWeightInstance(2850); } }

					/// <summary>
					/// Gets a well-known coordinate reference system for NAD1983HARNStatePlaneUtahNorthFIPS4301Meters. 
					/// </summary>
					/// <value>EPSG 2849.</value>
					public static CoordinateSystem NAD1983HARNStatePlaneUtahNorthFIPS4301Meters { get { return CoordinateSystem.CreateLightWeightInstance(2849); } }

					/// <summary>
					/// Gets a well-known coordinate reference system for NAD1983HARNStatePlaneUtahSouthFIPS4303Meters. 
					/// </summary>
					/// <value>EPSG 2851.</value>
					public static CoordinateSystem NAD1983HARNStatePlaneUtahSouthFIPS4303Meters { get { return CoordinateSystem.CreateLightWeightInstance(2851); } }

					/// <summary>
					/// Gets a well-known coordinate reference system for NAD1983HARNStatePlaneVermontFIPS4400Meters. 
					/// </summary>
					/// <value>EPSG 2852.</value>
					public static CoordinateSystem NAD1983HARNStatePlaneVermontFIPS4400Meters { get { return CoordinateSystem.CreateLightWeightInstance(2852); } }

					/// <summary>
					/// Gets a well-known coordinate reference system for NAD1983HARNStatePlaneVirginiaNorthFIPS4501Meters. 
					/// </summary>
					/// <value>EPSG 2853.</value>
					public static CoordinateSystem NAD1983HARNStatePlaneVirginiaNorthFIPS4501Meters { get { return CoordinateSystem.CreateLightWeightInstance(2853); } }

					/// <summary>
					/// Gets a well-known coordinate reference system for NAD1983HARNStatePlaneVirginiaSouthFIPS4502Meters. 
					/// </summary>
					/// <value>EPSG 2854.</value>
					public static CoordinateSystem NAD1983HARNStatePlaneVirginiaSouthFIPS4502Meters { get { return CoordinateSystem.CreateLightWeightInstance(2854); } }

					/// <summary>
					/// Gets a well-known coordinate reference system for NAD1983HARNStatePlaneWashingtonNorthFIPS4601Meters. 
					/// </summary>
					/// <value>EPSG 2855.</value>
					public static CoordinateSystem NAD1983HARNStatePlaneWashingtonNorthFIPS4601Meters { get { return CoordinateSystem.CreateLightWeightInstance(2855); } }

					/// <summary>
					/// Gets a well-known coordinate reference system for NAD1983HARNStatePlaneWashingtonSouthFIPS4602Meters. 
					/// </summary>
					/// <value>EPSG 2856.</value>
					public static CoordinateSystem NAD1983HARNStatePlaneWashingtonSouthFIPS4602Meters { get { return CoordinateSystem.CreateLightWeightInstance(2856); } }

					/// <summary>
					/// Gets a well-known coordinate reference system for NAD1983HARNStatePlaneWestVirginiaNFIPS4701Meters. 
					/// </summary>
					/// <value>EPSG 2857.</value>
					public static CoordinateSystem NAD1983HARNStatePlaneWestVirginiaNFIPS4701Meters { get { return CoordinateSystem.CreateLightWeightInstance(2857); } }

					/// <summary>
					/// Gets a well-known coordinate reference system for NAD1983HARNStatePlaneWestVirginiaSFIPS4702Meters. 
					/// </summary>
					/// <value>EPSG 2858.</value>
					public static CoordinateSystem NAD1983HARNStatePlaneWestVirginiaSFIPS4702Meters { get { return CoordinateSystem.CreateLightWeightInstance(2858); } }

					/// <summary>
					/// Gets a well-known coordinate reference system for NAD1983HARNStatePlaneWisconsinCentralFIPS4802Meters. 
					/// </summary>
					/// <value>EPSG 2860.</value>
					public static CoordinateSystem NAD1983HARNStatePlaneWisconsinCentralFIPS4802Meters { get { return CoordinateSystem.CreateLightWeightInstance(2860); } }

					/// <summary>
					/// Gets a well-known coordinate reference system for NAD1983HARNStatePlaneWisconsinNorthFIPS4801Meters. 
					/// </summary>
					/// <value>EPSG 2859.</value>
					public static CoordinateSystem NAD1983HARNStatePlaneWisconsinNorthFIPS4801Meters { get { return CoordinateSystem.CreateLightWeightInstance(2859); } }

					/// <summary>
					/// Gets a well-known coordinate reference system for NAD1983HARNStatePlaneWisconsinSouthFIPS4803Meters. 
					/// </summary>
					/// <value>EPSG 2861.</value>
					public static CoordinateSystem NAD1983HARNStatePlaneWisconsinSouthFIPS4803Meters { get { return CoordinateSystem.CreateLightWeightInstance(2861); } }

					/// <summary>
					/// Gets a well-known coordinate reference system for NAD1983HARNStatePlaneWyomingEastFIPS4901Meters. 
					/// </summary>
					/// <value>EPSG 2862.</value>
					public static CoordinateSystem NAD1983HARNStatePlaneWyomingEastFIPS4901Meters { get { return CoordinateSystem.CreateLightWeightInstance(2862); } }

					/// <summary>
					/// Gets a well-known coordinate reference system for NAD1983HARNStatePlaneWyomingECentralFIPS4902Meters. 
					/// </summary>
					/// <value>EPSG 2863.</value>
					public static CoordinateSystem NAD1983HARNStatePlaneWyomingECentralFIPS4902Meters { get { return CoordinateSystem.CreateLightWeightInstance(2863); } }

					/// <summary>
					/// Gets a well-known coordinate reference system for NAD1983HARNStatePlaneWyomingWCentralFIPS4903Meters. 
					/// </summary>
					/// <value>EPSG 2864.</value>
					public static CoordinateSystem NAD1983HARNStatePlaneWyomingWCentralFIPS4903Meters { get { return CoordinateSystem.CreateLightWeightInstance(2864); } }

					/// <summary>
					/// Gets a well-known coordinate reference system for NAD1983HARNStatePlaneWyomingWestFIPS4904Meters. 
					/// </summary>
					/// <value>EPSG 2865.</value>
					public static CoordinateSystem NAD1983HARNStatePlaneWyomingWestFIPS4904Meters { get { return CoordinateSystem.CreateLightWeightInstance(2865); } }
				}

				/// <summary>
				/// Defines part of the standard projected coordinate systems for StatePlane NAD 1983 HARN US Feet.
				/// </summary>
				public static partial class NAD1983HARNUSFeet
				{
					/// <summary>
					/// Gets a well-known coordinate reference system for NAD1983HARNStatePlaneArkansasNorthFIPS0301USFeet. 
					/// </summary>
					/// <value>EPSG 3441.</value>
					public static CoordinateSystem NAD1983HARNStatePlaneArkansasNorthFIPS0301USFeet { get { return CoordinateSystem.CreateLightWeightInstance(3441); } }

					/// <summary>
					/// Gets a well-known coordinate reference system for NAD1983HARNStatePlaneArkansasSouthFIPS0302USFeet. 
					/// </summary>
					/// <value>EPSG 3442.</value>
					public static CoordinateSystem NAD1983HARNStatePlaneArkansasSouthFIPS0302USFeet { get { return CoordinateSystem.CreateLightWeightInstance(3442); } }

					/// <summary>
					/// Gets a well-known coordinate reference system for NAD1983HARNStatePlaneCaliforniaIFIPS0401USFeet. 
					/// </summary>
					/// <value>EPSG 2870.</value>
					public static CoordinateSystem NAD1983HARNStatePlaneCaliforniaIFIPS0401USFeet { get { return CoordinateSystem.CreateLightWeightInstance(2870); } }

					/// <summary>
					/// Gets a well-known coordinate reference system for NAD1983HARNStatePlaneCaliforniaIIFIPS0402USFeet. 
					/// </summary>
					/// <value>EPSG 2871.</value>
					public static CoordinateSystem NAD1983HARNStatePlaneCaliforniaIIFIPS0402USFeet { get { return CoordinateSystem.CreateLightWeightInstance(2871); } }

					/// <summary>
					/// Gets a well-known coordinate reference system for NAD1983HARNStatePlaneCaliforniaIIIFIPS0403USFeet. 
					/// </summary>
					/// <value>EPSG 2872.</value>
					public static CoordinateSystem NAD1983HARNStatePlaneCaliforniaIIIFIPS0403USFeet { get { return CoordinateSystem.CreateLightWeightInstance(2872); } }

					/// <summary>
					/// Gets a well-known coordinate reference system for NAD1983HARNStatePlaneCaliforniaIVFIPS0404USFeet. 
					/// </summary>
					/// <value>EPSG 2873.</value>
					public static CoordinateSystem NAD1983HARNStatePlaneCaliforniaIVFIPS0404USFeet { get { return CoordinateSystem.CreateLightWeightInstance(2873); } }

					/// <summary>
					/// Gets a well-known coordinate reference system for NAD1983HARNStatePlaneCaliforniaVFIPS0405USFeet. 
					/// </summary>
					/// <value>EPSG 2874.</value>
					public static CoordinateSystem NAD1983HARNStatePlaneCaliforniaVFIPS0405USFeet { get { return CoordinateSystem.CreateLightWeightInstance(2874); } }

					/// <summary>
					/// Gets a well-known coordinate reference system for NAD1983HARNStatePlaneCaliforniaVIFIPS0406USFeet. 
					/// </summary>
					/// <value>EPSG 2875.</value>
					public static CoordinateSystem NAD1983HARNStatePlaneCaliforniaVIFIPS0406USFeet { get { return CoordinateSystem.CreateLightWeightInstance(2875); } }

					/// <summary>
					/// Gets a well-known coordinate reference system for NAD1983HARNStatePlaneColoradoCentralFIPS0502USFeet. 
					/// </summary>
					/// <value>EPSG 2877.</value>
					public static CoordinateSystem NAD1983HARNStatePlaneColoradoCentralFIPS0502USFeet { get { return CoordinateSystem.CreateLightWeightInstance(2877); } }

					/// <summary>
					/// Gets a well-known coordinate reference system for NAD1983HARNStatePlaneColoradoNorthFIPS0501USFeet. 
					/// </summary>
					/// <value>EPSG 2876.</value>
					public static CoordinateSystem NAD1983HARNStatePlaneColoradoNorthFIPS0501USFeet { get { return CoordinateSystem.CreateLightWeightInstance(2876); } }

					/// <summary>
					/// Gets a well-known coordinate reference system for NAD1983HARNStatePlaneColoradoSouthFIPS0503USFeet. 
					/// </summary>
					/// <value>EPSG 2878.</value>
					public static CoordinateSystem NAD1983HARNStatePlaneColoradoSouthFIPS0503USFeet { get { return CoordinateSystem.CreateLightWeightInstance(2878); } }

					/// <summary>
					/// Gets a well-known coordinate reference system for NAD1983HARNStatePlaneConnecticutFIPS0600USFeet. 
					/// </summary>
					/// <value>EPSG 2879.</value>
					public static CoordinateSystem NAD1983HARNStatePlaneConnecticutFIPS0600USFeet { get { return CoordinateSystem.CreateLightWeightInstance(2879); } }

					/// <summary>
					/// Gets a well-known coordinate reference system for NAD1983HARNStatePlaneDelawareFIPS0700USFeet. 
					/// </summary>
					/// <value>EPSG 2880.</value>
					public static CoordinateSystem NAD1983HARNStatePlaneDelawareFIPS0700USFeet { get { return CoordinateSystem.CreateLightWeightInstance(2880); } }

					/// <summary>
					/// Gets a well-known coordinate reference system for NAD1983HARNStatePlaneFloridaEastFIPS0901USFeet. 
					/// </summary>
					/// <value>EPSG 2881.</value>
					public static CoordinateSystem NAD1983HARNStatePlaneFloridaEastFIPS0901USFeet { get { return CoordinateSystem.CreateLightWeightInstance(2881); } }

					/// <summary>
					/// Gets a well-known coordinate reference system for NAD1983HARNStatePlaneFloridaNorthFIPS0903USFeet. 
					/// </summary>
					/// <value>EPSG 2883.</value>
					public static CoordinateSystem NAD1983HARNStatePlaneFloridaNorthFIPS0903USFeet { get { return CoordinateSystem.CreateLightWeightInstance(2883); } }

					/// <summary>
					/// Gets a well-known coordinate reference system for NAD1983HARNStatePlaneFloridaWestFIPS0902USFeet. 
					/// </summary>
					/// <value>EPSG 2882.</value>
					public static CoordinateSystem NAD1983HARNStatePlaneFloridaWestFIPS0902USFeet { get { return CoordinateSystem.CreateLightWeightInstance(2882); } }

					/// <summary>
					/// Gets a well-known coordinate reference system for NAD1983HARNStatePlaneGeorgiaEastFIPS1001USFeet. 
					/// </summary>
					/// <value>EPSG 2884.</value>
					public static CoordinateSystem NAD1983HARNStatePlaneGeorgiaEastFIPS1001USFeet { get { return CoordinateSystem.CreateLightWeightInstance(2884); } }

					/// <summary>
					/// Gets a well-known coordinate reference system for NAD1983HARNStatePlaneGeorgiaWestFIPS1002USFeet. 
					/// </summary>
					/// <value>EPSG 2885.</value>
					public static CoordinateSystem NAD1983HARNStatePlaneGeorgiaWestFIPS1002USFeet { get { return CoordinateSystem.CreateLightWeightInstance(2885); } }

					/// <summary>
					/// Gets a well-known coordinate reference system for NAD1983HARNStatePlaneHawaii1FIPS5101USFeet. 
					/// </summary>
					/// <value>EPSG 102461.</value>
					public static CoordinateSystem NAD1983HARNStatePlaneHawaii1FIPS5101USFeet { get { return CoordinateSystem.CreateLightWeightInstance(102461); } }

					/// <summary>
					/// Gets a well-known coordinate reference system for NAD1983HARNStatePlaneHawaii2FIPS5102USFeet. 
					/// </summary>
					/// <value>EPSG 102462.</value>
					public static CoordinateSystem NAD1983HARNStatePlaneHawaii2FIPS5102USFeet { get { return CoordinateSystem.CreateLightWeightInstance(102462); } }

					/// <summary>
					/// Gets a well-known coordinate reference system for NAD1983HARNStatePlaneHawaii3FIPS5103USFeet. 
					/// </summary>
					/// <value>EPSG 3760.</value>
					public static CoordinateSystem NAD1983HARNStatePlaneHawaii3FIPS5103USFeet { get { return CoordinateSystem.CreateLightWeightInstance(3760); } }

					/// <summary>
					/// Gets a well-known coordinate reference system for NAD1983HARNStatePlaneHawaii4FIPS5104USFeet. 
					/// </summary>
					/// <value>EPSG 102464.</value>
					public static CoordinateSystem NAD1983HARNStatePlaneHawaii4FIPS5104USFeet { get { return CoordinateSystem.CreateLightWeightInstance(102464); } }

					/// <summary>
					/// Gets a well-known coordinate reference system for NAD1983HARNStatePlaneHawaii5FIPS5105USFeet. 
					/// </summary>
					/// <value>EPSG 102465.</value>
					public static CoordinateSystem NAD1983HARNStatePlaneHawaii5FIPS5105USFeet { get { return CoordinateSystem.CreateLightWeightInstance(102465); } }

					/// <summary>
					/// Gets a well-known coordinate reference system for NAD1983HARNStatePlaneIdahoCentralFIPS1102USFeet. 
					/// </summary>
					/// <value>EPSG 2887.</value>
					public static CoordinateSystem NAD1983HARNStatePlaneIdahoCentralFIPS1102USFeet { get { return CoordinateSystem.CreateLightWeightInstance(2887); } }

					/// <summary>
					/// Gets a well-known coordinate reference system for NAD1983HARNStatePlaneIdahoEastFIPS1101USFeet. 
					/// </summary>
					/// <value>EPSG 2886.</value>
					public static CoordinateSystem NAD1983HARNStatePlaneIdahoEastFIPS1101USFeet { get { return CoordinateSystem.CreateLightWeightInstance(2886); } }

					/// <summary>
					/// Gets a well-known coordinate reference system for NAD1983HARNStatePlaneIdahoWestFIPS1103USFeet. 
					/// </summary>
					/// <value>EPSG 2888.</value>
					public static CoordinateSystem NAD1983HARNStatePlaneIdahoWestFIPS1103USFeet { get { return CoordinateSystem.CreateLightWeightInstance(2888); } }

					/// <summary>
					/// Gets a well-known coordinate reference system for NAD1983HARNStatePlaneIllinoisEastFIPS1201USFeet. 
					/// </summary>
					/// <value>EPSG 3443.</value>
					public static CoordinateSystem NAD1983HARNStatePlaneIllinoisEastFIPS1201USFeet { get { return CoordinateSystem.CreateLightWeightInstance(3443); } }

					/// <summary>
					/// Gets a well-known coordinate reference system for NAD1983HARNStatePlaneIllinoisWestFIPS1202USFeet. 
					/// </summary>
					/// <value>EPSG 3444.</value>
					public static CoordinateSystem NAD1983HARNStatePlaneIllinoisWestFIPS1202USFeet { get { return CoordinateSystem.CreateLightWeightInstance(3444); } }

					/// <summary>
					/// Gets a well-known coordinate reference system for NAD1983HARNStatePlaneIndianaEastFIPS1301USFeet. 
					/// </summary>
					/// <value>EPSG 2967.</value>
					public static CoordinateSystem NAD1983HARNStatePlaneIndianaEastFIPS1301USFeet { get { return CoordinateSystem.CreateLightWeightInstance(2967); } }

					/// <summary>
					/// Gets a well-known coordinate reference system for NAD1983HARNStatePlaneIndianaWestFIPS1302USFeet. 
					/// </summary>
					/// <value>EPSG 2968.</value>
					public static CoordinateSystem NAD1983HARNStatePlaneIndianaWestFIPS1302USFeet { get { return CoordinateSystem.CreateLightWeightInstance(2968); } }

					/// <summary>
					/// Gets a well-known coordinate reference system for NAD1983HARNStatePlaneIowaNorthFIPS1401USFeet. 
					/// </summary>
					/// <value>EPSG 3425.</value>
					public static CoordinateSystem NAD1983HARNStatePlaneIowaNorthFIPS1401USFeet { get { return CoordinateSystem.CreateLightWeightInstance(3425); } }

					/// <summary>
					/// Gets a well-known coordinate reference system for NAD1983HARNStatePlaneIowaSouthFIPS1402USFeet. 
					/// </summary>
					/// <value>EPSG 3426.</value>
					public static CoordinateSystem NAD1983HARNStatePlaneIowaSouthFIPS1402USFeet { get { return CoordinateSystem.CreateLightWeightInstance(3426); } }

					/// <summary>
					/// Gets a well-known coordinate reference system for NAD1983HARNStatePlaneKansasNorthFIPS1501USFeet. 
					/// </summary>
					/// <value>EPSG 3427.</value>
					public static CoordinateSystem NAD1983HARNStatePlaneKansasNorthFIPS1501USFeet { get { return CoordinateSystem.CreateLightWeightInstance(3427); } }

					/// <summary>
					/// Gets a well-known coordinate reference system for NAD1983HARNStatePlaneKansasSouthFIPS1502USFeet. 
					/// </summary>
					/// <value>EPSG 3428.</value>
					public static CoordinateSystem NAD1983HARNStatePlaneKansasSouthFIPS1502USFeet { get { return CoordinateSystem.CreateLightWeightInstance(3428); } }

					/// <summary>
					/// Gets a well-known coordinate reference system for NAD1983HARNStatePlaneKentuckyFIPS1600USFeet. 
					/// </summary>
					/// <value>EPSG 3091.</value>
					public static CoordinateSystem NAD1983HARNStatePlaneKentuckyFIPS1600USFeet { get { return CoordinateSystem.CreateLightWeightInstance(3091); } }

					/// <summary>
					/// Gets a well-known coordinate reference system for NAD1983HARNStatePlaneKentuckyNorthFIPS1601USFeet. 
					/// </summary>
					/// <value>EPSG 2891.</value>
					public static CoordinateSystem NAD1983HARNStatePlaneKentuckyNorthFIPS1601USFeet { get { return CoordinateSystem.CreateLightWeightInstance(2891); } }

					/// <summary>
					/// Gets a well-known coordinate reference system for NAD1983HARNStatePlaneKentuckySouthFIPS1602USFeet. 
					/// </summary>
					/// <value>EPSG 2892.</value>
					public static CoordinateSystem NAD1983HARNStatePlaneKentuckySouthFIPS1602USFeet { get { return CoordinateSystem.CreateLightWeightInstance(2892); } }

					/// <summary>
					/// Gets a well-known coordinate reference system for NAD1983HARNStatePlaneLouisianaNorthFIPS1701USFeet. 
					/// </summary>
					/// <value>EPSG 3456.</value>
					public static CoordinateSystem NAD1983HARNStatePlaneLouisianaNorthFIPS1701USFeet { get { return CoordinateSystem.CreateLightWeightInstance(3456); } }

					/// <summary>
					/// Gets a well-known coordinate reference system for NAD1983HARNStatePlaneLouisianaSouthFIPS1702USFeet. 
					/// </summary>
					/// <value>EPSG 3457.</value>
					public static CoordinateSystem NAD1983HARNStatePlaneLouisianaSouthFIPS1702USFeet { get { return CoordinateSystem.CreateLightWeightInstance(3457); } }

					/// <summary>
					/// Gets a well-known coordinate reference system for NAD1983HARNStatePlaneMaineEastFIPS1801USFeet. 
					/// </summary>
					/// <value>EPSG 26855.</value>
					public static CoordinateSystem NAD1983HARNStatePlaneMaineEastFIPS1801USFeet { get { return CoordinateSystem.CreateLightWeightInstance(26855); } }

					/// <summary>
					/// Gets a well-known coordinate reference system for NAD1983HARNStatePlaneMaineWestFIPS1802USFeet. 
					/// </summary>
					/// <value>EPSG 26856.</value>
					public static CoordinateSystem NAD1983HARNStatePlaneMaineWestFIPS1802USFeet { get { return CoordinateSystem.CreateLightWeightInstance(26856); } }
				}
			}
		}
	}
}
