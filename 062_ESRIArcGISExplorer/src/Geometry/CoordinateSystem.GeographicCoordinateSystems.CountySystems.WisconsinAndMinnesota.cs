#pragma warning disable 1591

namespace ESRI.ArcGISExplorer.Geometry {
	using System;
	using System.ComponentModel;
	using System.Diagnostics.CodeAnalysis;
	
	using System.Xml.Serialization;
	
	using ESRI.ArcGISExplorer.Internal;
	
	/// <summary>
	/// Defines a spatial coordinate system.
	/// </summary>
	public sealed partial class CoordinateSystem : IDisposableWrapper, IXmlSerializable {
		#region GeographicCoordinateSystems
		/// <summary>
		/// Standard Geographic Coordinate Systems (GCS) on WGS 1984 datum.
		/// </summary>
		public static partial class GeographicCoordinateSystems {
			#region CountySystems
			/// <summary>
			/// County coordinate systems.
			/// </summary>
			public static partial class CountySystems {
				// ## WI
				/// <summary>
				/// NAD 1983 (HARN) Adjustment Wisconsin Barron (meter). Obsolete.
				/// </summary>
				[Obsolete("No longer a valid CoordinateSystem.")]
				[EditorBrowsable(EditorBrowsableState.Never)]
				public static CoordinateSystem NAD1983HARNAdjWIBarron { get { return CreateLightWeightInstance(104802); } }
				/// <summary>
				/// NAD 1983 (HARN) Adjustment Wisconsin Bayfield (meter). Obsolete.
				/// </summary>
				[Obsolete("No longer a valid CoordinateSystem.")]
				[EditorBrowsable(EditorBrowsableState.Never)]
				public static CoordinateSystem NAD1983HARNAdjWIBayfield { get { return CreateLightWeightInstance(104803); } }
				/// <summary>
				/// NAD 1983 (HARN) Adjustment Wisconsin Brown (meter). Obsolete.
				/// </summary>
				[Obsolete("No longer a valid CoordinateSystem.")]
				[EditorBrowsable(EditorBrowsableState.Never)]
				public static CoordinateSystem NAD1983HARNAdjWIBrown { get { return CreateLightWeightInstance(104804); } }
				/// <summary>
				/// NAD 1983 (HARN) Adjustment Wisconsin Buffalo (meter). Obsolete.
				/// </summary>
				[Obsolete("No longer a valid CoordinateSystem.")]
				[EditorBrowsable(EditorBrowsableState.Never)]
				public static CoordinateSystem NAD1983HARNAdjWIBuffalo { get { return CreateLightWeightInstance(104805); } }
				/// <summary>
				/// NAD 1983 (HARN) Adjustment Wisconsin Burnett (meter). Obsolete.
				/// </summary>
				[Obsolete("No longer a valid CoordinateSystem.")]
				[EditorBrowsable(EditorBrowsableState.Never)]
				public static CoordinateSystem NAD1983HARNAdjWIBurnett { get { return CreateLightWeightInstance(104806); } }
				/// <summary>
				/// NAD 1983 (HARN) Adjustment Wisconsin Calumet (meter). Obsolete.
				/// </summary>
				[Obsolete("No longer a valid CoordinateSystem.")]
				[EditorBrowsable(EditorBrowsableState.Never)]
				public static CoordinateSystem NAD1983HARNAdjWICalumet { get { return CreateLightWeightInstance(104807); } }
				/// <summary>
				/// NAD 1983 (HARN) Adjustment Wisconsin Chippewa (meter). Obsolete.
				/// </summary>
				[EditorBrowsable(EditorBrowsableState.Never)]
				[Obsolete("No longer a valid CoordinateSystem.")]
				public static CoordinateSystem NAD1983HARNAdjWIChippewa { get { return CreateLightWeightInstance(104808); } }
				/// <summary>
				/// NAD 1983 (HARN) Adjustment Wisconsin Clark (meter). Obsolete.
				/// </summary>
				[EditorBrowsable(EditorBrowsableState.Never)]
				[Obsolete("No longer a valid CoordinateSystem.")]
				public static CoordinateSystem NAD1983HARNAdjWIClark { get { return CreateLightWeightInstance(104809); } }
				/// <summary>
				/// NAD 1983 (HARN) Adjustment Wisconsin Columbia (meter). Obsolete.
				/// </summary>
				[EditorBrowsable(EditorBrowsableState.Never)]
				[Obsolete("No longer a valid CoordinateSystem.")]
				public static CoordinateSystem NAD1983HARNAdjWIColumbia { get { return CreateLightWeightInstance(104810); } }
				/// <summary>
				/// NAD 1983 (HARN) Adjustment Wisconsin Crawford (meter). Obsolete.
				/// </summary>
				[Obsolete("No longer a valid CoordinateSystem.")]
				[EditorBrowsable(EditorBrowsableState.Never)]
				public static CoordinateSystem NAD1983HARNAdjWICrawford { get { return CreateLightWeightInstance(104811); } }
				/// <summary>
				/// NAD 1983 (HARN) Adjustment Wisconsin Dane (meter). Obsolete.
				/// </summary>
				[EditorBrowsable(EditorBrowsableState.Never)]
				[Obsolete("No longer a valid CoordinateSystem.")]
				public static CoordinateSystem NAD1983HARNAdjWIDane { get { return CreateLightWeightInstance(104812); } }
				/// <summary>
				/// NAD 1983 (HARN) Adjustment Wisconsin Dodge (meter). Obsolete.
				/// </summary>
				[Obsolete("No longer a valid CoordinateSystem.")]
				[EditorBrowsable(EditorBrowsableState.Never)]
				public static CoordinateSystem NAD1983HARNAdjWIDodge { get { return CreateLightWeightInstance(104813); } }
				/// <summary>
				/// NAD 1983 (HARN) Adjustment Wisconsin Door (meter). Obsolete.
				/// </summary>
				[EditorBrowsable(EditorBrowsableState.Never)]
				[Obsolete("No longer a valid CoordinateSystem.")]
				public static CoordinateSystem NAD1983HARNAdjWIDoor { get { return CreateLightWeightInstance(104814); } }
				/// <summary>
				/// NAD 1983 (HARN) Adjustment Wisconsin Douglas (meter). Obsolete.
				/// </summary>
				[EditorBrowsable(EditorBrowsableState.Never)]
				[Obsolete("No longer a valid CoordinateSystem.")]
				public static CoordinateSystem NAD1983HARNAdjWIDouglas { get { return CreateLightWeightInstance(104815); } }
				/// <summary>
				/// NAD 1983 (HARN) Adjustment Wisconsin Dunn (meter). Obsolete.
				/// </summary>
				[Obsolete("No longer a valid CoordinateSystem.")]
				[EditorBrowsable(EditorBrowsableState.Never)]
				public static CoordinateSystem NAD1983HARNAdjWIDunn { get { return CreateLightWeightInstance(104816); } }
				/// <summary>
				/// NAD 1983 (HARN) Adjustment Wisconsin EauClaire (meter). Obsolete.
				/// </summary>
				[EditorBrowsable(EditorBrowsableState.Never)]
				[Obsolete("No longer a valid CoordinateSystem.")]
				public static CoordinateSystem NAD1983HARNAdjWIEauClaire { get { return CreateLightWeightInstance(104817); } }
				/// <summary>
				/// NAD 1983 (HARN) Adjustment Wisconsin Florence (meter). Obsolete.
				/// </summary>
				[EditorBrowsable(EditorBrowsableState.Never)]
				[Obsolete("No longer a valid CoordinateSystem.")]
				public static CoordinateSystem NAD1983HARNAdjWIFlorence { get { return CreateLightWeightInstance(104818); } }
				/// <summary>
				/// NAD 1983 (HARN) Adjustment Wisconsin FondduLac (meter). Obsolete.
				/// </summary>
				[Obsolete("No longer a valid CoordinateSystem.")]
				[EditorBrowsable(EditorBrowsableState.Never)]
				public static CoordinateSystem NAD1983HARNAdjWIFondduLac { get { return CreateLightWeightInstance(104819); } }
				/// <summary>
				/// NAD 1983 (HARN) Adjustment Wisconsin Forest (meter). Obsolete.
				/// </summary>
				[Obsolete("No longer a valid CoordinateSystem.")]
				[EditorBrowsable(EditorBrowsableState.Never)]
				public static CoordinateSystem NAD1983HARNAdjWIForest { get { return CreateLightWeightInstance(104820); } }
				/// <summary>
				/// NAD 1983 (HARN) Adjustment Wisconsin Grant (meter). Obsolete.
				/// </summary>
				[Obsolete("No longer a valid CoordinateSystem.")]
				[EditorBrowsable(EditorBrowsableState.Never)]
				public static CoordinateSystem NAD1983HARNAdjWIGrant { get { return CreateLightWeightInstance(104821); } }
				/// <summary>
				/// NAD 1983 (HARN) Adjustment Wisconsin Green (meter). Obsolete.
				/// </summary>
				[Obsolete("No longer a valid CoordinateSystem.")]
				[EditorBrowsable(EditorBrowsableState.Never)]
				public static CoordinateSystem NAD1983HARNAdjWIGreen { get { return CreateLightWeightInstance(104822); } }
				/// <summary>
				/// NAD 1983 (HARN) Adjustment Wisconsin GreenLake (meter). Obsolete.
				/// </summary>
				[Obsolete("No longer a valid CoordinateSystem.")]
				[EditorBrowsable(EditorBrowsableState.Never)]
				public static CoordinateSystem NAD1983HARNAdjWIGreenLake { get { return CreateLightWeightInstance(104823); } }
				/// <summary>
				/// NAD 1983 (HARN) Adjustment Wisconsin Iowa (meter). Obsolete.
				/// </summary>
				[Obsolete("No longer a valid CoordinateSystem.")]
				[EditorBrowsable(EditorBrowsableState.Never)]
				public static CoordinateSystem NAD1983HARNAdjWIIowa { get { return CreateLightWeightInstance(104824); } }
				/// <summary>
				/// NAD 1983 (HARN) Adjustment Wisconsin Iron (meter). Obsolete.
				/// </summary>
				[EditorBrowsable(EditorBrowsableState.Never)]
				[Obsolete("No longer a valid CoordinateSystem.")]
				public static CoordinateSystem NAD1983HARNAdjWIIron { get { return CreateLightWeightInstance(104825); } }
				/// <summary>
				/// NAD 1983 (HARN) Adjustment Wisconsin Jackson (meter). Obsolete.
				/// </summary>
				[EditorBrowsable(EditorBrowsableState.Never)]
				[Obsolete("No longer a valid CoordinateSystem.")]
				public static CoordinateSystem NAD1983HARNAdjWIJackson { get { return CreateLightWeightInstance(104826); } }
				/// <summary>
				/// NAD 1983 (HARN) Adjustment Wisconsin Jefferson (meter). Obsolete.
				/// </summary>
				[Obsolete("No longer a valid CoordinateSystem.")]
				[EditorBrowsable(EditorBrowsableState.Never)]
				public static CoordinateSystem NAD1983HARNAdjWIJefferson { get { return CreateLightWeightInstance(104827); } }
				/// <summary>
				/// NAD 1983 (HARN) Adjustment Wisconsin Juneau (meter). Obsolete.
				/// </summary>
				[EditorBrowsable(EditorBrowsableState.Never)]
				[Obsolete("No longer a valid CoordinateSystem.")]
				public static CoordinateSystem NAD1983HARNAdjWIJuneau { get { return CreateLightWeightInstance(104828); } }
				/// <summary>
				/// NAD 1983 (HARN) Adjustment Wisconsin Kenosha (meter). Obsolete.
				/// </summary>
				[Obsolete("No longer a valid CoordinateSystem.")]
				[EditorBrowsable(EditorBrowsableState.Never)]
				public static CoordinateSystem NAD1983HARNAdjWIKenosha { get { return CreateLightWeightInstance(104829); } }
				/// <summary>
				/// NAD 1983 (HARN) Adjustment Wisconsin Kewaunee (meter). Obsolete.
				/// </summary>
				[EditorBrowsable(EditorBrowsableState.Never)]
				[Obsolete("No longer a valid CoordinateSystem.")]
				public static CoordinateSystem NAD1983HARNAdjWIKewaunee { get { return CreateLightWeightInstance(104830); } }
				/// <summary>
				/// NAD 1983 (HARN) Adjustment Wisconsin LaCrosse (meter). Obsolete.
				/// </summary>
				[Obsolete("No longer a valid CoordinateSystem.")]
				[EditorBrowsable(EditorBrowsableState.Never)]
				public static CoordinateSystem NAD1983HARNAdjWILaCrosse { get { return CreateLightWeightInstance(104831); } }
				/// <summary>
				/// NAD 1983 (HARN) Adjustment Wisconsin Lafayette (meter). Obsolete.
				/// </summary>
				[EditorBrowsable(EditorBrowsableState.Never)]
				[Obsolete("No longer a valid CoordinateSystem.")]
				public static CoordinateSystem NAD1983HARNAdjWILafayette { get { return CreateLightWeightInstance(104832); } }
				/// <summary>
				/// NAD 1983 (HARN) Adjustment Wisconsin Langlade (meter). Obsolete.
				/// </summary>
				[Obsolete("No longer a valid CoordinateSystem.")]
				[EditorBrowsable(EditorBrowsableState.Never)]
				public static CoordinateSystem NAD1983HARNAdjWILanglade { get { return CreateLightWeightInstance(104833); } }
				/// <summary>
				/// NAD 1983 (HARN) Adjustment Wisconsin Lincoln (meter). Obsolete.
				/// </summary>
				[Obsolete("No longer a valid CoordinateSystem.")]
				[EditorBrowsable(EditorBrowsableState.Never)]
				public static CoordinateSystem NAD1983HARNAdjWILincoln { get { return CreateLightWeightInstance(104834); } }
				/// <summary>
				/// NAD 1983 (HARN) Adjustment Wisconsin Manitowoc (meter). Obsolete.
				/// </summary>
				[EditorBrowsable(EditorBrowsableState.Never)]
				[Obsolete("No longer a valid CoordinateSystem.")]
				public static CoordinateSystem NAD1983HARNAdjWIManitowoc { get { return CreateLightWeightInstance(104835); } }
				/// <summary>
				/// NAD 1983 (HARN) Adjustment Wisconsin Marathon (meter). Obsolete.
				/// </summary>
				[Obsolete("No longer a valid CoordinateSystem.")]
				[EditorBrowsable(EditorBrowsableState.Never)]
				public static CoordinateSystem NAD1983HARNAdjWIMarathon { get { return CreateLightWeightInstance(104836); } }
				/// <summary>
				/// NAD 1983 (HARN) Adjustment Wisconsin Marinette (meter). Obsolete.
				/// </summary>
				[EditorBrowsable(EditorBrowsableState.Never)]
				[Obsolete("No longer a valid CoordinateSystem.")]
				public static CoordinateSystem NAD1983HARNAdjWIMarinette { get { return CreateLightWeightInstance(104837); } }
				/// <summary>
				/// NAD 1983 (HARN) Adjustment Wisconsin Marquette (meter). Obsolete.
				/// </summary>
				[EditorBrowsable(EditorBrowsableState.Never)]
				[Obsolete("No longer a valid CoordinateSystem.")]
				public static CoordinateSystem NAD1983HARNAdjWIMarquette { get { return CreateLightWeightInstance(104838); } }
				/// <summary>
				/// NAD 1983 (HARN) Adjustment Wisconsin Menominee (meter). Obsolete.
				/// </summary>
				[EditorBrowsable(EditorBrowsableState.Never)]
				[Obsolete("No longer a valid CoordinateSystem.")]
				public static CoordinateSystem NAD1983HARNAdjWIMenominee { get { return CreateLightWeightInstance(104839); } }
				/// <summary>
				/// NAD 1983 (HARN) Adjustment Wisconsin Milwaukee (meter). Obsolete.
				/// </summary>
				[EditorBrowsable(EditorBrowsableState.Never)]
				[Obsolete("No longer a valid CoordinateSystem.")]
				public static CoordinateSystem NAD1983HARNAdjWIMilwaukee { get { return CreateLightWeightInstance(104840); } }
				/// <summary>
				/// NAD 1983 (HARN) Adjustment Wisconsin Monroe (meter). Obsolete.
				/// </summary>
				[EditorBrowsable(EditorBrowsableState.Never)]
				[Obsolete("No longer a valid CoordinateSystem.")]
				public static CoordinateSystem NAD1983HARNAdjWIMonroe { get { return CreateLightWeightInstance(104841); } }
				/// <summary>
				/// NAD 1983 (HARN) Adjustment Wisconsin Oconto (meter). Obsolete.
				/// </summary>
				[EditorBrowsable(EditorBrowsableState.Never)]
				[Obsolete("No longer a valid CoordinateSystem.")]
				public static CoordinateSystem NAD1983HARNAdjWIOconto { get { return CreateLightWeightInstance(104842); } }
				/// <summary>
				/// NAD 1983 (HARN) Adjustment Wisconsin Oneida (meter). Obsolete.
				/// </summary>
				[Obsolete("No longer a valid CoordinateSystem.")]
				[EditorBrowsable(EditorBrowsableState.Never)]
				public static CoordinateSystem NAD1983HARNAdjWIOneida { get { return CreateLightWeightInstance(104843); } }
				/// <summary>
				/// NAD 1983 (HARN) Adjustment Wisconsin Outagamie (meter). Obsolete.
				/// </summary>
				[Obsolete("No longer a valid CoordinateSystem.")]
				[EditorBrowsable(EditorBrowsableState.Never)]
				public static CoordinateSystem NAD1983HARNAdjWIOutagamie { get { return CreateLightWeightInstance(104844); } }
				/// <summary>
				/// NAD 1983 (HARN) Adjustment Wisconsin Ozaukee (meter). Obsolete.
				/// </summary>
				[Obsolete("No longer a valid CoordinateSystem.")]
				[EditorBrowsable(EditorBrowsableState.Never)]
				public static CoordinateSystem NAD1983HARNAdjWIOzaukee { get { return CreateLightWeightInstance(104845); } }
				/// <summary>
				/// NAD 1983 (HARN) Adjustment Wisconsin Pepin (meter). Obsolete.
				/// </summary>
				[Obsolete("No longer a valid CoordinateSystem.")]
				[EditorBrowsable(EditorBrowsableState.Never)]
				public static CoordinateSystem NAD1983HARNAdjWIPepin { get { return CreateLightWeightInstance(104846); } }
				/// <summary>
				/// NAD 1983 (HARN) Adjustment Wisconsin Pierce (meter). Obsolete.
				/// </summary>
				[Obsolete("No longer a valid CoordinateSystem.")]
				[EditorBrowsable(EditorBrowsableState.Never)]
				public static CoordinateSystem NAD1983HARNAdjWIPierce { get { return CreateLightWeightInstance(104847); } }
				/// <summary>
				/// NAD 1983 (HARN) Adjustment Wisconsin Polk (meter). Obsolete.
				/// </summary>
				[Obsolete("No longer a valid CoordinateSystem.")]
				[EditorBrowsable(EditorBrowsableState.Never)]
				public static CoordinateSystem NAD1983HARNAdjWIPolk { get { return CreateLightWeightInstance(104848); } }
				/// <summary>
				/// NAD 1983 (HARN) Adjustment Wisconsin Portage (meter). Obsolete.
				/// </summary>
				[Obsolete("No longer a valid CoordinateSystem.")]
				[EditorBrowsable(EditorBrowsableState.Never)]
				public static CoordinateSystem NAD1983HARNAdjWIPortage { get { return CreateLightWeightInstance(104849); } }
				/// <summary>
				/// NAD 1983 (HARN) Adjustment Wisconsin Price (meter). Obsolete.
				/// </summary>
				[Obsolete("No longer a valid CoordinateSystem.")]
				[EditorBrowsable(EditorBrowsableState.Never)]
				public static CoordinateSystem NAD1983HARNAdjWIPrice { get { return CreateLightWeightInstance(104850); } }
				/// <summary>
				/// NAD 1983 (HARN) Adjustment Wisconsin Racine (meter). Obsolete.
				/// </summary>
				[Obsolete("No longer a valid CoordinateSystem.")]
				[EditorBrowsable(EditorBrowsableState.Never)]
				public static CoordinateSystem NAD1983HARNAdjWIRacine { get { return CreateLightWeightInstance(104851); } }
				/// <summary>
				/// NAD 1983 (HARN) Adjustment Wisconsin Richland (meter). Obsolete.
				/// </summary>
				[Obsolete("No longer a valid CoordinateSystem.")]
				[EditorBrowsable(EditorBrowsableState.Never)]
				public static CoordinateSystem NAD1983HARNAdjWIRichland { get { return CreateLightWeightInstance(104852); } }
				/// <summary>
				/// NAD 1983 (HARN) Adjustment Wisconsin Rock (meter). Obsolete.
				/// </summary>
				[Obsolete("No longer a valid CoordinateSystem.")]
				[EditorBrowsable(EditorBrowsableState.Never)]
				public static CoordinateSystem NAD1983HARNAdjWIRock { get { return CreateLightWeightInstance(104853); } }
				/// <summary>
				/// NAD 1983 (HARN) Adjustment Wisconsin Rusk (meter). Obsolete.
				/// </summary>
				[Obsolete("No longer a valid CoordinateSystem.")]
				[EditorBrowsable(EditorBrowsableState.Never)]
				public static CoordinateSystem NAD1983HARNAdjWIRusk { get { return CreateLightWeightInstance(104854); } }
				/// <summary>
				/// NAD 1983 (HARN) Adjustment Wisconsin Sauk (meter). Obsolete.
				/// </summary>
				[Obsolete("No longer a valid CoordinateSystem.")]
				[EditorBrowsable(EditorBrowsableState.Never)]
				public static CoordinateSystem NAD1983HARNAdjWISauk { get { return CreateLightWeightInstance(104856); } }
				/// <summary>
				/// NAD 1983 (HARN) Adjustment Wisconsin Sawyer (meter). Obsolete.
				/// </summary>
				[EditorBrowsable(EditorBrowsableState.Never)]
				[Obsolete("No longer a valid CoordinateSystem.")]
				public static CoordinateSystem NAD1983HARNAdjWISawyer { get { return CreateLightWeightInstance(104857); } }
				/// <summary>
				/// NAD 1983 (HARN) Adjustment Wisconsin Shawano (meter). Obsolete.
				/// </summary>
				[EditorBrowsable(EditorBrowsableState.Never)]
				[Obsolete("No longer a valid CoordinateSystem.")]
				public static CoordinateSystem NAD1983HARNAdjWIShawano { get { return CreateLightWeightInstance(104858); } }
				/// <summary>
				/// NAD 1983 (HARN) Adjustment Wisconsin Sheboygan (meter). Obsolete.
				/// </summary>
				[Obsolete("No longer a valid CoordinateSystem.")]
				[EditorBrowsable(EditorBrowsableState.Never)]
				public static CoordinateSystem NAD1983HARNAdjWISheboygan { get { return CreateLightWeightInstance(104859); } }
				/// <summary>
				/// NAD 1983 (HARN) Adjustment Wisconsin StCroix (meter). Obsolete.
				/// </summary>
				[EditorBrowsable(EditorBrowsableState.Never)]
				[Obsolete("No longer a valid CoordinateSystem.")]
				public static CoordinateSystem NAD1983HARNAdjWIStCroix { get { return CreateLightWeightInstance(104855); } }
				/// <summary>
				/// NAD 1983 (HARN) Adjustment Wisconsin Taylor (meter). Obsolete.
				/// </summary>
				[EditorBrowsable(EditorBrowsableState.Never)]
				[Obsolete("No longer a valid CoordinateSystem.")]
				public static CoordinateSystem NAD1983HARNAdjWITaylor { get { return CreateLightWeightInstance(104860); } }
				/// <summary>
				/// NAD 1983 (HARN) Adjustment Wisconsin Trempealeau (meter). Obsolete.
				/// </summary>
				[Obsolete("No longer a valid CoordinateSystem.")]
				[EditorBrowsable(EditorBrowsableState.Never)]
				public static CoordinateSystem NAD1983HARNAdjWITrempealeau { get { return CreateLightWeightInstance(104861); } }
				/// <summary>
				/// NAD 1983 (HARN) Adjustment Wisconsin Vernon (meter). Obsolete.
				/// </summary>
				[Obsolete("No longer a valid CoordinateSystem.")]
				[EditorBrowsable(EditorBrowsableState.Never)]
				public static CoordinateSystem NAD1983HARNAdjWIVernon { get { return CreateLightWeightInstance(104862); } }
				/// <summary>
				/// NAD 1983 (HARN) Adjustment Wisconsin Vilas (meter). Obsolete.
				/// </summary>
				[EditorBrowsable(EditorBrowsableState.Never)]
				[Obsolete("No longer a valid CoordinateSystem.")]
				public static CoordinateSystem NAD1983HARNAdjWIVilas { get { return CreateLightWeightInstance(104863); } }
				/// <summary>
				/// NAD 1983 (HARN) Adjustment Wisconsin Walworth (meter). Obsolete.
				/// </summary>
				[Obsolete("No longer a valid CoordinateSystem.")]
				[EditorBrowsable(EditorBrowsableState.Never)]
				public static CoordinateSystem NAD1983HARNAdjWIWalworth { get { return CreateLightWeightInstance(104864); } }
				/// <summary>
				/// NAD 1983 (HARN) Adjustment Wisconsin Washburn (meter). Obsolete.
				/// </summary>
				[EditorBrowsable(EditorBrowsableState.Never)]
				[Obsolete("No longer a valid CoordinateSystem.")]
				public static CoordinateSystem NAD1983HARNAdjWIWashburn { get { return CreateLightWeightInstance(104865); } }
				/// <summary>
				/// NAD 1983 (HARN) Adjustment Wisconsin Washington (meter). Obsolete.
				/// </summary>
				[Obsolete("No longer a valid CoordinateSystem.")]
				[EditorBrowsable(EditorBrowsableState.Never)]
				public static CoordinateSystem NAD1983HARNAdjWIWashington { get { return CreateLightWeightInstance(104866); } }
				/// <summary>
				/// NAD 1983 (HARN) Adjustment Wisconsin Waukesha (meter). Obsolete.
				/// </summary>
				[Obsolete("No longer a valid CoordinateSystem.")]
				[EditorBrowsable(EditorBrowsableState.Never)]
				public static CoordinateSystem NAD1983HARNAdjWIWaukesha { get { return CreateLightWeightInstance(104867); } }
				/// <summary>
				/// NAD 1983 (HARN) Adjustment Wisconsin Waupaca (meter). Obsolete.
				/// </summary>
				[Obsolete("No longer a valid CoordinateSystem.")]
				[EditorBrowsable(EditorBrowsableState.Never)]
				public static CoordinateSystem NAD1983HARNAdjWIWaupaca { get { return CreateLightWeightInstance(104868); } }
				/// <summary>
				/// NAD 1983 (HARN) Adjustment Wisconsin Waushara (meter). Obsolete.
				/// </summary>
				[EditorBrowsable(EditorBrowsableState.Never)]
				[Obsolete("No longer a valid CoordinateSystem.")]
				public static CoordinateSystem NAD1983HARNAdjWIWaushara { get { return CreateLightWeightInstance(104869); } }
				/// <summary>
				/// NAD 1983 (HARN) Adjustment Wisconsin Winnebago (meter). Obsolete.
				/// </summary>
				[Obsolete("No longer a valid CoordinateSystem.")]
				[EditorBrowsable(EditorBrowsableState.Never)]
				public static CoordinateSystem NAD1983HARNAdjWIWinnebago { get { return CreateLightWeightInstance(104870); } }
				/// <summary>
				/// NAD 1983 (HARN) Adjustment Wisconsin Wood (meter). Obsolete.
				/// </summary>
				[Obsolete("No longer a valid CoordinateSystem.")]
				[EditorBrowsable(EditorBrowsableState.Never)]
				public static CoordinateSystem NAD1983HARNAdjWIWood { get { return CreateLightWeightInstance(104871); } }

				#region Minnesota
				
				/// <summary>
				/// Minnesota county coordinate systems.
				/// </summary>
				public static partial class Minnesota {
					/// <summary>
					/// NAD 1983 (HARN) Adjustment Minnesota Anoka (meter).
					/// </summary>
					public static CoordinateSystem NAD1983HARNAdjMNAnoka { get {
						// The Minnesota ids run from 104700 to 104723 in alphabetical county
						// order, and each split county takes two consecutive numbers. This block
						// sits below the Wisconsin range of 104802 to 104871, so no id is shared
						// between the two states. Each number is a fixed identifier, not a list
						// position. Adding or reordering properties must leave existing numbers
						// unchanged, or a caller gets a different system under the same name.
						return CreateLightWeightInstance(104700);
					} }
					/// <summary>
					/// NAD 1983 (HARN) Adjustment Minnesota Becker (meter).
					/// </summary>
					public static CoordinateSystem NAD1983HARNAdjMNBecker { get {
						// Unlike the Wisconsin members above, the Minnesota members carry no
						// Obsolete or EditorBrowsable attribute. They therefore appear in
						// IntelliSense and compile without warnings. Adding Obsolete here would
						// turn every existing use into a warning.
						return CreateLightWeightInstance(104701);
					} }
					/// <summary>
					/// NAD 1983 (HARN) Adjustment Minnesota Beltrami North (meter).
					/// </summary>
					public static CoordinateSystem NAD1983HARNAdjMNBeltramiNorth { get {
						// Beltrami has two separate systems, 104702 for north and 104703 for
						// south, not one system under two names. Data has to be matched to the
						// part of the county it lies in. Swapping the two ids would quietly place
						// that data in the wrong system.
						return CreateLightWeightInstance(104702);
					} }
					/// <summary>
					/// NAD 1983 (HARN) Adjustment Minnesota Beltrami South (meter).
					/// </summary>
					public static CoordinateSystem NAD1983HARNAdjMNBeltramiSouth { get {
						// This is the southern half of the Beltrami pair. It is one above the
						// northern id, and that order, north before south, is repeated for Cass
						// and Cook.
						return CreateLightWeightInstance(104703);
					} }
					/// <summary>
					/// NAD 1983 (HARN) Adjustment Minnesota Benton (meter).
					/// </summary>
					public static CoordinateSystem NAD1983HARNAdjMNBenton { get {
						// The getter holds no state and has no setter. Each read passes the same
						// id to CreateLightWeightInstance again, so a caller reading it in a loop
						// makes that call every time.
						return CreateLightWeightInstance(104704);
					} }
					/// <summary>
					/// NAD 1983 (HARN) Adjustment Minnesota BigStone (meter).
					/// </summary>
					public static CoordinateSystem NAD1983HARNAdjMNBigStone { get {
						// BigStone keeps the run of consecutive ids unbroken at 104705. It has no
						// second half, unlike Beltrami directly before it, so it takes a single
						// number.
						return CreateLightWeightInstance(104705);
					} }
					/// <summary>
					/// NAD 1983 (HARN) Adjustment Minnesota BlueEarth (meter).
					/// </summary>
					public static CoordinateSystem NAD1983HARNAdjMNBlueEarth { get {
						// BlueEarth is written as one word in the property name, as BigStone is.
						// The id 104706 does not depend on how the name is spelled, so renaming
						// the property does not change the system returned.
						return CreateLightWeightInstance(104706);
					} }
					/// <summary>
					/// NAD 1983 (HARN) Adjustment Minnesota Brown (meter).
					/// </summary>
					public static CoordinateSystem NAD1983HARNAdjMNBrown { get {
						// Wisconsin also has a Brown county, mapped to 104804 above. The county
						// name alone does not pick the system. This Minnesota property must keep
						// 104707, and any lookup by county name also needs the state.
						return CreateLightWeightInstance(104707);
					} }
					/// <summary>
					/// NAD 1983 (HARN) Adjustment Minnesota Carlton (meter).
					/// </summary>
					public static CoordinateSystem NAD1983HARNAdjMNCarlton { get {
						// Carlton's 104708 follows Brown's 104707 with no gap. The Minnesota list
						// keeps strict alphabetical and numerical order together, so a new entry
						// placed out of order is easy to spot.
						return CreateLightWeightInstance(104708);
					} }
					/// <summary>
					/// NAD 1983 (HARN) Adjustment Minnesota Carver (meter).
					/// </summary>
					public static CoordinateSystem NAD1983HARNAdjMNCarver { get {
						// Carver, at 104709, is the last single county before the Cass pair. The
						// next property therefore begins a two-number run rather than stepping by
						// one county.
						return CreateLightWeightInstance(104709);
					} }
					/// <summary>
					/// NAD 1983 (HARN) Adjustment Minnesota CassNorth (meter).
					/// </summary>
					public static CoordinateSystem NAD1983HARNAdjMNCassNorth { get {
						// Cass is split like Beltrami. North takes 104710 and south takes 104711,
						// so these two ids are adjacent and must stay distinct.
						return CreateLightWeightInstance(104710);
					} }
					/// <summary>
					/// NAD 1983 (HARN) Adjustment Minnesota CassSouth (meter).
					/// </summary>
					public static CoordinateSystem NAD1983HARNAdjMNCassSouth { get {
						// Second id of the Cass pair. 104711 is 104710 plus one. Anyone looking
						// these up by number needs both ids to cover the whole county.
						return CreateLightWeightInstance(104711);
					} }
					/// <summary>
					/// NAD 1983 (HARN) Adjustment Minnesota Chippewa (meter).
					/// </summary>
					public static CoordinateSystem NAD1983HARNAdjMNChippewa { get {
						// This shares its county name with the Wisconsin Chippewa member, which
						// passes 104808 and is marked Obsolete. Reading this property yields
						// 104712 with no warning. Reading the other yields a different system and
						// a compiler warning.
						return CreateLightWeightInstance(104712);
					} }
					/// <summary>
					/// NAD 1983 (HARN) Adjustment Minnesota Chisago (meter).
					/// </summary>
					public static CoordinateSystem NAD1983HARNAdjMNChisago { get {
						// Chisago, at 104713, comes straight after Chippewa. Unlike Chippewa, it
						// has no same-named Wisconsin member, so no cross-state mix-up applies
						// here.
						return CreateLightWeightInstance(104713);
					} }
					/// <summary>
					/// NAD 1983 (HARN) Adjustment Minnesota CookNorth (meter).
					/// </summary>
					public static CoordinateSystem NAD1983HARNAdjMNCookNorth { get {
						// Cook is the third split county in this block, with north at 104714. The
						// pattern holds: the north member always has the lower id of each pair
						// shown.
						return CreateLightWeightInstance(104714);
					} }
					/// <summary>
					/// NAD 1983 (HARN) Adjustment Minnesota CookSouth (meter).
					/// </summary>
					public static CoordinateSystem NAD1983HARNAdjMNCookSouth { get {
						// 104715 pairs with CookNorth's 104714. Because the split counties take
						// two numbers each, a county's id is not its alphabetical index. Cook is
						// the 14th county but holds the 15th and 16th ids.
						return CreateLightWeightInstance(104715);
					} }
					/// <summary>
					/// NAD 1983 (HARN) Adjustment Minnesota Cottonwood (meter).
					/// </summary>
					public static CoordinateSystem NAD1983HARNAdjMNCottonwood { get {
						// Cottonwood takes 104716, the first id after the Cook pair. Each of the
						// three splits shifts later counties one number further from their
						// alphabetical index; Cottonwood is 15th in the alphabet but holds the
						// 17th id.
						return CreateLightWeightInstance(104716);
					} }
					/// <summary>
					/// NAD 1983 (HARN) Adjustment Minnesota CrowWing (meter).
					/// </summary>
					public static CoordinateSystem NAD1983HARNAdjMNCrowWing { get {
						// CrowWing, at 104717, is another compound name written as one word. The
						// summary keeps the joined spelling as well, so documentation and member
						// name match.
						return CreateLightWeightInstance(104717);
					} }
					/// <summary>
					/// NAD 1983 (HARN) Adjustment Minnesota Dakota (meter).
					/// </summary>
					public static CoordinateSystem NAD1983HARNAdjMNDakota { get {
						// Dakota takes 104718. Like every member here, it is static and reached
						// through nested classes. Callers use the full path
						// CoordinateSystem.GeographicCoordinateSystems.CountySystems.Minnesota,
						// with no instance needed.
						return CreateLightWeightInstance(104718);
					} }
					/// <summary>
					/// NAD 1983 (HARN) Adjustment Minnesota Dodge (meter).
					/// </summary>
					public static CoordinateSystem NAD1983HARNAdjMNDodge { get {
						// Dodge also appears among the Wisconsin members, with id 104813. Copying
						// a line between the two state blocks without changing the number would
						// give this name the other state's system.
						return CreateLightWeightInstance(104719);
					} }
					/// <summary>
					/// NAD 1983 (HARN) Adjustment Minnesota Douglas (meter).
					/// </summary>
					public static CoordinateSystem NAD1983HARNAdjMNDouglas { get {
						// Douglas is another name found in both states: 104815 for Wisconsin,
						// 104720 here. The property name and the id have to change together when a
						// line is copied.
						return CreateLightWeightInstance(104720);
					} }
					/// <summary>
					/// NAD 1983 (HARN) Adjustment Minnesota Faribault (meter).
					/// </summary>
					public static CoordinateSystem NAD1983HARNAdjMNFaribault { get {
						// Faribault, at 104721, comes after the Dodge and Douglas names that also
						// occur in Wisconsin. It has no namesake there, so only this id belongs to
						// it.
						return CreateLightWeightInstance(104721);
					} }
					/// <summary>
					/// NAD 1983 (HARN) Adjustment Minnesota Fillmore (meter).
					/// </summary>
					public static CoordinateSystem NAD1983HARNAdjMNFillmore { get {
						// Fillmore holds 104722, one below the final Freeborn entry. Inserting a
						// county here without renumbering keeps the block consistent, because the
						// ids are identifiers rather than positions.
						return CreateLightWeightInstance(104722);
					} }
					/// <summary>
					/// NAD 1983 (HARN) Adjustment Minnesota Freeborn (meter).
					/// </summary>
					public static CoordinateSystem NAD1983HARNAdjMNFreeborn { get {
						// This is the last of 24 properties, counting the split halves separately:
						// 104723 − 104700 + 1 = 24. Every number in the range is used exactly
						// once. A duplicated or skipped id shows up as a mismatch between that
						// count and the last number.
						return CreateLightWeightInstance(104723);
					} }
				}
				
				#endregion
			}
			#endregion
		}
		#endregion
	}
}
