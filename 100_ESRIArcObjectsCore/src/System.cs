/*
 * Declares COM-visible value types for spatial-reference work: two sets of geographic
 * transformation codes, a horizon record with its shape kind, a limit constant and two sets of
 * parameter codes. Nothing here runs. Each enum is a fixed mapping from member name to int, so the
 * numbers are what crosses the COM boundary and must stay as written. The single struct,
 * esriSRHorizon, is the only type with a memory layout to keep. Its Type field takes an
 * esriSRHorizonType value, and its Points field is an unmanaged pointer that callers must read
 * themselves.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Guid attribute gives this enum a fixed identity for COM; changing it makes the managed
    /// type stop matching what COM clients expect, even if every member stays the same.
    /// </summary>
    [Guid("FAF7AA2E-DDBD-11D3-9F62-00C04F6BDD7F")]
    public enum esriSRGeoTransformation2Type
    {
        /// <summary>
        /// Only the integer value is passed on, so casting an int to this type gives a member only
        /// when the value matches one listed here. Any other value still casts without error but is
        /// unnamed: ToString returns the bare number and Enum.IsDefined returns false.
        /// </summary>
        esriSRGeoTransformation_Batavia_Jakarta_To_Batavia = 0x1fec,
        esriSRGeoTransformation_Belge_1950_Brussels_To_Belge_1950 = 0x1fe8,
        esriSRGeoTransformation_Bern_1898_Bern_To_Bern_1898 = 0x1fe1,
        esriSRGeoTransformation_Bogota_Bogota_To_Bogota = 0x1fe2,
        esriSRGeoTransformation_Greek_Athens_To_Greek = 0x1ff3,
        esriSRGeoTransformation_Lisbon_Lisbon_To_Lisbon = 0x1fe3,
        esriSRGeoTransformation_Makassar_Jakarta_To_Makassar = 0x1fe4,
        esriSRGeoTransformation_MGI_Ferro_TO_MGI = 0x1fe5,
        esriSRGeoTransformation_Monte_Mario_Rome_To_Monte_Mario = 0x1fe6,
        /// <summary>
        /// This value (0x20db) sits apart from the 0x1fe0–0x1ff3 run around it, so a range test
        /// such as value &gt;= 0x1fe0 &amp;&amp; value &lt;= 0x1ff3 would miss members of this
        /// enum.
        /// </summary>
        esriSRGeoTransformation_NGO_1948_Oslo_To_NGO_1948 = 0x20db,
        esriSRGeoTransformation_NTF_Paris_To_NTF = 0x1fe0,
        esriSRGeoTransformation_PAdang_1884_Jakarta_To_Padang_1884 = 0x1fe7,
        esriSRGeoTransformation_RT38_Stockholm_TO_RT38 = 0x1fed,
        esriSRGeoTransformation_Tananarive_1925_Paris_To_Tananarive_1925 = 0x1fe9,
        esriSRGeoTransformation_Voirol_1875_Paris_To_Voirol_1875 = 0x1fea,
        esriSRGeoTransformation_Voirol_Unifie_1960_Paris_To_Voirol_Unifie_1960 = 0x1feb,
        /// <summary>
        /// From here the values jump to about 0x1a5e1 (108001), far above the 0x1fe0 (8160) values
        /// above. Both ranges fit easily in the default int underlying type, which tops out at
        /// 2147483647.
        /// </summary>
        esriSRGeoTransformation_NAD_1927_TO_NAD_1983_NADCON = 0x1a5e1,
        esriSRGeoTransformation_NAD_1927_TO_NAD_1983_AK = 0x1a5e2,
        esriSRGeoTransformation_NAD_1927_TO_NAD_1983_PRVI = 0x1a5e3,
        esriSRGeoTransformation_OldHawaiian_TO_NAD_1983 = 0x1a5e4,
        esriSRGeoTransformation_StGeorge_TO_NAD_1983 = 0x1a5e5,
        esriSRGeoTransformation_StLawrence_TO_NAD_1983 = 0x1a5e6,
        esriSRGeoTransformation_StPaul_TO_NAD_1983 = 0x1a5e7,
        /// <summary>
        /// Within this group of members the values are not in line with alphabetical order: 0x20e3
        /// is followed by 0x1a66c and then 0x20e4. Look a member up by its name, not by adding an
        /// offset to a neighbour.
        /// </summary>
        esriSRGeoTransformation_NAD_1983_TO_HARN_AL = 0x20e3,
        esriSRGeoTransformation_NAD_1983_TO_HARN_AR = 0x1a66c,
        esriSRGeoTransformation_NAD_1983_TO_HARN_AZ = 0x20e4,
        esriSRGeoTransformation_NAD_1983_TO_HARN_CN = 0x20e5,
        esriSRGeoTransformation_NAD_1983_TO_HARN_CS = 0x20e6,
        esriSRGeoTransformation_NAD_1983_TO_HARN_CO = 0x20e7,
        esriSRGeoTransformation_NAD_1983_TO_HARN_GA = 0x20e8,
        esriSRGeoTransformation_NAD_1983_TO_HARN_FL = 0x20e9,
        esriSRGeoTransformation_NAD_1983_TO_HARN_HI = 0x2135,
        esriSRGeoTransformation_NAD_1983_TO_HARN_IL = 0x2167,
        esriSRGeoTransformation_NAD_1983_TO_HARN_IN = 0x2136,
        esriSRGeoTransformation_NAD_1983_TO_HARN_KS = 0x2137,
        esriSRGeoTransformation_NAD_1983_TO_HARN_KY = 0x20ec,
        esriSRGeoTransformation_NAD_1983_TO_HARN_LA = 0x20ed,
        esriSRGeoTransformation_NAD_1983_TO_HARN_MD = 0x20ee,
        esriSRGeoTransformation_NAD_1983_TO_HARN_ME = 0x20ef,
        esriSRGeoTransformation_NAD_1983_TO_HARN_MI = 0x20f0,
        esriSRGeoTransformation_NAD_1983_TO_HARN_MN = 0x1a66d,
        esriSRGeoTransformation_NAD_1983_TO_HARN_MS = 0x20f1,
        esriSRGeoTransformation_NAD_1983_TO_HARN_MO = 0x1a66e,
        esriSRGeoTransformation_NAD_1983_TO_HARN_EM = 0x20ea,
        esriSRGeoTransformation_NAD_1983_TO_HARN_WM = 0x20eb,
        esriSRGeoTransformation_NAD_1983_TO_HARN_NB = 0x20f2,
        esriSRGeoTransformation_NAD_1983_TO_HARN_NV = 0x2138,
        esriSRGeoTransformation_NAD_1983_TO_HARN_NE = 0x20f3,
        esriSRGeoTransformation_NAD_1983_TO_HARN_NJ = 0x2168,
        esriSRGeoTransformation_NAD_1983_TO_HARN_NM = 0x20f4,
        esriSRGeoTransformation_NAD_1983_TO_HARN_NY = 0x20f5,
        esriSRGeoTransformation_NAD_1983_TO_HARN_ND = 0x20f6,
        esriSRGeoTransformation_NAD_1983_TO_HARN_OH = 0x2139,
        esriSRGeoTransformation_NAD_1983_TO_HARN_OK = 0x20f7,
        esriSRGeoTransformation_NAD_1983_TO_HARN_PV = 0x20f8,
        esriSRGeoTransformation_NAD_1983_TO_HARN_SD = 0x20f9,
        esriSRGeoTransformation_NAD_1983_TO_HARN_TN = 0x20fa,
        esriSRGeoTransformation_NAD_1983_TO_HARN_ET = 0x20fb,
        esriSRGeoTransformation_NAD_1983_TO_HARN_WT = 0x20fc,
        esriSRGeoTransformation_NAD_1983_TO_HARN_VA = 0x20fd,
        esriSRGeoTransformation_NAD_1983_TO_HARN_UT = 0x213a,
        esriSRGeoTransformation_NAD_1983_TO_HARN_WO = 0x20fe,
        esriSRGeoTransformation_NAD_1983_TO_HARN_WV = 0x213b,
        esriSRGeoTransformation_NAD_1983_TO_HARN_WI = 0x20ff,
        esriSRGeoTransformation_NAD_1983_TO_HARN_WY = 0x2100,
        /// <summary>
        /// Each member's value is fixed on its own line and none depends on the member before it.
        /// Inserting, removing or reordering lines therefore moves no other value, but editing a
        /// literal changes the code sent through COM.
        /// </summary>
        esriSRGeoTransformation_NAD_1927_TO_NAD_1983_NTV2_Canada = 0x2034,
        esriSRGeoTransformation_NAD27_DEF1976_TO_NAD83_NTV2_Ontario = 0x20d5,
        esriSRGeoTransformation_AGD66_TO_GDA94_NTV2_Victoria = 0x20d7,
        esriSRGeoTransformation_AGD66_TO_GDA94_NTV2_Tasmania = 0x2103,
        esriSRGeoTransformation_AGD66_TO_GDA94_NTV2_Northern_Territory = 0x2104,
        esriSRGeoTransformation_AGD84_TO_GDA94_NTV2_Queensland = 0x1a7a5,
        esriSRGeoTransformation_AGD84_TO_GDA94_NTV2_Western_Australia = 0x1a7a6,
        esriSRGeoTransformation_AGD66_TO_GDA94_NTV2_SEAustralia = 0x1a7a7,
        esriSRGeoTransformation_NZGD1949_TO_NZGD2000_NTV2 = 0x1a7ac,
        /// <summary>
        /// A numeric suffix in a member name is not an offset from some base value: _1 here is
        /// 0x1a645, while Datum73 _1 and _2 are 0x1a64e and 0x1a658, ten apart.
        /// </summary>
        esriSRGeoTransformation_Jamaica1969_To_WGS1984_1 = 0x1a645,
        esriSRGeoTransformation_Datum73_To_WGS1984_1 = 0x1a64e,
        esriSRGeoTransformation_Datum73_To_WGS1984_2 = 0x1a658,
        esriSRGeoTransformation_ED1950_To_WGS1984_PT3 = 0x1a64f,
        esriSRGeoTransformation_ED1950_To_WGS1984_PT7 = 0x1a659,
        esriSRGeoTransformation_Graciosa1948_To_WGS1984_1 = 0x1a650,
        esriSRGeoTransformation_Graciosa1948_To_WGS1984_2 = 0x1a65a,
        esriSRGeoTransformation_LisaboaBessel_To_WGS1984_1 = 0x1a651,
        esriSRGeoTransformation_LisaboaBessel_To_WGS1984_2 = 0x1a65b,
        esriSRGeoTransformation_LisaboaHayford_To_WGS1984_1 = 0x1a652,
        esriSRGeoTransformation_LisaboaHayford_To_WGS1984_2 = 0x1a65c,
        esriSRGeoTransformation_PortoSanto1936_To_WGS1984_1 = 0x1a653,
        esriSRGeoTransformation_PortoSanto1936_To_WGS1984_2 = 0x1a65d,
        esriSRGeoTransformation_ObservMeteor1939_To_WGS1984_1 = 0x1a654,
        esriSRGeoTransformation_SaoBraz_To_WGS1984_1 = 0x1a655,
        esriSRGeoTransformation_SaoBraz_To_WGS1984_2 = 0x1a65f,
        esriSRGeoTransformation_NTF_To_RGF1993_1 = 0x1a662,
        esriSRGeoTransformation_NZGD1949_To_NZGD2000_3Parm = 0x1a663,
        /// <summary>
        /// This is the largest value in this block of members; the last member has no trailing
        /// comma, which C# allows either way.
        /// </summary>
        esriSRGeoTransformation_NZGD1949_To_NZGD2000_7Parm = 0x1a664
    }

    /// <summary>
    /// Second transformation enum, with its own Guid. It is a distinct type from
    /// esriSRGeoTransformation2Type, so a value from one cannot be passed where the other is
    /// expected without an explicit cast. The cast would keep the number unchanged.
    /// </summary>
    [Guid("75B51D58-C5BA-11D1-BC92-0000F875BCCE")]
    public enum esriSRGeoTransformationType
    {
        /// <summary>
        /// Declared first, yet 0x1f4c is not the smallest value here. Adindan_To_WGS1984_1 (0x1f40,
        /// 8000), declared ninth, comes first when the enum is enumerated with Enum.GetValues.
        /// </summary>
        esriSRGeoTransformation_Amersfoort_To_WGS1984 = 0x1f4c,
        esriSRGeoTransformation_ETRF1989_To_WGS1984 = 0x1f71,
        esriSRGeoTransformation_GDA1994_To_WGS1984 = 0x1f72,
        esriSRGeoTransformation_ED1987_To_WGS1984_1 = 0x1fc9,
        esriSRGeoTransformation_ED1950_To_ED1987_2 = 0x1fca,
        esriSRGeoTransformation_WGS1972_To_WGS1984_1 = 0x1fcc,
        esriSRGeoTransformation_WGS1972_To_WGS1984_2 = 0x1fcd,
        esriSRGeoTransformation_AGD1984_To_WGS1984_2 = 0x1fcb,
        esriSRGeoTransformation_Adindan_To_WGS1984_1 = 0x1f40,
        esriSRGeoTransformation_Adindan_To_WGS1984_2 = 0x1f41,
        esriSRGeoTransformation_Adindan_To_WGS1984_3 = 0x1f42,
        esriSRGeoTransformation_Adindan_To_WGS1984_4 = 0x1f43,
        esriSRGeoTransformation_Adindan_To_WGS1984_5 = 0x1f44,
        esriSRGeoTransformation_Adindan_To_WGS1984_6 = 0x1f45,
        esriSRGeoTransformation_Adindan_To_WGS1984_7 = 0x1f46,
        esriSRGeoTransformation_Afgooye_To_WGS1984 = 0x1f47,
        esriSRGeoTransformation_AGD1966_To_WGS1984 = 0x1f48,
        esriSRGeoTransformation_AGD1984_To_WGS1984_1 = 0x1f49,
        esriSRGeoTransformation_AinElAbd_To_WGS1984_1 = 0x1f4a,
        esriSRGeoTransformation_AinElAbd_To_WGS1984_2 = 0x1f4b,
        esriSRGeoTransformation_Arc1950_To_WGS1984_1 = 0x1f4d,
        esriSRGeoTransformation_Arc1950_To_WGS1984_2 = 0x1f4e,
        esriSRGeoTransformation_Arc1950_To_WGS1984_3 = 0x1f4f,
        esriSRGeoTransformation_Arc1950_To_WGS1984_4 = 0x1f50,
        esriSRGeoTransformation_Arc1950_To_WGS1984_5 = 0x1f51,
        esriSRGeoTransformation_Arc1950_To_WGS1984_6 = 0x1f52,
        esriSRGeoTransformation_Arc1950_To_WGS1984_7 = 0x1f53,
        esriSRGeoTransformation_Arc1950_To_WGS1984_8 = 0x1f54,
        esriSRGeoTransformation_Arc1950_To_WGS1984_9 = 0x1f55,
        esriSRGeoTransformation_Arc1960_To_WGS1984 = 0x1f56,
        esriSRGeoTransformation_Batavia_To_WGS1984 = 0x1f57,
        esriSRGeoTransformation_Bermuda1957_To_WGS1984 = 0x1f58,
        esriSRGeoTransformation_Bogota_to_WGS1984 = 0x1f59,
        esriSRGeoTransformation_BukitRimpah_To_WGS1984 = 0x1f5a,
        esriSRGeoTransformation_CampoInchauspe_To_WGS1984 = 0x1f5b,
        esriSRGeoTransformation_Cape_To_WGS1984_1 = 0x1f5c,
        esriSRGeoTransformation_Cape_To_WGS1984_2 = 0x1f5d,
        esriSRGeoTransformation_Carthage_To_WGS1984 = 0x1f5e,
        esriSRGeoTransformation_Chua_To_WGS1984 = 0x1f5f,
        esriSRGeoTransformation_CorregoAlegre_To_WGS1984 = 0x1f60,
        esriSRGeoTransformation_ED1950_To_WGS1984_1 = 0x1f61,
        esriSRGeoTransformation_ED1950_To_WGS1984_2 = 0x1f62,
        esriSRGeoTransformation_ED1950_To_WGS1984_3 = 0x1f63,
        esriSRGeoTransformation_ED1950_To_WGS1984_4 = 0x1f64,
        esriSRGeoTransformation_ED1950_To_WGS1984_5 = 0x1f65,
        esriSRGeoTransformation_ED1950_To_WGS1984_6 = 0x1f66,
        esriSRGeoTransformation_ED1950_To_WGS1984_7 = 0x1f67,
        esriSRGeoTransformation_ED1950_To_WGS1984_8 = 0x1f68,
        esriSRGeoTransformation_ED1950_To_WGS1984_9 = 0x1f69,
        esriSRGeoTransformation_ED1950_To_WGS1984_10 = 0x1f6a,
        esriSRGeoTransformation_ED1950_To_WGS1984_11 = 0x1f6b,
        esriSRGeoTransformation_ED1950_To_WGS1984_12 = 0x1f6c,
        esriSRGeoTransformation_ED1950_To_WGS1984_13 = 0x1f6d,
        /// <summary>
        /// The suffix jumps from _13 (0x1f6d) to _16 (0x1fd4); suffix numbers and values do not
        /// advance together, so neither can be derived from the other.
        /// </summary>
        esriSRGeoTransformation_ED1950_To_WGS1984_16 = 0x1fd4,
        esriSRGeoTransformation_Egypt1907_To_WGS1984 = 0x1f70,
        esriSRGeoTransformation_GGRS1987_To_WGS1984 = 0x1ff5,
        esriSRGeoTransformation_Hungarian1972_To_ETRF1989_1 = 0x1ff6,
        esriSRGeoTransformation_NZGD1949_To_WGS1984 = 0x1f73,
        esriSRGeoTransformation_HuTzuShan_To_WGS1984 = 0x1f74,
        esriSRGeoTransformation_Indian1954_To_WGS1984 = 0x1f75,
        esriSRGeoTransformation_Indian1975_To_WGS1984 = 0x1f76,
        esriSRGeoTransformation_Kandawala_To_WGS1984 = 0x1f79,
        esriSRGeoTransformation_Kertau_To_WGS1984 = 0x1f7a,
        esriSRGeoTransformation_Leigon_To_WGS1984 = 0x1f7b,
        esriSRGeoTransformation_Liberia1964_To_WGS1984 = 0x1f7c,
        esriSRGeoTransformation_Luzon1911_To_WGS1984_1 = 0x1f7d,
        esriSRGeoTransformation_Luzon1911_To_WGS1984_2 = 0x1f7e,
        esriSRGeoTransformation_MPoraloko_To_WGS1984 = 0x1f7f,
        esriSRGeoTransformation_Mahe1971_To_WGS1984 = 0x1f80,
        esriSRGeoTransformation_Massawa_To_WGS1984 = 0x1f81,
        esriSRGeoTransformation_Merchich_To_WGS1984 = 0x1f82,
        esriSRGeoTransformation_Minna_To_WGS1984_1 = 0x1f83,
        esriSRGeoTransformation_Minna_To_WGS1984_2 = 0x1f84,
        esriSRGeoTransformation_MonteMario_To_WGS1984 = 0x1f85,
        esriSRGeoTransformation_NAD1927_To_WGS1984_1 = 0x1f86,
        esriSRGeoTransformation_NAD1927_To_WGS1984_2 = 0x1f87,
        esriSRGeoTransformation_NAD1927_To_WGS1984_3 = 0x1f88,
        esriSRGeoTransformation_NAD1927_To_WGS1984_4 = 0x1f89,
        esriSRGeoTransformation_NAD1927_To_WGS1984_5 = 0x1f8a,
        esriSRGeoTransformation_NAD1927_To_WGS1984_6 = 0x1f8b,
        esriSRGeoTransformation_NAD1927_To_WGS1984_7 = 0x1f8c,
        esriSRGeoTransformation_NAD1927_To_WGS1984_8 = 0x1f8d,
        esriSRGeoTransformation_NAD1927_To_WGS1984_9 = 0x1f8e,
        esriSRGeoTransformation_NAD1927_To_WGS1984_10 = 0x1f8f,
        esriSRGeoTransformation_NAD1927_To_WGS1984_11 = 0x1f90,
        esriSRGeoTransformation_NAD1927_To_WGS1984_12 = 0x1f91,
        esriSRGeoTransformation_NAD1927_To_WGS1984_13 = 0x1f92,
        esriSRGeoTransformation_NAD1927_To_WGS1984_14 = 0x1f93,
        esriSRGeoTransformation_NAD1927_To_WGS1984_15 = 0x1f94,
        esriSRGeoTransformation_NAD1927_To_WGS1984_16 = 0x1f95,
        esriSRGeoTransformation_NAD1927_To_WGS1984_17 = 0x1f96,
        esriSRGeoTransformation_NAD1927_To_WGS1984_18 = 0x1f97,
        /// <summary>
        /// After _18 (0x1f97) the next suffix is _21 at 0x1fd8; a loop that builds member names
        /// from consecutive suffixes would not find these members.
        /// </summary>
        esriSRGeoTransformation_NAD1927_To_WGS1984_21 = 0x1fd8,
        esriSRGeoTransformation_NAD1927_To_WGS1984_22 = 0x1fd9,
        esriSRGeoTransformation_NAD1983_To_WGS1984_1 = 0x1f98,
        esriSRGeoTransformation_NAD1983_To_WGS1984_2 = 0x1fda,
        esriSRGeoTransformation_NAD1983_To_WGS1984_3 = 0x1fdb,
        esriSRGeoTransformation_Nahrwan1967_To_WGS1984_1 = 0x1f99,
        esriSRGeoTransformation_Nahrwan1967_To_WGS1984_2 = 0x1f9a,
        esriSRGeoTransformation_Nahrwan1967_To_WGS1984_3 = 0x1f9b,
        esriSRGeoTransformation_Naparima1972_To_WGS1984 = 0x1f9c,
        esriSRGeoTransformation_NTF_To_WGS1984 = 0x1f9d,
        esriSRGeoTransformation_OSGB1936_To_WGS1984_1 = 0x1f9f,
        esriSRGeoTransformation_OSGB1936_To_WGS1984_2 = 0x1fa0,
        esriSRGeoTransformation_OSGB1936_To_WGS1984_3 = 0x1fa1,
        esriSRGeoTransformation_OSGB1936_To_WGS1984_4 = 0x1fa2,
        esriSRGeoTransformation_OSGB1936_To_WGS1984_5 = 0x1fa3,
        esriSRGeoTransformation_PointeNoire_To_WGS1984 = 0x1fa4,
        esriSRGeoTransformation_PSAD1956_To_WGS1984_1 = 0x1fa5,
        esriSRGeoTransformation_PSAD1956_To_WGS1984_2 = 0x1fa6,
        esriSRGeoTransformation_PSAD1956_To_WGS1984_3 = 0x1fa7,
        esriSRGeoTransformation_PSAD1956_To_WGS1984_4 = 0x1fa8,
        esriSRGeoTransformation_PSAD1956_To_WGS1984_5 = 0x1fa9,
        esriSRGeoTransformation_PSAD1956_To_WGS1984_6 = 0x1faa,
        esriSRGeoTransformation_PSAD1956_To_WGS1984_7 = 0x1fab,
        esriSRGeoTransformation_PSAD1956_To_WGS1984_8 = 0x1fac,
        esriSRGeoTransformation_PSAD1956_To_WGS1984_9 = 0x1fad,
        esriSRGeoTransformation_Qatar_To_WGS1984 = 0x1fae,
        esriSRGeoTransformation_QORNOQ_To_WGS1984 = 0x1faf,
        esriSRGeoTransformation_SAD1969_To_WGS1984_1 = 0x1fb0,
        esriSRGeoTransformation_SAD1969_To_WGS1984_2 = 0x1fb1,
        esriSRGeoTransformation_SAD1969_To_WGS1984_3 = 0x1fb2,
        esriSRGeoTransformation_SAD1969_To_WGS1984_4 = 0x1fb3,
        esriSRGeoTransformation_SAD1969_To_WGS1984_5 = 0x1fb4,
        esriSRGeoTransformation_SAD1969_To_WGS1984_6 = 0x1fb5,
        esriSRGeoTransformation_SAD1969_To_WGS1984_7 = 0x1fb6,
        esriSRGeoTransformation_SAD1969_To_WGS1984_8 = 0x1fb7,
        esriSRGeoTransformation_SAD1969_To_WGS1984_9 = 0x1fb8,
        esriSRGeoTransformation_SAD1969_To_WGS1984_10 = 0x1fb9,
        esriSRGeoTransformation_SAD1969_To_WGS1984_11 = 0x1fba,
        esriSRGeoTransformation_SAD1969_To_WGS1984_12 = 0x1fbb,
        esriSRGeoTransformation_SAD1969_To_WGS1984_13 = 0x1fbc,
        esriSRGeoTransformation_SapperHill1943_To_WGS1984 = 0x1fbd,
        esriSRGeoTransformation_Schwarzeck_To_WGS1984 = 0x1fbe,
        esriSRGeoTransformation_Schwarzeck_To_WGS1984_2 = 0x1ff4,
        esriSRGeoTransformation_Tananarive1925_To_WGS1984 = 0x1fbf,
        esriSRGeoTransformation_Timbalai1948_To_WGS1984 = 0x1fc0,
        esriSRGeoTransformation_TM65_To_WGS1984 = 0x1fc1,
        esriSRGeoTransformation_Tokyo_To_WGS1984_1 = 0x1fc2,
        esriSRGeoTransformation_Tokyo_To_WGS1984_2 = 0x1fc3,
        esriSRGeoTransformation_Tokyo_To_WGS1984_3 = 0x1fc4,
        esriSRGeoTransformation_Tokyo_To_WGS1984_4 = 0x1fc5,
        esriSRGeoTransformation_Yacare_To_WGS1984 = 0x1fc6,
        esriSRGeoTransformation_Zanderij_To_WGS1984 = 0x1fc7,
        esriSRGeoTransformation_Fahud_To_WGS1984 = 0x1fdf,
        esriSRGeoTransformation_HeratNorth_To_WGS1984 = 0x1fd5,
        esriSRGeoTransformation_Indonesian1974_To_WGS1984 = 0x1fd7,
        esriSRGeoTransformation_NordSahara1959_To_WGS1984 = 0x1fdc,
        esriSRGeoTransformation_Pulkovo1942_To_WGS1984 = 0x1fdd,
        esriSRGeoTransformation_VoirolUnifie1960_To_WGS1984 = 0x1fde,
        esriSRGeoTransformation_BataviaJakarta_To_WGS1984 = 0x1ff2,
        esriSRGeoTransformation_BogotaBogota_To_WGS1984 = 0x1fee,
        esriSRGeoTransformation_MonteMarioRome_To_WGS1984 = 0x1fef,
        esriSRGeoTransformation_NTFParis_To_ED1950 = 0x1ffa,
        esriSRGeoTransformation_NTFParis_To_WGS1972 = 0x1ffc,
        /// <summary>
        /// Declared among the 0x1ffx values, yet this member's value is 0x1f9e, right after
        /// NTF_To_WGS1984 at 0x1f9d. Grouping members by name prefix does not group them by value.
        /// </summary>
        esriSRGeoTransformation_NTFParis_To_WGS1984 = 0x1f9e,
        esriSRGeoTransformation_Tananarive1925Paris_To_WGS1984 = 0x1ff0,
        esriSRGeoTransformation_Voirol1875Paris_To_WGS1984 = 0x2013,
        esriSRGeoTransformation_VoirolUnifieParis_To_WGS1984 = 0x1ff1,
        esriSRGeoTransformation_AGD1966_To_GDA1994 = 0x1ffd,
        esriSRGeoTransformation_AGD1984_To_GDA1994 = 0x1fff,
        esriSRGeoTransformation_Arc1960_To_WGS1984_2 = 0x200f,
        esriSRGeoTransformation_Arc1960_To_WGS1984_3 = 0x2010,
        esriSRGeoTransformation_Camacupa_To_WGS1972BE_1 = 0x2039,
        esriSRGeoTransformation_Camacupa_To_WGS1984_1 = 0x203a,
        esriSRGeoTransformation_Camacupa_To_WGS1984_2 = 0x203b,
        esriSRGeoTransformation_Camacupa_To_WGS1984_4 = 0x203d,
        esriSRGeoTransformation_Camacupa_To_WGS1984_5 = 0x203e,
        esriSRGeoTransformation_Camacupa_To_WGS1984_6 = 0x203f,
        esriSRGeoTransformation_Camacupa_To_WGS1984_7 = 0x2040,
        esriSRGeoTransformation_Camacupa_To_WGS1984_8 = 0x2041,
        esriSRGeoTransformation_Camacupa_To_WGS1984_10 = 0x2043,
        esriSRGeoTransformation_ED1950_To_WGS1984_17 = 0x1ff8,
        esriSRGeoTransformation_Indian1975_To_WGS1984_2 = 0x2022,
        esriSRGeoTransformation_LKS1994_To_WGS1984 = 0x2006,
        esriSRGeoTransformation_Malongo1987_To_Mhast_1 = 0x2044,
        esriSRGeoTransformation_Manoca_To_WGS1984_1 = 0x2038,
        esriSRGeoTransformation_MGI_To_WGS1984 = 0x2024,
        esriSRGeoTransformation_Mhast_To_WGS1984_1 = 0x2045,
        esriSRGeoTransformation_Malongo1987_To_WGS1984_1 = 0x2046,
        esriSRGeoTransformation_Naparima1972_To_WGS1984_2 = 0x2014,
        esriSRGeoTransformation_Naparima1972_To_WGS1984_3 = 0x2025,
        esriSRGeoTransformation_NTF_To_ED1950 = 0x1ff9,
        esriSRGeoTransformation_NTF_To_WGS1972 = 0x1ffb,
        esriSRGeoTransformation_Pulkovo1942_To_WGS1984_3 = 0x2008,
        esriSRGeoTransformation_Pulkovo1942_To_WGS1984_4 = 0x2009,
        esriSRGeoTransformation_Pulkovo1942_To_WGS1984_5 = 0x200a,
        esriSRGeoTransformation_Pulkovo1942_To_WGS1984_6 = 0x200b,
        esriSRGeoTransformation_Pulkovo1942_To_WGS1984_7 = 0x200c,
        esriSRGeoTransformation_Pulkovo1942_To_WGS1984_8 = 0x200d,
        esriSRGeoTransformation_Pulkovo1942_To_WGS1984_9 = 0x200e,
        esriSRGeoTransformation_Samboja_To_WGS1984 = 0x2004,
        esriSRGeoTransformation_Segora_To_WGS1984 = 0x2011,
        esriSRGeoTransformation_Tokyo_To_WGS1984_5 = 0x2023,
        esriSRGeoTransformation_Trinidad1903_To_WGS1984 = 0x2015,
        esriSRGeoTransformation_Voirol1875_To_WGS1984 = 0x2012,
        esriSRGeoTransformation_AGD1984_To_GDA1994_2 = 0x2001,
        esriSRGeoTransformation_Camacupa_To_WGS1984_3 = 0x203c,
        esriSRGeoTransformation_Camacupa_To_WGS1984_9 = 0x2042,
        esriSRGeoTransformation_DHDN_To_ETRF1989 = 0x2029,
        esriSRGeoTransformation_ED1950_To_WGS1984_18 = 0x202d,
        esriSRGeoTransformation_Moznet_To_WGS1984 = 0x2020,
        esriSRGeoTransformation_NAD1983_To_WGS1984_4 = 0x2028,
        /// <summary>
        /// One of the few members of this enum above 0x10000 (0x1a6a9, 108201), alongside the
        /// OldHawaiian members at the end.
        /// </summary>
        esriSRGeoTransformation_NGO1948_To_WGS1984 = 0x1a6a9,
        esriSRGeoTransformation_OSGB1936_To_ED1950UKOOA = 0x2037,
        esriSRGeoTransformation_OSGB1936_To_WGS1984Petrol = 0x2036,
        esriSRGeoTransformation_Pulkovo1942_To_ETRF1989 = 0x202b,
        esriSRGeoTransformation_Pulkovo1942_To_LKS1994 = 0x2005,
        esriSRGeoTransformation_Pulkovo1942_To_WGS1984_10 = 0x2021,
        esriSRGeoTransformation_RT90_To_WGS1984 = 0x2003,
        esriSRGeoTransformation_Tete_To_Moznet_1 = 0x2016,
        esriSRGeoTransformation_Tete_To_Moznet_2 = 0x2018,
        esriSRGeoTransformation_Tete_To_Moznet_3 = 0x201a,
        esriSRGeoTransformation_Tete_To_Moznet_4 = 0x201c,
        esriSRGeoTransformation_Tete_To_Moznet_5 = 0x201e,
        esriSRGeoTransformation_Antigua1943_To_WGS1984 = 0x20b5,
        esriSRGeoTransformation_Dominica1945_To_WGS1984 = 0x20b6,
        esriSRGeoTransformation_ED1950_To_WGS1984_19 = 0x20b4,
        esriSRGeoTransformation_Grenada1953_To_WGS1984 = 0x20b7,
        esriSRGeoTransformation_MGIFerro_To_WGS1984 = 0x2047,
        esriSRGeoTransformation_Montserrat1958_To_WGS1984 = 0x20b8,
        esriSRGeoTransformation_StKitts1955_To_WGS1984 = 0x20b9,
        esriSRGeoTransformation_StLucia1955_To_WGS1984 = 0x2056,
        esriSRGeoTransformation_Estonia1992_To_WGS1984 = 0x204a,
        esriSRGeoTransformation_Estonia1992_To_ETRF1989 = 0x2048,
        esriSRGeoTransformation_Fahud_To_WGS1984_2 = 0x20b2,
        esriSRGeoTransformation_PDF1993_To_WGS1984 = 0x20b3,
        esriSRGeoTransformation_Pulkovo1942_To_Estonia1992 = 0x2049,
        esriSRGeoTransformation_Pulkovo1942_To_WGS1984_12 = 0x204b,
        esriSRGeoTransformation_AGD1966_To_GDA1994_2 = 0x20cb,
        esriSRGeoTransformation_AGD1966_To_GDA1994_3 = 0x20cd,
        esriSRGeoTransformation_AGD1966_To_GDA1994_4 = 0x20cf,
        esriSRGeoTransformation_Kalianpur1937_To_WGS1984_1 = 0x1f77,
        esriSRGeoTransformation_Kalianpur1962_To_WGS1984_1 = 0x1fd6,
        esriSRGeoTransformation_Kalianpur1975_To_WGS1984_1 = 0x1f78,
        esriSRGeoTransformation_Abidjan1987_To_WGS1984 = 0x20de,
        /// <summary>
        /// Not every member maps to WGS1984; several, like this one and the Tete_To_Moznet members,
        /// have other targets in their names. Code that assumes every value ends in WGS1984 cannot
        /// rely on this enum alone.
        /// </summary>
        esriSRGeoTransformation_Cape_To_Hartebeesthoek94 = 0x2101,
        esriSRGeoTransformation_CH1903Plus_To_CHTRF_1995 = 0x2108,
        esriSRGeoTransformation_CH1903_To_WGS1984_2 = 0x210a,
        esriSRGeoTransformation_CHTRF1995_To_WGS1984 = 0x210b,
        esriSRGeoTransformation_FD1958_To_WGS1984 = 0x212b,
        esriSRGeoTransformation_Hartebeesthoek94_To_WGS1984 = 0x2102,
        esriSRGeoTransformation_LaCanoa_To_WGS1984 = 0x212f,
        esriSRGeoTransformation_Locodjo1965_To_WGS1984 = 0x20dd,
        esriSRGeoTransformation_NAD1983_CSRS98_To_WGS1984 = 0x20e1,
        esriSRGeoTransformation_Rassadiran_To_WGS1984 = 0x212a,
        esriSRGeoTransformation_CH1903_To_WGS1984_1 = 0x2107,
        esriSRGeoTransformation_ED1950_ED77_To_WGS1984 = 0x212c,
        esriSRGeoTransformation_MGI_To_WGS1984_2 = 0x20df,
        esriSRGeoTransformation_NAD1983_To_WGS1984_5 = 0x212e,
        /// <summary>
        /// These five members have consecutive values, 0x1a5e8 through 0x1a5ec. That is one of the
        /// few places where neighbouring values differ by exactly one.
        /// </summary>
        esriSRGeoTransformation_OldHawaiian_To_WGS1984_1 = 0x1a5e8,
        esriSRGeoTransformation_OldHawaiian_To_WGS1984_2 = 0x1a5e9,
        esriSRGeoTransformation_OldHawaiian_To_WGS1984_3 = 0x1a5ea,
        esriSRGeoTransformation_OldHawaiian_To_WGS1984_4 = 0x1a5eb,
        esriSRGeoTransformation_OldHawaiian_To_WGS1984_5 = 0x1a5ec
    }

    /// <summary>
    /// Sequential layout keeps the fields in declaration order, and Pack = 4 caps alignment at 4
    /// bytes. Inclusive sits at offset 0, then 3 padding bytes, Type at 4, PointCount at 8 and
    /// Points at 12. The size is 16 bytes in a 32-bit process and 20 in a 64-bit one. Reordering
    /// fields or changing Pack alters these offsets and breaks any native code reading the struct.
    /// ComConversionLoss marks that the managed form loses detail, here the element type behind
    /// Points.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4), ComConversionLoss]
    public struct esriSRHorizon
    {
        /// <summary>
        /// Declared as sbyte (one byte) and not bool. A bool field would marshal as a 4-byte value
        /// by default and push every later offset. default(esriSRHorizon) leaves this field 0.
        /// </summary>
        public sbyte Inclusive;
        /// <summary>
        /// Stored as the enum's int underlying type, 4 bytes at offset 4. A zero-initialised struct
        /// reads as esriSRHorizon_Envelope, because that member is 0.
        /// </summary>
        public esriSRHorizonType Type;
        /// <summary>
        /// Plain 4-byte int at offset 8. Nothing in the struct checks it against Points, so a
        /// negative or oversized count is not caught here.
        /// </summary>
        public int PointCount;
        /// <summary>
        /// Raw unmanaged address, 4 or 8 bytes depending on process bitness. The runtime neither
        /// marshals what it points to nor tracks its lifetime, so reading the data needs explicit
        /// Marshal calls. The struct does not own the memory; copying the struct copies only the
        /// address. default(esriSRHorizon) leaves it IntPtr.Zero.
        /// </summary>
        [ComConversionLoss]
        public IntPtr Points;
    }

    /// <summary>
    /// Consecutive values 0 to 3 with no Guid attribute. The zero member doubles as the default for
    /// any uninitialised esriSRHorizon.Type. Casting an int outside 0–3 gives an unnamed value that
    /// no member matches.
    /// </summary>
    public enum esriSRHorizonType
    {
        /// <summary>
        /// Value 0, so new esriSRHorizon() and default(esriSRHorizon) both report this kind without
        /// any assignment.
        /// </summary>
        esriSRHorizon_Envelope = 0,
        esriSRHorizon_Polygon = 1,
        esriSRHorizon_Polyline = 2,
        esriSRHorizon_Point = 3
    }

    /// <summary>
    /// A single-member enum used as a named constant. Arithmetic or array sizing needs an explicit
    /// cast: (int)esriSRLimitsEnum.esriSR_MaxParameterCount is 16.
    /// </summary>
    public enum esriSRLimitsEnum
    {
        /// <summary>
        /// 0x10 is 16. Changing it changes the constant for every caller that casts it, and it is
        /// also the only value this enum type names.
        /// </summary>
        esriSR_MaxParameterCount = 0x10
    }

    /// <summary>
    /// Parameter codes with their own Guid, separate from esriSRParameter3Type. The two enums'
    /// values do not collide: these are 100027 and 100037–100039, that one is 100005.
    /// </summary>
    [Guid("BFCDDC7A-E00A-48D6-B955-065A6CFE045C")]
    public enum esriSRParameter2Type
    {
        /// <summary>
        /// 0x186c5 is 100037 and YScale below is 100038. The PseudoStandardParallel1 member is
        /// 100027 and sits out of order between them, so these values are not a contiguous block.
        /// </summary>
        esriSRParameter_XScale = 0x186c5,
        esriSRParameter_YScale = 0x186c6,
        esriSRParameter_PseudoStandardParallel1 = 0x186bb,
        /// <summary>
        /// 0x186c7 is 100039, the largest value in this enum, declared last.
        /// </summary>
        esriSRParameter_XYPlaneRotation = 0x186c7
    }

    /// <summary>
    /// Another Guid-identified enum with a single member; as a type it is distinct from
    /// esriSRParameter2Type even though both hold int parameter codes.
    /// </summary>
    [Guid("5175DD28-5C5F-11D5-9FEE-00C04F6BDD7F")]
    public enum esriSRParameter3Type
    {
        /// <summary>
        /// 0x186a5 is 100005, lower than every esriSRParameter2Type value, so a range check written
        /// for that enum would reject it.
        /// </summary>
        esriSRParameter_Height = 0x186a5
    }
}
