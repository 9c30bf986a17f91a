using System;
using System.Linq;
using System.Runtime.InteropServices;

namespace ESRI.MapObjects2.Core
{
    #region GeographicTransformationConstants enum
    /// <summary>
    /// The GUID gives this enum a fixed identity in the COM type library. Keep it unchanged so that
    /// COM clients built against it still resolve the type.
    /// </summary>
    [GuidAttribute("9B0F9E69-DDCF-11D1-AF16-006097DA3688")]
    public enum GeographicTransformationConstants
    {
        /// <summary>
        /// Values rise mostly by one through this first block, starting at 8000. A new member
        /// should take an unused number, because a repeated value makes two names equal and
        /// ToString returns only one of them.
        /// </summary>
        moGeoTransformation_Adindan_To_WGS1984_1 = 8000,
        moGeoTransformation_Adindan_To_WGS1984_2 = 8001,
        moGeoTransformation_Adindan_To_WGS1984_3 = 8002,
        moGeoTransformation_Adindan_To_WGS1984_4 = 8003,
        moGeoTransformation_Adindan_To_WGS1984_5 = 8004,
        moGeoTransformation_Adindan_To_WGS1984_6 = 8005,
        moGeoTransformation_Adindan_To_WGS1984_7 = 8006,
        moGeoTransformation_Afgooye_To_WGS1984 = 8007,
        moGeoTransformation_AGD1966_To_WGS1984 = 8008,
        /// <summary>
        /// Members are ordered by name, not by value, so the numbers jump around. Here 8009 is
        /// followed by 8139. Do not infer a member's value from its neighbours.
        /// </summary>
        moGeoTransformation_AGD1984_To_WGS1984_1 = 8009,	    // AGD66 & AGD84		
        moGeoTransformation_AGD1984_To_WGS1984_2 = 8139,	    // AGD84 for Queensland(NTv1), and Western Australia(NTv1)		
        moGeoTransformation_AinElAbd_To_WGS1984_1 = 8010,
        moGeoTransformation_AinElAbd_To_WGS1984_2 = 8011,
        moGeoTransformation_Amersfoort_To_WGS1984 = 8012,
        moGeoTransformation_Arc1950_To_WGS1984_1 = 8013,
        moGeoTransformation_Arc1950_To_WGS1984_2 = 8014,
        moGeoTransformation_Arc1950_To_WGS1984_3 = 8015,
        moGeoTransformation_Arc1950_To_WGS1984_4 = 8016,
        moGeoTransformation_Arc1950_To_WGS1984_5 = 8017,	    // Arc1950 for Botswana, Malawi, Zambia, and Zimbabwe
        moGeoTransformation_Arc1950_To_WGS1984_6 = 8018,	    // Arc1950 Arc1960 Burundi, Malawi and Rwanda	
        moGeoTransformation_Arc1950_To_WGS1984_7 = 8019,
        moGeoTransformation_Arc1950_To_WGS1984_8 = 8020,
        moGeoTransformation_Arc1950_To_WGS1984_9 = 8021,
        moGeoTransformation_Arc1960_To_WGS1984 = 8022,
        /// <summary>
        /// The code moves between two forms of the same datum. The source name carries an extra
        /// meridian or city part that the target name drops.
        /// </summary>
        moGeoTransformation_BataviaJakarta_To_Batavia = 8172,	// Batavia and Jakarta(use DMA8130)		
        moGeoTransformation_Batavia_To_WGS1984 = 8023,
        moGeoTransformation_Belge1950Brussels_To_Belge1950 = 8168,		// Belge1950 and Brussels(use NIMA8517)			
        moGeoTransformation_Bermuda1957_To_WGS1984 = 8024,
        moGeoTransformation_Bern1898Bern_To_Bern1898 = 8161,		// Bern1898 and Bern(use NIMA 8551)
        moGeoTransformation_BogotaBogota_To_Bogota = 8162,		// BogotaBogota and Bogota(use NIMA8477)	
        moGeoTransformation_Bogota_to_WGS1984 = 8025,
        moGeoTransformation_BukitRimpah_To_WGS1984 = 8026,
        moGeoTransformation_CampoInchauspe_To_WGS1984 = 8027,		// Campo Inchauspe and Argentina
        moGeoTransformation_Cape_To_WGS1984_1 = 8028,		// Cape and Cape Arickaans
        moGeoTransformation_Cape_To_WGS1984_2 = 8029,		// Cape and South Africa
        moGeoTransformation_Carthage_To_WGS1984 = 8030,
        moGeoTransformation_Chua_To_WGS1984 = 8031,
        moGeoTransformation_CorregoAlegre_To_WGS1984 = 8032,
        /// <summary>
        /// This converts between two older datums, not to WGS1984. Code that assumes every member
        /// ends at WGS1984 will mishandle it.
        /// </summary>
        moGeoTransformation_ED1950_To_ED1987_2 = 8138,
        moGeoTransformation_ED1950_To_WGS1984_1 = 8033,
        /// <summary>
        /// Names sort as text, so _10 comes before _2. The numeric suffix does not follow the value
        /// order. Here _10 is 8042 and _2 is 8034.
        /// </summary>
        moGeoTransformation_ED1950_To_WGS1984_10 = 8042,
        moGeoTransformation_ED1950_To_WGS1984_11 = 8043,
        moGeoTransformation_ED1950_To_WGS1984_12 = 8044,
        moGeoTransformation_ED1950_To_WGS1984_13 = 8045,
        moGeoTransformation_ED1950_To_WGS1984_14 = 8148,
        moGeoTransformation_ED1950_To_WGS1984_2 = 8034,
        moGeoTransformation_ED1950_To_WGS1984_3 = 8035,
        moGeoTransformation_ED1950_To_WGS1984_4 = 8036,
        moGeoTransformation_ED1950_To_WGS1984_5 = 8037,
        moGeoTransformation_ED1950_To_WGS1984_6 = 8038,
        moGeoTransformation_ED1950_To_WGS1984_7 = 8039,
        moGeoTransformation_ED1950_To_WGS1984_8 = 8040,
        moGeoTransformation_ED1950_To_WGS1984_9 = 8041,
        moGeoTransformation_ED1987_To_WGS1984_1 = 8137,
        moGeoTransformation_Egypt1907_To_WGS1984 = 8048,
        moGeoTransformation_ETRS1989_To_WGS1984 = 8049,
        moGeoTransformation_Fahud_To_WGS1984 = 8159,
        moGeoTransformation_GDA1994_To_WGS1984 = 8050,
        moGeoTransformation_GGRS1987_To_WGS1984 = 8181,
        moGeoTransformation_GreekAthens_To_Greek = 8179,				// Greek Athens and Greek(use DMA8167)	
        moGeoTransformation_HeratNorth_To_WGS1984 = 8149,
        moGeoTransformation_Hungarian1972_To_ETRS1989_1 = 8182,
        moGeoTransformation_HuTzuShan_To_WGS1984 = 8052,
        moGeoTransformation_Indian1954_To_WGS1984 = 8053,
        moGeoTransformation_Indian1975_To_WGS1984 = 8054,
        moGeoTransformation_Indonesian1974_To_WGS1984 = 8151,		// Indonesian 74 and 74A(not 74C)
        moGeoTransformation_Kalianpur_To_WGS1984_1 = 8055,
        moGeoTransformation_Kalianpur_To_WGS1984_2 = 8056,
        moGeoTransformation_Kalianpur_To_WGS1984_3 = 8150,
        moGeoTransformation_Kandawala_To_WGS1984 = 8057,
        moGeoTransformation_Kertau_To_WGS1984 = 8058,
        moGeoTransformation_Leigon_To_WGS1984 = 8059,
        moGeoTransformation_Liberia1964_To_WGS1984 = 8060,
        moGeoTransformation_LisbonLisbon_To_Lisbon = 8163,		// LisbonLisbon and Lisbon(use NIMA8525)	
        moGeoTransformation_Luzon1911_To_WGS1984_1 = 8061,		// Luzon1911 and Philippines(excluding Mindanao)			
        moGeoTransformation_Luzon1911_To_WGS1984_2 = 8062,		// Luzon1911 and Mindanao		
        moGeoTransformation_Mahe1971_To_WGS1984 = 8064,
        moGeoTransformation_MakassarJakarta_To_Makassar = 8164,	        // MakassarJakarta_To_Makassar(Use NIMA 8541)	
        moGeoTransformation_Massawa_To_WGS1984 = 8065,
        moGeoTransformation_Merchich_To_WGS1984 = 8066,
        moGeoTransformation_Ferro_To_MGI = 8165,				// Ferro to Militar-Geographische Institute used DMA NIMA8535
        moGeoTransformation_Minna_To_WGS1984_1 = 8067,		// Minna and Cameroon
        moGeoTransformation_Minna_To_WGS1984_2 = 8068,		// Minna and Nigeria
        moGeoTransformation_MonteMarioRome_To_MonteMario = 8166,		// MonteMarioRome and MonteMario(use NIMA8405)	
        moGeoTransformation_MonteMario_To_WGS1984 = 8069,
        moGeoTransformation_MPoraloko_To_WGS1984 = 8063,
        /// <summary>
        /// Values in the 108000 range sit outside the 8000–8999 block used by most members above. A
        /// check written as a range test on 8000–8999 excludes these grid-based codes.
        /// </summary>
        moGeoTransformation_NAD27_To_NAD83_AK = 108002,		// NADCON for Alaska
        moGeoTransformation_NAD27_To_NAD83_CONUS = 108001,		// NADCON for Continental,South, and Central America excluding Alaska,Carribean, and Panama
        moGeoTransformation_NAD27_To_NAD83_PRVI = 108003,		// NADCON for Puerto Rico and Virgin Islands
        moGeoTransformation_NAD1927_To_WGS1984_1 = 8070,		// NAD27 and Alaska
        moGeoTransformation_NAD1927_To_WGS1984_10 = 8079,
        moGeoTransformation_NAD1927_To_WGS1984_11 = 8080,
        moGeoTransformation_NAD1927_To_WGS1984_12 = 8081,
        moGeoTransformation_NAD1927_To_WGS1984_13 = 8082,
        moGeoTransformation_NAD1927_To_WGS1984_14 = 8083,
        moGeoTransformation_NAD1927_To_WGS1984_15 = 8084,
        moGeoTransformation_NAD1927_To_WGS1984_16 = 8085,
        moGeoTransformation_NAD1927_To_WGS1984_17 = 8086,
        moGeoTransformation_NAD1927_To_WGS1984_18 = 8087,
        moGeoTransformation_NAD1927_To_WGS1984_2 = 8071,		// NAD27 and Canada excluding Newfoundland
        moGeoTransformation_NAD1927_To_WGS1984_21 = 8152,		// NAD27 for NB PE and NS(NTv2)                           
        moGeoTransformation_NAD1927_To_WGS1984_22 = 8153,		// NAD27 for ON(NTv2)
        moGeoTransformation_NAD1927_To_WGS1984_3 = 8072,		// NAD27 and Canada Newfoundland
        moGeoTransformation_NAD1927_To_WGS1984_4 = 8073,		// NAD27 and Canada Alberta,British Columbia
        moGeoTransformation_NAD1927_To_WGS1984_5 = 8074,		// NAD27 and Canada Manitoba, Ontario
        moGeoTransformation_NAD1927_To_WGS1984_6 = 8075,		// NAD27 and Canada New Brunswick
        moGeoTransformation_NAD1927_To_WGS1984_7 = 8076,		// NAD27 and Canada Nova Scotia
        moGeoTransformation_NAD1927_To_WGS1984_8 = 8077,		// NAD27 and Canada Quebec
        moGeoTransformation_NAD1927_To_WGS1984_9 = 8078,		// NAD27 and Canada Yukon		
        /// <summary>
        /// The HARN members take values from 108101 upward. State abbreviations are listed
        /// alphabetically by name while values follow a separate sequence. For example, FL is
        /// 108107 but GA is 108106.
        /// </summary>
        moGeoTransformation_NAD83_To_HARN_AL = 108101,		// NADCON 3PARM for Alabama
        moGeoTransformation_NAD83_To_HARN_AZ = 108102,		// NADCON 3PARM for Arizona
        moGeoTransformation_NAD83_To_HARN_CN = 108103,		// NADCON 3PARM for Northern California
        moGeoTransformation_NAD83_To_HARN_CS = 108104,		// NADCON 3PARM for Southern California
        moGeoTransformation_NAD83_To_HARN_CO = 108105,		// NADCON 3PARM for Colorado
        moGeoTransformation_NAD83_To_HARN_EM = 108115,		// NADCON 3PARM for Eastern Four Corners(Colorado, New Mexico)
        moGeoTransformation_NAD83_To_HARN_ET = 108125,		// NADCON 3PARM for Eastern Four Corners(Arizona, Utah)
        moGeoTransformation_NAD83_To_HARN_FL = 108107,		// NADCON Version 3PARM for Florida
        moGeoTransformation_NAD83_To_HARN_GA = 108106,		// NADCON 3PARM for Georgia
        /// <summary>
        /// This member uses the NAD1983 spelling, unlike its NAD83 neighbours. Code that matches on
        /// name text must allow both spellings.
        /// </summary>
        moGeoTransformation_NAD1983_To_HARNHawaii = 108133,	        // NADCON 3PARM for Hawaii Big Island
        moGeoTransformation_NAD83_To_HARN_KS = 108108,		// NADCON 3PARM for Kansas
        moGeoTransformation_NAD83_To_HARN_KY = 108109,		// NADCON 3PARM for Kentucky                
        moGeoTransformation_NAD83_To_HARN_LA = 108110,		// NADCON 3PARM for Louisiana
        moGeoTransformation_NAD83_To_HARN_ME = 108112,		// NADCON 3PARM for Maine
        moGeoTransformation_NAD83_To_HARN_MD = 108111,		// NADCON 3PARM for Maryland
        moGeoTransformation_NAD83_To_HARN_MI = 108113,		// NADCON 3PARM for Michigan
        moGeoTransformation_NAD83_To_HARN_MS = 108114,		// NADCON 3PARM for Mississippi
        moGeoTransformation_NAD83_To_HARN_NB = 108117,		// NADCON 3PARM for Northeast Basin(Mississippi, Kansas, Nebraska, Oklahoma)
        moGeoTransformation_NAD83_To_HARN_NV = 108118,		// NADCON 3PARM for Nevada
        moGeoTransformation_NAD83_To_HARN_NE = 108119,		// NADCON 3PARM for Nebraska            
        moGeoTransformation_NAD83_To_HARN_NM = 108120,		// NADCON 3PARM for New Mexico
        moGeoTransformation_NAD83_To_HARN_OH = 108121,		// NADCON 3PARM for Ohio
        moGeoTransformation_NAD83_To_HARN_OK = 108122,		// NADCON 3PARM for Oklahoma
        moGeoTransformation_NAD83_To_HARN_PR = 108123,		// NADCON 3PARM for Puerto Rico and Virgin Islands
        moGeoTransformation_NAD83_To_HARN_TN = 108124,		// NADCON 3PARM for Tennessee
        moGeoTransformation_NAD83_To_HARN_UT = 108128,		// NADCON 3PARM for Utah
        moGeoTransformation_NAD83_To_HARN_VA = 108127,		// NADCON 3PARM for Virginia
        moGeoTransformation_NAD83_To_HARN_WO = 108129,		// NADCON 3PARM for West Texas, Oklahoma
        moGeoTransformation_NAD83_To_HARN_WM = 108116,		// NADCON 3PARM for Wyoming, Montana
        moGeoTransformation_NAD83_To_HARN_WT = 108126,		// NADCON 3PARM for West Texas
        moGeoTransformation_NAD83_To_HARN_WV = 108130,		// NADCON 3PARM for West Virginia
        moGeoTransformation_NAD83_To_HARN_WI = 108131,		// NADCON 3PARM for Wisconsin
        moGeoTransformation_NAD83_To_HARN_WY = 108132,		// NADCON 3PARM for Wyoming
        moGeoTransformation_NAD1983_To_WGS1984_1 = 8088,		// NAD83 and North America
        moGeoTransformation_NAD1983_To_WGS1984_2 = 8154,		// NAD83 for Canada(AB, BC, MB, Ontario)  
        moGeoTransformation_NAD1983_To_WGS1984_3 = 8155,		                                                        // NAD83 for NB, NL, NS, PE, QC and the Canadian Territories
        moGeoTransformation_Nahrwan1967_To_WGS1984_1 = 8089,	        // Nahrwan1967 and Iraq
        moGeoTransformation_Nahrwan1967_To_WGS1984_2 = 8090,	        // Nahrwan1967 and Syria
        moGeoTransformation_Nahrwan1967_To_WGS1984_3 = 8091,	        // Nahrwan1967 used by Saudi Arabia
        moGeoTransformation_Naparima1972_To_WGS1984 = 8092,
        moGeoTransformation_NordSahara1959_To_WGS1984 = 8156,		// NordSahara1959_To_WGS1984 and France(use NIMA8569)	
        moGeoTransformation_NTFParis_To_NTF = 8160,		// NTFParis and NTF(use NIMA8509)		
        moGeoTransformation_NTF_To_WGS1984 = 8093,
        moGeoTransformation_NZGD1949_To_WGS1984 = 8051,
        /// <summary>
        /// The target of this transformation is NAD83 rather than WGS1984, so the output datum
        /// differs from most members in this list.
        /// </summary>
        moGeoTransformation_OldHawaiian_To_NAD83 = 108004,		// NADCON for Hawaii Kauai, Maui Kahoolawe, Molokai, Oahu
        moGeoTransformation_OSGB1936_To_WGS1984_1 = 8095,		// OSGB1936 and England, Isle of Man Wales
        moGeoTransformation_OSGB1936_To_WGS1984_2 = 8096,		// OSGB1936 and Scotland
        moGeoTransformation_OSGB1936_To_WGS1984_3 = 8097,		// OSGB1936 Scotland/7.5 Meter
        moGeoTransformation_OSGB1936_To_WGS1984_4 = 8098,		// OSGB1936 Wales/2 Meter
        moGeoTransformation_OSGB1936_To_WGS1984_5 = 8099,	        // OSGB1936 England/7.5 Meter
        moGeoTransformation_Padang1884Jakarta_To_Padang1884 = 8167,	        // Padang1884 Jakarta and Padang1884(use NIMA8351)		
        moGeoTransformation_PointeNoire_To_WGS1984 = 8100,
        moGeoTransformation_PSAD1956_To_WGS1984_1 = 8101,
        moGeoTransformation_PSAD1956_To_WGS1984_2 = 8102,
        moGeoTransformation_PSAD1956_To_WGS1984_3 = 8103,
        moGeoTransformation_PSAD1956_To_WGS1984_4 = 8104,
        moGeoTransformation_PSAD1956_To_WGS1984_5 = 8105,
        moGeoTransformation_PSAD1956_To_WGS1984_6 = 8106,
        moGeoTransformation_PSAD1956_To_WGS1984_7 = 8107,
        moGeoTransformation_PSAD1956_To_WGS1984_8 = 8108,
        moGeoTransformation_PSAD1956_To_WGS1984_9 = 8109,
        moGeoTransformation_Pulkovo1942_To_WGS1984 = 8157,		// Pulkovo1942 to WGS84(use NIMA 8445)
        moGeoTransformation_Qatar_To_WGS1984 = 8110,
        moGeoTransformation_QORNOQ_To_WGS1984 = 8111,
        moGeoTransformation_RT38Stockholm_To_RT38 = 8173,
        moGeoTransformation_SAD1969_To_WGS1984_1 = 8112,
        moGeoTransformation_SAD1969_To_WGS1984_10 = 8121,
        moGeoTransformation_SAD1969_To_WGS1984_11 = 8122,
        moGeoTransformation_SAD1969_To_WGS1984_12 = 8123,
        moGeoTransformation_SAD1969_To_WGS1984_13 = 8124,
        moGeoTransformation_SAD1969_To_WGS1984_2 = 8113,
        moGeoTransformation_SAD1969_To_WGS1984_3 = 8114,
        moGeoTransformation_SAD1969_To_WGS1984_4 = 8115,
        moGeoTransformation_SAD1969_To_WGS1984_5 = 8116,
        moGeoTransformation_SAD1969_To_WGS1984_6 = 8117,
        moGeoTransformation_SAD1969_To_WGS1984_7 = 8118,
        moGeoTransformation_SAD1969_To_WGS1984_8 = 8119,
        moGeoTransformation_SAD1969_To_WGS1984_9 = 8120,
        moGeoTransformation_SapperHill1943_To_WGS1984 = 8125,
        moGeoTransformation_Schwarzeck_To_WGS1984 = 8126,
        moGeoTransformation_Schwarzeck_To_WGS1984_2 = 8180, 	        // schwarzeck_To_WGS1984 to WGS84(use DMA8311)
        /// <summary>
        /// These island codes share the 108000 range with the other NADCON-style members, and they
        /// also convert into NAD83.
        /// </summary>
        moGeoTransformation_StGeorge_To_NAD83 = 108005,		// NADCON for Hawaii St. George Island
        moGeoTransformation_StLawrence_To_NAD83 = 108006,		// NADCON for Alaska St. Lawrence Island
        moGeoTransformation_StPaul_To_NAD83 = 108007,		// NADCON for Alaska St Paul Island
        moGeoTransformation_Tananarive1925Paris_To_Tananarive1925 = 8169,	// Tananarive1925Paris and 525(NIMA8439)
        moGeoTransformation_Tananarive1925_To_WGS1984 = 8127,
        moGeoTransformation_Timbalai1948_To_WGS1984 = 8128,
        moGeoTransformation_TM65_To_WGS1984 = 8129,
        moGeoTransformation_Tokyo_To_WGS1984_1 = 8130,	                // Tokyo for Japan
        moGeoTransformation_Tokyo_To_WGS1984_2 = 8131,	                // Tokyo for Japan
        moGeoTransformation_Tokyo_To_WGS1984_3 = 8132,	                // Tokyo for Japan
        moGeoTransformation_Tokyo_To_WGS1984_4 = 8133,	                // Tokyo for Japan
        moGeoTransformation_Voirol1975Paris_To_Voirol1875 = 8170,	// Voirol1975Paris to Voirol1875(use NIMA8413)	
        moGeoTransformation_VoirolUnifie1960Paris_To_VoirolUnifie1960 = 8171,  // VoirolUnifie1960Paris to VoirolUnifie1960(use NIMA8335)
        moGeoTransformation_VoirolUnifie1960_To_WGS1984 = 8158,		// VoirolUnifie1960 to WGS84(use NIMA 8401)
        /// <summary>
        /// Both members join the same pair of datums. Which one applies depends on the time the
        /// data refers to, so the caller must choose; the enum does not.
        /// </summary>
        moGeoTransformation_WGS1972_To_WGS1984_1 = 8140,		// WGS1972 to WGS1984, use prior to March 15, 1997
        moGeoTransformation_WGS1972_To_WGS1984_2 = 8141,		// WGS1972 to WGS1984, use on or after March 15, 1997
        moGeoTransformation_Yacare_To_WGS1984 = 8134,
        moGeoTransformation_Zanderij_To_WGS1984 = 8135,
        /// <summary>
        /// From here a second group begins, again sorted by name. Its values range from the 1500s
        /// through the 8000s and into the 108000s. The two groups are not merged, so a datum can
        /// appear in both with different suffixes.
        /// </summary>
        moGeoTransformation_Abidjan1987_To_WGS1984 = 8414,
        /// <summary>
        /// The numbers in the 1500–1600 range are far below the first block. Do not assume every
        /// value is at least 8000.
        /// </summary>
        moGeoTransformation_Accra_To_WGS1972BE = 1570,
        moGeoTransformation_Accra_To_WGS1984 = 1569,
        moGeoTransformation_AGD1966_To_GDA1994 = 8189,		// Australia, GDA
        moGeoTransformation_AGD1966_To_GDA1994_2 = 8395,		// Australia, GDA excluding New South Wales and Victoria		 
        moGeoTransformation_AGD1966_To_GDA1994_3 = 8397,		// Australia, GDA
        moGeoTransformation_AGD1966_To_GDA1994_4 = 8399,		// Australia, GDA
        /// <summary>
        /// Grid-based members are spread across ranges. This one is 108455, while the similar
        /// Northern Territory member is 8452. The range alone does not tell whether a member is
        /// grid-based.
        /// </summary>
        moGeoTransformation_AGD1966_To_GDA1994NTv2NewSouthWalesAndVictoria = 108455, // Australia GDA for NSW/VIC(NTv2)
        moGeoTransformation_AGD1966_To_GDA1994_8 = 1594,
        moGeoTransformation_AGD1966_To_GDA1994_9 = 1595,
        moGeoTransformation_AGD1966_To_GDA1994NTv2NorthernTerritory = 8452,     // Australia GDA for NT(NTv2)
        moGeoTransformation_AGD1966_To_GDA1994NTv2Tasmania = 8451,              // Australia GDA for TAS (NTv2)
        moGeoTransformation_AGD1966_To_GDA1994NTv2Victoria = 8407,              // Australia GDA for VIC (NTv2)
        moGeoTransformation_AGD1984_To_GDA1994 = 8191,		// Australia, GDA for CAPAD Part 1
        moGeoTransformation_AGD1984_To_GDA1994_2 = 8193,		// Australia, GDA for CAPAD Part 2
        moGeoTransformation_AGD1984_To_GDA1994_3 = 1559,
        moGeoTransformation_AGD1984_To_GDA1994NTv2Queensland = 108453, // Australia GDA for QLD(NTv2)
        moGeoTransformation_AGD1984_To_GDA1994NTv2WesternAustralia = 108454,
        moGeoTransformation_AmericanSamoa1962_To_HARNAmericanSamoaEast = 1579,	// NADCON for American Samoa East
        moGeoTransformation_AmericanSamoa1962_To_HARNAmericanSamoaWest = 1578,	// NADCON for American Samoa West
        moGeoTransformation_AmericanSamoa1962_To_WGS1984 = 1577,
        moGeoTransformation_Amersfoort_To_ETRF1989 = 1571,
        moGeoTransformation_Antigua1943_To_WGS1984 = 8373, 		// Antigua for Antigua(NTv2)
        moGeoTransformation_Aratu_To_WGS1984_1 = 1549,
        moGeoTransformation_Aratu_To_WGS1984_2 = 1550,
        moGeoTransformation_Aratu_To_WGS1984_3 = 1551,
        moGeoTransformation_Aratu_To_WGS1984_4 = 1552,
        moGeoTransformation_Arc1960_To_WGS1984_2 = 8207,
        moGeoTransformation_Arc1960_To_WGS1984_3 = 8208,
        /// <summary>
        /// The value 1599 stands apart from its neighbours, 108302 and 108301. Members of one
        /// family do not share a range.
        /// </summary>
        moGeoTransformation_ATS1977_To_NAD1983CSRS982NTv2PrinceEdwardIs = 1599, 	// Canada ATS1977 to NAD1983CSRS98 for PEI(NTv2)
        moGeoTransformation_ATS1977_To_NAD1983CSRS98NTv2Maritimes = 108302, 	    // Canada ATS1977 to NAD1983CSRS98 for maritimes(NTv2)
        moGeoTransformation_ATS1977_To_NAD1983CSRS98NTv2NewBrunswick = 1472,    // Canada ATS1977 to NAD1983CSRS98 for New brunswick(NTv2)
        moGeoTransformation_ATS1977_To_NAD1983CSRS98NTv2NovaScotia = 108301,    // Canada ATS1977 to NAD1983CSRS98 for Nova Scotia(NTv2)
        moGeoTransformation_BabSouth_To_NAD1983 = 108134,		// NADCON for Northeast Thailand(Bab-South)
        moGeoTransformation_BataviaJakarta_To_WGS1984 = 8178,	         // Batavia Jakarta for indonesia
        moGeoTransformation_Belge1972_To_WGS1984_1 = 1609,
        moGeoTransformation_Belge1972_To_WGS1984_2 = 1610,
        moGeoTransformation_Bern1898Bern_To_CH1903 = 1519,
        moGeoTransformation_Bissau_To_WGS1984 = 1547,
        moGeoTransformation_BogotaBogota_To_WGS1984 = 8174,
        moGeoTransformation_Bogota_To_WGS1984_2 = 1597,		// Colombia, Bogota, North and Columbia origins, Bogota prime meridian
        /// <summary>
        /// This member targets WGS1972BE while the rest of the Camacupa set targets WGS1984. Its
        /// value 8249 sits just before theirs.
        /// </summary>
        moGeoTransformation_Camacupa_To_WGS1972BE_1 = 8249,
        moGeoTransformation_Camacupa_To_WGS1984_1 = 8250,
        /// <summary>
        /// The name-sorted order puts _10 (8259) before _2 (8251), the same text-ordering effect as
        /// elsewhere in this list.
        /// </summary>
        moGeoTransformation_Camacupa_To_WGS1984_10 = 8259,
        moGeoTransformation_Camacupa_To_WGS1984_2 = 8251,
        moGeoTransformation_Camacupa_To_WGS1984_3 = 8252,
        moGeoTransformation_Camacupa_To_WGS1984_4 = 8253,
        moGeoTransformation_Camacupa_To_WGS1984_5 = 8254,
        moGeoTransformation_Camacupa_To_WGS1984_6 = 8255,
        moGeoTransformation_Camacupa_To_WGS1984_7 = 8256,
        moGeoTransformation_Camacupa_To_WGS1984_8 = 8257,
        moGeoTransformation_Camacupa_To_WGS1984_9 = 8258,
        moGeoTransformation_CampoInchauspe_To_WGS1984_2 = 1527,	//Covers entire country of Argentina
        /// <summary>
        /// Hartebeesthoek94 is itself converted to WGS1984 by a separate member. Reaching WGS1984
        /// from Cape this way takes two codes applied in order.
        /// </summary>
        moGeoTransformation_Cape_To_Hartebeesthoek94 = 8449,	//Covers entire country of South Africa
        moGeoTransformation_Carthage_To_WGS1984_2 = 1538,	// Tunisia
        moGeoTransformation_CH1903Plus_To_CHTRF1995 = 8456,	//Covers entire country of Switzerland.
        /// <summary>
        /// The two CH1903 members cover the same datums and differ only in the period they apply
        /// to. Picking between them is the caller's job.
        /// </summary>
        moGeoTransformation_CH1903_To_WGS1984_1 = 8455,	//For time prior September 6, 2008
        moGeoTransformation_CH1903_To_WGS1984_2 = 8458,	//For time after September 6, 2008
        moGeoTransformation_ChosMalal1914_To_CampoInchauspe = 1528,     //Covers entire country of Argentina
        moGeoTransformation_ChosMalal1914_To_WGS1984 = 8517,	//Covers entire country of Argentina
        moGeoTransformation_CHTRF1995_To_WGS1984 = 8459,	//Covers entire country of Switzerland.
        moGeoTransformation_Conakry1905_To_WGS1984 = 1517,	// Guinea
        moGeoTransformation_Dabola_To_WGS1984 = 1518,	// Guinea
        moGeoTransformation_DeirezZor_To_WGS1972BE = 1584,
        moGeoTransformation_DeirezZor_To_WGS1984_2 = 1585,		// Syria
        moGeoTransformation_DeirezZor_To_WGS1984_3 = 1586,		// Iraq
        moGeoTransformation_DeirezZor_To_WGS1984_4 = 1587,		// Saudi Arabia
        moGeoTransformation_DHDN_To_ETRF1989 = 8233,	//For Germany
        moGeoTransformation_Dominica1945_To_WGS1984 = 8374,	//Dominica for Dominica(NTv2)
        /// <summary>
        /// ED1950ED77 has its own code, separate from the plain ED1950 members, and its value 8492
        /// lies outside their block.
        /// </summary>
        moGeoTransformation_ED1950ED77_To_WGS1984 = 8492,	//Used Internationally for composite ED50(ED77 preferred over ED50 Oct-European Petroleum Survey Group)
        moGeoTransformation_ED1950_To_ETRF1989_1 = 1588,	//Used in Turkey 10-European Petroleum Survey Group
        moGeoTransformation_ED1950_To_WGS1984_17 = 8184,
        moGeoTransformation_ED1950_To_WGS1984_18 = 8237,
        moGeoTransformation_ED1950_To_WGS1984_19 = 8372,
        moGeoTransformation_ED1950_To_WGS1984_23 = 1612,
        moGeoTransformation_ED1950_To_WGS1984_24 = 1613,
        moGeoTransformation_Egypt1907_To_WGS1972 = 1545,	//Egypt-Sinai only,Occupied Eastern Palestine-West Bank & Gaza
        moGeoTransformation_Egypt1907_To_WGS1984_3 = 1546,	//Egypt-Sinai only, Occupied Eastern Palestine-Golan Heights
        moGeoTransformation_Estonia1992_To_ETRF1989 = 8264,		// Estonia(NTv2)
        moGeoTransformation_Estonia1992_To_WGS1984 = 8266,	//Estonia(NTv2)
        moGeoTransformation_Fahud_To_WGS1984_2 = 8370,	//Oman for North Field
        moGeoTransformation_FD1958_To_WGS1984 = 8491,	//Iceland
        moGeoTransformation_Grenada1953_To_WGS1984 = 8375,		//Grenada for Grenada(NTv2)
        moGeoTransformation_Guam1963_To_HARNGuam = 108143,		// NADCON Guam
        moGeoTransformation_Guam1963_To_HARNMarianasRota = 108137,		// NADCON Rota
        moGeoTransformation_Guam1963_To_HARNMarianasSaipan = 108138,		// NADCON Saipan
        moGeoTransformation_Guam1963_To_HARNMarianasTinianAguijan = 108139,	// NADCON for Tinian & Aguijan
        moGeoTransformation_Hanoi1972_To_WGS1984 = 1544,
        moGeoTransformation_Hartebeesthoek94_To_WGS1984 = 8450,	//Covers entire country of South Africa && The entire country of South Africa and the countries pof Botswana, Lesotho, Mozambique, and Swaziland.
        moGeoTransformation_HitoXVIII1963_To_WGS1984 = 1529,
        moGeoTransformation_Indian1960_To_WGS1972BE = 1541,
        moGeoTransformation_Indian1960_To_WGS1984_1 = 8532,
        moGeoTransformation_Indian1960_To_WGS1984_2 = 1542,
        moGeoTransformation_Indian1960_To_WGS1984_3 = 1543,
        moGeoTransformation_Indian1975_To_WGS1984_2 = 8226,
        moGeoTransformation_Indian1975_To_WGS1984_3 = 1537,
        moGeoTransformation_IRENET95_To_ETRF1989 = 1611,	//For Ireland
        moGeoTransformation_Kalianpur1937_To_WGS1984_2 = 1533,	//India is alone in Region II, West Bengal
        moGeoTransformation_Korean1995_To_WGS1984_1 = 1558,	//South Korea,
        moGeoTransformation_LaCanoa_To_WGS1984 = 8495,	//Venezuela
        moGeoTransformation_LKS1994_To_WGS1984 = 8198,	//Lithuania(NTv2)
        moGeoTransformation_Locodjo1965_To_WGS1984 = 8413,		//Cote D'Ivoire
        moGeoTransformation_Majuro_To_NAD1983 = 108135,	// NADCON for Majuro Atoll, Marshall Island
        moGeoTransformation_Malongo1987_To_WGS1984_1 = 8262,	//Angola
        moGeoTransformation_Malongo1987_To_WGS1984_2 = 1557,	//Gabon, Republic of Equatorial Guinea
        /// <summary>
        /// Malongo to Mhast and Mhast to WGS1984 form a chain, so a full conversion from Malongo
        /// uses both members in sequence.
        /// </summary>
        moGeoTransformation_Malongo_To_Mhast_1 = 8260,	//Enclave of Cabinda(Angola)
        moGeoTransformation_Manoca_To_WGS1984_1 = 8248,		// Cameroon
        moGeoTransformation_MGIFerro_To_WGS1984 = 8263,	//Slovenia
        moGeoTransformation_MGI_To_WGS1984 = 8228,	//Slovenia
        moGeoTransformation_MGI_To_WGS1984_2 = 8415,	//Bosnia and Herzegovina
        moGeoTransformation_MGI_To_WGS1984_3 = 1618,	//Croatia
        moGeoTransformation_Mhast_To_WGS1984_1 = 8261,	//Enclave of Cabinda(Angola)
        moGeoTransformation_Minna_To_WGS1984_3 = 1534,
        moGeoTransformation_MonteMarioRome_To_WGS1984 = 8175,
        moGeoTransformation_Montserrat1958_To_WGS1984 = 8376,				//Montserrat for Montserrat(NTv2)
        moGeoTransformation_Moznet_To_WGS1984 = 8224,							//Mozambique
        moGeoTransformation_Mporaloko_To_WGS1984_2 = 1532,    //Gabon
        moGeoTransformation_NAD1927CGQ77_To_NAD1983_2 = 1575,    //Canada Greenland, Utilizes 7-parameter similarity transformation for CGQ77 to NAD1983,South Part of Greenland, nearer NAD83 origin
        moGeoTransformation_NAD1927CGQ77_To_NAD1983CSRS98 = 1576,				//Canada (Quebec & Labrador) Northern and Eastern Part of Greenland
        moGeoTransformation_NAD1927DEF1976_To_NAD1983NTv2Ontario = 8405,				//Canada(Ontario)
        moGeoTransformation_NAD1927_To_NAD1983_6 = 1573,    //Canada Nunavut, North Baffin Island, engineering precision accurcay
        moGeoTransformation_NAD1927_To_NAD1983CSRS98_1 = 1574,    //Canada Nunavut, Central islands excluding northern Baffin and engineering precision accurcay
        moGeoTransformation_NAD1927_To_NAD1983CSRS98_2 = 1600,				//Canada Nunavut, Southern Baffin Island, engineering precision accuracy
        moGeoTransformation_NAD1927_To_NAD1983NTv2Canada = 8244,				//Canada(Alberta, BC, MB, NB, NL, NS, NWT, PE, Quebec, Saskatchewan, Yukon)
        moGeoTransformation_NAD1927_To_WGS1984_30 = 1530,    //Canada Yukon, interior of Yukon Territory
        moGeoTransformation_NAD1983CSRS98_To_WGS1984 = 8417,				//Canada(Ontario)
        moGeoTransformation_NAD1983HARN_To_WGS1984 = 1580,    //USA Alaska, Nome area and west of 168 degrees longitude in the Bering Sea area
        moGeoTransformation_NAD1983_To_HARNArkansas = 108140,   // NADCON for Arkansas
        /// <summary>
        /// This HARN member has the value 8551, in the lower block, while most HARN members sit in
        /// the 108100s. A range test cannot pick out all HARN codes.
        /// </summary>
        moGeoTransformation_NAD1983_To_HARNIllinois = 8551,		// NADCON for Illinois
        moGeoTransformation_NAD1983_To_HARNIndiana = 8502,   // NADCON for Indiana
        moGeoTransformation_NAD1983_To_HARNIowa = 108144,   // NADCON for Iowa
        moGeoTransformation_NAD1983_To_HARNMinnesota = 108141,   // NADCON for Minnesota
        moGeoTransformation_NAD1983_To_HARNMissouri = 108142,   // NADCON for Missouri
        moGeoTransformation_NAD1983_To_HARNNewJersey = 8552,		// NADCON for New Jersey
        moGeoTransformation_NAD1983_To_HARNNewYork = 8437,   // NADCON for New York
        moGeoTransformation_NAD1983_To_HARNNorthDakota = 8438,   // NADCON for North Dakota
        moGeoTransformation_NAD1983_To_HARNSouthDakota = 8441,   // NADCON for South Dakota
        /// <summary>
        /// Several NAD1983 members target NAD1983CSRS98 instead of WGS1984, and their values fall
        /// in the 1500–1600 range.
        /// </summary>
        moGeoTransformation_NAD1983_To_NAD1983CSRS98_1 = 1572,    //Canada Newfoundland, 2-parameter shift (mean) NAD83-NAD83CSRS98, best results in LabradorNL and several undesignated regions
        moGeoTransformation_NAD1983_To_NAD1983CSRS98_2 = 1601,				//Canada Nunavut, Baffin, engineering precision accuracy
        moGeoTransformation_NAD1983_To_NAD1983CSRS98_3 = 1602,				//Canada Nunavut, Ellesmere, engineering precision accuracy
        moGeoTransformation_NAD1983_To_WGS1984_4 = 8232,     //US(Includes CONUS, Oklahoma, Alaska, Hawaii, Puerto Rico, Virgin Islands, American Samoa)
        moGeoTransformation_NAD1983_To_WGS1984_5 = 8494,     //Canada(onshore NB, NL, NS, PE, QC and Labrador NL previously designated with 1572 transformation)
        moGeoTransformation_Nahrwan1967_To_WGS1984_4 = 1531,    //Iraq
        moGeoTransformation_Nahrwan1967_To_WGS1984_5 = 1536,    //Saudi Arabia
        moGeoTransformation_Naparima1955_To_WGS1984_2 = 1555,
        moGeoTransformation_Naparima1955_To_WGS1984_3 = 1556,
        moGeoTransformation_Naparima1972_To_WGS1984_2 = 8212,   // NAPARIMA1972 : from OGP parameters registry
        moGeoTransformation_Naparima1972_To_WGS1984_3 = 8229,	// Trinidad and Tobago for Trinidad(NTv2))
        /// <summary>
        /// The New Zealand grid member is 108460, while the two parameter-based New Zealand members
        /// further down are 508131 and 508132. One region spans three ranges.
        /// </summary>
        moGeoTransformation_NewZealand1949_To_NZGD2000NTv2 = 108460,		// New Zealand for NZGD1949
        moGeoTransformation_NGO1948Oslo_To_NGO1948 = 8411,		         // NGO1948Oslo(Norway) use NGO1948 8114
        moGeoTransformation_NGO1948_To_WGS1984 = 108201,	// Norway for NGO1948
        moGeoTransformation_NordSahara1959_To_WGS1972BE = 1560,									// Algeria
        moGeoTransformation_NordSahara1959_To_WGS1984_3 = 8562,
        moGeoTransformation_NTFParis_To_ED1950 = 8186,		// France for NTF(use NIMA8291)
        moGeoTransformation_NTFParis_To_WGS1972 = 8188,		// France for NTF(use NIMA8091)
        moGeoTransformation_NTFParis_To_WGS1984 = 8094,
        moGeoTransformation_NTF_To_ED1950 = 8185,		// France for NTF(use NIMA8289)
        moGeoTransformation_NTF_To_WGS1972 = 8187,		// France for NTF(use NIMA8149)
        moGeoTransformation_NZGD1949_To_WGS1984_2 = 1564,		// New Zealand
        moGeoTransformation_NZGD2000_To_WGS1984_1 = 1565,		// New Zealand
        moGeoTransformation_OldHawaiian_To_WGS1984_1 = 108008,		// NADCON for Hawaii Hawaii
        moGeoTransformation_OldHawaiian_To_WGS1984_2 = 108009,		// NADCON for Hawaii Kauai
        moGeoTransformation_OldHawaiian_To_WGS1984_3 = 108010,		// NADCON for Hawaii Maui, Kahoolawe
        moGeoTransformation_OldHawaiian_To_WGS1984_4 = 108011,		// NADCON for Hawaii Molokai
        moGeoTransformation_OldHawaiian_To_WGS1984_5 = 108012,		// NADCON for Hawaii Oahu
        moGeoTransformation_OSGB1936_To_ED1950UKOOA = 8247, 	// Not in EPSG dataset for North Sea, United Kingdom (UK Offshore Oil Association Limited - Guidance Note Number 7 Pt 2, June 1997)
        moGeoTransformation_OSGB1936_To_WGS1984Petroleum = 8246, // Europe, North Sea, United Kingdom (Petroleum)(European Petroleum Survey Group - 9653(Rev 04-17-1989)
        moGeoTransformation_PDO1993_To_WGS1972 = 1616, 	    // Oman for Blocks 6, 7 and 8 (onshore)
        moGeoTransformation_PDO1993_To_WGS1984 = 8371, 	    // Oman for Onshore Oman
        moGeoTransformation_PDO1993_To_WGS1984_3 = 1617, 	    // Oman for Block 5 onshore
        moGeoTransformation_POSGAR_To_WGS1984_1 = 1598, 	    // Argentina and Chile
        moGeoTransformation_PSAD1956_To_WGS1984_10 = 1582,
        moGeoTransformation_PSAD1956_To_WGS1984_11 = 1583,
        /// <summary>
        /// This member targets Estonia1992, and Estonia1992 has its own code to WGS1984, so a full
        /// conversion chains two members.
        /// </summary>
        moGeoTransformation_Pulkovo1942_To_Estonia1992 = 8265,  // Pulkovo1942 to WGS84(use NIMA 8445) joint with 8265 to Estonia which uses an inverse to ETRF89
        moGeoTransformation_Pulkovo1942_To_ETRF1989 = 8235,  // Pulkovo 1942 to WGS84(use NIMA 8445) and ETRF89 using EPSG recommended 8063
        moGeoTransformation_Pulkovo1942_To_LKS1994 = 8197,  // Pulkovo1942 to Lithuania 1994(use NIMA 8445 and 8211)
        moGeoTransformation_Pulkovo1942_To_WGS1984_10 = 8225,
        moGeoTransformation_Pulkovo1942_To_WGS1984_12 = 8267,                                               // Pulkovo1942 to WGS84 for Ukraine
        moGeoTransformation_Pulkovo1942_To_WGS1984_3 = 8200,  // Pulkovo1942 to WGS84(use NIMA 8445)
        moGeoTransformation_Pulkovo1942_To_WGS1984_4 = 8201,  // Pulkovo 1942 for Czech Republic, Slovak Republic
        moGeoTransformation_Pulkovo1942_To_WGS1984_5 = 8202,  // Pulkovo 1942 for Kazakstan
        moGeoTransformation_Pulkovo1942_To_WGS1984_6 = 8203,  // Pulkovo 1942 for Kyrgyzstan
        moGeoTransformation_Pulkovo1942_To_WGS1984_7 = 8204,  // Pulkovo 1942 for Tajikistan, Turkmenistan, Uzbekistan
        moGeoTransformation_Pulkovo1942_To_WGS1984_8 = 8205,  // Pulkovo 1942 for Armenia, Azerbaijan, Belarus, Estonia, Georgia, Latvia, Moldova
        moGeoTransformation_Pulkovo1942_To_WGS1984_9 = 8206,
        moGeoTransformation_Qatar1974_To_WGS1984_2 = 1562,		// Abu Dhabi is the only region of the United Arab Emirates to use regional datum transformation
        moGeoTransformation_Qatar1974_To_WGS1984_3 = 1563,
        moGeoTransformation_Rassadiran_To_WGS1984 = 8490,	//Iran
        moGeoTransformation_RGF1993_To_ETRF1989_1 = 1591,	//France(excluding Corsica)
        moGeoTransformation_RT90_To_WGS1984 = 8195,
        moGeoTransformation_SAD1969_To_WGS1984_14 = 1548,		// Argentina	
        moGeoTransformation_Samboja_To_WGS1984 = 8196,	//Kalimantan(Eastern Borneo)
        moGeoTransformation_Segora_To_WGS1984 = 8209,	// Portugal (Azores) Sao Miguel
        moGeoTransformation_SierraLeone1968_To_WGS1984 = 1614,	//Sierra Leone
        moGeoTransformation_SIRGAS_To_WGS1984_1 = 1581,	// South America preference for SIRGAS
        moGeoTransformation_SouthYemen_To_YemenNGN1996 = 1539,  //Yemen
        moGeoTransformation_StKitts1955_To_WGS1984 = 8377,  //St. Kitts for St. Kitts(NTv2)
        moGeoTransformation_StLucia1955_To_WGS1984 = 8278,
        moGeoTransformation_Tananarive1925Paris_To_WGS1984 = 8176,
        /// <summary>
        /// The Tete members use only even values from 8214 to 8222. The odd values in that span
        /// belong to no member of this enum.
        /// </summary>
        moGeoTransformation_Tete_To_Moznet_1 = 8214,	//Zimbabwe
        moGeoTransformation_Tete_To_Moznet_2 = 8216,	//Zambia
        moGeoTransformation_Tete_To_Moznet_3 = 8218,	//Mozambique
        moGeoTransformation_Tete_To_Moznet_4 = 8220,	//Malawi
        moGeoTransformation_Tete_To_Moznet_5 = 8222,	//Southern and Central Mozambique
        moGeoTransformation_Timbalai1948_To_WGS1984_2 = 1592,  //Brunei uses mean value additional offset affecting very small area
        moGeoTransformation_Timbalai1948_To_WGS1984_3 = 1615,  //Brunei uses mean value additional offset affecting very small area, membership number 1592
        moGeoTransformation_Tokyo_To_WGS1984_5 = 8227,	//Japan
        moGeoTransformation_Trinidad1903_To_WGS1984 = 8213,	//Trinidad and Tobago for Trinidad
        moGeoTransformation_Voirol1875Paris_To_WGS1984 = 8211,
        moGeoTransformation_Voirol1875_To_WGS1984 = 8210,
        moGeoTransformation_VoirolUnifie1960Paris_To_WGS1984 = 8177,	//France for Corsica 1minute grid Voirol Unifie 1960 Paris prime meridian, Grid Voirol Unifie 1960 depriciated for 8400
        moGeoTransformation_YemenNGN1996_To_WGS1984 = 1540,						//Yemen Republic National Grid Network 1996

        /// <summary>
        /// Values in the 508000 range form a third, separate block. Like the 108000 block, they
        /// need a 32-bit underlying type.
        /// </summary>
        moGeoTransformation_Jamaica1969_To_WGS1984_1 = 508101,             // Jamaica(Westindies Grid) NEW
        /// <summary>
        /// Several Portugal datums appear twice, in a _1 set around 508110–508117 and a _2 set
        /// around 508120–508127. The matching members differ by ten.
        /// </summary>
        moGeoTransformation_Datum73_To_WGS1984_1 = 508110,           // Portugal NEW
        /// <summary>
        /// PT3 and PT7 are parts of the member name that pair with the _1 and _2 sets. Their values
        /// are 508111 and 508121.
        /// </summary>
        moGeoTransformation_ED1950_To_WGS1984PT3 = 508111,           // Portugal NEW
        moGeoTransformation_GraciosaBaseSW1948_To_WGS1984_1 = 508112,  // Portugal NEW
        moGeoTransformation_DatumLisboaBessel_To_WGS1984_1 = 508113, // Portugal NEW
        moGeoTransformation_DatumLisboaHayford_To_WGS1984_1 = 508114,// Portugal NEW
        moGeoTransformation_PortoSanto1936_To_WGS1984_1 = 508115,   // Portugal NEW
        moGeoTransformation_ObservMeteorologico1939_To_WGS1984_1 = 508116, // Portugal NEW
        moGeoTransformation_SaoBraz_To_WGS1984_1 = 508117,           // Portugal NEW
        moGeoTransformation_Datum73_To_WGS1984_2 = 508120,           // Portugal NEW
        moGeoTransformation_ED1950_To_WGS1984PT7 = 508121,           // Portugal NEW
        moGeoTransformation_GraciosaBaseSW1948_To_WGS1984_2 = 508122, // Portugal NEW
        moGeoTransformation_DatumLisboaBessel_To_WGS1984_2 = 508123, // Portugal NEW
        moGeoTransformation_DatumLisboaHayford_To_WGS1984_2 = 508124,// Portugal NEW
        moGeoTransformation_PortoSanto1936_To_WGS1984_2 = 508125,   // Portugal NEW
        /// <summary>
        /// Between the two Portugal sets, 508126 has no member, while 508116 does. The second set
        /// is not a full copy of the first.
        /// </summary>
        moGeoTransformation_SaoBraz_To_WGS1984_2 = 508127,           // Portugal NEW
        moGeoTransformation_NTF_To_RGF1993_1 = 508130,   // France NEW
        moGeoTransformation_NewZealand1949_To_NZGD2000_3PAR = 508131,    // New Zealand NEW
        moGeoTransformation_NewZealand1949_To_NZGD2000_7PAR = 508132,    // New Zealand NEW
        moGeoTransformation_Pohnpei_To_NAD1983 = 508133, // Micronesia NEW 

        /// <summary>
        /// This group fills the gap at 508102–508106 left by the group above, which starts at
        /// 508101 and resumes at 508110.
        /// </summary>
        moGeoTransformation_NTFParis_To_RGF1993_1 = 508102,     // France NEW
        /// <summary>
        /// Tokyo appears with two targets in this block, JGD2000 and WGS19842001. Each is distinct
        /// from the four older Tokyo_To_WGS1984 members and from the _5 member, which is 8227.
        /// </summary>
        moGeoTransformation_Tokyo_To_JGD2000_1 = 508103,     // Japan NEW
        moGeoTransformation_REGVEN_To_SIRGAS_1 = 508104,     // Venezuela NEW
        moGeoTransformation_Hjorsey1955_To_WGS1984 = 508105, // Iceland NEW
        /// <summary>
        /// No member follows in this enum, so a new value can be appended here. It must be checked
        /// against every range above to avoid a duplicate.
        /// </summary>
        moGeoTransformation_Tokyo_To_WGS19842001 = 508106,     // Japan NEW
    }
    #endregion
}
