/*
 * Assigns integer codes to named planar coordinate systems in an enum whose Guid attribute gives
 * the type a fixed identity for COM interop. Callers exchange these values as plain ints, so each
 * member's number, not its position, is what must stay stable when members are added or moved.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
	/// <summary>
	/// Planar Coordinate Systems (Part 2)
	/// </summary>
	[Guid("BD26AD1A-977E-4F02-A925-224235369525")]
	public enum esriSRProjCS2Type
	{
		/// <summary>
		/// Values here are neither contiguous nor sorted, and these four Krovak members differ only
		/// by name suffix while each keeps its own code; no two members in this enum share a value,
		/// so Enum.GetName or ToString maps every listed code back to exactly one name.
		/// </summary>
		esriSRProjCS_SJTSK_FERRO_KROVAK = 2065,
		esriSRProjCS_SJTSK_KROVAK = 102065,
		esriSRProjCS_SJTSK_FERRO_KROVAK_EN = 102066,
		esriSRProjCS_SJTSK_KROVAK_EN = 102067,
		/// <summary>
		/// Casting an int that no member holds, such as 102250 between these codes, still yields an
		/// esriSRProjCS2Type value without error, so Enum.IsDefined is the check to use where only
		/// listed codes may pass.
		/// </summary>
		esriSRProjCS_NAD1983HARNSPCS_ARNorth = 102251,
		esriSRProjCS_NAD1983HARNSPCS_ARSouth = 102252,
		esriSRProjCS_NAD1983HARNSPCS_MNNorth = 102291,
		esriSRProjCS_NAD1983HARNSPCS_MNCentral = 102292,
		esriSRProjCS_NAD1983HARNSPCS_MNSouth = 102293,
		esriSRProjCS_NAD1983HARNSPCS_MOEast = 102296,
		esriSRProjCS_NAD1983HARNSPCS_MOCentral = 102297,
		esriSRProjCS_NAD1983HARNSPCS_MOWest = 102298,
		/// <summary>
		/// This member breaks the ascending run: 27200 falls below the neighbouring 102xxx values,
		/// so sorting members by value reorders them relative to their declaration order.
		/// </summary>
		esriSRProjCS_NZGD1949NewZealandMapGrid = 27200,
		esriSRProjCS_FranceIDegrees = 102581,
		esriSRProjCS_FranceIIDegrees = 102582,
		esriSRProjCS_FranceIIIDegrees = 102583,
		esriSRProjCS_FranceIVDegrees = 102584,
		/// <summary>
		/// 103300 is the largest code in this enum.
		/// </summary>
		esriSRProjCS_BelgeLambert1972 = 103300,
		/// <summary>Hungarian 1972 Adjustment EOV</summary>
		esriSRProjCS_Hungarian1972_EOV = 23700,
		/// <summary>CH1903 LV03 Projected Coordinate System</summary>
		esriSRProjCS_CH1903_LV03 = 21781,
		/// <summary>CH1903+_LV95</summary>
		esriSRProjCS_CH1903Plus_LV95 = 2056,
		/// <summary>RGF1993_Lambert_93</summary>
		esriSRProjCS_RGF1993_Lambert93 = 102110,
		/// <summary>NAD_1927_Michigan_GeoRef_Meters</summary>
		esriSRProjCS_NAD1927MichiganGeoRef_m = 102122,
		/// <summary>NAD_1983_Michigan_GeoRef_Meters</summary>
		esriSRProjCS_NAD1983MichiganGeoRef_m = 102123,
		/// <summary>HongKong_1980_Grid</summary>
		esriSRProjCS_HongKong1980Grid = 102140,
		/// <summary>HongKong_1980_UTM_Zone_49N</summary>
		esriSRProjCS_HongKong1980_UTM49N = 102141,
		/// <summary>HongKong_1980_UTM_Zone_50N</summary>
		esriSRProjCS_HongKong1980_UTM50N = 102142,
		/// <summary>Tokyo_UTM_Zone_51N</summary>
		esriSRProjCS_Tokyo_UTM51N = 102151,
		/// <summary>Tokyo_UTM_Zone_52N</summary>
		esriSRProjCS_Tokyo_UTM52N = 102152,
		/// <summary>Tokyo_UTM_Zone_53N</summary>
		esriSRProjCS_Tokyo_UTM53N = 102153,
		/// <summary>Tokyo_UTM_Zone_54N</summary>
		esriSRProjCS_Tokyo_UTM54N = 102154,
		/// <summary>Tokyo_UTM_Zone_55N</summary>
		esriSRProjCS_Tokyo_UTM55N = 102155,
		/// <summary>Tokyo_UTM_Zone_56N</summary>
		esriSRProjCS_Tokyo_UTM56N = 102156,
		/// <summary>Datum_73_Hayford_Gauss_IGeoE</summary>
		esriSRProjCS_Datum73HayfordGaussIGEOE = 102160,
		/// <summary>Datum_73_Hayford_Gauss_IPCC</summary>
		esriSRProjCS_Datum73HayfordGaussIPCC = 102161,
		/// <summary>Graciosa_1948_UTM_Zone_26N</summary>
		esriSRProjCS_Graciosa1948_UTM26N = 102162,
		/// <summary>Lisboa_Bessel_Bonne</summary>
		esriSRProjCS_LisboaBesselBonne = 102163,
		/// <summary>Lisboa_Hayford_Gauss_IGeoE</summary>
		esriSRProjCS_LisboaHayfordGaussIGEOE = 102164,
		/// <summary>Lisboa_Hayford_Gauss_IPCC</summary>
		esriSRProjCS_LisboaHayfordGaussIPCC = 102165,
		/// <summary>Observ_Meteorologico_1939_UTM_Zone_25N</summary>
		esriSRProjCS_ObservMeteor1939_UTM25N = 102166,
		/// <summary>Porto_Santo_1936_UTM_Zone_28N</summary>
		esriSRProjCS_PortoSanto1936_UTM28N = 102167,
		/// <summary>Sao_Braz_UTM_Zone_26N</summary>
		esriSRProjCS_SaoBraz_UTM26N = 102168,
		/// <summary>Selvagem_Grande_1938_UTM_Zone_28N</summary>
		esriSRProjCS_SelvagemGrande1938_UTM28N = 102169,
		/// <summary>NAD_1983_HARN_StatePlane_New_Jersey_FIPS_2900; NAD_1983_HARN_StatePlane_New_Jersey_FIPS_2900_Feet</summary>
		esriSRProjCS_NAD1983HARNSPCS_NJ = 102311
	}
}
