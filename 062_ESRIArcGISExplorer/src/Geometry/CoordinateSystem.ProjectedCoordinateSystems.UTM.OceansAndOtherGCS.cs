using System;
using System.Xml.Serialization;
using ESRI.ArcGISExplorer.Internal;

namespace ESRI.ArcGISExplorer.Geometry
{
	/// <summary>
	/// Represents a coordinate system, used to locate and orient features in a map.
	/// Generally, it is not necessary for a developer to work directly with coordinate systems. However,
	/// if your application targets a local area, or calculates distances or areas, for example,
	/// then it is important that your geometries use an appropriate coordinate system.
	/// </summary>
	/// <remarks>
	/// A <see cref="MapPoint"/> has an optional <see cref="MapPoint.CoordinateSystem"/> property. If it is not set, the default value is
	/// the <see cref="Map.CoordinateSystem"/> of the <see cref="Map.Instance"/>.
	/// </remarks>	
	public sealed partial class CoordinateSystem : IDisposableWrapper, IXmlSerializable
	{
		/// <summary>
		/// A class containing projected coordinate systems.
		/// </summary>
		public static partial class ProjectedCoordinateSystems
		{
			/// <summary>
			/// A class containing UTM projected coordinate systems.
			/// </summary>
			public static partial class UTM
			{
				/// <summary>
				/// A class containing information about UTM projected coordinate system on various islands and reefs of oceans.
				/// </summary>
				public static partial class Oceans
				{
					/// <summary>
					/// IGN53 Mare UTM Zone 58S.
					/// </summary>		
					public static CoordinateSystem IGN53MareUTMZone58S { get { return CreateLightWeightInstance(2995); } }

					/// <summary>
					/// IGN53 Mare UTM Zone 59S. More information: <a href="http://spatialreference.org/ref/sr-org/3172/">spatialreference.org/ref/sr-org/3172/</a>
					/// </summary>		
					public static CoordinateSystem IGN53MareUTMZone59S { get { return CreateLightWeightInstance(3172); } }

					/// <summary>
					/// IGN56 Lifou UTM Zone 58S.
					/// </summary>		
					public static CoordinateSystem IGN56LifouUTMZone58S { get { return CreateLightWeightInstance(2981); } }

					/// <summary>
					/// IGN63 Hiva Oa UTM Zone 7S. Applicable for Hiva Oa Island.
					/// Location: Marquesas Islands, French Polynesia.
					/// </summary>		
					public static CoordinateSystem IGN63HivaOaUTMZone7S { get { return CreateLightWeightInstance(3302); } }

					/// <summary>
					/// IGN72 Grande Terre UTM Zone 58S. More information: <a href="http://spatialreference.org/ref/epsg/3060/">spatialreference.org/ref/epsg/3060/</a>
					/// </summary>		
					public static CoordinateSystem IGN72GrandeTerreUTMZone58S { get { return CreateLightWeightInstance(3060); } }													

					/// <summary>
					/// IGN72 Nuku Hiva UTM Zone 7S. Applicable for Nuku Hiva Island.
					/// Location: Marquesas Islands, French Polynesia. Area of use: -140.920013 -8.960000 -140.220001 -8.319999. More information: <a href="http://spatialreference.org/ref/sr-org/2978/">spatialreference.org/ref/sr-org/2978/</a>
					/// </summary>		
					public static CoordinateSystem IGN72NukuHivaUTMZone7S { get { return CreateLightWeightInstance(2978); } }													


					/// <summary>
					/// JAD2001 UTM Zone 17N. More information: <a href="http://spatialreference.org/ref/epsg/3449/">spatialreference.org/ref/epsg/3449/</a>
					/// </summary>		
					public static CoordinateSystem JAD2001UTMZone17N { get { return CreateLightWeightInstance(3449); } }

					/// <summary>
					/// JAD2001 UTM Zone 18N. More information: <a href="http://spatialreference.org/ref/epsg/3450/">spatialreference.org/ref/epsg/3450/</a>
					/// </summary>		
					public static CoordinateSystem JAD2001UTMZone18N { get { return CreateLightWeightInstance(3450); } }

					/// <summary>
					/// Kerguelen Island 1949 UTM Zone 42S. Applicable for Kerguelen Island. 
					/// Location: Kerguelen Island. Area of use: 68.679993 -49.689999 70.779999 -48.530010. More information: <a href="http://spatialreference.org/ref/sr-org/3336/">spatialreference.org/ref/sr-org/3336/</a>
					/// </summary>		
					public static CoordinateSystem KerguelenIsland1949UTMZone42S { get { return CreateLightWeightInstance(3336); } }

					/// <summary>
					/// Madeira 1936 UTM Zone 28N. Applicable for Madeira Archipelago. 
					/// Location: Madeira Archipelago. Area of use: -20.119989 27.920000 -15.580000 34.570010. More information: <a href="http://spatialreference.org/ref/epsg/2191/">spatialreference.org/ref/epsg/2191/</a>
					/// </summary>		
					public static CoordinateSystem Madeira1936UTMZone28N { get { return CreateLightWeightInstance(2191); } }

					/// <summary>
					/// Maupiti 1983 UTM Zone 5S. Applicable for Maupiti Island. 
					/// Location: French Polynesia. Area of use: -152.499000 -16.469999 -152.203995 -16.400000. More information: <a href="http://spatialreference.org/ref/sr-org/3306/">spatialreference.org/ref/sr-org/3306/</a>
					/// </summary>		
					public static CoordinateSystem Maupiti1983UTMZone5S { get { return CreateLightWeightInstance(3306); } }

					/// <summary>
					/// Moorea 1987 UTM Zone 6S. Applicable for Society/Windward Islands. 
					/// Location: French Polynesia. Area of use: -150.219910 -17.779959 -149.800115 -17.500139. More information: <a href="http://spatialreference.org/ref/sr-org/3305/">spatialreference.org/ref/sr-org/3305/</a>
					/// </summary>		
					public static CoordinateSystem Moorea1987UTMZone6S { get { return CreateLightWeightInstance(3305); } }

					/// <summary>
					/// Observatario Meteorologico 1939 UTM Zone 25N. Applicable for Corvo and Flores Islands. 
					/// Location: Azores Archipelago. Area of use: -31.421728 39.231325 -30.978581 39.785944. More information: <a href="http://spatialreference.org/ref/sr-org/6936/">spatialreference.org/ref/sr-org/6936/</a>
					/// </summary>		
					public static CoordinateSystem ObservMeteorologico1939UTMZone25N { get { return CreateLightWeightInstance(102166); } }

					/// <summary>
					/// Tahiti 1979 UTM Zone 6S. Applicable for Society/Windward Islands. 
					/// Location: Pacific Ocean - French Polynesia - Society Islands. Area of use: -150.219910 -17.779959 -149.800115 -17.500128. More information: <a href="http://spatialreference.org/ref/epsg/3304/">spatialreference.org/ref/epsg/3304/</a>
					/// </summary>		
					public static CoordinateSystem Tahiti1979UTMZone6S { get { return CreateLightWeightInstance(3304); } }

					/// <summary>
					/// Tahiti UTM Zone 6S. Applicable for Tahiti Nui. 
					/// Location: Pacific Ocean - French Polynesia - Society Islands. More information: <a href="http://spatialreference.org/ref/epsg/2976/">spatialreference.org/ref/epsg/2976/</a>
					/// </summary>		
					public static CoordinateSystem TahitiUTMZone6S { get { return CreateLightWeightInstance(2976); } }

					/// <summary>
					/// Tahaa UTM Zone 5S.
					/// Location : French Polynesia/Polynésie Française
					/// </summary>	
					public static CoordinateSystem TahaaUTMZone5S { get { return CreateLightWeightInstance(2977); } }

					/// <summary>
					/// ST87 Ouvea UTM Zone 58S.
					/// </summary>		
					public static CoordinateSystem ST87OuveaUTMZone58S { get { return CreateLightWeightInstance(3164); } }

					/// <summary>
					/// NEA74-Noumea UTM Zone 58S. Applicable for Isle of Pines.
					/// Location: Oceania Australasia - New Caledonia - Isle Of Pines.  
					/// </summary>	
					public static CoordinateSystem NEA74NoumeaUTMZone58S { get { return CreateLightWeightInstance(2998); } }

					/// <summary>
					/// ST84 Ile des Pins UTM Zone 58S. Applicable for Isle of Pines.
					/// Location: Oceania Australasia - New Caledonia - Isle Of Pines.  
					/// </summary>	
					public static CoordinateSystem ST84IledesPinsUTMZone58S { get { return CreateLightWeightInstance(2996); } }

					/// <summary>
					/// Pitcairn 1967 UTM Zone 09S. Applicable for Pitcairn.
					/// Location: Pitcairn Islands, Pitcairn Group, St. Helena Ascension And Tristan Da Cunha.  
					/// </summary>	
					public static CoordinateSystem Pitcairn1967UTMZone9S { get { return CreateLightWeightInstance(3784); } }

					/// <summary>
					/// Porto Santo 1936 UTM Zone 28N.
					/// </summary>	
					public static CoordinateSystem PortoSanto1936UTMZone28N { get { return CreateLightWeightInstance(2942); } }

					/// <summary>
					/// Porto Santo 1995 UTM Zone 28N.
					/// </summary>	
					public static CoordinateSystem PortoSanto1995UTMZone28N { get { return CreateLightWeightInstance(3061); } }

					/// <summary>
					/// Puerto Rico UTM Zone 20N. Applicable for Puerto Rico and Virgin Islands.
					/// Location: North and Central America - US - Puerto Rico And Virgin Islands. 
					/// Area of use: -67.996002 17.871000 -64.913002 18.968100. More information: <a href="http://spatialreference.org/ref/epsg/3920/">spatialreference.org/ref/epsg/3920/</a>
					/// </summary>	
					public static CoordinateSystem PuertoRicoUTMZone20N { get { return CreateLightWeightInstance(3920); } }

					/// <summary>
					/// RGNC 1991-93 UTM Zone 59S. More information: <a href="http://spatialreference.org/ref/epsg/3171/">spatialreference.org/ref/epsg/3171/</a>
					/// </summary>	
					public static CoordinateSystem RGNC199193UTMZone59S { get { return CreateLightWeightInstance(3171); } }

					/// <summary>
					/// RGNC 1991-93 UTM Zone 58S. More information: <a href="http://spatialreference.org/ref/epsg/3170/">spatialreference.org/ref/epsg/3170/</a>
					/// </summary>	
					public static CoordinateSystem RGNC199193UTMZone58S { get { return CreateLightWeightInstance(3170); } }

					/// <summary>
					/// RGNC 1991-93 UTM Zone 57S. More information: <a href="http://spatialreference.org/ref/epsg/3169/">spatialreference.org/ref/epsg/3169/</a>
					/// </summary>	
					public static CoordinateSystem RGNC199193UTMZone57S { get { return CreateLightWeightInstance(3169); } }

					/// <summary>
					/// RGPF UTM Zone 5S.
					/// </summary>	
					public static CoordinateSystem RGPFUTMZone5S { get { return CreateLightWeightInstance(3296); } }

					/// <summary>
					/// RGPF UTM Zone 6S.
					/// </summary>	
					public static CoordinateSystem RGPFUTMZone6S { get { return CreateLightWeightInstance(3297); } }

					/// <summary>
					/// RGPF UTM Zone 7S.
					/// </summary>	
					public static CoordinateSystem RGPFUTMZone7S { get { return CreateLightWeightInstance(3298); } }

					/// <summary>
					/// RGPF UTM Zone 8S.
					/// </summary>	
					public static CoordinateSystem RGPFUTMZone8S { get { return CreateLightWeightInstance(3299); } }

					/// <summary>
					/// RGR 1992 UTM Zone 40S. More information: <a href="http://spatialreference.org/ref/epsg/2975/">spatialreference.org/ref/epsg/2975/</a>
					/// </summary>	
					public static CoordinateSystem RGR1992UTMZone40S { get { return CreateLightWeightInstance(2975); } }

					/// <summary>
					/// RRAF 1991 UTM Zone 20N. Applicable for Guadeloupe.
					/// Location: Atlantic Ocean. Area of use: -62.040001 15.240000 -59.730000 18.160010. More information: <a href="http://spatialreference.org/ref/epsg/2989/">spatialreference.org/ref/epsg/2989/</a>
					/// </summary>	
					public static CoordinateSystem RRAF1991UTMZone20N { get { return CreateLightWeightInstance(2989); } }

					/// <summary>
					/// Sainte Anne UTM Zone 20N. Applicable for Guadeloupe.
					/// Location: Guadeloupe. Area of use: -62.010604 15.261175 -62.006741 15.263989. More information: <a href="http://spatialreference.org/ref/epsg/2970/">spatialreference.org/ref/epsg/2970/</a>
					/// </summary>	
					public static CoordinateSystem SainteAnneUTMZone20N { get { return CreateLightWeightInstance(2970); } }

					/// <summary>
					/// Sao Braz UTM Zone 26N.
					/// </summary>		
					public static CoordinateSystem SaoBrazUTMZone26N { get { return CreateLightWeightInstance(102168); } }

					/// <summary>
					/// Sapper Hill 1943 UTM Zone 20S. Applicable for West Falklands.
					/// Location: Southern Atlantic ocean - Falkland Islands - West Falkland Island (Islas Malvinas Occidentales Or Islas Falkland Occidentales Or Falkland Occidental). Area of use: -62.487142 -52.590850 -60.897541 -51.211176.
					/// </summary>	
					public static CoordinateSystem SapperHill1943UTMZone20S { get { return CreateLightWeightInstance(29220); } }

					/// <summary>
					/// Sapper Hill 1943 UTM Zone 21S. Applicable for East Falklands.
					/// Location: Southern Atlantic Ocean - Falkland Islands - East Falkland Island (Islas Malvinas Orientales Or Islas Falkland Orientales Or Falkland Oriental) - Stanley (Port Stanley Or Puerto Stanley) Vicinity. 
					/// Area of use: -60.920116 -52.380119 -57.739590 -51.200466.
					/// </summary>	
					public static CoordinateSystem SapperHill1943UTMZone21S { get { return CreateLightWeightInstance(29221); } }

					/// <summary>
					/// Selvagem Grande 1938 UTM Zone 28N. Applicable for Savage Islands.
					/// Location:  Atlantic Ocean. Area of use:  -16.486178 30.024303 -15.828813 30.156418. More information: <a href="http://spatialreference.org/ref/sr-org/2943/">spatialreference.org/ref/sr-org/2943/</a>
					/// </summary>	
					public static CoordinateSystem SelvagemGrande1938UTMZone28N { get { return CreateLightWeightInstance(2943); } }

					/// <summary>
					/// PTRA08 UTM Zone 28N. Internal Code 102333.
					/// </summary>	
					public static CoordinateSystem PTRA08UTMZone28N {get {return CreateLightWeightInstance(102333);}}

					/// <summary>
					/// ST71 Belep UTM Zone 58S. Applicable for Belep Islands.
					/// Location: Oceania/Australasia - New Caledonia - Belep Islands Archipelago (Iles Belep Or Indefinite Or Undefined Infinitive Belep). 
					/// Area of use: 166.900000 -21.379990 167.219998 -21.080030. More information: <a href="http://spatialreference.org/ref/epsg/2997">spatialreference.org/ref/epsg/2997</a>
					/// </summary>	
					public static CoordinateSystem ST71BelepUTMZone58S { get { return CreateLightWeightInstance(2997); } }

					/// <summary>
					/// MOP78 UTM Zone 1S. More information: <a href="http://spatialreference.org/ref/epsg/2988">spatialreference.org/ref/epsg/2988</a>
					/// </summary>
					public static CoordinateSystem MOP78UTMZone1S { get { return CreateLightWeightInstance(2988); } }

					/// <summary>
					/// PTRA 2008 UTM Zone 25N (N-E). Internal Code 102331.  Applicable for Terceira Island, Pico Island, Sao Jorge Island, Graciosa Island.
					/// Location: PORTUGAL.
					/// </summary>
					public static CoordinateSystem PTRA08UTMZone25N { get { return CreateLightWeightInstance(102331); } }

					/// <summary>
					/// PTRA 2008 UTM Zone 26N. Internal Code 102332.
					/// Location: PORTUGAL.
					/// </summary>
					public static CoordinateSystem PTRA08UTMZone26N { get { return CreateLightWeightInstance(102332); } }

					/// <summary>
					/// Old Hawaiian UTM Zone 4N. Internal Code 102114. Applicable for Hawaii Islands: Hawaii, Oahu.
					/// Location: Northern Pacific Ocean. Hawaii, Oahu Islands. 
					/// Area of use: -159.390000 18.040020 -154.800050 21.250060. 
					/// </summary>	
					public static CoordinateSystem OldHawaiianUTMZone4N { get { return CreateLightWeightInstance(102114); } }

					/// <summary>
					/// Old Hawaiian UTM Zone 5N. Internal Code 102115. Applicable for Kauai, Maui Islands.
					/// Location: Northern Pacific Ocean.  Kauai, Maui Islands. 
					/// Area of use: -159.810000 19.980020 -155.100050 22.220060. 
					/// </summary>		
					public static CoordinateSystem OldHawaiianUTMZone5N { get { return CreateLightWeightInstance(102115); } }
				}
				#region Other GCS's
				/// <summary>
				/// A class containing information about UTM projected coordinate systems defined using Geographic Coordinate Systems (GCS) other than WGS84.
				/// </summary>
				[Obsolete("This class contains only obsolete CoordinateSystems, and/or obsolete nested classes.")]
				[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
				public static partial class OtherGCS
				{
					#region Africa
					
					/// <summary>
					/// Abidjan 1987 UTM Zone 29N (Style 2). Applicable for Côte d'Ivoire (Ivory Coast).
					/// Location: Cote D'Ivoire. Area of use: -9.460000 4.143150 -1.060011 10.494379. More information: <a href="http://spatialreference.org/ref/epsg/2043">spatialreference.org/ref/epsg/2043</a>
					/// For the coordinate system on the new location, use <see cref="CoordinateSystem.ProjectedCoordinateSystems.UTM.Africa.Abidjan1987UTMZone29N"/>
					/// </summary>
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Africa.")]
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					public static CoordinateSystem Abidjan1987UTMZone29N { get { return CreateLightWeightInstance(2043); } }

					/// <summary>
					/// Abidjan 1987 UTM Zone 30N (Style 2). Applicable for Côte d'Ivoire (Ivory Coast).
					/// Location:  Cote D'Ivoire. Area of use: -7.679989 2.674369 -3.159989 8.319999. More information: <a href="http://spatialreference.org/ref/epsg/2041">spatialreference.org/ref/epsg/2041</a>
					/// For the coordinate system on the new location, use <see cref="CoordinateSystem.ProjectedCoordinateSystems.UTM.Africa.Abidjan1987UTMZone30N"/>
					/// </summary>
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Africa.")]
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					public static CoordinateSystem Abidjan1987UTMZone30N { get { return CreateLightWeightInstance(2041); } }

					/// <summary>
					/// Adindan UTM Zone 35N. Applicable for Sudan.
					/// Location:  Sudan. Area of use: 27.810000 3.214640 34.809990 23.644942. More information: <a href="http://spatialreference.org/ref/epsg/20135">spatialreference.org/ref/epsg/20135</a>
					/// For the coordinate system on the new location, use <see cref="CoordinateSystem.ProjectedCoordinateSystems.UTM.Africa.AdindanUTMZone35N"/>
					/// </summary>
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Africa.")]
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					public static CoordinateSystem AdindanUTMZone35N { get { return CreateLightWeightInstance(20135); } }

					/// <summary>
					/// Adindan UTM Zone 36N. Applicable for Eritrea, Ethiopia, Sudan.
					/// Location: Eritrea, Ethiopia, Sudan. Area of use: 30.819990 3.214640 38.799320 23.644942. More information: <a href="http://spatialreference.org/ref/epsg/20136">spatialreference.org/ref/epsg/20136</a>
					/// For the coordinate system on the new location, use <see cref="CoordinateSystem.ProjectedCoordinateSystems.UTM.Africa.AdindanUTMZone36N"/>
					/// </summary>
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Africa.")]
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					public static CoordinateSystem AdindanUTMZone36N { get { return CreateLightWeightInstance(20136); } }

					/// <summary>
					/// Adindan UTM Zone 37N. Applicable for Eritrea, Ethiopia.
					/// Location:  Eritrea, Ethiopia. Area of use: 36.555256 3.215870 45.005491 15.508601. More information: <a href="http://spatialreference.org/ref/epsg/20137">spatialreference.org/ref/epsg/20137</a>
					/// For the coordinate system on the new location, use <see cref="CoordinateSystem.ProjectedCoordinateSystems.UTM.Africa.AdindanUTMZone37N"/>
					/// </summary>
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Africa.")]
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					public static CoordinateSystem AdindanUTMZone37N { get { return CreateLightWeightInstance(20137); } }

					/// <summary>
					/// Adindan UTM Zone 38N. Applicable for Ethiopia.
					/// Location:  Ethiopia. Area of use: 42.893442 3.214642 50.809122 14.868663. More information: <a href="http://spatialreference.org/ref/epsg/20138">spatialreference.org/ref/epsg/20138</a>
					/// For the coordinate system on the new location, use <see cref="CoordinateSystem.ProjectedCoordinateSystems.UTM.Africa.AdindanUTMZone38N"/>
					/// </summary>
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Africa.")]
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					public static CoordinateSystem AdindanUTMZone38N { get { return CreateLightWeightInstance(20138); } }

					/// <summary>
					/// Arc 1950 UTM Zone 34S. Applicable for Southern Africa.
					/// Location: South Africa - Southern Africa - Botswana, Lesotho, Malawi, Swaziland, Zambia, Zimbabwe. Area of use: 18.500000 -35.119999 28.679992 -20.829919. More information: <a href="http://spatialreference.org/ref/epsg/20934/">spatialreference.org/ref/epsg/20934/</a>
					/// For the coordinate system on the new location, use <see cref="CoordinateSystem.ProjectedCoordinateSystems.UTM.Africa.Arc1950UTMZone34S"/>
					/// </summary>
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Africa.")]
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					public static CoordinateSystem Arc1950UTMZone34S { get { return CreateLightWeightInstance(20934); } }

					/// <summary>
					/// Arc 1950 UTM Zone 35S. Applicable for Southern Africa.
					/// Location: South Africa - Southern Africa - Botswana, Malawi, Mozambique, South Africa, Swaziland, Zimbabwe. Area of use: 24.680000 -35.119999 34.750008 -17.300860. More information: <a href="http://spatialreference.org/ref/epsg/20935/">spatialreference.org/ref/epsg/20935/</a>
					/// For the coordinate system on the new location, use <see cref="CoordinateSystem.ProjectedCoordinateSystems.UTM.Africa.Arc1950UTMZone35S"/>
					/// </summary>
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Africa.")]
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					public static CoordinateSystem Arc1950UTMZone35S { get { return CreateLightWeightInstance(20935); } }

					/// <summary>
					/// Arc 1950 UTM Zone 36S. Applicable for Southern Africa.
					/// Location: Mozambique - Southern Africa - Mozambique, Zimbabwe. Area of use: 30.560000 -19.599009 34.789990 -12.330011. More information: <a href="http://spatialreference.org/ref/epsg/20936/">spatialreference.org/ref/epsg/20936/</a>
					/// For the coordinate system on the new location, use <see cref="CoordinateSystem.ProjectedCoordinateSystems.UTM.Africa.Arc1950UTMZone36S"/>
					/// </summary>
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Africa.")]
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					public static CoordinateSystem Arc1950UTMZone36S { get { return CreateLightWeightInstance(20936); } }

					/// <summary>
					/// Arc 1960 UTM Zone 35N. Applicable for Kenya.
					/// Location: Kenya. Area of use: 34.030000 -3.019942 38.519990 4.640000. More information: <a href="http://spatialreference.org/ref/epsg/21095/">spatialreference.org/ref/epsg/21095/</a>
					/// For the coordinate system on the new location, use <see cref="CoordinateSystem.ProjectedCoordinateSystems.UTM.Africa.Arc1960UTMZone35N"/>
					/// </summary>
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Africa.")]
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					public static CoordinateSystem Arc1960UTMZone35N { get { return CreateLightWeightInstance(21095); } }

					/// <summary>
					/// Arc 1960 UTM Zone 35S. Applicable for Kenya, Tanzania.
					/// Location: Kenya, Tanzania. Area of use: 34.030000 -12.330010 40.320010 -3.019942. More information: <a href="http://spatialreference.org/ref/epsg/21035/">spatialreference.org/ref/epsg/21035/</a>
					/// For the coordinate system on the new location, use <see cref="CoordinateSystem.ProjectedCoordinateSystems.UTM.Africa.Arc1960UTMZone35S"/>
					/// </summary>
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Africa.")]
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					public static CoordinateSystem Arc1960UTMZone35S { get { return CreateLightWeightInstance(21035); } }

					/// <summary>
					/// Arc 1960 UTM Zone 36N. Applicable for Kenya, Uganda.
					/// Location: Kenya, Uganda - UTM 36N. Area of use: 28.540000 -5.599999 37.149993 4.680000. More information: <a href="http://spatialreference.org/ref/epsg/21096/">spatialreference.org/ref/epsg/21096/</a>
					/// For the coordinate system on the new location, use <see cref="CoordinateSystem.ProjectedCoordinateSystems.UTM.Africa.Arc1960UTMZone36N"/>
					/// </summary>
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Africa.")]
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					public static CoordinateSystem Arc1960UTMZone36N { get { return CreateLightWeightInstance(21096); } }

					/// <summary>
					/// Arc 1960 UTM Zone 36S. Applicable for Tanzania.
					/// Location: Tanzania. Area of use: 28.540000 -12.330010 35.980009 -5.599999. More information: <a href="http://spatialreference.org/ref/epsg/21036/">spatialreference.org/ref/epsg/21036/</a>
					/// For the coordinate system on the new location, use <see cref="CoordinateSystem.ProjectedCoordinateSystems.UTM.Africa.Arc1960UTMZone36S"/>
					/// </summary>
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Africa.")]
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					public static CoordinateSystem Arc1960UTMZone36S { get { return CreateLightWeightInstance(21036); } }

					/// <summary>
					/// Arc 1960 UTM Zone 37N. Applicable for Kenya.
					/// Location: Kenya. Area of use: 38.255400 -4.100000 42.210000 4.630000. More information: <a href="http://spatialreference.org/ref/epsg/21097/">spatialreference.org/ref/epsg/21097/</a>
					/// For the coordinate system on the new location, use <see cref="CoordinateSystem.ProjectedCoordinateSystems.UTM.Africa.Arc1960UTMZone37N"/>
					/// </summary>
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Africa.")]
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					public static CoordinateSystem Arc1960UTMZone37N { get { return CreateLightWeightInstance(21097); } }

					/// <summary>
					/// Arc 1960 UTM Zone 37S. Applicable for Kenya, Tanzania.
					/// Location: Kenya, Tanzania. Area of use: 36.000000 -10.260010 40.310008 -4.099999. More information: <a href="http://spatialreference.org/ref/epsg/21037/">spatialreference.org/ref/epsg/21037/</a>
					/// For the coordinate system on the new location, use <see cref="CoordinateSystem.ProjectedCoordinateSystems.UTM.Africa.Arc1960UTMZone37S"/>
					/// </summary>
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Africa.")]
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					public static CoordinateSystem Arc1960UTMZone37S { get { return CreateLightWeightInstance(21037); } }

					/// <summary>
					/// Bissau UTM Zone 28N. Applicable for Guinea-Bissau -CALCULATED BASED ON ADINDAN.
					/// Location: Guinea Bissau - Africa - Guinea-Bissau. Area of use: -17.210000 10.848409 -13.629999 13.149309. More information: <a href="http://spatialreference.org/ref/epsg/2095/">spatialreference.org/ref/epsg/2095/</a>
					/// For the coordinate system on the new location, use <see cref="CoordinateSystem.ProjectedCoordinateSystems.UTM.Africa.BissauUTMZone28N"/>
					/// </summary>
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Africa.")]
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					public static CoordinateSystem BissauUTMZone28N { get { return CreateLightWeightInstance(2095); } }

					/// <summary>
					/// Camacupa UTM Zone 32S. Applicable for Angola.
					/// Location: Angola - Angola Inland - Angola country inland except Cabinda District. Area of use: 11.630000 -18.048999 24.080000 -4.382000. More information: <a href="http://spatialreference.org/ref/epsg/22032/">spatialreference.org/ref/epsg/22032/</a>
					/// For the coordinate system on the new location, use <see cref="CoordinateSystem.ProjectedCoordinateSystems.UTM.Africa.CamacupaUTMZone32S"/>
					/// </summary>
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Africa.")]
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					public static CoordinateSystem CamacupaUTMZone32S { get { return CreateLightWeightInstance(22032); } }

					/// <summary>
					/// Camacupa UTM Zone 33S. Applicable for Angola.
					/// Location: Angola. Area of use: 15.660000 -18.049009 24.080000 -17.300000. More information: <a href="http://spatialreference.org/ref/epsg/22033/">spatialreference.org/ref/epsg/22033/</a>
					/// For the coordinate system on the new location, use <see cref="CoordinateSystem.ProjectedCoordinateSystems.UTM.Africa.CamacupaUTMZone33S"/>
					/// </summary>
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Africa.")]
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					public static CoordinateSystem CamacupaUTMZone33S { get { return CreateLightWeightInstance(22033); } }

					/// <summary>
					/// Cape UTM Zone 34S. Applicable for Southern Africa.
					/// Location: South Africa. Area of use: 18.500000 -35.120000 23.860008 -20.829929. More information: <a href="http://spatialreference.org/ref/epsg/22234/">spatialreference.org/ref/epsg/22234/</a>
					/// For the coordinate system on the new location, use <see cref="CoordinateSystem.ProjectedCoordinateSystems.UTM.Africa.CapeUTMZone34S"/>
					/// </summary>
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Africa.")]
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					public static CoordinateSystem CapeUTMZone34S { get { return CreateLightWeightInstance(22234); } }

					/// <summary>
					/// Cape UTM Zone 35S. Applicable for Southern Africa.
					/// Location: South Africa - Southern Africa - Lesotho, South Africa, Swaziland. Area of use: 18.500000 -35.120000 34.790008 -17.300880. More information: <a href="http://spatialreference.org/ref/epsg/22235/">spatialreference.org/ref/epsg/22235/</a>
					/// For the coordinate system on the new location, use <see cref="CoordinateSystem.ProjectedCoordinateSystems.UTM.Africa.CapeUTMZone35S"/>
					/// </summary>
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Africa.")]
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					public static CoordinateSystem CapeUTMZone35S { get { return CreateLightWeightInstance(22235); } }

					/// <summary>
					/// Cape UTM Zone 36S. Applicable for Southern South Africa.
					/// Location: South Africa. Area of use: 23.860010 -22.379990 28.949930 -20.829929. More information: <a href="http://spatialreference.org/ref/epsg/22236/">spatialreference.org/ref/epsg/22236/</a>
					/// For the coordinate system on the new location, use <see cref="CoordinateSystem.ProjectedCoordinateSystems.UTM.Africa.CapeUTMZone36S"/>
					/// </summary>
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Africa.")]
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					public static CoordinateSystem CapeUTMZone36S { get { return CreateLightWeightInstance(22236); } }

					/// <summary>
					/// Carthage UTM Zone 32N. Applicable for Tunisia.
					/// Location: Tunisia. Area of use: 7.569999 30.239231 12.169989 37.541504. More information: <a href="http://spatialreference.org/ref/epsg/22332/">spatialreference.org/ref/epsg/22332/</a>
					/// For the coordinate system on the new location, use <see cref="CoordinateSystem.ProjectedCoordinateSystems.UTM.Africa.CarthageUTMZone32N"/>
					/// </summary>
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Africa.")]
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					public static CoordinateSystem CarthageUTMZone32N { get { return CreateLightWeightInstance(22332); } }


					/// <summary>
					/// Conakry 1905 UTM Zone 28N. Applicable for Conakry - Untested - based upon Ain el Abd post-calculations.
					/// Location: Guinea - Western Africa - Guinea mainland (Guinée Or Guinee Or Guine Or Guinée). 
					/// Area of use: -13.716664 8.004827 -9.355672 13.352698.
					/// For the coordinate system on the new location, use <see cref="CoordinateSystem.ProjectedCoordinateSystems.UTM.Africa.Conakry1905UTMZone28N"/>
					/// </summary>
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Africa.")]
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					public static CoordinateSystem Conakry1905UTMZone28N { get { return CreateLightWeightInstance(31528); } }

					/// <summary>
					/// Conakry 1905 UTM Zone 29N. Applicable for Conakry - Untested - based upon Ain el Abd post-calculations.
					/// Location: Guinea - Western Africa - Guinea mainland (Guinée Or Guinee Or Guine Or Guinée). 
					/// Area of use: -13.542093 8.004513 -9.181101 13.352384. 
					/// For the coordinate system on the new location, use <see cref="CoordinateSystem.ProjectedCoordinateSystems.UTM.Africa.Conakry1905UTMZone29N"/>
					/// </summary>
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Africa.")]
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					public static CoordinateSystem Conakry1905UTMZone29N { get { return CreateLightWeightInstance(31529); } }

					/// <summary>
					/// Dabola 1981 UTM Zone 28N. Applicable for Guinea.
					/// Location: Guinea. Area of use: -15.133270 8.837382 -11.504277 12.681062. More information: <a href="http://spatialreference.org/ref/epsg/3461/">spatialreference.org/ref/epsg/3461/</a>
					/// For the coordinate system on the new location, use <see cref="CoordinateSystem.ProjectedCoordinateSystems.UTM.Asia.Dabola1981UTMZone28N"/>
					/// </summary>
					[Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.UTM.Asia.Dabola1981UTMZone28N instead.")]
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					public static CoordinateSystem DabolaUTMZone28N { get { return CreateLightWeightInstance(3461); } }

					/// <summary>
					/// Dabola 1981 UTM Zone 29N. Applicable for Guinea.
					/// Location: Guinea. Area of use: -14.965110 8.812415 -11.335412 12.661682. More information: <a href="http://spatialreference.org/ref/epsg/3462/">spatialreference.org/ref/epsg/3462/</a>
					/// For the coordinate system on the new location, use <see cref="CoordinateSystem.ProjectedCoordinateSystems.UTM.Asia.Dabola1981UTMZone29N"/>
					/// </summary>
					[Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.UTM.Asia.Dabola1981UTMZone29N instead.")]
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					public static CoordinateSystem DabolaUTMZone29N { get { return CreateLightWeightInstance(3462); } }

					/// <summary>
					/// Doualla UTM Zone 32N. Applicable for Cameroon.
					/// Location: Cameroon. Area of use: 8.199509 1.651303 16.209962 13.081426. More information: <a href="http://spatialreference.org/ref/epsg/22832/">spatialreference.org/ref/epsg/22832/</a>
					/// For the coordinate system on the new location, use <see cref="CoordinateSystem.ProjectedCoordinateSystems.UTM.Asia.DoualaUTMZone32N"/>
					/// </summary>
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Asia.")]
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					public static CoordinateSystem DoualaUTMZone32N { get { return CreateLightWeightInstance(22832); } }
					#endregion

					#region Asia
					/// <summary>
					/// Afgooye UTM Zone 38N. Applicable for Somalia.
					/// Location: Somalia. Area of use: 40.980000 -1.740000 47.040000 9.149680. More information: <a href="http://spatialreference.org/ref/epsg/20538/">spatialreference.org/ref/epsg/20538/</a>
					/// For the coordinate system on the new location, use <see cref="CoordinateSystem.ProjectedCoordinateSystems.UTM.Asia.AfgooyeUTMZone38N"/>
					/// </summary>
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Asia.")]
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					public static CoordinateSystem AfgooyeUTMZone38N { get { return CreateLightWeightInstance(20538); } }

					/// <summary>
					/// Afgooye UTM Zone 39N. Applicable for Somalia.
					/// Location: Somalia. Area of use: 46.020000 -1.700000 53.090000 9.290000. More information: <a href="http://spatialreference.org/ref/epsg/20539/">spatialreference.org/ref/epsg/20539/</a>
					/// For the coordinate system on the new location, use <see cref="CoordinateSystem.ProjectedCoordinateSystems.UTM.Asia.AfgooyeUTMZone39N"/>
					/// </summary>
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Asia.")]
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					public static CoordinateSystem AfgooyeUTMZone39N { get { return CreateLightWeightInstance(20539); } }

					/// <summary>
					/// Ain el Abd 1970 UTM Zone 36N. Applicable for Bahrain.
					/// Location: Bahrain. Area of use: 49.899990 23.820010 51.279920 26.400010. More information: <a href="http://spatialreference.org/ref/epsg/20436/">spatialreference.org/ref/epsg/20436/</a>
					/// For the coordinate system on the new location, use <see cref="CoordinateSystem.ProjectedCoordinateSystems.UTM.Asia.AinelAbd1970UTMZone36N"/>
					/// </summary>
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Asia.")]
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					public static CoordinateSystem AinelAbd1970UTMZone36N { get { return CreateLightWeightInstance(20436); } }

					/// <summary>
					/// Ain el Abd 1970 UTM Zone 37N. Applicable for Kuwait--Saudi Arabia.
					/// Location: Kuwait - Saudi Arabia. Area of use: 43.999855 16.010000 50.320010 31.610000. More information: <a href="http://spatialreference.org/ref/epsg/20437/">spatialreference.org/ref/epsg/20437/</a>
					/// For the coordinate system on the new location, use <see cref="CoordinateSystem.ProjectedCoordinateSystems.UTM.Asia.AinelAbd1970UTMZone37N"/>
					/// </summary>
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Asia.")]
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					public static CoordinateSystem AinelAbd1970UTMZone37N { get { return CreateLightWeightInstance(20437); } }

					/// <summary>
					/// Ain el Abd 1970 UTM Zone 38N. Applicable for Iraq--Kuwait--Saudi Arabia.
					/// Location: Iraq - Kuwait - Saudi Arabia. Area of use: 41.620010 16.010000 50.320010 37.380010. More information: <a href="http://spatialreference.org/ref/epsg/20438/">spatialreference.org/ref/epsg/20438/</a>
					/// For the coordinate system on the new location, use <see cref="CoordinateSystem.ProjectedCoordinateSystems.UTM.Asia.AinelAbd1970UTMZone38N"/>
					/// </summary>
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Asia.")]
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					public static CoordinateSystem AinelAbd1970UTMZone38N { get { return CreateLightWeightInstance(20438); } }

					/// <summary>
					/// Ain el Abd 1970 UTM Zone 39N. Applicable for Iraq.
					/// Location: Iraq. Area of use: 41.279990 20.500010 49.189990 38.410000. More information: <a href="http://spatialreference.org/ref/epsg/20439/">spatialreference.org/ref/epsg/20439/</a>
					/// For the coordinate system on the new location, use <see cref="CoordinateSystem.ProjectedCoordinateSystems.UTM.Asia.AinelAbd1970UTMZone39N"/>
					/// </summary>
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Asia.")]
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					public static CoordinateSystem AinelAbd1970UTMZone39N { get { return CreateLightWeightInstance(20439); } }

					/// <summary>
					/// Ain el Abd 1970 UTM Zone 40N. Applicable for Iran.
					/// Location: Iran. Area of use: 40.560000 24.630010 45.960480 39.700010. More information: <a href="http://spatialreference.org/ref/epsg/20440/">spatialreference.org/ref/epsg/20440/</a>
					/// For the coordinate system on the new location, use <see cref="CoordinateSystem.ProjectedCoordinateSystems.UTM.Asia.AinelAbd1970UTMZone40N"/>
					/// </summary>
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Asia.")]
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					public static CoordinateSystem AinelAbd1970UTMZone40N { get { return CreateLightWeightInstance(20440); } }
					#endregion

					#region North America
					/// <summary>
					/// ATS 1977 UTM Zone 19N. Applicable for Nova Scotia, New Brunswick, Prince Edward Regions.
					/// Location: Canada -- Eastern Canada. Area of use: -69.719995 43.069989 -61.340000 49.179950. More information: <a href="http://spatialreference.org/ref/epsg/2219/">spatialreference.org/ref/epsg/2219/</a>
					/// For the coordinate system on the new location, use <see cref="CoordinateSystem.ProjectedCoordinateSystems.UTM.NorthAmerica.ATS1977UTMZone19N"/>
					/// </summary>
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.NorthAmerica.")]
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					public static CoordinateSystem ATS1977UTMZone19N { get { return CreateLightWeightInstance(2219); } }

					/// <summary>
					/// ATS 1977 UTM Zone 20N. Applicable for Nova Scotia, New Brunswick, Prince Edward Regions.
					/// Location: Canada -- Eastern Canada. Area of use: -67.800000 44.120000 -63.449999 48.199989. More information: <a href="http://spatialreference.org/ref/epsg/2220/">spatialreference.org/ref/epsg/2220/</a>
					/// For the coordinate system on the new location, use <see cref="CoordinateSystem.ProjectedCoordinateSystems.UTM.NorthAmerica.ATS1977UTMZone20N"/>
					/// </summary>
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.NorthAmerica.")]
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					public static CoordinateSystem ATS1977UTMZone20N { get { return CreateLightWeightInstance(2220); } }
					#endregion

					#region Oceans

					/// <summary>
					/// American Samoa 1962 UTM Zone 2S. Applicable for American Samoa--Manua, Tutuila, Olosega, Ofu, And Aunuu islands.
					/// Location: American Samoa islands of Tutuila, Aunu, Olosega, Ofu And Manua. Area of use: -170.869995 -15.320000 -170.549995 -14.250010.
					/// For the coordinate system on the new location, use <see cref="CoordinateSystem.ProjectedCoordinateSystems.UTM.Oceans.AmericanSamoa1962UTMZone2S"/>
					/// </summary>
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Oceans.")]
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					public static CoordinateSystem AmericanSamoa1962UTMZone2S { get { return CreateLightWeightInstance(102116); } }

					/// <summary>
					/// Azores Central 1948 UTM Zone 26N. Applicable for Terceira Island--Azores Archipelago.
					/// Location: Azores Archipelago - Atlantic Ocean off Portugal (Ilhas) - Terceira Island (Ilha Terceira) . Area of use: -33.219993 32.555000 -23.790000 40.290010. More information: <a href="http://spatialreference.org/ref/epsg/2189">spatialreference.org/ref/epsg/2189</a>
					/// For the coordinate system on the new location, use <see cref="CoordinateSystem.ProjectedCoordinateSystems.UTM.Oceans.AzoresCentral1948UTMZone26N"/>
					/// </summary>
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Oceans.")]
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					public static CoordinateSystem AzoresCentral1948UTMZone26N { get { return CreateLightWeightInstance(2189); } }

					/// <summary>
					/// Azores Central 1995 UTM Zone 26N. Applicable for Terceira Island--Azores Archipelago.
					/// Location: Azores, Atlantic Ocean, Portugal. Area of use: -33.219993 32.552788 -23.790000 40.290010. More information: <a href="http://spatialreference.org/ref/epsg/3063/">spatialreference.org/ref/epsg/3063/</a>
					/// For the coordinate system on the new location, use <see cref="CoordinateSystem.ProjectedCoordinateSystems.UTM.Oceans.AzoresCentral1995UTMZone26N"/>
					/// </summary>
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Oceans.")]
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					public static CoordinateSystem AzoresCentral1995UTMZone26N { get { return CreateLightWeightInstance(3063); } }

					/// <summary>
					/// Azores Occidental 1939 UTM Zone 25N.Applicable for Corvo Island--Flores Island.
					/// Location: Azores - Atlantic Ocean off Portugal - Corvo island and Flores island. Area of use: -31.540000 38.915302 -30.990000 39.859997. More information: <a href="http://spatialreference.org/ref/epsg/2188/">spatialreference.org/ref/epsg/2188/</a>
					/// For the coordinate system on the new location, use <see cref="CoordinateSystem.ProjectedCoordinateSystems.UTM.Oceans.AzoresOccidental1939UTMZone25N"/>
					/// </summary>
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Oceans.")]
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					public static CoordinateSystem AzoresOccidental1939UTMZone25N { get { return CreateLightWeightInstance(2188); } }

					/// <summary>
					/// Azores Oriental 1940 UTM Zone 26N.Applicable for Santa Maria Island--San Miguel Island--Azores Archipelago.
					/// Location: Azores Archipelago - Azores Archipelago - Santa Maria Island And San Miguel Island. 
					/// Area of use: -25.859995 36.840000 -25.190010 37.859996. More information: <a href="http://spatialreference.org/ref/epsg/2190/">spatialreference.org/ref/epsg/2190/</a>
					/// For the coordinate system on the new location, use <see cref="CoordinateSystem.ProjectedCoordinateSystems.UTM.Oceans.AzoresOriental1940UTMZone26N"/>
					/// </summary>
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Oceans.")]
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					public static CoordinateSystem AzoresOriental1940UTMZone26N { get { return CreateLightWeightInstance(2190); } }

					/// <summary>
					/// Azores Oriental 1995 UTM Zone 26N. Applicable for Santa Maria Island--San Miguel Island--Azores Archipelago.
					/// Location: Azores - Atlantic Ocean var. Portugal (Ilhas) - Santa Maria Island (Ilha De Santa Maria) and San Miguel (Ilha De São Miguel). 
					/// Area of use: -25.859995 36.840000 -25.190010 37.859996. More information: <a href="http://spatialreference.org/ref/epsg/3062/">spatialreference.org/ref/epsg/3062/</a>
					/// For the coordinate system on the new location, use <see cref="CoordinateSystem.ProjectedCoordinateSystems.UTM.Oceans.AzoresOriental1995UTMZone26N"/>
					/// </summary>
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Oceans.")]
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					public static CoordinateSystem AzoresOriental1995UTMZone26N { get { return CreateLightWeightInstance(3062); } }

					/// <summary>
					/// Combani 1950 UTM Zone 38S. Applicable for Mayotte.
					/// Location: Mayotte Is.--Mozambique Channel Is.--Indian Ocean. Area of use: 44.850000 -14.001570 45.160000 -12.600000.
					/// </summary>
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Oceans.")]
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					public static CoordinateSystem Combani1950UTMZone38S { get { return CreateLightWeightInstance(2980); } }

					/// <summary>
					/// Dabola 1981 UTM Zone 28N. Applicable for Guinea.
					/// Location: Guinea. Area of use: -15.133270 8.837382 -11.504277 12.681062. More information: <a href="http://spatialreference.org/ref/epsg/3461/">spatialreference.org/ref/epsg/3461/</a>
					/// For the coordinate system on the new location, use <see cref="CoordinateSystem.ProjectedCoordinateSystems.UTM.Asia.Dabola1981UTMZone28N"/>
					/// </summary>
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Asia.")]
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					public static CoordinateSystem Dabola1981UTMZone28N { get { return CreateLightWeightInstance(3461); } }

					/// <summary>
					/// Dabola 1981 UTM Zone 29N. Applicable for Guinea.
					/// Location: Guinea. Area of use: -14.965110 8.812415 -11.335412 12.661682. More information: <a href="http://spatialreference.org/ref/epsg/3462/">spatialreference.org/ref/epsg/3462/</a>
					/// For the coordinate system on the new location, use <see cref="CoordinateSystem.ProjectedCoordinateSystems.UTM.Asia.Dabola1981UTMZone29N"/>
					/// </summary>
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Asia.")]
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					public static CoordinateSystem Dabola1981UTMZone29N { get { return CreateLightWeightInstance(3462); } }
					#endregion

					#region Europe
					/// <summary>
					/// Datum 73 UTM Zone 29N.  Applicable for Portugal.
					/// Location: Portugal. Area of use: -9.519130 36.832703 -6.330973 39.153768. More information: <a href="http://spatialreference.org/ref/epsg/27429/">spatialreference.org/ref/epsg/27429/</a>
					/// For the coordinate system on the new location, use <see cref="CoordinateSystem.ProjectedCoordinateSystems.UTM.Europe.Datum73UTMZone29N"/>
					/// </summary>
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Europe.")]
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					public static CoordinateSystem Datum73UTMZone29N { get { return CreateLightWeightInstance(27429); } }

					/// <summary>
					/// ED1950 (ED77) UTM Zone 38N. More information: <a href="http://spatialreference.org/ref/epsg/2058/">spatialreference.org/ref/epsg/2058/</a>
					/// For the coordinate system on the new location, use <see cref="CoordinateSystem.ProjectedCoordinateSystems.UTM.Europe.ED1950ED77UTMZone38N"/>
					/// </summary>
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Europe.")]
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					public static CoordinateSystem ED1950ED77UTMZone38N { get { return CreateLightWeightInstance(2058); } }

					/// <summary>
					/// ED1950 (ED77) UTM Zone 39N. More information: <a href="http://spatialreference.org/ref/epsg/2059/">spatialreference.org/ref/epsg/2059/</a>
					/// For the coordinate system on the new location, use <see cref="CoordinateSystem.ProjectedCoordinateSystems.UTM.Europe.ED1950ED77UTMZone39N"/>
					/// </summary>
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Europe.")]
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					public static CoordinateSystem ED1950ED77UTMZone39N { get { return CreateLightWeightInstance(2059); } }

					/// <summary>
					/// ED1950 (ED77) UTM Zone 40N. More information: <a href="http://spatialreference.org/ref/epsg/2060/">spatialreference.org/ref/epsg/2060/</a>
					/// For the coordinate system on the new location, use <see cref="CoordinateSystem.ProjectedCoordinateSystems.UTM.Europe.ED1950ED77UTMZone40N"/>
					/// </summary>
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Europe.")]
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					public static CoordinateSystem ED1950ED77UTMZone40N { get { return CreateLightWeightInstance(2060); } }

					/// <summary>
					/// ED1950 (ED77) UTM Zone 41N. More information: <a href="http://spatialreference.org/ref/epsg/2061/">spatialreference.org/ref/epsg/2061/</a>
					/// For the coordinate system on the new location, use <see cref="CoordinateSystem.ProjectedCoordinateSystems.UTM.Europe.ED1950ED77UTMZone41N"/>
					/// </summary>
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Europe.")]
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					public static CoordinateSystem ED1950ED77UTMZone41N { get { return CreateLightWeightInstance(2061); } }

					/// <summary>
					/// ELD79 UTM Zone 32N. Applicable for Tunisia.
					/// Location: Tunisia - Africa - Tunisia. Area of use: 7.569999 30.239231 12.169989 37.541504. More information: <a href="http://spatialreference.org/ref/epsg/2077/">spatialreference.org/ref/epsg/2077/</a>
					/// For the coordinate system on the new location, use <see cref="CoordinateSystem.ProjectedCoordinateSystems.UTM.Europe.ELD1979UTMZone32N"/>
					/// </summary>
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Europe.")]
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					public static CoordinateSystem ELD1979UTMZone32N { get { return CreateLightWeightInstance(2077); } }

					/// <summary>
					/// ELD79 UTM Zone 33N. Applicable for Algeria--Tunisia.
					/// Location: Algeria - Tunisia. Area of use: 8.179998 27.970251 12.169989 37.541504. More information: <a href="http://spatialreference.org/ref/epsg/2078/">spatialreference.org/ref/epsg/2078/</a>
					/// For the coordinate system on the new location, use <see cref="CoordinateSystem.ProjectedCoordinateSystems.UTM.Europe.ELD1979UTMZone33N"/>
					/// </summary>				
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Europe.")]
					[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
					public static CoordinateSystem ELD1979UTMZone33N { get { return CreateLightWeightInstance(2078); } }

					#endregion
				}
				#endregion
			}
		}
	}
}
