/*
 * Lists projected coordinate system codes, mixing four- and five-digit values with six-digit
 * values that start with 10. Members are not sorted by value, and every value is distinct. An
 * unlisted int still casts to this type without error, so Enum.IsDefined is needed to tell listed
 * codes apart.
 */
namespace ESRI.ArcObjects.Core
{
	public enum tagesriSRProjCS2Type
	{
		/// <summary>
		/// The Ferro variant takes the four-digit code 2065, while its non-Ferro counterpart uses
		/// 102065, so the two differ by exactly 100000.
		/// </summary>
		esriSRProjCS_SJTSK_FERRO_KROVAK = 2065,
		esriSRProjCS_SJTSK_KROVAK = 102065,
		esriSRProjCS_SJTSK_FERRO_KROVAK_EN = 102066,
		esriSRProjCS_SJTSK_KROVAK_EN = 102067,
		esriSRProjCS_NAD1983HARNSPCS_ARNorth = 102251,
		esriSRProjCS_NAD1983HARNSPCS_ARSouth = 102252,
		esriSRProjCS_NAD1983HARNSPCS_MNNorth = 102291,
		esriSRProjCS_NAD1983HARNSPCS_MNCentral = 102292,
		esriSRProjCS_NAD1983HARNSPCS_MNSouth = 102293,
		esriSRProjCS_NAD1983HARNSPCS_MOEast = 102296,
		esriSRProjCS_NAD1983HARNSPCS_MOCentral = 102297,
		esriSRProjCS_NAD1983HARNSPCS_MOWest = 102298,
		esriSRProjCS_NZGD1949NewZealandMapGrid = 27200,
		esriSRProjCS_FranceIDegrees = 102581,
		esriSRProjCS_FranceIIDegrees = 102582,
		esriSRProjCS_FranceIIIDegrees = 102583,
		esriSRProjCS_FranceIVDegrees = 102584,
		esriSRProjCS_BelgeLambert1972 = 103300,
		esriSRProjCS_Hungarian1972_EOV = 23700,
		esriSRProjCS_CH1903_LV03 = 21781,
		esriSRProjCS_CH1903Plus_LV95 = 2056,
		esriSRProjCS_RGF1993_Lambert93 = 102110,
		esriSRProjCS_NAD1927MichiganGeoRef_m = 102122,
		esriSRProjCS_NAD1983MichiganGeoRef_m = 102123,
		esriSRProjCS_HongKong1980Grid = 102140,
		esriSRProjCS_HongKong1980_UTM49N = 102141,
		esriSRProjCS_HongKong1980_UTM50N = 102142,
		/// <summary>
		/// For the six Tokyo UTM members, the last two digits match the zone number in the name, 51
		/// through 56.
		/// </summary>
		esriSRProjCS_Tokyo_UTM51N = 102151,
		esriSRProjCS_Tokyo_UTM52N = 102152,
		esriSRProjCS_Tokyo_UTM53N = 102153,
		esriSRProjCS_Tokyo_UTM54N = 102154,
		esriSRProjCS_Tokyo_UTM55N = 102155,
		esriSRProjCS_Tokyo_UTM56N = 102156,
		esriSRProjCS_Datum73HayfordGaussIGEOE = 102160,
		esriSRProjCS_Datum73HayfordGaussIPCC = 102161,
		esriSRProjCS_Graciosa1948_UTM26N = 102162,
		esriSRProjCS_LisboaBesselBonne = 102163,
		esriSRProjCS_LisboaHayfordGaussIGEOE = 102164,
		esriSRProjCS_LisboaHayfordGaussIPCC = 102165,
		esriSRProjCS_ObservMeteor1939_UTM25N = 102166,
		esriSRProjCS_PortoSanto1936_UTM28N = 102167,
		esriSRProjCS_SaoBraz_UTM26N = 102168,
		esriSRProjCS_SelvagemGrande1938_UTM28N = 102169,
		/// <summary>
		/// Out of numeric order: 102311 follows the 1021xx block and sits apart from the other
		/// NAD1983HARNSPCS members above.
		/// </summary>
		esriSRProjCS_NAD1983HARNSPCS_NJ = 102311
	};
}
